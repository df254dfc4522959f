/*
 * Drives an arena reward panel. Each time it is enabled it asks the server for fresh data through
 * UIManager, and 0.3 seconds later fills the score and rank labels. It then builds reward icon
 * grids for twelve fixed score tiers and for the player's own score. The player's own reward list
 * decides which windows show, and the reward state held by ArenaNetWork decides the claim button.
 * Claiming disables the button and sends the request; 0.5 seconds later the panel clears its grids
 * and reruns the same load. Disabling the panel destroys every icon it created.
 */
using UnityEngine;
using System.Collections.Generic;

public class Arena1v1UI : MonoBehaviour
{
    /// <summary>
    /// Indexed by LabelKind, so it needs at least five entries; the other arrays likewise need one
    /// slot per member of the enum that indexes them (1 button, 13 objects, 3 windows, 12 top
    /// grids).
    /// </summary>
    public UILabel[] labels;
    public GameObject[] buttons;
    public GameObject[] uiGameObjs;
    public GameObject[] uiWindows;
    public GameObject[] goGridTopRewards;

    private int iSelfScore;

    private enum LabelKind
    {
        MyScore = 0,
        MyRank = 1,
        PvPText = 2,
        PvPInformationText = 3,
        GetReward = 4,
    }

    private enum ButtonKind
    {
        GetNowReward = 0,
    }

    /// <summary>
    /// Slot 0 holds the player's own reward; slots 1 to 12 hold the tiers filled in
    /// initRightUIData, from score 2500 down to 1400 in steps of 100.
    /// </summary>
    private enum UIGameObjKind
    {
        MyNowReward = 0,
        SectionAReward = 1,
        SectionBReward = 2,
        SectionCReward = 3,
        SectionDReward = 4,
        SectionEReward = 5,
        SectionFReward = 6,
        SectionGReward = 7,
        SectionHReward = 8,
        SectionIReward = 9,
        SectionJReward = 10,
        SectionKReward = 11,
        SectionLReward = 12,
    }

    private enum UIWindowKind
    {
        GetNowReward = 0,
        SectionReward = 1,
        SectionTopReward = 2,
    }

    /// <summary>
    /// Top-grid slots for the same twelve tiers as SectionAReward to SectionLReward, receiving the
    /// same item lists.
    /// </summary>
    private enum TopReward
    {
        TopSectionAReward = 0,
        TopSectionBReward = 1,
        TopSectionCReward = 2,
        TopSectionDReward = 3,
        TopSectionEReward = 4,
        TopSectionFReward = 5,
        TopSectionGReward = 6,
        TopSectionHReward = 7,
        TopSectionIReward = 8,
        TopSectionJReward = 9,
        TopSectionKReward = 10,
        TopSectionLReward = 11,
    }

   

    // Use this for initialization
    void Start()
    {
        // Start runs once per component, so the click handler is added a single time even though
        // the panel may be enabled many times.
        addUIEventListener();
    }

    private void OnEnable()
    {
        // Runs on every activation, so the panel reloads from the server each time it is shown.
        initAllData();
    }

    private void OnDisable()
    {
        // Destroys the icons built by initRightUIData, so the next enable starts from empty grids.
        clearAllRewardItem();
    }


    //===================================================================================
    private void addUIEventListener()
    {
        UIEventListener.Get(buttons[(int)ButtonKind.GetNowReward]).onClick += onClickGetNowReward;
    }

