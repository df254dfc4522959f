/*
 * Runs the trading window. On open it asks TraderMgr for the business list, then reacts to window
 * messages in OnMsg that rebuild the list of other traders, refresh the player's own trade state,
 * play a quality roll, open rob tips or toggle the new-log marker. Update drives two one-second
 * countdowns (own trade time and rob cooldown), steps the quality roll highlight, and scrolls the
 * background while any trade is listed. Buttons send requests through TraderMgr, and the paid
 * shortcuts ask for confirmation in a yes/no box first. Shown values are read from TraderMgr's
 * cached m_Merchdata and m_businessData.
 */
using UnityEngine;
using ProtoCmd;
using System.Collections.Generic;
using Game.UI;
using CommonMethod;
using System;
using CommandSystem;
using MainLibrary;

public class Trader : WndBase {
    public UILabel label_Tips01;
    public GameObject btn_Trader;
    public UILabel label_Tips02;
    public UILabel label_Tips03;
    public UILabel label_btn;
    public GameObject btn_insurance;
    public GameObject btn_openTrader;
    public GameObject btn_unLoad;
    public UILabelAndSprite label_refreshCost;
    public UILabel label_refreshCost2;
    public UILabel label_reward;
    public UILabelAndSprite label_insure;
    public GameObject btn_refresh;
    public GameObject btn_cancleLayer;
    public GameObject btn_fastOver;
    public GameObject btn_refreshGoods;
    public GameObject btn_ClearLanjie;
    public GameObject btn_log;
    public GameObject btn_CloseLog;
    public GameObject m_RobList;
    public float startTime;
    public float lauchRate=0.1f;
    public float totalTime=1f;
    public GameObject m_traderLayer;
    public GameObject m_grid;
    public GameObject m_ItemRob;
    public GameObject m_Item;
    public GameObject grid;
    public List<GameObject> spriteSel;
    /// <summary>
    /// Spawned list items keyed by the business key; all are destroyed and the dictionary is
    /// cleared on each rebuild.
    /// </summary>
    private Dictionary<uint, GameObject> itemDic = new Dictionary<uint, GameObject>();
    /// <summary>
    /// Item positions read from COORDINATE_1 up to COORDINATE_m_MaxCount and indexed by spawn
    /// order.
    /// </summary>
    private List<Vector2> m_posList = new List<Vector2>();
    private List<GameObject> robObjList = new List<GameObject>();
    public RobTips tips;
    public Transform texture_1;
    public Transform texture_2;
    public int m_MaxCount = 5;
    public GameObject m_robLogTip;
    private bool isBusiness;
    /// <summary>
    /// Seconds left on the rob cooldown, lowered by SetTime2.
    /// </summary>
    private int m_time2;
    /// <summary>
    /// Seconds left on the player's own trade, lowered by SetTime and used to price the fast
    /// finish.
    /// </summary>
    private int m_time = 0;
    private bool is_timeDown = false;
    private bool is_CDTimeDown = false;
    /// <summary>
    /// Time of the last trade countdown tick, also reused as the time of the last roll step in
    /// Update.
    /// </summary>
    private float m_pretime = 0f;
    private float m_pretime2 = 0f;
    private bool Islaunch = false;
    /// <summary>
    /// Index into spriteSel of the highlighted quality; the roll settles when it equals quality
    /// minus one.
    /// </summary>
    private int m_curQuaIndex = 0;
    public float m_speed = 0.2f;
    public UILabel m_labelDiaryTitle;


