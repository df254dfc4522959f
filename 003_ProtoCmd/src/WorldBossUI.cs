/*
 * Entry window for the world-boss activity 57010. OnInitUIData asks MagicDicsMgr for boss
 * attributes. The WND_MSG_BOSS_INFO reply fills the boss item with name, attempts, level
 * requirement, description and today's open time. The enter button is enabled according to
 * TimeSynchMgr.CompareTime. WND_MSG_BOSS_CLICK_ENTER requests entry to the level and records it as
 * the next level.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoCmd;

internal class WorldBossUI : WndBase
{
    private const int ACTIVITY_WBOSS = 57010;
    public UIGrid grid;
    public ItemBoss ItemBoss;
    public UILabel label_time;
    private static Dictionary<string, int> tn;

    void Start()
    {
        ItemBoss.SetReward(ACTIVITY_WBOSS);
       
    }

    void OnClickEnter()
    {
        Debug.LogError("OnClickEnter ");
        // Requests the single-player field scene at simple difficulty, then stores the level id in
        // GameApp as the next level.
        FieldSceneNetwork.GetInstance().RequestEnterSingleFS((uint)ACTIVITY_WBOSS, FbDifficulty.FbDifficulty_Simple);
        GameApp.GetInstance().NextLevelID = (uint)ACTIVITY_WBOSS;
    }

    void InitBossItem(List<AttrInfo> info)
    {
        ItemBoss.label_name.text = DictMgr.GetInstance().LevelInfoDic[ACTIVITY_WBOSS].levelName;
        // info must hold at least one element: its first value is shown as the used count over the
        // activity's configured times.
        ItemBoss.label_times.text = LanguageMgr.Instance.GetText("AUTO_343") + info[0].value + "/" + DictMgr.GetInstance().m_ActivityDic[ACTIVITY_WBOSS].times;
        ItemBoss.label_level.text = LanguageMgr.Instance.GetText("AUTO_91") + DictMgr.GetInstance().LevelInfoDic[ACTIVITY_WBOSS].ConditonLv;
        string str = DictMgr.GetInstance().LevelInfoDic[ACTIVITY_WBOSS].Desc;
        // Each '|' in the configured description becomes a line break.
        string Str = str.Replace('|', '\n');

        ItemBoss.label_Des.text = Str;

        // DayOfWeek.ToString gives the English enum name, such as "Wednesday", whatever the
        // current culture. The switch maps Monday to index 0 through Sunday to index 6, so
        // strOpenTime needs seven entries.
        string weekDay = DateTime.Today.DayOfWeek.ToString();

        List<string> Daylist = DictMgr.GetInstance().m_ActivityDic[ACTIVITY_WBOSS].strOpenTime;

        string todayOpenTime = null;

        switch (weekDay)
        {
            case "Monday":
                label_time.text = Daylist[0].Replace('-', '\n');
                todayOpenTime = Daylist[0];
                break;
            case "Tuesday":
                label_time.text = Daylist[1].Replace('-', '\n');
                todayOpenTime = Daylist[1];
                break;
            case "Wednesday":
                // Example: on Wednesday, Daylist[2] is shown with each '-' turned into a line
                // break, and its unaltered text is passed to CompareTime.
                label_time.text = Daylist[2].Replace('-', '\n');
                todayOpenTime = Daylist[2];
                break;
            case "Thursday":
                label_time.text = Daylist[3].Replace('-', '\n');
                todayOpenTime = Daylist[3];
                break;
            case "Friday":
                label_time.text = Daylist[4].Replace('-', '\n');
                todayOpenTime = Daylist[4];

                break;
            case "Saturday":
                label_time.text = Daylist[5].Replace('-', '\n');
                todayOpenTime = Daylist[5];

                break;
            case "Sunday":
                label_time.text = Daylist[6].Replace('-', '\n');
                todayOpenTime = Daylist[6];
                
                break;
            default:
                break;
        }
        
        // CompareTime's result on today's entry decides whether the enter button is enabled.
        bool ischange = TimeSynchMgr.GetInstance().CompareTime(todayOpenTime);
 
        ItemBoss.SetBtnEnabel(ischange);
        
    }


    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_BOSS_CLICK_ENTER:
                OnClickEnter();
                break;

            case EnWndMsgID.WND_MSG_BOSS_INFO:
                InitBossItem((List<AttrInfo>)objParam);
                break;
        }

        return true;

    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        MagicDicsMgr.GetInstance().GetBossAttr();
    }

}
