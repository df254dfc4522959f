// Stand-in for the PoolManager plug-in's SpawnPool: spawns copies of prefabs under the pool's object, reusing
// despawned (hidden) copies of the same prefab; sends OnSpawned / OnDespawned to the copy and its children.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpawnPool : MonoBehaviour
{
	public string poolName = "";

	private readonly Dictionary<Transform, Transform> mPrefabOf = new Dictionary<Transform, Transform>();
	private readonly List<Transform> mSpawned = new List<Transform>();
	private readonly List<Transform> mDespawned = new List<Transform>();

	public Transform group => transform;

	public Transform Spawn(Transform prefab) => Spawn(prefab, prefab.position, prefab.rotation);

	public Transform Spawn(Transform prefab, Vector3 pos, Quaternion rot)
	{
		Transform inst = mDespawned.Find(t => t != null && mPrefabOf[t] == prefab);
		if (inst != null) mDespawned.Remove(inst);
		else
		{
			inst = ((GameObject)Object.Instantiate(prefab.gameObject)).transform;
			inst.name = prefab.name + (mPrefabOf.Count + 1).ToString("000");
			mPrefabOf[inst] = prefab;
			inst.parent = group;
		}
		inst.position = pos;
		inst.rotation = rot;
		inst.gameObject.SetActive(true);
		mSpawned.Add(inst);
		inst.gameObject.BroadcastMessage("OnSpawned");
		return inst;
	}

	public GameObject Spawn(GameObject prefab) => Spawn(prefab.transform).gameObject;

	public GameObject Spawn(GameObject prefab, Vector3 pos, Quaternion rot) => Spawn(prefab.transform, pos, rot).gameObject;

	public bool IsSpawned(Transform instance) => mSpawned.Contains(instance);

	public void Despawn(Transform instance)
	{
		if (!mSpawned.Remove(instance))
		{
			Debug.LogWarning("SpawnPool " + poolName + ": " + (instance != null ? instance.name : "null") + " was not spawned by this pool.");
			return;
		}
		instance.gameObject.BroadcastMessage("OnDespawned");
		instance.gameObject.SetActive(false);
		mDespawned.Add(instance);
	}

	public void Despawn(GameObject instance) => Despawn(instance.transform);

	public void Despawn(Transform instance, float seconds) => StartCoroutine(DespawnLater(instance, seconds));

	public void Despawn(GameObject instance, float seconds) => Despawn(instance.transform, seconds);

	private IEnumerator DespawnLater(Transform instance, float seconds)
	{
		yield return new WaitForSeconds(seconds);
		if (IsSpawned(instance)) Despawn(instance);
	}

	public void DespawnAll()
	{
		foreach (Transform t in mSpawned.ToArray()) Despawn(t);
	}

	// The prefab when this pool holds copies of it, else null.
	public GameObject GetPrefab(GameObject prefab)
	{
		return prefab != null && mPrefabOf.ContainsValue(prefab.transform) ? prefab : null;
	}

	// Destroys the hidden copies, which the pool would otherwise keep for reuse.
	public void DestroyAllUnusedPool()
	{
		foreach (Transform t in mDespawned)
		{
			mPrefabOf.Remove(t);
			if (t != null) Object.Destroy(t.gameObject);
		}
		mDespawned.Clear();
	}

	// Destroys every copy of every prefab, spawned or hidden.
	public void DestroyAllPrefabPool()
	{
		foreach (Transform t in mSpawned)
		{
			mPrefabOf.Remove(t);
			if (t != null) Object.Destroy(t.gameObject);
		}
		mSpawned.Clear();
		DestroyAllUnusedPool();
	}
}
