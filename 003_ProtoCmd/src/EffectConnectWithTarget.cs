/*
 * Stretches this object toward target each frame by turning to face it and setting the z scale to
 * the distance. A distance of 5 gives scale (1, 1, 5), and with no target the z scale collapses to
 * 0.
 */
using UnityEngine;

public class EffectConnectWithTarget : MonoBehaviour 
{
	public Transform target;
	
	public Transform selfTransform;
	
	void Start () 
	{
		selfTransform = transform;
	}
	
	void Update () 
	{
		if(null==target)
		{
			selfTransform.localScale = new Vector3(1,1,0);
			return;
		}
		
		// 设置距离
		float distance = Vector3.Distance(target.position,selfTransform.position);
		
		// 转向面向目标
		selfTransform.LookAt(target);
		
		// 设置缩放
		selfTransform.localScale = new Vector3(1,1,distance);
	}
}