    private void clearAllRewardItem()
    {
        // Empties every grid that initRightUIData fills, bottom and top; it is also called by name
        // through Invoke after a claim, so renaming it breaks that string-based call without a
        // compile error.
        CommonTool.DestroyAllChildren(uiGameObjs[(int)UIGameObjKind.MyNowReward].transform);
        CommonTool.DestroyAllChildren(uiGameObjs[(int)UIGameObjKind.SectionAReward].transform);
        CommonTool.DestroyAllChildren(uiGameObjs[(int)UIGameObjKind.SectionBReward].transform);
        CommonTool.DestroyAllChildren(uiGameObjs[(int)UIGameObjKind.SectionCReward].transform);
        CommonTool.DestroyAllChildren(uiGameObjs[(int)UIGameObjKind.SectionDReward].transform);
        CommonTool.DestroyAllChildren(uiGameObjs[(int)UIGameObjKind.SectionEReward].transform);
        CommonTool.DestroyAllChildren(uiGameObjs[(int)UIGameObjKind.SectionFReward].transform);
        CommonTool.DestroyAllChildren(uiGameObjs[(int)UIGameObjKind.SectionGReward].transform);
        CommonTool.DestroyAllChildren(uiGameObjs[(int)UIGameObjKind.SectionHReward].transform);
        CommonTool.DestroyAllChildren(uiGameObjs[(int)UIGameObjKind.SectionIReward].transform);
        CommonTool.DestroyAllChildren(uiGameObjs[(int)UIGameObjKind.SectionJReward].transform);
        CommonTool.DestroyAllChildren(uiGameObjs[(int)UIGameObjKind.SectionKReward].transform);
        CommonTool.DestroyAllChildren(uiGameObjs[(int)UIGameObjKind.SectionLReward].transform);

        // 顶部清除
        CommonTool.DestroyAllChildren(goGridTopRewards[(int)TopReward.TopSectionAReward].transform);
        CommonTool.DestroyAllChildren(goGridTopRewards[(int)TopReward.TopSectionBReward].transform);
        CommonTool.DestroyAllChildren(goGridTopRewards[(int)TopReward.TopSectionCReward].transform);
        CommonTool.DestroyAllChildren(goGridTopRewards[(int)TopReward.TopSectionDReward].transform);
        CommonTool.DestroyAllChildren(goGridTopRewards[(int)TopReward.TopSectionEReward].transform);
        CommonTool.DestroyAllChildren(goGridTopRewards[(int)TopReward.TopSectionFReward].transform);
        CommonTool.DestroyAllChildren(goGridTopRewards[(int)TopReward.TopSectionGReward].transform);
        CommonTool.DestroyAllChildren(goGridTopRewards[(int)TopReward.TopSectionHReward].transform);
        CommonTool.DestroyAllChildren(goGridTopRewards[(int)TopReward.TopSectionIReward].transform);
        CommonTool.DestroyAllChildren(goGridTopRewards[(int)TopReward.TopSectionJReward].transform);
        CommonTool.DestroyAllChildren(goGridTopRewards[(int)TopReward.TopSectionKReward].transform);
        CommonTool.DestroyAllChildren(goGridTopRewards[(int)TopReward.TopSectionLReward].transform);
    }

    private void initLeftUIData()
    {
        // 自身积分
        int _iScore = (int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_RS_PVP_SCORE);
        // Score comes from the cached common attribute ATTR_RS_PVP_SCORE and rank from
        // ArenaNetWork, both read after the refresh requested in initAllData.
        labels[(int)LabelKind.MyScore].text = LanguageMgr.Instance.GetText("BANK_1V1_SCOREOFMINE") + _iScore.ToString();

        // 自身排名
        int _iRank = ArenaNetWork.GetInstance().iPvPRank;
        labels[(int)LabelKind.MyRank].text = LanguageMgr.Instance.GetText("BANK_1V1_BANKOFMINE") + _iRank.ToString();

        // 玩法信息 
        labels[(int)LabelKind.PvPText].text = LanguageMgr.Instance.GetText("JJC_PVP_TIME");

        // 玩法次数
        int awardCountMax = GlobalValueMgr.GetInt("PVP_TAKE_AWARD_DAILY_COUNT", 0);
        // The daily claim limit is read from global values, with 0 as the fallback, and passed
        // into the JJC_PRIZE text.
        labels[(int)LabelKind.PvPInformationText].text = LanguageMgr.Instance.GetText("JJC_PRIZE", awardCountMax);
    }

