/*
 * Sizes the login texture at start; when the animation-over handler runs, it hides the panel,
 * shows the loading texture and fires the optional callback.
 */
using UnityEngine;

public class LogoAniOver : MonoBehaviour {

    public GameObject m_goLoadingTexture;
    public CallbackFunc4 m_callback;
    public UITexture m_loginTexture;
    public GameObject m_goPanelObj;

	// Use this for initialization
	void Start () {
        m_loginTexture.MakePixelPerfect();
        Vector3 vScale = m_loginTexture.transform.localScale;
        // Scaling after MakePixelPerfect gives 80% of native size, so a 100-pixel width becomes
        // 80.
        vScale *= 0.8f;
        m_loginTexture.transform.localScale = vScale;
	}

    void onAnimationOver()
    {
        Debug.LogError("onAnimationOver");
        m_goPanelObj.SetActive(false);
        m_goLoadingTexture.SetActive(true);
        if (null != m_callback)
        {
            m_callback();
        }
    }
}