    // Use this for initialization
    void Start()
    {
        m_labelDiaryTitle.text = LanguageMgr.Instance.GetText("SD_LJRZ");

        ((UILabel)((Transform)btn_log.transform.FindChild("Label")).gameObject.GetComponent<UILabel>()).text = LanguageMgr.Instance.GetText("SD_LJRZ");
        UIEventListener.Get(btn_Trader).onClick = OnClickTrader;
        UIEventListener.Get(btn_insurance).onClick = OnClickInsurace;
        UIEventListener.Get(btn_openTrader).onClick = OnClickOpenTrader;
        UIEventListener.Get(btn_refresh).onClick = OnClickRefresh;
        UIEventListener.Get(btn_cancleLayer).onClick = OnClickCancle;
        UIEventListener.Get(btn_fastOver).onClick = OnClickFast;
        UIEventListener.Get(btn_refreshGoods).onClick = OnClickRefreshGool;
        UIEventListener.Get(btn_ClearLanjie).onClick = OnClickLanjieCD;
        UIEventListener.Get(btn_unLoad).onClick = OnClickUload;
        UIEventListener.Get(btn_log).onClick = OnClickLog;
        UIEventListener.Get(btn_CloseLog).onClick = OnClickCloseLog;
        TraderMgr.GetInstance().SendOpenBusinessList(PlayerManager.Instance.m_uintMainActorId);
        // RandPostion indexes m_posList, so the positions must be loaded before list items are
        // placed.
        GetPosList();
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        m_robLogTip.SetActive(TraderMgr.GetInstance().IsNewRob);
        TraderMgr.GetInstance().SendOpenBusinessList(PlayerManager.Instance.m_uintMainActorId);
    }

    void GetPosList()
    {
        // Each entry must read "x;y" with integer parts, e.g. "120;-40" gives (120, -40); a
        // missing or malformed entry throws.
        m_posList.Clear();
        for (int i = 1; i <= m_MaxCount; i++)
        {
            string key = "COORDINATE_" + i.ToString();
            string pos = GlobalValueMgr.GetString(key);
            string[] posArray = pos.Split(';');
            Vector2 v = new Vector2(int.Parse(posArray[0]), int.Parse(posArray[1]));
            m_posList.Add(v);
        }
    }

    /// <summary>
    /// Rebuilds the player's own trade panel: the trade count, either rob times or the rob
    /// cooldown, the buttons for the current trade stage, and the insurance label.
    /// </summary>
    void RefreshMyBusiness()
    {
        BusinessData long_data = TraderMgr.GetInstance().GetBusiness();
        label_Tips01.text = LanguageMgr.Instance.GetText("AUTO_345") + TraderMgr.GetInstance().m_Merchdata.business_times + LanguageMgr.Instance.GetText("AUTO_346") + "\n";
        // When robbing is blocked, the cooldown is the server's end second minus the synced
        // current second, and the CD clear button appears.
        if (TraderMgr.GetInstance().m_Merchdata.is_can_rob)
        {
            label_Tips02.text = LanguageMgr.Instance.GetText("AUTO_347") + TraderMgr.GetInstance().m_Merchdata.rob_times + LanguageMgr.Instance.GetText("AUTO_346");
            btn_ClearLanjie.SetActive(false);
            is_CDTimeDown = false;
        }
        else
        {
            is_CDTimeDown = true;
            m_time2 = (int)TraderMgr.GetInstance().m_Merchdata.rob_count_down - TimeSynchMgr.GetInstance().GetCurSecond();
            btn_ClearLanjie.SetActive(true);
        }
        // A null trade means none is running. Zero remaining time means it finished and can be
        // unloaded. Any other value starts the countdown and offers the fast finish.
        if (long_data != null)
        {
            m_time = (int)long_data.remain_time;
            if (m_time == 0)
            {
                if (btn_fastOver.activeSelf)
                {
                    btn_fastOver.SetActive(false);
                }
                if (!btn_unLoad.activeSelf)
                {
                    btn_unLoad.SetActive(true);
                    btn_openTrader.SetActive(false);
                }
            }
            else
            {
                btn_fastOver.SetActive(true);
                is_timeDown = true;
                if (btn_openTrader.activeSelf)
                {
                    btn_openTrader.SetActive(false);
                }
                btn_unLoad.SetActive(false);
            }
            Debug.Log("是否购买保险 " + long_data.is_insure);
            btn_insurance.SetActive(!long_data.is_insure);
            Debug.Log("1 " + TraderMgr.GetInstance().m_Merchdata.is_insure);
        }
        else
        {
            string text = LanguageMgr.Instance.GetText("SHOP_MERCHANT_START");
            label_btn.text = text;
            if (btn_fastOver.activeSelf)
            {
                btn_fastOver.SetActive(false);
            }
            // Starting a trade is offered only while trade times remain.
            if (TraderMgr.GetInstance().m_Merchdata.business_times > 0)
            {
                btn_openTrader.SetActive(true);
            }
            else
            {
                btn_openTrader.SetActive(false);
            }
            btn_unLoad.SetActive(false);
        }
        // Insured trades show the insured text and disable the button; otherwise the label shows
        // the configured insurance cost.
        if (TraderMgr.GetInstance().m_Merchdata != null)
        {
            if (TraderMgr.GetInstance().m_Merchdata.is_insure)
            {
                label_insure.AddString(LanguageMgr.Instance.GetText("AUTO_104"), true);
                btn_insurance.GetComponent<UIImageButton>().isEnabled = false;
            }
            else
            {
                string text = LanguageMgr.Instance.GetText("AUTO_58") + GlobalValueMgr.GetInt("BUSINESS_INSURE_COST") + "#12";
                label_insure.AddString(text, true);
                btn_insurance.GetComponent<UIImageButton>().isEnabled = true;
            }
        }
    }

