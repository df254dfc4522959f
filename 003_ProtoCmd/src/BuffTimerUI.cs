/*
 * Counts down one buff's remaining time, showing a shrinking slider and a label of the buff name
 * plus whole seconds. When enabled, it pops in by scaling down from double size.
 */
using UnityEngine;

public class BuffTimerUI : MonoBehaviour
{
    public UISlider m_sliderBuffTimer;
    public UILabel m_labelBuffInfo;

    private float m_fMaxLifeTimer = 0.0f;
    private float m_fLifeTime = 0.0f;
    private int m_iCount = 0;
    private int m_iLastCount = 0;
    private string m_strName = string.Empty;
    Vector3 m_vecInitScale = Vector3.one;

	void Awake()
	{
		m_vecInitScale = transform.localScale;
	}

    public void Init(BuffInfo info)
    {
        m_sliderBuffTimer.sliderValue = 1f;

        m_strName = info.buffName + ":";
        m_fMaxLifeTimer = m_fLifeTime = info.lifeTime;
        m_iCount = m_iLastCount = (int)Mathf.CeilToInt(m_fLifeTime);

        m_labelBuffInfo.text = m_strName + m_iCount + "s";
    }

    void OnEnable()
    {
		// Uses the scale saved in Awake, so repeated enables always return to the same size.
		transform.localScale = m_vecInitScale * 2;
        iTween.ScaleTo(gameObject, iTween.Hash("scale", m_vecInitScale, "time", 0.5f));
    }
    
	// Update is called once per frame
	void Update ()
    {
        if (m_fLifeTime > 0.0f)
        {
            m_fLifeTime -= Time.deltaTime;

            m_sliderBuffTimer.sliderValue = m_fLifeTime / m_fMaxLifeTimer;
            m_iCount = (int)Mathf.CeilToInt(m_fLifeTime);
            // The label is rebuilt only when the rounded-up seconds change; for example, 3.2 s
            // shows 4s until it reaches 3.0.
            if (m_iCount != m_iLastCount)
            {
                m_labelBuffInfo.text = m_strName + m_iCount + "s";
                m_iLastCount = m_iCount;
            }
        }
	}
}
