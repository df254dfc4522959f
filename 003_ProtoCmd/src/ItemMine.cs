using ProtoCmd;
using UnityEngine;

/// <summary>
/// One of the guild's four mines on the dig-ore window: free, or worked by a pet until its work time
/// is over. A free mine's button picks it and opens the pet list to send a pet there.
/// </summary>
public class ItemMine : MonoBehaviour
{
    public UILabel m_labelName;
    public UILabel m_labelState;
    public GameObject m_btnWork;

    private GuildMineData m_data;

    void Start()
    {
        UIEventListener.Get(m_btnWork).onClick = OnClickWork;
    }

    public void InitItem(GuildMineData data)
    {
        m_data = data;
        m_labelName.text = (data.mine_idx + 1).ToString();
        bool bWorking = data.working_pet != 0;
        if (bWorking)
        {
            // start_point is the second the pet started; it works work_long seconds.
            long left = (long)data.start_point + data.work_long - TimeSynchMgr.GetInstance().GetCurSecond();
            m_labelState.text = CommonMethod.CommonMethod_Time.GetCountTimeForLeftTime((int)System.Math.Max(0L, left));
        }
        else
        {
            m_labelState.text = string.Empty;
        }
        m_btnWork.SetActive(!bWorking);
    }

    private void OnClickWork(GameObject go)
    {
        LegionMineMgr.GetInstance().m_HoleIndex = m_data.mine_idx;
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionDigOre, EnWndMsgID.WM_LEGION_MINE_SHOWSPRITE, true);
    }
}
