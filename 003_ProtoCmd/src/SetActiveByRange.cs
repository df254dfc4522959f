using UnityEngine;

/// <summary>
/// Shows its target only while this object's x, in the space its panel scrolls in, lies within
/// [m_fXMin, m_fXMax]: a slot of a scrolled list keeps its 3D model hidden once it leaves the view.
/// </summary>
public class SetActiveByRange : MonoBehaviour
{
    public float m_fXMin;
    public float m_fXMax;
    public GameObject go_Target;

    void LateUpdate()
    {
        if (go_Target == null)
        {
            return;
        }
        UIPanel panel = NGUITools.FindInParents<UIPanel>(gameObject);
        Transform space = (panel != null && panel.transform.parent != null) ? panel.transform.parent : transform.parent;
        float x = space != null ? space.InverseTransformPoint(transform.position).x : transform.position.x;
        bool show = x >= m_fXMin && x <= m_fXMax;
        if (go_Target.activeSelf != show)
        {
            go_Target.SetActive(show);
        }
    }
}
