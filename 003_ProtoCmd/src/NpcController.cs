/*
 * Moves an NPC along a path. MoveTo stores the target and fires the move trigger only from the
 * prepare state. StartMove then starts a path from the current position to that target, and
 * stopping following also stops the path.
 */
using UnityEngine;

public class NpcController : BaseCharacterController
{
    public Vector3 targetPoint;
    public void MoveTo(Vector3 point)
    {
        targetPoint = point;
        if (currentState.tagHash == GlobalDataMgr.hashTagMove)
        {
            //防止移动的情况下寻路，导致方向出现问题
        }
        else if (currentState.tagHash == GlobalDataMgr.hashTagPrepare)
        {
            viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerMoveTo);
        }
        StartMove();
    }

    public override void FollowCurrentTarget()
    {
        viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerMoveTo);
        StartMove();
    }

    public override void StopFollowTarget()
    {
        base.StopFollowTarget();
        viewProp.pathPart.StopFollow();
    }

    public override void StartMove()
    {
        base.StartMove();
        viewProp.pathPart.StartPath(selfTransform.position, targetPoint);
    }
}
