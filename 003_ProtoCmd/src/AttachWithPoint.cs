/*
 * Keeps an entity at a fixed horizontal offset from another transform. Attach records the offset,
 * Update passes the movement part the remaining gap each frame, and Detach removes only this
 * component.
 */
using UnityEngine;

public class AttachWithPoint : MonoBehaviour 
{
	private Transform selfTransform;
	public Transform targetTransform;
	
	private Vector3 deltaPos;
	private EntityViewProp selfView;

	public void Attach(Transform trans)
	{
		selfTransform = transform;
		targetTransform = trans;
		deltaPos = selfTransform.position - targetTransform.position;
		deltaPos.y = 0;
		
		selfView = GetComponent<EntityViewProp>();
	}
	
	public void Detach()
	{
		Destroy(this);
	}
	

	void Update () 
	{
		if(null!=selfView)
		{
			selfView.movePart.MovePosition(targetTransform.position+deltaPos-selfTransform.position);
		}
	}
}
