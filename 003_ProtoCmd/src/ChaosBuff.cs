/*
 * Makes the owner act on its own. Init drops player control, and OnRemove restores it, plays the
 * idle animation and zeroes movement velocity.
 */
using UnityEngine;

public class ChaosBuff: BuffBase
{
    public override void Init(int id, EntityViewProp view, EntityViewProp creater,int skillId)
    {
        base.Init(id, view, creater, skillId);
        ownerView.UnderControl = false;
    }
    public override void Active()//以什么频率发动buff
    {
        // Only the main actor, and only while it can animate, issues random commands; for anything
        // else Active returns before base.Active.
        if (ownerView.ThisUID != PlayerManager.Instance.m_uintMainActorId)
            return;
        if (!ownerView.CanAnimator)
        {
            return;
        }
        // The integer Random.Range excludes its upper bound, so randomInt is 0 to 8. The values 2
        // and 5 are then folded into 0, giving 0 a three-in-nine chance.
        int randomInt = Random.Range(0, 9);
        object param = null;
        if (randomInt == 2 || randomInt == 5)
            randomInt = 0;
        switch (randomInt)
        {
            case 0:
            case 3:
                // Commands 0 and 3 get a point built from random offsets along the owner's right
                // and forward axes, with y set to the owner's height. Command 1 gets a random flat
                // vector, and the rest send a null parameter.
                Vector3 vecParam = ownerView.selfTransform.right * Random.Range(-10f, 10f) + ownerView.selfTransform.forward * Random.Range(-10f, 10f);
                vecParam.y = ownerView.selfTransform.position.y;
                param = vecParam;
                break;
            case 1:
                param = new Vector3(Random.Range(-10f, 10f), 0, Random.Range(-10f, 10f));       
                break;
            case 2:
                break;
            case 4:
                break;
            case 5:
                break;
            case 6:
                break;
            case 7:
                break;
            case 8:
                break;
            case 9:
                break;
            default:
                break;
        }
        // The command goes to the gesture receiver as if it were input, then base.Active runs.
        GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.ParseCmdEvent(new ActorCmdEvent(param, randomInt), true);
        base.Active();
      
    }
    public override void Update()
    {
        base.Update();
    }
    public override void OnRemove()
    {
        ownerView.UnderControl = true;
        base.OnRemove();
        ownerView.SelfAnimator.Play(GlobalDataMgr.hashIdleInUnderground);
        ownerView.movePart.SelfVelocity = Vector3.zero;
    }
}