    public void initRightUIData()
    {
        // 玩法次数
        int awardCountMax = GlobalValueMgr.GetInt("PVP_TAKE_AWARD_DAILY_COUNT", 0);

        int iRewardState = ArenaNetWork.GetInstance().iRewardState;
        // Same cached score as the left panel; it selects the player's own reward row below.
        int _iScore = (int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_RS_PVP_SCORE);

        // Reward type 16 is queried once for the player's score and once for each of twelve fixed
        // scores, 2500 down to 1400, one per tier.
        List<SimpleItemData> _myScoreReward = RewardTable.GetSimpleDataByScoreAndType(16, (uint)_iScore, true);
        List<SimpleItemData> _iSectionAReward = RewardTable.GetSimpleDataByScoreAndType(16, 2500, true);
        List<SimpleItemData> _iSectionBReward = RewardTable.GetSimpleDataByScoreAndType(16, 2400, true);
        List<SimpleItemData> _iSectionCReward = RewardTable.GetSimpleDataByScoreAndType(16, 2300, true);
        List<SimpleItemData> _iSectionDReward = RewardTable.GetSimpleDataByScoreAndType(16, 2200, true);
        List<SimpleItemData> _iSectionEReward = RewardTable.GetSimpleDataByScoreAndType(16, 2100, true);
        List<SimpleItemData> _iSectionFReward = RewardTable.GetSimpleDataByScoreAndType(16, 2000, true);
        List<SimpleItemData> _iSectionGReward = RewardTable.GetSimpleDataByScoreAndType(16, 1900, true);
        List<SimpleItemData> _iSectionHReward = RewardTable.GetSimpleDataByScoreAndType(16, 1800, true);
        List<SimpleItemData> _iSectionIReward = RewardTable.GetSimpleDataByScoreAndType(16, 1700, true);
        List<SimpleItemData> _iSectionJReward = RewardTable.GetSimpleDataByScoreAndType(16, 1600, true);
        List<SimpleItemData> _iSectionKReward = RewardTable.GetSimpleDataByScoreAndType(16, 1500, true);
        List<SimpleItemData> _iSectionLReward = RewardTable.GetSimpleDataByScoreAndType(16, 1400, true);

        // 底部
        UIManager.CreateDropItemIconListOnUI(ref _iSectionAReward, uiGameObjs[(int)UIGameObjKind.SectionAReward], true);
        // Each tier list is drawn twice: into its bottom grid here and into the matching top grid
        // below.
        UIManager.CreateDropItemIconListOnUI(ref _iSectionBReward, uiGameObjs[(int)UIGameObjKind.SectionBReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionCReward, uiGameObjs[(int)UIGameObjKind.SectionCReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionDReward, uiGameObjs[(int)UIGameObjKind.SectionDReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionEReward, uiGameObjs[(int)UIGameObjKind.SectionEReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionFReward, uiGameObjs[(int)UIGameObjKind.SectionFReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionGReward, uiGameObjs[(int)UIGameObjKind.SectionGReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionHReward, uiGameObjs[(int)UIGameObjKind.SectionHReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionIReward, uiGameObjs[(int)UIGameObjKind.SectionIReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionJReward, uiGameObjs[(int)UIGameObjKind.SectionJReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionKReward, uiGameObjs[(int)UIGameObjKind.SectionKReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionLReward, uiGameObjs[(int)UIGameObjKind.SectionLReward], true);

        // 顶部
        UIManager.CreateDropItemIconListOnUI(ref _iSectionAReward, goGridTopRewards[(int)TopReward.TopSectionAReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionBReward, goGridTopRewards[(int)TopReward.TopSectionBReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionCReward, goGridTopRewards[(int)TopReward.TopSectionCReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionDReward, goGridTopRewards[(int)TopReward.TopSectionDReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionEReward, goGridTopRewards[(int)TopReward.TopSectionEReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionFReward, goGridTopRewards[(int)TopReward.TopSectionFReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionGReward, goGridTopRewards[(int)TopReward.TopSectionGReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionHReward, goGridTopRewards[(int)TopReward.TopSectionHReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionIReward, goGridTopRewards[(int)TopReward.TopSectionIReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionJReward, goGridTopRewards[(int)TopReward.TopSectionJReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionKReward, goGridTopRewards[(int)TopReward.TopSectionKReward], true);
        UIManager.CreateDropItemIconListOnUI(ref _iSectionLReward, goGridTopRewards[(int)TopReward.TopSectionLReward], true);



        // A non-null list for the player's score shows the claim and tier windows and draws that
        // reward; null hides both and shows the top-tier window instead.
        if (_myScoreReward != null)
        {    
            uiWindows[(int)UIWindowKind.GetNowReward].SetActive(true);
            uiWindows[(int)UIWindowKind.SectionReward].SetActive(true);
            uiWindows[(int)UIWindowKind.SectionTopReward].SetActive(false);
            UIManager.CreateDropItemIconListOnUI(ref _myScoreReward, uiGameObjs[(int)UIGameObjKind.MyNowReward], true);
        }
        else
        {
            uiWindows[(int)UIWindowKind.GetNowReward].SetActive(false);
            uiWindows[(int)UIWindowKind.SectionReward].SetActive(false);
            uiWindows[(int)UIWindowKind.SectionTopReward].SetActive(true);
        }



        // State 1 enables the claim button, 0 disables it, and 2 disables it and switches the text
        // to the claimed string; any other value leaves the button as it was.
        if (iRewardState == 1)
        {
            buttons[(int)ButtonKind.GetNowReward].GetComponent<UIImageButton>().isEnabled = true;
            labels[(int)LabelKind.GetReward].text = LanguageMgr.Instance.GetText("BATTLE_REWARD_GET");
        }
        else if (iRewardState == 0)
        {
            buttons[(int)ButtonKind.GetNowReward].GetComponent<UIImageButton>().isEnabled = false;
            labels[(int)LabelKind.GetReward].text = LanguageMgr.Instance.GetText("BATTLE_REWARD_GET");
        }
        else if (iRewardState == 2)
        {
            buttons[(int)ButtonKind.GetNowReward].GetComponent<UIImageButton>().isEnabled = false;
            labels[(int)LabelKind.GetReward].text = LanguageMgr.Instance.GetText("BATTLE_REWARD_GOT");
        }
    }

    private void onClickGetNowReward(GameObject go)
    {
        // Disabled at once so a second tap cannot send another request before the reload.
        buttons[(int)ButtonKind.GetNowReward].GetComponent<UIImageButton>().isEnabled = false;
        ArenaNetWork.GetInstance().RequestGetNowPvPReward(false);

        // All three fire 0.5 seconds later; initAllData then waits another 0.3 seconds, so about
        // 0.8 seconds after the click initRightUIData sets the button again from the refreshed
        // state, overriding the unconditional re-enable.
        Invoke("delayActiveRewardButton", 0.5f);
        Invoke("clearAllRewardItem", 0.5f);
        Invoke("initAllData", 0.5f);
    }



    private void initAllData()
    {
        UIManager.GetInstance().RequestUIInitDataFromServer();
        // Both fills run 0.3 seconds after the request and read whatever values the managers hold
        // at that moment.
        Invoke("initLeftUIData", 0.3f);
        Invoke("initRightUIData", 0.3f);
    }
    #region Delay

    private void delayActiveRewardButton()
    {
        // Re-enables the claim button regardless of state; initRightUIData later sets it again
        // from the reward state.
        buttons[(int)ButtonKind.GetNowReward].GetComponent<UIImageButton>().isEnabled = true;
    }
    #endregion
}
