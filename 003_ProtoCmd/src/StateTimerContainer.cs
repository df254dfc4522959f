/*
 * Shows a horizontal row of timer elements keyed by timer id. Each id gets one element, created
 * once through PropItemMgr and kept in stateTimerPool. stateTimerElementList holds only the
 * visible elements, in display order. DeleteTimer hides an element but keeps it pooled, so
 * AddTimer for the same id later reuses it.
 */
using UnityEngine;
using System.Collections.Generic;
public class StateTimerContainer : MonoBehaviour {
	
	public GameObject stateTimerElementPrefab;
	
	public List<GameObject> stateTimerElementList = new List<GameObject>();
	
	public Dictionary<uint,GameObject>stateTimerPool = new Dictionary<uint, GameObject>();
	
	void Start () {
	
		// Start hides any elements assigned in the inspector and clears the list, so the row
		// starts empty.
		foreach( GameObject go in stateTimerElementList)
		{
			go.SetActive(false);
		}
		stateTimerElementList.Clear();
	}
	
	public void AddTimer(uint id,float time)
	{
		GameObject stateTimerElementIns = null;
		if(stateTimerPool.ContainsKey(id))
		{
			stateTimerElementIns = stateTimerPool[id];
		}
		else
		{
			stateTimerElementIns = PropItemMgr.Instance.GetGameObject(this.gameObject,stateTimerElementPrefab);
			stateTimerElementIns.SetActive(false);
			stateTimerPool[id] = stateTimerElementIns;
		}
		
		stateTimerElementIns.GetComponent<StateTimerElement>().InitTimer(id,time);
		
		// Only a hidden element is appended. Re-adding an id that is already visible just restarts
		// its countdown, without a duplicate in the row.
		if(!stateTimerElementIns.activeSelf)
		{
			stateTimerElementList.Add(stateTimerElementIns);
			Reposition();
			stateTimerElementIns.SetActive(true);
		}
	}
	
	public void DeleteTimer(uint id)
	{
		GameObject stateTimerElementIns = null;
		if(stateTimerPool.ContainsKey(id))
		{
			stateTimerElementIns = stateTimerPool[id];
			if(stateTimerElementIns.activeSelf)
			{
				stateTimerElementIns.SetActive(false);
				
				stateTimerElementList.Remove(stateTimerElementIns);
				Reposition();
			}
		}
	}
	
	private void Reposition()
	{
		for(int i = 0;i < stateTimerElementList.Count;i++)
		{
			// Elements sit 100 units apart in list order, so the third visible one is at x = 200.
			// This is recomputed after every add or removal.
			stateTimerElementList[i].transform.localPosition = new Vector3(100f*i,0f,0f);
		}
	}
}
