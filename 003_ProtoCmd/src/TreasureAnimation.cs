using UnityEngine;

/// <summary>
/// The card shuffle shown before the treasure draw's results: BeginAnimte shows and plays it, Reset hides it.
/// </summary>
public class TreasureAnimation : MonoBehaviour
{
    public Animator m_animator;

    public void BeginAnimte()
    {
        gameObject.SetActive(true);
        if (m_animator != null)
        {
            m_animator.enabled = true;
        }
    }

    public void Reset()
    {
        if (m_animator != null)
        {
            m_animator.enabled = false;
        }
        gameObject.SetActive(false);
    }
}
