using UnityEngine;

public class DizzinessBuff : BuffBase 
{
    public override void Init(int id, EntityViewProp view, EntityViewProp creater, int skillId)
    {
        base.Init(id, view, creater, skillId);
        ownerView.CanMove = false; //不能移动
        ownerView.UnderControl = false;//不再接受控制(摇杆操作不会影响动作)
        ownerView.CanAttack = false;//不能攻击
        ownerView.CanUseSkill = false;//不能使用技能

        // The stun animation is skipped while in the hurt state, but the Dizziness animator flag
        // is set whenever an animator exists.
        if (null != ownerView.SelfAnimator && ownerView.Controller.currentState.tagHash != GlobalDataMgr.hashTagHurt)
        {
            ownerView.SelfAnimator.Play(GlobalDataMgr.hashDizziness);
            ownerView.Controller.EndFloating();
        }
        if (null != ownerView.SelfAnimator)
            ownerView.SelfAnimator.SetBool("Dizziness", true);
    }
    public override void OnRemove()
    {
        ownerView.CanMove = true;
        // Only CanMove is restored here before Wakeup.
        ownerView.Controller.Wakeup();
        base.OnRemove();
        if (null != ownerView.SelfAnimator)
            ownerView.SelfAnimator.SetBool("Dizziness",false);
    }
}
