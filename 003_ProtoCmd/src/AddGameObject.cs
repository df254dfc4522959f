using UnityEngine;

/// <summary>
/// Adds an object to the scene from a prefab below Resources (folder + prefab name): the copy is placed at the
/// given position, scale and rotation under the parent (none: the scene root), named, and handed with this
/// request to the callback, which reads what the caller put in it (m_strData, the Euler rotation m_vecRot).
/// A prefab that is not there is logged and the callback is not called.
/// </summary>
public class AddGameObject
{
    public delegate void LoadOverCallback(GameObject obj, AddGameObject data);

    public string m_strPath;

    public string m_strName;

    public Vector3 m_vecPos;

    public Vector3 m_vecScale;

    public Quaternion m_quaRot;

    public Vector3 m_vecRot;

    public GameObject m_objParent;

    public string m_strObjName;

    public string m_strData;

    public AddGameObject(string path, string name, Vector3 pos, Vector3 scale, Quaternion rot, Vector3 vecRot, GameObject parent, string objName, string data, LoadOverCallback callback)
    {
        m_strPath = path;
        m_strName = name;
        m_vecPos = pos;
        m_vecScale = scale;
        m_quaRot = rot;
        m_vecRot = vecRot;
        m_objParent = parent;
        m_strObjName = objName;
        m_strData = data;

        GameObject prefab = Resources.Load(path + name) as GameObject;
        if (prefab == null)
        {
            Debug.LogError("Load prefab error, path: " + path + name);
            return;
        }
        GameObject go = Object.Instantiate(prefab) as GameObject;
        if (parent != null)
        {
            go.transform.parent = parent.transform;
        }
        go.transform.localPosition = pos;
        go.transform.localScale = scale;
        go.transform.localRotation = rot;
        if (!string.IsNullOrEmpty(objName))
        {
            go.name = objName;
        }
        if (callback != null)
        {
            callback(go, this);
        }
    }
}
