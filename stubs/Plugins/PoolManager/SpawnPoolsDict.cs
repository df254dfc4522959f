// Stand-in for the PoolManager plug-in's pool table: pools by name; Create makes a pool on its own GameObject.
using System.Collections.Generic;
using UnityEngine;

public class SpawnPoolsDict : Dictionary<string, SpawnPool>
{
	// A name stands for one pool: creating it again gives the pool already made (while its object lives).
	public SpawnPool Create(string poolName)
	{
		if (TryGetValue(poolName, out SpawnPool existing) && existing != null) return existing;
		var go = new GameObject(poolName + "Pool");
		SpawnPool pool = go.AddComponent<SpawnPool>();
		pool.poolName = poolName;
		this[poolName] = pool;
		return pool;
	}
}
