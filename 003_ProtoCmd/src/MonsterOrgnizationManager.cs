/*
 * Keeps every monster organization by id and ticks their logic from its own Update each frame.
 * Organizations start idle and are started together or one by one, right away or after a delay
 * through the coroutines. All of them are dropped when a level loads.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MonsterOrgnizationManager : MonoBehaviour
{
	
	public static MonsterOrgnizationManager Instance;
	public Dictionary<uint, MonsterOrgnization> organizationDic  = new Dictionary<uint, MonsterOrgnization> ();

	// Use this for initialization
	void Awake ()
	{
		// The last instance to wake becomes the global access point.
		Instance = this;
	}
	// Update is called once per frame
	void Update ()
	{
		foreach(KeyValuePair<uint, MonsterOrgnization> keyPairs in organizationDic){
			if(keyPairs.Value != null) keyPairs.Value.UpdateOrgannizeLogic();
		}
	}

	public MonsterOrgnization AddOrganization (uint id)
	{
		// The new organization is not running until one of the Active methods starts it.
		MonsterOrgnization org = new MonsterOrgnization ();
		org.id = id;
		// A duplicate id is logged and the old organization is replaced by the new, empty one.
		if (organizationDic.ContainsKey (id)) {
			Debug.LogError ("组织ID重复=" + id);
        	organizationDic[id] = org;
		} else {
			organizationDic.Add (id, org);
		}
		Debug.Log("AddOrganization="+id);
		return org;
	}
	
	public void RemoveOrgnization (uint id)
	{
		if (organizationDic.ContainsKey (id)) {
			organizationDic.Remove (id);
		}
	}

	public void ClearOrganization ()
	{
		organizationDic.Clear ();
	}

	public void OnLevelWasLoaded(){
		ClearOrganization();
	}

	/// <summary>
	/// Runs as a coroutine, so it has to be started with StartCoroutine.
	/// </summary>
	public IEnumerator DelayToActiveAllOrganize (float time)
	{
		yield return new WaitForSeconds (time);
		ActiveAllOrganize ();
	}

	public void ActiveAllOrganize ()
	{
		foreach(KeyValuePair<uint, MonsterOrgnization> keyPairs in organizationDic){
			if(keyPairs.Value != null) keyPairs.Value.StartRun();
		}
	}

	public IEnumerator DelayToActiveOrganize (int id, float time)  {
		yield return new WaitForSeconds (time);

		ActiveOrganize (id);
	}

	public void ActiveOrganize (int id)
	{
		// The int id is compared with the uint key after numeric promotion, so a negative id
		// matches nothing.
		foreach(KeyValuePair<uint, MonsterOrgnization> keyPairs in organizationDic){
			if(keyPairs.Value != null && id == keyPairs.Key) {
				keyPairs.Value.StartRun();
				return;
			}
		}
	}

	public MonsterOrgnization GetMonsterOrganize (uint id)
	{
		if (organizationDic.ContainsKey (id))
			return organizationDic [id];
		return null;
	}
}
