/*
 * Monster part that moves only by animation state and halves incoming enmity. FixedUpdate lets the
 * NavMeshAgent drive position and rotation only while the animator is in, or moving into, a
 * move-tagged state, and turns it off otherwise. Update only checks for death.
 */
using UnityEngine;

public class TimidWithNormalMonster : BaseAIPart
{
	public override void Start ()
	{
		base.Start ();
	}
	
	// Update is called once per frame
	public override void Update ()
	{
		if (viewProp.Controller.isRealyDead || null == viewProp.SelfAnimator || viewProp.attProp.IsDead())
			return;
	}
	
	public override void FixedUpdate ()
	{
		//navmesh的移动在，动画过渡开始时设置为true，在结束时设为false。
		//在状态为**move时设置为true，在其它状态设置为false
		if (viewProp.SelfAnimator.IsInTransition (0)) {
			if (viewProp.Controller.nextState.tagHash == GlobalDataMgr.hashTagMove) {
				if (!viewProp.pathPart.MyNavMeshAgent.updatePosition) {
					viewProp.pathPart.MyNavMeshAgent.updatePosition = true;
					viewProp.pathPart.MyNavMeshAgent.updateRotation = true;
				}
			} else {
				if (viewProp.pathPart.MyNavMeshAgent.updatePosition) {
					viewProp.pathPart.MyNavMeshAgent.updatePosition = false;
					viewProp.pathPart.MyNavMeshAgent.updateRotation = false;
				}
			}
        
		} else {
			// Outside transitions only the current state's tag matters.
			if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagMove) {
				if (!viewProp.pathPart.MyNavMeshAgent.updatePosition) {
					viewProp.pathPart.MyNavMeshAgent.updatePosition = true;
					viewProp.pathPart.MyNavMeshAgent.updateRotation = true;
				}
			} else {
				if (viewProp.pathPart.MyNavMeshAgent.updatePosition) {
					viewProp.pathPart.MyNavMeshAgent.updatePosition = false;
					viewProp.pathPart.MyNavMeshAgent.updateRotation = false;
				}
			}
		}
		// Base FixedUpdate runs after the agent flags are set.
		base.FixedUpdate ();
	}

	public override void UpdateEnmity (EntityViewProp targetView, EnmityPart.ChangeEntityType type, int value)
	{
		// Enmity is halved and truncated, so a gain of 7 becomes 3.
		viewProp.enmityPart.UpdateEntity (targetView, type, (int)( value * 0.5F));
	}
}
