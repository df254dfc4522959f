using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Puts the glow effects on a player model's weapon: the effect of the weapon's strength level, and
/// the power effect played while the player's anger is full. Only weapons listed in the weapon
/// effect table (DictMgr.weaponEffectsDic) have effects. The effect prefab of a weapon and level is
/// "Prefabs/Effect/Weapon/{weapon id}_{level}"; it hangs under the model's weapon bone (the first
/// child whose name starts with "weapon") or the model itself. A model carries one set of weapon
/// effects: adding new ones removes the ones added before.
/// </summary>
public class WeaponEffectMgr
{
    private const string EffectPath = "Prefabs/Effect/Weapon/";

    private static WeaponEffectMgr s_Instance;

    private Dictionary<Transform, List<GameObject>> m_dicModelEffects = new Dictionary<Transform, List<GameObject>>();

    public static WeaponEffectMgr GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new WeaponEffectMgr();
        }
        return s_Instance;
    }

    /// <summary>
    /// The weapon's effect at the strength level on the model, scaled by size; isInUI puts the whole
    /// effect on the model's layer so the UI camera shows it.
    /// </summary>
    public void AddWeaponEffect(int weaponId, RoleClass role, Transform model, int strengthLv, float size = 1f, bool isInUI = false)
    {
        string effectName = string.Empty;
        AddEffects(weaponId, model, strengthLv, size, isInUI, ref effectName);
    }

    /// <summary>The power effect played at full anger; returns its objects (empty when it has none).</summary>
    public List<GameObject> AddWeaponPowerEffect(int weaponId, RoleClass role, Transform model, int level)
    {
        string effectName = string.Empty;
        // A copy: the caller clears its list when the effect ends, which must not empty the record here.
        return new List<GameObject>(AddEffects(weaponId, model, level, 1f, false, ref effectName));
    }

    /// <summary>The weapon's effect on a UI model; effectName gets the effect's name. Null when it has none.</summary>
    public GameObject AddWeaponEffectInUI(int weaponId, RoleClass role, Transform model, int level, ref string effectName, float size)
    {
        List<GameObject> effects = AddEffects(weaponId, model, level, size, true, ref effectName);
        return effects.Count > 0 ? effects[0] : null;
    }

    private List<GameObject> AddEffects(int weaponId, Transform model, int level, float size, bool isInUI, ref string effectName)
    {
        RemoveEffects(model);
        List<GameObject> effects = new List<GameObject>();
        if (model == null || !DictMgr.GetInstance().weaponEffectsDic.ContainsKey(weaponId))
        {
            return effects;
        }
        effectName = weaponId + "_" + level;
        GameObject prefab = Resources.Load<GameObject>(EffectPath + effectName);
        if (prefab == null)
        {
            Debug.LogError("weapon effect not found: " + EffectPath + effectName);
            return effects;
        }
        GameObject go = (GameObject)Object.Instantiate(prefab);
        go.name = effectName;
        go.transform.parent = GetWeaponBone(model);
        go.layer = model.gameObject.layer;
        go.transform.localPosition = Vector3.zero;
        go.transform.localRotation = Quaternion.identity;
        EParticleScaler.ChangeScaleSize(go, size);
        if (isInUI)
        {
            NGUITools.SetLayer(go, model.gameObject.layer);
        }
        effects.Add(go);
        m_dicModelEffects[model] = effects;
        return effects;
    }

    private void RemoveEffects(Transform model)
    {
        List<GameObject> effects;
        if (model == null || !m_dicModelEffects.TryGetValue(model, out effects))
        {
            return;
        }
        foreach (GameObject go in effects)
        {
            if (go != null)
            {
                Object.Destroy(go);
            }
        }
        m_dicModelEffects.Remove(model);
    }

    private static Transform GetWeaponBone(Transform model)
    {
        foreach (Transform t in model.GetComponentsInChildren<Transform>(true))
        {
            if (t != model && t.name.StartsWith("weapon"))
            {
                return t;
            }
        }
        return model;
    }
}
