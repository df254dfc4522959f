/*
 * Counts down a single timer from the lifetime given to InitTimer, using the elapsed seconds of
 * TimeSynchMgr's clock. Each frame it writes the remaining time to the optional label and slider.
 * The icon comes from the timer info table when the id has an entry.
 */
using UnityEngine;
using Engine.Utility;
public class StateTimerElement : MonoBehaviour {
	
	public UISprite icon;
	
	public UILabel timeLabel;
	
	public UISlider progress;
	
	private uint timerId;
	
	private float lifeTime = 0;
	
	private float leftTime = 0;
	
	private long startTime = 0;
	private int timeCount = 0;
	public void InitTimer(uint timerId,float lifeTime)
	{
		this.timerId = timerId;
		this.lifeTime = leftTime = lifeTime;
		
		Debug.LogError("lifeTime="+lifeTime);
		startTime = TimeSynchMgr.GetInstance().GetCurSecond();
		
		if(DictMgr.GetInstance().m_dicTimerInfoData.ContainsKey(timerId))
		{
			TimerInfo tmpInfo = DictMgr.GetInstance().m_dicTimerInfoData[timerId];
			icon.spriteName = tmpInfo.icon;
		}
	}
	
	

	void Update () {
		UpdateTime();
	}
	
	private void UpdateTime()
	{
		
		// Remaining time is the lifetime minus clock seconds since InitTimer: a lifetime of 60
		// with 25 seconds elapsed gives 35. It is clamped at 0.
		leftTime = lifeTime - (TimeSynchMgr.GetInstance().GetCurSecond() - startTime);
		
		if(leftTime < 0)
		{
			leftTime = 0;
		}
		if(null != timeLabel)
		{
			timeCount = Mathf.FloorToInt(leftTime);
			string timestr = Common.SecondsToMinAndSec(timeCount);
			// Above 30 whole seconds the text is prefixed with a white colour tag; at 30 or less
			// it turns red.
			if(timeCount > 30)
			{
				timeLabel.text = "[ffffff]" + timestr;
			}
			else
			{
				timeLabel.text = "[ff0000]" + timestr;
			}
		}
		if(null !=  progress)
		{
			// The slider falls from 1 at start to 0 at expiry.
			progress.sliderValue = leftTime/lifeTime;
		}
	}
}
