/*
 * Keeps the scene's ghost manager in a static Instance and pools inactive ghosts by level.
 * CreateGhost reuses a pooled ghost of the monster's level or instantiates the level's prefab. It
 * then starts the ghost for the player's career at the player's position and rotation, and
 * HideGhost puts it back. Start must run first, since it sets Instance and creates the lists.
 */
using UnityEngine;
using System.Collections.Generic;
public class EvilghostManager : MonoBehaviour {
	public static EvilghostManager Instance;
	public List<GameObject> evilghostPrefab = new List<GameObject>();
	/// <summary>
	/// Five pools indexed by ghost level minus 1, so only levels 1 to 5 are usable, and
	/// evilghostPrefab needs an entry per used level.
	/// </summary>
	public static List<EvilghostController>[] deadGhost = new List<EvilghostController>[5];
	// Use this for initialization
	void Start () {
		Instance = this;
		for(int i = 0; i < 5; i ++)
		{
			deadGhost[i] = new List<EvilghostController>();
		}
	}
	
	public GameObject CreateGhost(EntityViewProp monster,EntityViewProp player)
	{
		int level = (monster.attProp as MonsterProp).m_nGhostLevel-1;
		EvilghostController ghost = null;
		// The oldest pooled ghost is reused and reactivated before Init so its animation and
		// coroutines can run.
		if(deadGhost[level].Count>0)
		{
			ghost = deadGhost[level][0];
			deadGhost[level].RemoveAt(0);
			ghost.gameObject.SetActive(true);
		}
		else
		{
			ghost = (Instantiate(evilghostPrefab[level]) as GameObject).GetComponent<EvilghostController>();
		}
		ghost.Init( player.attProp.GetCarrer());
		ghost.transform.position = player.transform.position;
		ghost.transform.rotation = player.transform.rotation;
		return ghost.gameObject;
	}
	
	public void HideGhost(EvilghostController ghost)
	{
		// The ghost is filed under its ghostLevel minus one, matching CreateGhost.
		deadGhost[ghost.ghostLevel-1].Add(ghost);
		ghost.gameObject.SetActive(false);
	}
	
	void OnLevelWasLoaded()
	{
		foreach(List<EvilghostController> _ghostList in deadGhost)
		{
			// Empties every pool when a level loads; null lists are skipped in case Start has not
			// run yet.
			if(null!=_ghostList)
			_ghostList.Clear();
		}
	}
}
