/*
 * Result window for quick clears. Each settlement message passed to AddResult is shown after a
 * delay of half a second per result received so far, as a QuickClearResultInfoUI row stacked under
 * the earlier rows. SetupResult adds each message to running totals and rebuilds the summary icons
 * from those totals. It also shows the level name and starts a half-second animation in Update,
 * which adds experience to the cached player data and levels the player up against LeaveUpDic.
 * ResetUIState clears totals and rows when the window initializes. The return button works only
 * after a row arrives and, while LevelDetail exists, once the row count reaches its
 * quickClearTimes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameStruct;

public class QuickClearUI : WndBase
{
    public GameObject ItemDropPrefab;

    public GameObject quickClearResultInfoPrefab;

    public UIDraggablePanel dragPanel;

    public UIGrid quickClearResultInfoGrid;

    public GameObject Button_Return;

    public UILabel Label_Exp;
    public UILabel Label_Money;

    public UILabel label_shengwang;

    public UILabel label_shouhun;

    public UILabel label_levelName;

    public GameObject m_goRewardList;

    public GameObject button_QuickClear;
    public UILabel multiQuickClearTicket;

    /// <summary>
    /// Fetched from the singleton on first use and cached afterwards.
    /// </summary>
    WorldMapManager worldMapMgr; private WorldMapManager WorldMapMgr { get { if (worldMapMgr == null) worldMapMgr = WorldMapManager.GetSingleton(); return worldMapMgr; } }

    public UILabel LabelLv;
    public UISlider ExpBar;

    /// <summary>
    /// These drive the exp bar animation: it runs for Dtime seconds of real time from StartTime,
    /// adding DExpSpeed exp per second.
    /// </summary>
    private bool bStartUpdateBar = false;
    private float StartTime = 0;
    private readonly float Dtime = 0.5f;

    private float DExpSpeed;

    [HideInInspector]
    public int LevelID = -1;

    private int oneTimeQuickClearNeedTicket = 1;

    /// <summary>
    /// Number of AddResult calls since the last reset; it sets both a row's index and how long the
    /// row waits before appearing.
    /// </summary>
    int resultCount = 0;

    /// <summary>
    /// Running totals over all results shown in this window; the summary is rebuilt from them, so
    /// ResetUIState must zero them between sessions.
    /// </summary>
    uint totalExp = 0;
    uint totalMoney = 0;
    uint totalDiamond = 0;
    uint totalShengwang = 0;
    uint totalShouhun = 0;
    uint totalScore = 0;
    uint totalLingli = 0;
    uint totalGuildContribution = 0;
    uint totalTili = 0;
    uint totalGuildExp = 0;
    uint totalGuildMoney = 0;
    uint totalRewardGuildMoney = 0;
    uint totalOtherWorldScore = 0;

    /// <summary>
    /// Row transforms in arrival order, used for stacking positions, for the return-button count
    /// check and for destruction.
    /// </summary>
    List<Transform> prizeItemList = new List<Transform>();

    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(Button_Return).onClick += OnClickReturn;
        UIEventListener.Get(button_QuickClear).onClick += OnClickQuickClear;
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();

        ResetUIState();

    }

    void ResetUIState()
    {
        resultCount = 0;

        Label_Exp.text = "";
        Label_Money.text = "";
        totalExp = 0;
        totalMoney = 0;
        totalDiamond = 0;
        totalShengwang = 0;
        totalShouhun = 0;
        totalScore = 0;
        totalLingli = 0;
        totalGuildContribution = 0;
        totalGuildExp = 0;
        totalGuildMoney = 0;
        totalTili = 0;
        totalRewardGuildMoney = 0;
        totalOtherWorldScore = 0;

        // Scrolls back to the top and destroys earlier rows; the return button's collider stays
        // disabled until CoroutineAddResult shows a row.
        dragPanel.SetDragAmount(0, 0, false);
        DestroyItem();

        Button_Return.collider.enabled = false;
    }

    void Update()
    {
        // Stops once Dtime real seconds have passed since SetupResult set StartTime.
        if (!bStartUpdateBar)
            return;

        if (Dtime <= Time.realtimeSinceStartup - StartTime)
        {
            bStartUpdateBar = false;
            return;
        }

        int iPlayerLevel = WorldMapMgr.mapCach.currentPlayerDataCach.level;

        // Adds DExpSpeed per second of frame time; for example, 300 exp with Dtime 0.5 gives 600
        // per second, or about 300 over the half second.
        WorldMapMgr.mapCach.currentPlayerDataCach.exp += (long)(DExpSpeed * Time.deltaTime);
        //当前玩家等级
        //是否升级
        DictMgr dictMgr = DictMgr.GetInstance();
        // The LeaveUpDic entry for level + 1 gives the exp needed to reach that level; with no
        // entry the bar and level stay unchanged.
        if (dictMgr.LeaveUpDic.ContainsKey(iPlayerLevel + 1))
        {
            float fLevelExp = dictMgr.LeaveUpDic[iPlayerLevel + 1].exp;

            // At most one level-up per frame; surplus exp carries over after the threshold is
            // subtracted, and the next level's threshold becomes the bar's divisor.
            if (WorldMapMgr.mapCach.currentPlayerDataCach.exp >= fLevelExp)
            {
                WorldMapMgr.mapCach.currentPlayerDataCach.level++;
                iPlayerLevel = WorldMapMgr.mapCach.currentPlayerDataCach.level;
                WorldMapMgr.mapCach.currentPlayerDataCach.exp -= (long)fLevelExp;
                fLevelExp = dictMgr.LeaveUpDic[iPlayerLevel + 1].exp;

                LabelLv.text = "Lv. " + WorldMapMgr.mapCach.currentPlayerDataCach.level;
            }

            ExpBar.sliderValue = (float)WorldMapMgr.mapCach.currentPlayerDataCach.exp / (float)fLevelExp;
        }
    }

    /// <summary>
    /// Called once per result row; because totals accumulate, the summary shows the sum of all
    /// sweeps shown so far.
    /// </summary>
    void SetupResult(ProtoCmd.FbSettlementDataCmd rev)
    {
        totalExp += rev.exp;
        totalMoney += rev.money;
        totalShengwang += rev.prestige_award;
        totalShouhun += rev.monster_soul;
        totalGuildMoney += rev.guild_money;
        totalRewardGuildMoney += rev.reward_guild_money;
        totalGuildExp += rev.guild_exp;
        totalGuildContribution += rev.contrib;
        totalScore += (uint)rev.score;
        totalDiamond += rev.diamond;
        totalOtherWorldScore += rev.otherworld_score;

        // The indexer throws if fb_id is not a key of LevelInfoDic.
        label_levelName.text = DictMgr.GetInstance().LevelInfoDic[(int)rev.fb_id].levelName;

        initSweepButtonState((int)rev.fb_id);
        List<SimpleItemData> simpleIconDateInfoList = new List<SimpleItemData>();

        if (totalExp > 0)
        {
            SimpleItemData iconDateInfo = new SimpleItemData((int)EnumMoneyType.EXP, (int)totalExp);
            simpleIconDateInfoList.Add(iconDateInfo);
        }
        if (totalMoney > 0)
        {
            SimpleItemData iconDateInfo = new SimpleItemData((int)EnumMoneyType.MONEY, (int)totalMoney);
            simpleIconDateInfoList.Add(iconDateInfo);
        }
        if (totalDiamond > 0)
        {
            SimpleItemData iconDateInfo = new SimpleItemData((int)EnumMoneyType.DIAMOND, (int)totalDiamond);
            simpleIconDateInfoList.Add(iconDateInfo);
        }
        if (totalShengwang > 0)
        {
            SimpleItemData iconDateInfo = new SimpleItemData((int)EnumMoneyType.PRESTIGE, (int)totalShengwang);
            simpleIconDateInfoList.Add(iconDateInfo);
        }
        if (totalShouhun > 0)
        {
            SimpleItemData iconDateInfo = new SimpleItemData((int)EnumMoneyType.MONSTER_SOUL, (int)totalShouhun);
            simpleIconDateInfoList.Add(iconDateInfo);
        }
        if (totalScore > 0)
        {
            SimpleItemData iconDateInfo = new SimpleItemData((int)EnumMoneyType.WOLONG_SCORE, (int)totalScore);
            simpleIconDateInfoList.Add(iconDateInfo);
        }
        if (totalLingli > 0)
        {
            SimpleItemData iconDateInfo = new SimpleItemData((int)EnumMoneyType.POWERPOINT, (int)totalLingli);
            simpleIconDateInfoList.Add(iconDateInfo);
        }
        if (totalGuildContribution > 0)
        {
            SimpleItemData iconDateInfo = new SimpleItemData((int)EnumMoneyType.GUILD_CONTRIBUTION, (int)totalGuildContribution);
            simpleIconDateInfoList.Add(iconDateInfo);
        }

        if (totalTili > 0)
        {
            SimpleItemData iconDateInfo = new SimpleItemData((int)EnumMoneyType.PHYSICAL, (int)totalTili);
            simpleIconDateInfoList.Add(iconDateInfo);
        }
        if (totalGuildExp > 0)
        {
            SimpleItemData iconDateInfo = new SimpleItemData((int)EnumMoneyType.GUILD_EXP, (int)totalGuildExp);
            simpleIconDateInfoList.Add(iconDateInfo);
        }
        if (totalGuildMoney > 0)
        {
            SimpleItemData iconDateInfo = new SimpleItemData((int)EnumMoneyType.GUILD_FUND, (int)totalGuildMoney);
            simpleIconDateInfoList.Add(iconDateInfo);
        }
        if (totalRewardGuildMoney > 0)
        {
            SimpleItemData iconDateInfo = new SimpleItemData((int)EnumMoneyType.GUILD_FUND, (int)totalRewardGuildMoney);
            simpleIconDateInfoList.Add(iconDateInfo);
        }

        if (totalOtherWorldScore > 0)
        {
            SimpleItemData iconDateInfo = new SimpleItemData((int)EnumMoneyType.HUAN_YUAN, (int)totalOtherWorldScore);
            simpleIconDateInfoList.Add(iconDateInfo);
        }

        if (null != simpleIconDateInfoList)
        {
            UIManager.CreateLittleIconItemOnUI(ref simpleIconDateInfoList, m_goRewardList, true);
        }

        // A level of -1 means there is no cached player data; the bar is then zeroed and the level
        // shown comes from the main player's properties.
        int iPlayerLevel = WorldMapMgr.mapCach.currentPlayerDataCach.level;

        if (iPlayerLevel != -1)
        {
            LabelLv.text = "Lv. " + iPlayerLevel;

            float fCurrentExp = WorldMapMgr.mapCach.currentPlayerDataCach.exp;
            float fMaxExp = 0;

            //获取最大经验值
            if(DictMgr.GetInstance().LeaveUpDic.ContainsKey(iPlayerLevel + 1))
            {
               fMaxExp = DictMgr.GetInstance().LeaveUpDic[iPlayerLevel + 1].exp;
            }
            else
            {
                Debug.LogError("LeaveUpDic not contain key:" + (iPlayerLevel + 1));
            }
            
            // Sets the starting fill before the animation begins, using the next level's threshold
            // as the divisor.
            ExpBar.sliderValue = (float)fCurrentExp / (float)fMaxExp;

            StartTime = Time.realtimeSinceStartup;
            // Only this message's exp is animated, not the running total.
            DExpSpeed = rev.exp / Dtime;

            bStartUpdateBar = true;
        }
        else
        {
            FightProp prop = PlayerManager.Instance.GetMainPlayerProp();

            ExpBar.sliderValue = 0;

            LabelLv.text = "Lv. " + prop.level;
        }

    }

    /// <summary>
    /// For the listed fb IDs the quick clear button is disabled; other IDs leave it as it was,
    /// since nothing here re-enables it.
    /// </summary>
    void initSweepButtonState(int iFbId)
    {
        switch (iFbId)
        {
            case 35010:
            case 35011:
            case 35012:
            case 35013:
            case 36010:
            case 36011:
            case 36012:
            case 36013:
            case 59010:
            case 59011:
            case 59012:
            case 59013:
            case 100://等级训练1
            case 101://等级训练2 
            case 102://等级训练3
            case 103://等级训练4
            case 997://pata
                {
                    button_QuickClear.GetComponent<UIImageButton>().isEnabled = false;
                    break;
                }
            default:
            {
                break;
            }
        }
    }

    /// <summary>
    /// Pending coroutines are stopped first, so rows scheduled by AddResult cannot appear after the
    /// list is cleared.
    /// </summary>
    void DestroyItem()
    {
        StopAllCoroutines();
        if (null == prizeItemList) return;
        if (prizeItemList.Count <= 0) return;
        foreach (Transform item in prizeItemList)
        {
            DestroyImmediate(item.gameObject);
        }

        prizeItemList.Clear();
    }

    public void AddResult(ProtoCmd.FbSettlementDataCmd rev)
    {
        StartCoroutine(CoroutineAddResult(rev));
    }

    /// <summary>
    /// indexCount is captured before the wait because resultCount keeps rising as more results
    /// arrive; for example, the third result waits 1.5 seconds and is labeled 3.
    /// </summary>
    public IEnumerator CoroutineAddResult(ProtoCmd.FbSettlementDataCmd rev)
    {
        resultCount++;
        int indexCount = resultCount;
        yield return new WaitForSeconds(resultCount * 0.5f);

        if (null != this.gameObject || this.gameObject.active)
        {
            GameObject quickClearResultInfo = NGUITools.AddChild(quickClearResultInfoGrid.gameObject, quickClearResultInfoPrefab);

            QuickClearResultInfoUI quickClearResultInfoScript = quickClearResultInfo.GetComponent<QuickClearResultInfoUI>();

            quickClearResultInfo.name = indexCount.ToString();

            quickClearResultInfoScript.Init(rev, indexCount);

            prizeItemList.Add(quickClearResultInfo.transform);
            // Grid cell height follows the new row's item count: 252 above 8 items, otherwise 152.
            if (quickClearResultInfoScript.GetItemCount() > 8)
            {
                quickClearResultInfoGrid.cellHeight = 252;
            }
            else
            {
                quickClearResultInfoGrid.cellHeight = 152;
            }
            float posY = 0;

            // Places the row below all earlier rows by summing their collider heights; for
            // example, rows of 151.55 and 252 put the third row at −403.55.
            for (int i = 0; i < prizeItemList.Count - 1; i++)
            {
                posY -= (prizeItemList[i].collider as BoxCollider).size.y;
            }
            quickClearResultInfo.transform.localPosition = new Vector3(0, posY, 0);

            SetupResult(rev);
            // From the second row on, the grid is repositioned and the panel scrolled to its end
            // so the newest row is visible.
            if (indexCount > 1)
            {
                quickClearResultInfoGrid.Reposition();
                dragPanel.ResetPosition();
                dragPanel.SetDragAmount(1, 1, false);
            }

            Button_Return.collider.enabled = true;
        }
        // Sent after every result, whether or not a row was added above.
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLevelDetail, EnWndMsgID.EN_MSG_ID_RESPONSE_CLEAR_LEVEL);
    }

    void OnClickReturn(GameObject go)
    {
        if (null == prizeItemList)
        {
            return;
        }

        //等待连续扫荡动画播放完,返回按钮可点
        WndBase levelDetail = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eLevelDetail);
        if (null != levelDetail)
        {
            LevelDetail levelDetailUI = levelDetail as LevelDetail;
            // Compares shown rows against the count stored on LevelDetail; for example, with 10
            // requested and 4 rows shown the click is ignored.
            if (prizeItemList.Count < levelDetailUI.quickClearTimes)
            {
                 return;
            }
        }

        WorldMapCach mapCach = WorldMapManager.GetSingleton().mapCach;
        UIManager.GetInstance().HideWndUI(EnWndID.eQuickClearLevelResult,false);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLevelDetail, EnWndMsgID.EN_MSG_ID_DONNOT_RESPONSE_CLEAR_LEVEL);
    }

    void ShowLevelDetail()
    {
        // The level is looked up before LevelID is checked; -1 returns without changing the
        // current level.
        MapLevel newLevel = Map.GetSingleton().FindMapLevelById(LevelID);
        if (LevelID == -1)
        {
            return;
        }

        WorldMapMgr.mapCach.currentMapLevel = newLevel;

        UIManager.GetInstance().ShowWndUI(EnWndID.eLevelDetail, true);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLevelDetail, EnWndMsgID.EN_MSG_ID_SET_CUR_LEVEL_INFO);
    }

    /// <summary>
    /// Closes this window through OnClickReturn, which may return early, and then asks LevelDetail
    /// to show the wipe dialog either way.
    /// </summary>
    void OnClickQuickClear(GameObject go)
    {
        OnClickReturn(null);

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLevelDetail, EnWndMsgID.EN_MSG_ID_ShowWipe);
    }

    /// <summary>
    /// Accepts every message without acting on any of them.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, System.Object objParam = null)
    {
        return true;
    }
}
