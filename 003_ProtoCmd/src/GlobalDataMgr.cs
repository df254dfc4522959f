using System.Collections.Generic;

/// <summary>
/// Game-wide data shared by the windows and the combat code: the item and equipment tables by base ID,
/// and the spawn pools effects are taken from.
/// </summary>
public class GlobalDataMgr
{
    private static GlobalDataMgr s_instance = null;

    private const string BATTLE_EFFECT_POOL = "BattleEffect";

    /// <summary>
    /// Item rows by base ID.
    /// </summary>
    public Dictionary<int, ItemData> ItemDic = new Dictionary<int, ItemData>();

    /// <summary>
    /// Equipment rows by base ID.
    /// </summary>
    public Dictionary<int, EquipmentData> EquipmentDic = new Dictionary<int, EquipmentData>();

    /// <summary>
    /// The item and equipment tables (Item, Equipment) are read when the instance is made.
    /// </summary>
    private GlobalDataMgr()
    {
        EngineX.Utility.ReadCsvTools items = new EngineX.Utility.ReadCsvTools(AssetMgr.Instance.GetCsvData("Item"), 2, 4, 1);
        for (int i = 0; i < items.GetRowsCount(); i++)
        {
            ItemData data = new ItemData(items, i);
            ItemDic[data.m_baseId] = data;
        }
        EngineX.Utility.ReadCsvTools equips = new EngineX.Utility.ReadCsvTools(AssetMgr.Instance.GetCsvData("Equipment"), 2, 4, 1);
        for (int i = 0; i < equips.GetRowsCount(); i++)
        {
            EquipmentData data = new EquipmentData(equips, i);
            EquipmentDic[data.m_baseId] = data;
        }
    }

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

    /// <summary>
    /// The Equipment row of a base ID, null when there is none.
    /// </summary>
    public EquipmentData GetEquipmentDataByID(int baseId)
    {
        EquipmentData data;
        EquipmentDic.TryGetValue(baseId, out data);
        return data;
    }
}
