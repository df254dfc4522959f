using UnityEngine;

/// <summary>
///实现功能：研究界面旋转
///创建时间：2014.03.19
///</summary>
public class RotateSelf : MonoBehaviour {
	
	public bool isOff = false;
	
	public float speed = 20f;
	
	// Update is called once per frame
	void Update () {
		// Spins clockwise around Z at speed degrees per second, only while isOff is true.
		if(isOff)
			transform.Rotate (0, 0, -Time.deltaTime * speed);
	}
}