    /// <summary>
    /// Destroys the old items, marks whether any trade exists (this drives the background scroll),
    /// spawns new items at the configured positions, then refreshes the own panel.
    /// </summary>
    void RefreshbusinessList()
    {
        foreach (var item in itemDic)
        {
            GameObject.DestroyImmediate(item.Value);
        }
        itemDic.Clear();
        Debug.Log("TraderMgr.GetInstance().m_businessData.Count " + TraderMgr.GetInstance().m_businessData.Count);
        if (TraderMgr.GetInstance().m_businessData.Count >= 1)
        {
            isBusiness = true;
        }
        else
        {
            isBusiness = false;
        }
            
        
        int index = 0;
        foreach (var item in TraderMgr.GetInstance().m_businessData)
        {
            GameObject go = NGUITools.AddChild(grid.gameObject, m_Item);
            ItemBusiness itembusiness = go.GetComponent<ItemBusiness>();
            itembusiness.InitItem(item.Value);
            itemDic.Add(item.Key, go);
            RandPostion(item.Key, index);
            index++;
            // Stops at m_MaxCount so index never goes past the positions loaded into m_posList.
            if (itemDic.Count >= m_MaxCount)
            {
                break;
            }
        }
        RefreshMyBusiness();
    }

    void RandPostion(uint id, int index)
    {
        itemDic[id].transform.localPosition = m_posList[index];
    }

    /// <summary>
    /// Decrements before checking, so a value of 2 shows 1, then 0, and on the next tick clears the
    /// label and stops the countdown.
    /// </summary>
    void SetTime()
    {
        TimeSpan ts2 = new System.TimeSpan(0, 0, 0, --m_time);
        if (m_time >= 0)
        {
            label_Tips03.text = LanguageMgr.Instance.GetText("AUTO_105");
            label_Tips03.text += CommonMethod.CommonMethod_Time.GetCountTimeForLeftTime(m_time);
        }
        else
        {
            label_Tips03.text = string.Empty;
            is_timeDown = false;
        }
    }

    void SetTime2()
    {
        int d = 0;
        int h = 0;
        int m = 0;
        // Same pre-decrement as SetTime; e.g. 3725 becomes 3724 and shows 01:02:04. TimeSpan.Hours
        // holds only 0 to 23, so whole days drop out of the text.
        int s = --m_time2;
        TimeSpan ts2 = new System.TimeSpan(d, h, m, s);
        if (m_time2 >= 0)
        {
            label_Tips02.text = LanguageMgr.Instance.GetText("AUTO_106");
            label_Tips02.text += ts2.Hours.ToString("00") + ":" + ts2.Minutes.ToString("00") + ":" + ts2.Seconds.ToString("00");
        }
        else
        {
            label_Tips02.text = string.Empty;
            is_CDTimeDown = false;
        }
    }

