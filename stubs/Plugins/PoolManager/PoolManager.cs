// Stand-in for the PoolManager plug-in: the named spawn pools.
public static class PoolManager
{
	public static readonly SpawnPoolsDict Pools = new SpawnPoolsDict();
}
