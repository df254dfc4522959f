/*
 * Reports the referenced widget's height, scaled by its vertical transform scale.
 */
using UnityEngine;

public class CalculateHeight : MonoBehaviour {

    public UIWidget m_widget;//控件

    public float GetHeight()
    {
        return m_widget.relativeSize.y * m_widget.transform.localScale.y;
    }
}
