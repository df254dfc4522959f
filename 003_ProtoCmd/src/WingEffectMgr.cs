using UnityEngine;

/// <summary>
/// Puts wings on player models: the wing of a wing advance row is its effect (the row's EffectName, an
/// effect prefab under Prefabs/Effect), hung on the model as its child "Wing" with its particles scaled by
/// the given size. A model carries one wing: an earlier one is replaced. A missing effect prefab is
/// reported and the model stays without wings.
/// </summary>
public class WingEffectMgr
{
    private const string WING_NAME = "Wing";
    private const string EFFECT_PATH = "Prefabs/Effect/";

    private static WingEffectMgr m_instance;

    public static WingEffectMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new WingEffectMgr();
        }
        return m_instance;
    }

    public void AddWIND(RoleClass role, WingAdvanceTable config, Transform parent, float size)
    {
        if (null == config || null == parent)
        {
            return;
        }
        Transform old = parent.Find(WING_NAME);
        if (null != old)
        {
            Object.Destroy(old.gameObject);
        }
        GameObject prefab = Resources.Load<GameObject>(EFFECT_PATH + config.m_strEffectName);
        if (null == prefab)
        {
            Debug.LogError("wing effect not found: " + EFFECT_PATH + config.m_strEffectName + " (" + role + ")");
            return;
        }
        GameObject wing = (GameObject)Object.Instantiate(prefab);
        wing.name = WING_NAME;
        wing.transform.parent = parent;
        wing.transform.localPosition = Vector3.zero;
        wing.transform.localRotation = Quaternion.identity;
        wing.layer = parent.gameObject.layer;
        EParticleScaler.ChangeScaleSize(wing, size);
    }
}
