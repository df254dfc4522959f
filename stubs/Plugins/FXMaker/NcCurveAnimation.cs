// Stand-in for FXMaker's NcCurveAnimation: an effect's curve animation, which starts over on ResetAnimation.
using UnityEngine;

public class NcCurveAnimation : MonoBehaviour
{
	private float mStartTime;

	private void Start()
	{
		mStartTime = Time.time;
	}

	public void ResetAnimation()
	{
		mStartTime = Time.time;
	}
}
