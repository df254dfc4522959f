using UnityEngine;

/// <summary>
/// A popup's open and close animation: when shown it grows from nothing to its own scale (unless scaleUpAnim is
/// off), and GetScaleDownClose (or setting zeroIf) shrinks it to nothing and then hides it, or destroys it when
/// asked to.
/// </summary>
public class ScaleTweenOn : MonoBehaviour
{
    /// <summary>Whether showing the object plays the scale-up.</summary>
    public bool scaleUpAnim = true;
    /// <summary>Set to collapse the object: it scales down and hides on the next frames.</summary>
    public bool zeroIf = false;
    /// <summary>Seconds one scale-up or scale-down takes.</summary>
    public float duration = 0.2f;

    Vector3 m_vFullScale = Vector3.one;
    bool m_bScalingUp = false;
    bool m_bScalingDown = false;
    bool m_bDestroyOnClose = false;
    float m_fElapsed = 0f;

    void Awake()
    {
        m_vFullScale = transform.localScale;
    }

    void OnEnable()
    {
        m_bScalingDown = false;
        m_bScalingUp = scaleUpAnim;
        m_fElapsed = 0f;
        transform.localScale = scaleUpAnim ? Vector3.zero : m_vFullScale;
    }

    /// <summary>
    /// Shrinks the object to nothing, then hides it; with bDestroy it is destroyed instead.
    /// </summary>
    public void GetScaleDownClose(bool bDestroy = false)
    {
        m_bDestroyOnClose = bDestroy;
        m_bScalingUp = false;
        m_bScalingDown = true;
        m_fElapsed = 0f;
    }

    void Update()
    {
        if (zeroIf)
        {
            zeroIf = false;
            GetScaleDownClose(false);
        }
        if (!m_bScalingUp && !m_bScalingDown)
            return;
        m_fElapsed += Time.deltaTime;
        float t = duration > 0f ? Mathf.Clamp01(m_fElapsed / duration) : 1f;
        transform.localScale = m_bScalingUp ? Vector3.Lerp(Vector3.zero, m_vFullScale, t) : Vector3.Lerp(m_vFullScale, Vector3.zero, t);
        if (t < 1f)
            return;
        m_bScalingUp = false;
        if (m_bScalingDown)
        {
            m_bScalingDown = false;
            transform.localScale = m_vFullScale;
            if (m_bDestroyOnClose)
                Destroy(gameObject);
            else
                gameObject.SetActive(false);
        }
    }
}
