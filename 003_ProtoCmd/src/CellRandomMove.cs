/*
 * Moves this object back and forth near its starting local position. Each frame it steps toward a
 * random target whose x and y offsets each lie between 0 and f_RandomMoveRange. It picks a new
 * target and speed when it comes within 0.2 of the target, or when the next step would take it
 * beyond f_RandomMoveRange from the start.
 */
using UnityEngine;

public class CellRandomMove : MonoBehaviour {
	
	private Transform myTransform;
	
	public float f_MinSpeed = 1f;
	public float f_MaxSpeed = 5f;
	
	public float f_RandomMoveRange = 5f;
	//运动的随机方向
	private Vector3 vec3_OriPos = Vector3.zero;
	private Vector3 vec3_CurTarget = Vector3.zero;
	
	private Vector3 vec3_CurSpeed = Vector3.zero;
	
	private Vector3 vec3_Temp = Vector3.zero;
	// Use this for initialization
	void Start () {
	
		myTransform = transform;
		vec3_OriPos = myTransform.localPosition;
		
		//random 0 - 1
		vec3_CurTarget = vec3_OriPos  + new Vector3((Random.value),(Random.value),0.0f) * f_RandomMoveRange;
		// The speed is uniform between the minimum and maximum: with min 1, max 5 and Random.value
		// 0.5, it is 3 units per second toward the target.
		vec3_CurSpeed = (Random.value * (f_MaxSpeed - f_MinSpeed) + f_MinSpeed) * (vec3_CurTarget - vec3_OriPos).normalized;
		

	}
	
	// Update is called once per frame
	void Update () {
	
		// If the object is already farther from the start than the range allows, it snaps back to
		// the start.
		if(Vector3.Distance(vec3_OriPos,myTransform.localPosition) > f_RandomMoveRange)
		{
			myTransform.localPosition = vec3_OriPos;
		}
		if(Vector3.Distance(vec3_CurTarget,myTransform.localPosition) > 0.2f)
		{
			vec3_Temp = myTransform.localPosition + vec3_CurSpeed*Time.deltaTime;
			// The step is tested before it is applied, so the object never moves out of range. A
			// new heading is aimed from the current position rather than from the start.
			if(Vector3.Distance(vec3_OriPos,vec3_Temp) > f_RandomMoveRange)
			{
				vec3_CurTarget = vec3_OriPos  + new Vector3((Random.value),(Random.value),0.0f) * f_RandomMoveRange;
				vec3_CurSpeed = (Random.value * (f_MaxSpeed - f_MinSpeed) + f_MinSpeed) * (vec3_CurTarget - myTransform.localPosition).normalized;
			}
			else
			{
				myTransform.localPosition += vec3_CurSpeed*Time.deltaTime;
			}
			
		}
		else
		{
			vec3_CurTarget = vec3_OriPos  + new Vector3((Random.value),(Random.value),0.0f) * f_RandomMoveRange;
			vec3_CurSpeed = (Random.value * (f_MaxSpeed - f_MinSpeed) + f_MinSpeed) * (vec3_CurTarget - myTransform.localPosition).normalized;
		}
	}
}
