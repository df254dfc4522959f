using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Resources paths of the sub-panel prefabs the windows build by key (gear panels, item compound, mercenary
/// panels), each in the folder of its window; the prefabs themselves are engine assets.
/// </summary>
public class PrefabPathManager
{
    private static PrefabPathManager m_instance;

    private readonly Dictionary<string, string> m_dicPath = new Dictionary<string, string>
    {
        { "EQUIPMENT_OPERATE_UI", "Prefabs/UI_New/Gear/EquipmentOperationUI" },
        { "EQUIPMENT_MAGIC_OPERATE_UI", "Prefabs/UI_New/Gear/UIEquipmentMagicAttr" },
        { "GEAR_EQUIPMENT_LIST_UI", "Prefabs/UI_New/Gear/ChangeEquipUI" },
        { "GEAR_MOSAIC_UI", "Prefabs/UI_New/Gear/MosailcUI" },
        { "GEAR_STRENGTH_UI", "Prefabs/UI_New/Gear/StrengthenEquipPosUI" },
        { "PROP_COMPOUND_UI", "Prefabs/UI_New/ItemGuide/CompoundPropLayer" },
        { "MERCENARY_ATTR_UI", "Prefabs/UI_New/Mercenary/subUI_MercenaryAttr" },
        { "MERCENARY_MODEL_EFFECT_UPDATE", "Prefabs/UI_New/Mercenary/MercenaryModelEffectUpdate" },
        { "MERCENARY_OFFLINE_UI", "Prefabs/UI_New/Mercenary/subUI_MercenaryOffline" },
        { "PLAYER_PROPERTY", "Prefabs/UI_New/Player/PlayerProperty" },
    };

    public static PrefabPathManager Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new PrefabPathManager();
            }
            return m_instance;
        }
    }

    /// <summary>
    /// The path of the prefab named by key; empty (and logged) for an unknown key.
    /// </summary>
    public string Get(string key)
    {
        string path;
        if (!m_dicPath.TryGetValue(key, out path))
        {
            Debug.LogError("PrefabPathManager: no prefab path for " + key);
            return string.Empty;
        }
        return path;
    }
}
