/*
 * Drives a pooled ghost that replays a career-specific animation and its timed effects, shows
 * damage numbers and hands itself back to EvilghostManager on death. Init picks the clip by career
 * number minus 1 and fires the matching effect list. Entries with a positive delayTime go through
 * a coroutine. Each effect is spawned from the monster effect pool, placed at a named child point
 * or the ghost's root, and given its settings through UniFightEffect.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
/// <summary>
/// Serializable so the effect lists below can be filled in the Unity inspector.
/// </summary>
[System.Serializable]
public class EvilghostEffect
{
	public UniFightEffectSet effectSet;
	public float delayTime;
}
public class EvilghostController : MonoBehaviour {
	public List<EvilghostEffect> ghostEffectList_fighter = new List<EvilghostEffect>();
	public List<EvilghostEffect> ghostEffectList_assassin = new List<EvilghostEffect>();
	public List<EvilghostEffect> ghostEffectList_master = new List<EvilghostEffect>();
	/// <summary>
	/// Indexed by career minus 1 in Init, so careers 1 to 4 map to these four clips in order.
	/// </summary>
	public static string[] animationClipList = new string[]{"ZhanshiQTE","CikeQTE","LierenQTE","FashiQTE"};
	private Animation animt;
	public HUDTextPoint hudTextPoint;
	public GameObject deadParticle;
	public int ghostLevel = 1;
	void Start () {
	
	}
	void OnEnable()
	{
	}
	public void Init(int targetCareer)
	{
		// The legacy animation component is looked up only once and reused when the pooled ghost
		// is started again.
		if(null == animt)
			animt = animation;
		animt.Play(animationClipList[targetCareer-1]);
		ShowEffect(targetCareer);
	}
	public void ShowHitNum(int num)
	{
		// Shown with a leading minus, so 250 appears as "-250" in white.
		hudTextPoint.ShowMessage("-"+num.ToString(),Color.white,0,(int)eBloodType.eOnlyselfDefault);
	}
	
	public void Dead()
	{
		if(null!= deadParticle)
		{
			GameObject particle = Instantiate(deadParticle) as GameObject;
			particle.transform.position = transform.Find("Bip01").position;
			Destroy(particle,2);
		}
		// Returns the ghost to the manager, which deactivates it and keeps it for the next
		// CreateGhost instead of destroying it.
		EvilghostManager.Instance.HideGhost(this);
	}
	private void ShowEffect(int carrer)
	{
		List<EvilghostEffect> effectList = null;
		// ROLE_ARCHER and any unlisted career leave effectList null, so no effects play, though
		// the animation still does.
		switch(carrer)
		{
		case (int)RoleClass.ROLE_FIGHTER:
			effectList = ghostEffectList_fighter;
			break;
		case (int)RoleClass.ROLE_ASSASSIN:
			effectList = ghostEffectList_assassin;
			break;
		case (int)RoleClass.ROLE_ARCHER:
			break;
		case (int)RoleClass.ROLE_MASTER:
			effectList = ghostEffectList_master;
			break;
		}
		if(null != effectList)
		{
			foreach(EvilghostEffect effect in effectList)
			{
				if(effect.delayTime>0)
				{
					StartCoroutine(DelayFireEffect(effect.effectSet,effect.delayTime));
					continue;
				}
				FireEffect(effect.effectSet);
			}
		}
	}
	
	/// <summary>
	/// 技能特效飞出  
	/// </summary>
	/// <param name="effectSet">Effect set.</param>
	private void FireEffect(UniFightEffectSet effectSet)
	{
		SpawnPool releaseEffectPool = GlobalDataMgr.GetMonsterEffectPool();
		GameObject effect = releaseEffectPool.Spawn (effectSet.EffectPrefab);
		// Falls back to the ghost's own transform when no child has the configured name.
		Transform spawnpoint = Common.FindTransformInChild (transform, effectSet.EffectSpawnPointName);
		if(null == spawnpoint)
			spawnpoint = transform;
		effect.transform.parent = spawnpoint;
		effect.transform.localPosition = Vector3.zero;
		UniFightEffect fightEffectScript = effect.GetComponent<UniFightEffect>();
		// Adds the component when the pooled prefab lacks it, so the settings below always have a
		// target.
		if(null == fightEffectScript)
		{
			fightEffectScript = effect.AddComponent<UniFightEffect>();
		}
		fightEffectScript.DelayDestroy = effectSet.DelayDestroy;
		fightEffectScript.effectSet = effectSet;
		fightEffectScript.SpawnedSet ();
	}
	
	private IEnumerator DelayFireEffect(UniFightEffectSet effectSet,float time)
	{
		yield return new WaitForSeconds(time);
		FireEffect(effectSet);
	}
	private IEnumerator DelayDespawnEffect(Transform effect,float time)
	{
		yield return new WaitForSeconds(time);
		SpawnPool battleEffectPool = GlobalDataMgr.GetMonsterEffectPool();
		battleEffectPool.Despawn(effect);
	}
}
