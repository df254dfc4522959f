/*
 * Runs the tower play mode. On init it registers itself as the current LevelManager, turns off
 * m_LoadMonster, and sends the combat head window the tips of the tower activity, its title and a
 * run message. Each later wave resends run and title and shows all monsters at once.
 */
using UnityEngine;

public class TowerMgr :LevelManager
{
    private const int ACTIVITY_TOWER = 58010;
	public override void PlayModeInit()
    {
        LevelManager.SetInstance(this);
        m_LoadMonster = false;
        // The activity dictionary must contain ACTIVITY_TOWER, or the indexer throws.
        string text = DictMgr.GetInstance().m_ActivityDic[ACTIVITY_TOWER].strTips;
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCombatHead, EnWndMsgID.eWndMsg_Combat_Head_OperatingTips, text);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCombatHead, EnWndMsgID.eWndMsg_Combat_Head_Title, true);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCombatHead, EnWndMsgID.eWndMsg_Combat_Head_Run, null);
    }
	
	public override bool ShowNextMonsterOrOther()
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCombatHead, EnWndMsgID.eWndMsg_Combat_Head_Run, null);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCombatHead, EnWndMsgID.eWndMsg_Combat_Head_Title, true);
        return MonsterManager.Instance.ShowAllMonster();
    }
}