    /// <summary>
    /// Stores the server's new quality and refresh counts in the cache, shows the next refresh
    /// price, and starts the roll. The refresh button stays disabled until IsStopEffect ends the
    /// roll.
    /// </summary>
    void RefreshQuality(UpdateBusinessQualityClientCmd rev)
    {
        btn_refreshGoods.GetComponent<UIImageButton>().isEnabled = false;
        TraderMgr.GetInstance().m_Merchdata.quality = rev.quality;
        TraderMgr.GetInstance().m_Merchdata.free_refresh_times = rev.free_refresh_times;
        TraderMgr.GetInstance().m_Merchdata.refresh_times = rev.refresh_times;
        if (rev.free_refresh_times > 0)
        {
            string freeTimestext = LanguageMgr.Instance.GetText("BUSINESS_DAILY_FREE_TIMES", rev.free_refresh_times);
            label_refreshCost2.text = freeTimestext;
            label_refreshCost2.gameObject.SetActive(true);
            label_refreshCost.gameObject.SetActive(false);
        }
        else
        {
            // Paid refresh price rises with each refresh and is capped; e.g. base 10, two
            // refreshes done and a cap of 50 give (2 + 1) * 10 = 30.
            int curCost = ((int)rev.refresh_times + 1) * GlobalValueMgr.GetInt("BUSINESS_REFRESH_BASE_COST");
            curCost = Mathf.Min(GlobalValueMgr.GetInt("REFRESH_QUALITY_MAX_COST"),curCost);
            string text = LanguageMgr.Instance.GetText("COST_DIAMOND", curCost);
            label_refreshCost.AddString(text, true);
            label_refreshCost2.gameObject.SetActive(false);
            label_refreshCost.gameObject.SetActive(true);
        }
        startTime = Time.realtimeSinceStartup;
        Islaunch = true;
    }

    void Update()
    {
        // Both countdowns tick at most once per real second, independent of frame rate.
        if (is_timeDown && Time.realtimeSinceStartup - m_pretime > 1f)
        {
            SetTime();
            m_pretime = Time.realtimeSinceStartup;
        }
        if (is_CDTimeDown && Time.realtimeSinceStartup - m_pretime2 > 1f)
        {
            SetTime2();
            m_pretime2 = Time.realtimeSinceStartup;
        }
        // The roll advances one highlight every lauchRate seconds.
        if (Islaunch && Time.realtimeSinceStartup > m_pretime + lauchRate)
        {
            m_pretime = Time.realtimeSinceStartup;
            LaunchRoll();
            IsStopEffect();
        }
        // The two background textures scroll left and each jumps back to x = 1136 once it reaches
        // -1136, so they loop.
        if (isBusiness)
        {
            float speed = -Time.deltaTime * m_speed;
            texture_1.Translate(speed, 0, 0);
            texture_2.Translate(speed, 0, 0);
            if(texture_1.localPosition.x<=-1136)
            {
                texture_1.localPosition = new Vector3(1136, 0, 10);
            }
            if(texture_2.localPosition.x<=-1136)
            {
                texture_2.localPosition = new Vector3(1136, 0, 10);
            }
        }
    }

    void LaunchRoll()
    {
        // Moves the highlight to the next sprite and wraps at the end of spriteSel.
        spriteSel[m_curQuaIndex].SetActive(false);
        m_curQuaIndex = (m_curQuaIndex + 1) % spriteSel.Count;
        spriteSel[m_curQuaIndex].SetActive(true);
    }

    void IsStopEffect()
    {
        // The roll ends only after totalTime has passed and the highlight has landed on the cached
        // quality, so it may run longer than totalTime.
        if (Time.realtimeSinceStartup > startTime + totalTime && m_curQuaIndex == (TraderMgr.GetInstance().m_Merchdata.quality - 1))
        {
            Islaunch = false;
            btn_refreshGoods.GetComponent<UIImageButton>().isEnabled = true;
            ShowReward();
        }
    }

