/*
 * Sets itself as the static Instance on Start and records a duration per timer id. Only AddTimer
 * stores anything, and it overwrites any earlier value for the same id.
 */
using UnityEngine;
using System.Collections.Generic;
public class StateTimerManager : MonoBehaviour {
	
	public static StateTimerManager Instance = null;
	
	public GameObject timerIconParent;
	
	private Dictionary<uint,float> timerDic = new Dictionary<uint, float>();
	
	void Start () {
		Instance = this;
	}
	
	
	void Update () {
	
	}
	
	public void AddTimer(uint id,float time)
	{
		timerDic[id] = time;
	}
	
	public void DeleteTimer(uint id)
	{
		
	}
	
	public void ClearAllTimer()
	{
		
	}
}
