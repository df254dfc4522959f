/*
 * Init makes the owner invincible and turns off moving, player control, attacking, skills and new
 * animations; OnRemove sets all six flags back before base removal.
 */
using UnityEngine;

public class FreezeBuff : BuffBase 
{
    public override void Init(int id, EntityViewProp view, EntityViewProp creater,int skillId)
    {
        base.Init(id, view, creater, skillId);
        ownerView.IsInvicible = true;
        ownerView.CanMove = false;//不能移动
        ownerView.UnderControl = false;//不再接受控制(摇杆操作不会影响动作)
        ownerView.CanAttack = false;//不能攻击
        ownerView.CanUseSkill = false;//不能使用技能
        ownerView.CanAnimator = false;//不能播放新动作

    }
    public override void OnRemove()
    {
        ownerView.IsInvicible = false;
        ownerView.CanMove = true;
        ownerView.UnderControl = true;
        ownerView.CanAttack = true;
        ownerView.CanUseSkill = true;
        ownerView.CanAnimator = true;
        base.OnRemove();
    }
}
