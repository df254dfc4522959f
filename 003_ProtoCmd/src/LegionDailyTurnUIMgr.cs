using System.Collections.Generic;

/// <summary>
/// Jumps from a daily task (a row of the daily work table, WitchDailyWorkTable) to the window where
/// the task is done. The task ids lead to the same windows as in the daily task list
/// (ItemDailyWork): e.g. 1 the treasure, 2 the arena, 3-5 the world map, 7-10, 16 and 19 the legion.
/// </summary>
public class LegionDailyTurnUIMgr
{
    private static LegionDailyTurnUIMgr s_Instance;

    private Dictionary<int, EnWndID> m_dicDailyWnd = new Dictionary<int, EnWndID>();

    public static LegionDailyTurnUIMgr GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new LegionDailyTurnUIMgr();
        }
        return s_Instance;
    }

    private LegionDailyTurnUIMgr()
    {
        m_dicDailyWnd[1] = EnWndID.eWitch_Treasure;
        m_dicDailyWnd[2] = EnWndID.eArena_Main;
        m_dicDailyWnd[3] = EnWndID.e3DWorldMap_Main;
        m_dicDailyWnd[4] = EnWndID.e3DWorldMap_Main;
        m_dicDailyWnd[5] = EnWndID.e3DWorldMap_Main;
        m_dicDailyWnd[6] = EnWndID.eRestaurant;
        m_dicDailyWnd[7] = EnWndID.eLegionDetail;
        m_dicDailyWnd[8] = EnWndID.eLegionDetail;
        m_dicDailyWnd[9] = EnWndID.eLegionDetail;
        m_dicDailyWnd[10] = EnWndID.eLegionDetail;
        m_dicDailyWnd[11] = EnWndID.eRestaurant;
        m_dicDailyWnd[12] = EnWndID.eGear;
        m_dicDailyWnd[13] = EnWndID.eSkill_Main;
        m_dicDailyWnd[16] = EnWndID.eLegionDetail;
        m_dicDailyWnd[17] = EnWndID.eGladiatorBox;
        m_dicDailyWnd[18] = EnWndID.ePandora;
        m_dicDailyWnd[19] = EnWndID.eLegionDetail;
        m_dicDailyWnd[20] = EnWndID.eSceneMonster;
        m_dicDailyWnd[21] = EnWndID.eMainCity_Main;
        m_dicDailyWnd[22] = EnWndID.eGift;
        m_dicDailyWnd[23] = EnWndID.eSceneActivity;
    }

    /// <summary>The window of the daily task; eGameUI_None for a task with no window.</summary>
    public EnWndID GetUIEnWndID(int dailyId)
    {
        EnWndID wid;
        if (m_dicDailyWnd.TryGetValue(dailyId, out wid))
        {
            return wid;
        }
        return EnWndID.eGameUI_None;
    }

    /// <summary>Leaves the current frame and opens the window; nothing for eGameUI_None.</summary>
    public void GoSomeUIById(EnWndID wid)
    {
        if (wid == EnWndID.eGameUI_None)
        {
            return;
        }
        UIFrameMgr.GetInstance().ReturnUIFromFrame();
        UIManager.GetInstance().ShowWndUI(wid);
    }
}
