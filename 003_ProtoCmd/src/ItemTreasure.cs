using UnityEngine;

/// <summary>
/// One chest of the treasure draw window: its open animation (copied when the chest opens) and its draw button.
/// </summary>
public class ItemTreasure : MonoBehaviour
{
    public Animator m_aniTreasure;
    public UIImageButton m_button;

    public void SetButtonEnable(bool bEnable)
    {
        if (m_button != null)
        {
            m_button.isEnabled = bEnable;
        }
    }
}
