using UnityEngine;

/// <summary>
/// The guild's activeness on the dailies window: the active points of the open guild dailies
/// (WitchDailyWorkTable rows of type 2) whose progress (the guild attribute keyed by the task id)
/// reached the target, out of the points of all of them, as a label and a bar.
/// </summary>
public class LegionActiveUI : MonoBehaviour
{
    public UILabel m_labelActive;
    public UISlider m_sliderActive;
    public GameObject m_goEffect;

    private int m_iLastActive = -1;

    /// <summary>
    /// Refreshes the label and the bar; with bEffect the effect shows when the points went up since
    /// the last refresh.
    /// </summary>
    public void Init(bool bEffect)
    {
        int cur = 0;
        int max = 0;
        foreach (WitchDailyWorkTable item in DictMgr.GetInstance().mWitchDailyWorkTable.Values)
        {
            if (item.m_iType != 2 || !item.m_bOpen)
            {
                continue;
            }
            max += item.active;
            uint process = CommonAttrMgr.GetInstance().GetCommonGuildAttrFromMemoryByKey((uint)item.id);
            if (process >= item.targetValue)
            {
                cur += item.active;
            }
        }
        m_labelActive.text = string.Format("{0}/{1}", cur, max);
        m_sliderActive.sliderValue = max == 0 ? 0f : (float)cur / max;
        if (m_goEffect != null)
        {
            m_goEffect.SetActive(bEffect && m_iLastActive >= 0 && cur > m_iLastActive);
        }
        m_iLastActive = cur;
    }
}
