using UnityEngine;

/// <summary>
/// The main city's "new sprite" show: the root grows in, stays a while, and is destroyed, which lets
/// the main-city window start the next one.
/// </summary>
public class NewSpriteAni : MonoBehaviour
{
    public MainCityUI m_uiMainCity;

    public float m_fScaleTime = 0.5f;
    public float m_fShowTime = 2f;

    public void startNewSpriteAnimation()
    {
        AutoScale.Start(gameObject, Vector3.zero, Vector3.one, m_fScaleTime, OnScaleOver);
    }

    void OnScaleOver()
    {
        Invoke("OnShowOver", m_fShowTime);
    }

    void OnShowOver()
    {
        if (m_uiMainCity != null && m_uiMainCity.m_NewSpriteAni == gameObject)
        {
            m_uiMainCity.m_NewSpriteAni = null;
        }
        Destroy(gameObject);
    }
}
