using UnityEngine;

/// <summary>
/// The progress bar of the wing window's level-up panel (bless value) and strengthen panel (strengthen value).
/// VipWingMain sets the bar straight while the panel is hidden and asks for the animated move while it is open:
/// the bar runs to the new value; when the level (or the wing) went up on the way, it first runs to full and
/// starts again from empty.
/// </summary>
public class WingUpUI : MonoBehaviour
{
    public UISlider m_slider;

    // share of the whole bar the animation moves per second
    public float m_fFillSpeed = 2f;

    private float m_fTarget;
    private bool m_bWrap;
    private bool m_bMoving;
    private int m_iLastStrengthLv = -1;
    private int m_iLastWingId;

    /// <summary>
    /// Sets the bar to value out of full, without animation.
    /// </summary>
    public void InitSliderValue(int value, int full)
    {
        m_bMoving = false;
        m_bWrap = false;
        m_fTarget = full > 0 ? (float)value / full : 0f;
        if (m_slider != null)
        {
            m_slider.sliderValue = m_fTarget;
        }
    }

    /// <summary>
    /// Moves the bless bar to newSliderValue out of newFullValue; a wing other than the one held before
    /// (haveWingId) means it went up, so the bar fills first.
    /// </summary>
    public void StartLevUpAni(int graceCurValue, int equWingId, int curWingLev, int lookWingId, int wingBlessValue,
        int haveWingId, float newSliderValue, float newFullValue, float mainBless)
    {
        bool wingUp = haveWingId != 0 && haveWingId != equWingId;
        StartMove(newFullValue > 0 ? newSliderValue / newFullValue : 0f, wingUp);
    }

    /// <summary>
    /// Moves the strengthen bar to the value within its level: the table's iFullExp values are cumulative, so
    /// level 2 with table[1] = 100, table[2] = 250 and a value of 160 shows 60 of 150. A wing strengthened past
    /// the level seen last time fills the bar first.
    /// </summary>
    public void StartStrengthenUpAni(int strengthLv, int strengthValue, int wingThisId)
    {
        DictMgr dict = DictMgr.GetInstance();
        if (!dict.mWingStrengthenTable.ContainsKey(strengthLv))
        {
            return;
        }
        int levelStart = strengthLv > 0 && dict.mWingStrengthenTable.ContainsKey(strengthLv - 1)
            ? dict.mWingStrengthenTable[strengthLv - 1].iFullExp : 0;
        int levelFull = dict.mWingStrengthenTable[strengthLv].iFullExp - levelStart;
        bool levelUp = wingThisId == m_iLastWingId && m_iLastStrengthLv >= 0 && strengthLv > m_iLastStrengthLv;
        m_iLastWingId = wingThisId;
        m_iLastStrengthLv = strengthLv;
        StartMove(levelFull > 0 ? (float)(strengthValue - levelStart) / levelFull : 0f, levelUp);
    }

    private void StartMove(float target, bool wrap)
    {
        m_fTarget = Mathf.Clamp01(target);
        m_bWrap = wrap;
        m_bMoving = true;
    }

    void Update()
    {
        if (!m_bMoving || m_slider == null)
        {
            return;
        }
        float step = m_fFillSpeed * Time.deltaTime;
        if (m_bWrap)
        {
            m_slider.sliderValue = Mathf.Min(1f, m_slider.sliderValue + step);
            if (m_slider.sliderValue >= 1f)
            {
                m_slider.sliderValue = 0f;
                m_bWrap = false;
            }
            return;
        }
        m_slider.sliderValue = Mathf.MoveTowards(m_slider.sliderValue, m_fTarget, step);
        if (m_slider.sliderValue == m_fTarget)
        {
            m_bMoving = false;
        }
    }
}
