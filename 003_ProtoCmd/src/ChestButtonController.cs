using UnityEngine;

/// <summary>
/// A reward chest button (the tower's clear rewards, the world boss's rank reward): yellow while a
/// reward is waiting to be claimed, gray otherwise. A click goes to the handler the window gives
/// Init, which asks GetButtonState whether to claim or only to show the reward list.
/// </summary>
public class ChestButtonController : MonoBehaviour
{
    /// <summary>The chest drawn gray (nothing to claim).</summary>
    public GameObject m_goGrayBox;

    /// <summary>The chest drawn yellow (a reward to claim).</summary>
    public GameObject m_goYellowBox;

    private bool m_bCanReceive;

    public void Init(UIEventListener.VoidDelegate onClick)
    {
        UIEventListener.Get(gameObject).onClick = onClick;
    }

    /// <summary>
    /// True while the chest is yellow: a reward is waiting.
    /// </summary>
    public bool GetButtonState()
    {
        return m_bCanReceive;
    }

    public void setLevelGoldBoxGray()
    {
        SetState(false);
    }

    public void setLevelGoldBoxYellow()
    {
        SetState(true);
    }

    private void SetState(bool bCanReceive)
    {
        m_bCanReceive = bCanReceive;
        if (m_goGrayBox != null)
        {
            m_goGrayBox.SetActive(!bCanReceive);
        }
        if (m_goYellowBox != null)
        {
            m_goYellowBox.SetActive(bCanReceive);
        }
    }
}
