using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Puts a wing on a player model: the wing model of the wing advance table row (ModelResName,
/// prefab "Prefabs/Wing/{name}") and its glow effect (EffectName, "Prefabs/Effect/Wing/{name}"),
/// the effect's particles scaled by the size given. Both hang on the model. A model carries one
/// wing: adding one removes the wing added before.
/// </summary>
public class WingEffectMgr
{
    private const string WingPath = "Prefabs/Wing/";
    private const string EffectPath = "Prefabs/Effect/Wing/";

    private static WingEffectMgr s_Instance;

    private Dictionary<Transform, List<GameObject>> m_dicModelWings = new Dictionary<Transform, List<GameObject>>();

    public static WingEffectMgr GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new WingEffectMgr();
        }
        return s_Instance;
    }

    public void AddWIND(RoleClass role, WingAdvanceTable configData, Transform model, float fParticleSize)
    {
        if (model == null || configData == null)
        {
            return;
        }
        RemoveWing(model);
        List<GameObject> objs = new List<GameObject>();
        AddPart(objs, WingPath, configData.m_strModelResName, model, 1f);
        AddPart(objs, EffectPath, configData.m_strEffectName, model, fParticleSize);
        m_dicModelWings[model] = objs;
    }

    private void AddPart(List<GameObject> objs, string path, string name, Transform model, float size)
    {
        if (string.IsNullOrEmpty(name))
        {
            return;
        }
        GameObject go = CommonTool.AddGameObject(path + name, model.gameObject, name);
        if (go == null)
        {
            return;
        }
        go.transform.localPosition = Vector3.zero;
        go.transform.localRotation = Quaternion.identity;
        if (size != 1f)
        {
            go.AddComponent<ParticleScaler>().particleScale = size;
        }
        NGUITools.SetLayer(go, model.gameObject.layer);
        objs.Add(go);
    }

    private void RemoveWing(Transform model)
    {
        List<GameObject> objs;
        if (!m_dicModelWings.TryGetValue(model, out objs))
        {
            return;
        }
        foreach (GameObject go in objs)
        {
            if (go != null)
            {
                Object.Destroy(go);
            }
        }
        m_dicModelWings.Remove(model);
    }
}