    void ShowReward()
    {
        // Reward text depends on quality 1 to 4 and legion membership; any other quality leaves
        // the label unchanged.
        switch (TraderMgr.GetInstance().m_Merchdata.quality)
        {
            case 1:
                if (LegionMgr.Instance.HasLegion)
                {
                    label_reward.text = LanguageMgr.Instance.GetText("GOODS_TEXT1");
                }
                else
                {
                    label_reward.text = LanguageMgr.Instance.GetText("GOODS_TEXT5");
                }
                break;
            case 2:
                if (LegionMgr.Instance.HasLegion)
                {
                    label_reward.text = LanguageMgr.Instance.GetText("GOODS_TEXT2");
                }
                else
                {
                    label_reward.text = LanguageMgr.Instance.GetText("GOODS_TEXT6");
                }
                break;
            case 3:
                 if (LegionMgr.Instance.HasLegion)
                 {
                     label_reward.text = LanguageMgr.Instance.GetText("GOODS_TEXT3");
                 }
                 else
                 {
                     label_reward.text = LanguageMgr.Instance.GetText("GOODS_TEXT7");
                 }
                break;
            case 4:
                 if (LegionMgr.Instance.HasLegion)
                 {
                     label_reward.text = LanguageMgr.Instance.GetText("GOODS_TEXT4");
                 }
                 else
                 {
                     label_reward.text = LanguageMgr.Instance.GetText("GOODS_TEXT8");
                 }
                break;
        }
    }

    void OnClickCancle(GameObject go)
    {
        m_traderLayer.SetActive(false);
    }

    void OnClickRefresh(GameObject go)
    {
       TraderMgr.GetInstance().SendOpenBusinessList(PlayerManager.Instance.m_uintMainActorId);
    }

    /// <summary>
    /// Prepares the trade setup layer with the refresh price, the insurance state and the current
    /// quality. The matching sprite is lit directly with no roll, and m_curQuaIndex is set so a
    /// later roll starts from it.
    /// </summary>
    void OnClickOpenTrader(GameObject go)
    {
        if(TraderMgr.GetInstance().m_Merchdata.free_refresh_times>0)
        {
            string freeTimestext = LanguageMgr.Instance.GetText("BUSINESS_DAILY_FREE_TIMES", TraderMgr.GetInstance().m_Merchdata.free_refresh_times);
            label_refreshCost2.text = freeTimestext;
            label_refreshCost2.gameObject.SetActive(true);
            label_refreshCost.gameObject.SetActive(false);
        }
        else
        {
            int curCost = ((int)TraderMgr.GetInstance().m_Merchdata.refresh_times + 1) * GlobalValueMgr.GetInt("BUSINESS_REFRESH_BASE_COST");
            curCost = Mathf.Min(GlobalValueMgr.GetInt("REFRESH_QUALITY_MAX_COST"), curCost);
            string text = LanguageMgr.Instance.GetText("COST_DIAMOND", curCost);
            label_refreshCost.AddString(text, true);
            label_refreshCost2.gameObject.SetActive(false);
            label_refreshCost.gameObject.SetActive(true);
        }
        btn_insurance.SetActive(!TraderMgr.GetInstance().m_Merchdata.is_insure);
        if (TraderMgr.GetInstance().m_Merchdata.is_insure)
        {
            label_insure.AddString(LanguageMgr.Instance.GetText("AUTO_104"), true);
        }
        else
        {
            string text = LanguageMgr.Instance.GetText("AUTO_58") + GlobalValueMgr.GetInt("BUSINESS_INSURE_COST") + "#12";
            label_insure.AddString(text, true);
        }
        for (int i = 1; i <= 4; ++i)
        {
            if (i == TraderMgr.GetInstance().m_Merchdata.quality)
            {
                spriteSel[i - 1].SetActive(true);
                m_curQuaIndex = i - 1;
            }
            else
            {
                spriteSel[i - 1].SetActive(false);
            }
        }

        ShowReward();
        m_traderLayer.SetActive(true);
        btn_refreshGoods.GetComponent<UIImageButton>().isEnabled = true;
    }

    void OnClickTrader(GameObject go)
    {
        TraderMgr.GetInstance().SendBeginTrader(PlayerManager.Instance.m_uintMainActorId);
        m_traderLayer.SetActive(false);
    }

    void OnClickInsurace(GameObject go)
    {
        TraderMgr.GetInstance().SendBusinessInsurence(PlayerManager.Instance.m_uintMainActorId);
    }

    void OnClickCloseLog(GameObject go)
    {
        m_RobList.SetActive(false);
    }

