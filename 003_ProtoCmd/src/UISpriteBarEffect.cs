using UnityEngine;

/// <summary>
/// Fills the bar (the UISprite on the same object) up to a new amount over m_fDuration seconds instead of
/// at once.
/// </summary>
public class UISpriteBarEffect : MonoBehaviour
{
    public float m_fDuration = 0.5f;

    private UISprite m_sprite;
    private float m_fFrom;
    private float m_fTo;
    private float m_fElapsed;
    private bool m_bFilling;

    public void SetfillAmount(float to)
    {
        m_sprite = GetComponent<UISprite>();
        m_fFrom = m_sprite.fillAmount;
        m_fTo = to;
        m_fElapsed = 0f;
        m_bFilling = true;
    }

    void Update()
    {
        if (!m_bFilling)
        {
            return;
        }
        m_fElapsed += Time.deltaTime;
        float t = m_fDuration > 0f ? Mathf.Clamp01(m_fElapsed / m_fDuration) : 1f;
        m_sprite.fillAmount = Mathf.Lerp(m_fFrom, m_fTo, t);
        m_bFilling = t < 1f;
    }
}
