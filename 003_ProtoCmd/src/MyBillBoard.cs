using UnityEngine;


public class MyBillBoard : MonoBehaviour {
	/// <summary>
	/// 是否抬起头
	/// </summary>
	public bool isLookAtCamera = false;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	
	void LateUpdate ()
	{
		if (!Camera.main)
			return;
		Vector3 cameraPos = Camera.main.transform.position;
		// Unless isLookAtCamera, the camera height is flattened to ours, so the sprite only turns
		// about Y and stays upright.
		if (!isLookAtCamera)
			cameraPos.y = this.transform.position.y;
		
			
		Vector3	isLookAtCameraY = (transform.position - cameraPos).normalized;
		this.transform.forward = isLookAtCameraY;
		
		
	}
}