    void CreateLogList()
    {
        // Old rows are destroyed before the cached rob log is rebuilt, and the grid is told to
        // reposition the new rows.
        int count = robObjList.Count;
        for (int i = 0; i < count; i++)
        {
            GameObject.DestroyImmediate(robObjList[i]);
        }
        robObjList.Clear();
        Debug.Log("日志 " + TraderMgr.GetInstance().m_robLogList.Count);
        foreach (var item in TraderMgr.GetInstance().m_robLogList)
        {
            GameObject go = NGUITools.AddChild(m_grid, m_ItemRob);
            ItemRob robitem = go.GetComponent<ItemRob>();
            robitem.InitItem(item);
            robObjList.Add(go);
        }

        UIGrid ugrid = m_grid.GetComponent<UIGrid>();
        ugrid.repositionNow = true;
    }

    void OnClickLog(GameObject go)
    {
        m_RobList.SetActive(true);
        // Opening the log clears the new-rob flag and its marker, then raises UPDATE_ROB_LOG.
        TraderMgr.GetInstance().IsNewRob = false;
        m_robLogTip.SetActive(TraderMgr.GetInstance().IsNewRob);
        EventsMgr.GetInstance().TriigerEvent("UPDATE_ROB_LOG", null);
        CreateLogList();
    }

    void OnClickUload(GameObject go)
    {
        TraderMgr.GetInstance().SendEndTrader(PlayerManager.Instance.m_uintMainActorId);
    }

    void FastBusiness(MessageBox.EnButtonClick enClick)
    {
        switch (enClick)
        {
            case MessageBox.EnButtonClick.eYes:
                TraderMgr.GetInstance().SendQuikBusiness(PlayerManager.Instance.m_uintMainActorId);
                break;
        }
    }

    void OnClickFast(GameObject go)
    {
        int value = GlobalValueMgr.GetInt("BUSINESS_QUICK_ONE_MIN_COST");
        // Priced per started minute; e.g. m_time 130 gives (2 + 1) minutes times the per-minute
        // cost.
        string text = LanguageMgr.Instance.GetText("FAST_BUSINESS", ((m_time / 60) + 1) * value);
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, string.Empty, text, FastBusiness);
    }

    void OnClickRefreshGool(GameObject go)
    {
        // Passes whether a free refresh is still available.
        TraderMgr.GetInstance().SendRefreshBusinessQuality(TraderMgr.GetInstance().m_Merchdata.free_refresh_times != 0);
    }

    void ReduceRobCD(MessageBox.EnButtonClick enClick)
    {
        switch (enClick)
        {
            case MessageBox.EnButtonClick.eYes:
                TraderMgr.GetInstance().SendReduceRobCD();
                break;
        }
    }

    void OnClickLanjieCD(GameObject go)
    {
        int value = GlobalValueMgr.GetInt("BUSINESS_REDUCE_ROB_CD_COST");
        // The cooldown clear uses the same per-started-minute pricing, based on m_time2.
        string text = LanguageMgr.Instance.GetText("REDUCEROBCD", ((m_time2 / 60) + 1) * value);
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, string.Empty, text, ReduceRobCD);
    }

    /// <summary>
    /// Opens the rob popup filled with the trade whose key matches the given id; an unknown id
    /// leaves the popup closed.
    /// </summary>
    void ShowRobTips(uint id)
    {
        foreach (var item in TraderMgr.GetInstance().m_businessData)
        {
            if (item.Key == id)
            {
                tips.gameObject.SetActive(true);
                tips.InitTips(item.Value);
            }
        }
    }
    /// <summary>
    /// objParam is cast to a different type for each message, so senders must pass the matching
    /// type. The method returns true for every message id.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WNDMSG_UI_RefreshBusinessList:
                RefreshbusinessList();
                break;
            case EnWndMsgID.WNDMSG_UI_RefreshbusinessMyself:
                RefreshMyBusiness();
                break;
            case EnWndMsgID.WNDMSG_UI_RefreshbusinessQuality:
                RefreshQuality((UpdateBusinessQualityClientCmd)objParam);
                break;
            case EnWndMsgID.WNDMSG_UI_ShowRobTips:
                ShowRobTips((uint)objParam);
                break;
            case EnWndMsgID.WNDMSG_UI_SetRobLogTip:
                m_robLogTip.SetActive((bool)objParam);
                break;
        }
        return true;
    }
}
