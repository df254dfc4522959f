using System.Collections.Generic;

/// <summary>
/// Game-wide data shared by the windows and the combat code: the item table by base ID, and the
/// spawn pools effects are taken from.
/// </summary>
public class GlobalDataMgr
{
    private static GlobalDataMgr s_instance = null;

    private const string BATTLE_EFFECT_POOL = "BattleEffect";

    /// <summary>
    /// Item rows by base ID.
    /// </summary>
    public Dictionary<int, ItemData> ItemDic = new Dictionary<int, ItemData>();

    public static GlobalDataMgr instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new GlobalDataMgr();
            }
            return s_instance;
        }
    }

    /// <summary>
    /// The pool battle effects are spawned from, created on first use.
    /// </summary>
    public static SpawnPool GetBattleEffectPool()
    {
        if (PoolManager.Pools.ContainsKey(BATTLE_EFFECT_POOL))
        {
            return PoolManager.Pools[BATTLE_EFFECT_POOL];
        }
        return PoolManager.Pools.Create(BATTLE_EFFECT_POOL);
    }
}
