/*
 * Monster part with no decision logic of its own that follows other monsters' movement. Start
 * raises the shared base max move speed for this UID by 20%. FixedUpdate lets the NavMeshAgent
 * drive position and rotation only while the animator is in, or moving into, a move-tagged state.
 * Enmity is passed on unchanged.
 */
using UnityEngine;

public class TimidWithIntrepidMonster : BaseAIPart
{

	public override void Start ()
	{
		base.Start ();
		//非常规怪会跟着常规怪走
		MonsterManager.Instance.m_mapBasePropDic[viewProp.ThisUID].maxMoveSpeed *= 1.2F;
	}
	
	// Update is called once per frame
	public override void Update ()
	{
		// Update only checks for death; there are no other per-frame decisions.
		if (viewProp.Controller.isRealyDead || null == viewProp.SelfAnimator || viewProp.attProp.IsDead())
			return;
	}
	
	public override void FixedUpdate ()
	{
		//navmesh的移动在，动画过渡开始时设置为true，在结束时设为false。
		//在状态为**move时设置为true，在其它状态设置为false
		if (viewProp.SelfAnimator.IsInTransition (0)) {
			if (viewProp.Controller.nextState.tagHash == GlobalDataMgr.hashTagMove) {
				// The flags are written only when they change.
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
		base.FixedUpdate ();
	}

	public override void UpdateEnmity (EntityViewProp targetView, EnmityPart.ChangeEntityType type, int value)
	{
		// No scaling, unlike the other timid variants.
		viewProp.enmityPart.UpdateEntity (targetView, type, value);
	}
}
