/*
 * Shows the settlement screen after a dungeon run from a FbSettlementDataCmd delivered through
 * OnMsg. It animates the result panel in, builds reward and drop icons, counts gained experience
 * or score up on a label and slider, and offers an exit. That exit either leaves the scene or, for
 * tower-style and LongXi wins, continues to the next stage. Start and getFbInitialization run the
 * same setup chain ending in showResultLayerB; timed Invoke calls and an iTween completion
 * callback then carry control through showResultLayerA, onCompleteEvent, showResultDataContent and
 * delayActiveExitCollider. Shared counters and the flags bClickBackTrigger,
 * bFbResultInitialization and hadClick gate which clicks and callbacks take effect.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class NewFbResultMain : WndBase
{
    /// <summary>
    /// Indexed by LabelKind values, e.g. labels[1] is the experience or score counter, labels[5]
    /// the level and labels[6] the flip-count text.
    /// </summary>
    public UILabel[] labels;

    /// <summary>
    /// Indexed by SpriteKind: 0 is the win/lose banner, 1 and 2 the army and PvP score arrows.
    /// </summary>
    public UISprite[] sprites;

    /// <summary>
    /// buttons[0] is the exit button; entries 1 to 4 each trigger automatic card picking through
    /// onClickSureGetItem.
    /// </summary>
    public GameObject[] buttons;

    /// <summary>
    /// Indexed by UIGameObjKind; uiGameObjs[1] is the UIGrid holding reward icons and uiGameObjs[4]
    /// the parent for highlighted drop popups.
    /// </summary>
    public GameObject[] uiGameObjs;

    public GameObject[] goResultTargets;

    /// <summary>
    /// Five flip cards, each carrying an ItemResultRandom component; the code indexes 0 to 4
    /// directly.
    /// </summary>
    public GameObject[] goResultDropItems;

    public GameObject[] goResultStars;

    public GameObject[] goGetTargetIcon;

    public GameObject goResultLayerA;

    public GameObject goResultLayerB;

    public GameObject goResultLayerC;

    public UISlider sliderExp;

    private ResultLayerState state;

    private int iResultTarget;

    /// <summary>
    /// Doubles as a stage counter: showResultLayerB sets 4, which unlocks card clicks, and the
    /// first panel tween completion raises it to 5, which builds the content once.
    /// </summary>
    private int iResultDropItems;

    private int iResultMixItems;

    private ProtoCmd.FbSettlementDataCmd resultData;

    /// <summary>
    /// Target value of the count-up shown in labels[1], set in onCompleteEvent from exp or score
    /// depending on type; 0 means nothing is counted.
    /// </summary>
    private int iGetExpNum;

    /// <summary>
    /// Value currently displayed; FixedUpdate moves it toward iGetExpNum.
    /// </summary>
    private int iExpNum;

    /// <summary>
    /// Experience the slider shows, starting at the pre-run amount and raised in step with iExpNum.
    /// </summary>
    private int iSelfNowExp;

    private int iSelfMaxExp;

    /// <summary>
    /// Number of cards revealed so far, which is also the index of the next lottery_item entry to
    /// use.
    /// </summary>
    private int iChooseResItem;

    /// <summary>
    /// How many cards may be revealed and how many stars are shown; set by getTargetCount.
    /// </summary>
    private int iTargetCount;

    /// <summary>
    /// True halts the FixedUpdate count-up and is required by requestBackToMainCity; it is false
    /// only between onCompleteEvent and delayActiveExitCollider.
    /// </summary>
    private bool bClickBackTrigger;

    /// <summary>
    /// Set when a tower or LongXi win is acknowledged; lets the next FbSettlementData message rerun
    /// setup through getFbInitialization.
    /// </summary>
    private bool bFbResultInitialization;

    /// <summary>
    /// Index of the next star setActiveStars reveals; initArgs does not reset it.
    /// </summary>
    private int iStar;

    private int iTargetGetNum;

    private WorldMapManager worldMgr;

    private HashSet<int> itemIdHashData = new HashSet<int>();

    /// <summary>
    /// Scratch set used by onClickSureGetItem to visit card indices 0 to 4; that method empties it
    /// again.
    /// </summary>
    private HashSet<int> itemRandomHashValue = new HashSet<int>();

    /// <summary>
    /// Reward icon GameObjects created in the grid, destroyed on re-initialisation.
    /// </summary>
    private ArrayList list_FbResultItem = new ArrayList();

    /// <summary>
    /// Parallel to listAniSGetItem: list_GetSItem[i] is the grid icon of the quality 3 or 4 drop
    /// listAniSGetItem[i].
    /// </summary>
    private ArrayList list_GetSItem = new ArrayList();

    private List<ProtoCmd.FbDropRes> listAniSGetItem = new List<ProtoCmd.FbDropRes>();

    private List<FbGetSItem> listNewGetSItem = new List<FbGetSItem>();

    /// <summary>
    /// Blocks repeated exit handling; only initObjActiveState resets it.
    /// </summary>
    private bool hadClick;

    private enum ButtonKind
    {
        ExitFb, 
        RotatePokeItemA, 
        RotatePokeItemB, 
        RotatePokeItemC, 
        RotatePokeItemD
    }

    private enum LabelKind
    {
        Money, 
        Exp, 
        Time, 
        HitPoints, 
        InputValue, 
        Level, 
        TargetGetText, 
        SelfRank, 
        UpRank, 
        Soul, 
        InputValueC, 
        LoseTip, 
        TouchTip, 
        ArmyScore, 
        MyPvPScore, 
        UpPvPScore, 
        ExtraPvPScore
    }

    private enum ResultLayerState
    {
        GetTarget, 
        GetItem, 
        MixItem, 
        GetInfoData
    }

    private enum SpriteKind
    {
        Result, 
        ArmyScoreUp, 
        PvPScoreUp
    }

    private enum UIGameObjKind
    {
        StarEffect, 
        ResultItemGrid, 
        StarAll, 
        RankAll, 
        GetSItemGrid, 
        ArmyScoreAll, 
        PvPScoreAll
    }

    /// <summary>
    /// Names the numeric resultData.type values the code compares as literals, e.g. 2 is Single, 6
    /// NormalBoss and 28 EndlessTower.
    /// </summary>
    private enum FbType
    {
        Normal = 1, 
        Single, 
        Multy, 
        PvP, 
        PvE, 
        NormalBoss, 
        PvAI, 
        WorldBoss, 
        Activity, 
        Layer, 
        Study = 12, 
        FbMall, 
        ArmyPvAI = 15, 
        ArmyGroupBoss, 
        ArmyResPvAI = 20, 
        ArmyResPvE = 22, 
        ArmyVs = 24, 
        LongXi = 27, 
        EndlessTower
    }

    /// <summary>
    /// getTargetCount and getSelfExpInfo read resultData, so the FbSettlementData message must
    /// arrive before Start runs; getSelfExpInfo runs only here, not on the rerun through
    /// getFbInitialization.
    /// </summary>
    private void Start()
    {
        addButtonEventListener();
        initGetNum();
        initObjActiveState();
        initArgs();
        getTargetCount();
        getSelfExpInfo();
        showResultLayerB();
    }

    /// <summary>
    /// Puts all players to sleep while the window is open; Update and onClickReturnToMainCity wake
    /// them.
    /// </summary>
    public override void OnInitUIData()
    {
        base.OnInitUIData();
        PlayerManager.Instance.SleepAllPlayer();
    }

    private void Update()
    {
        // Polls every third frame; once the game state is main city or legion scene, the window
        // destroys itself regardless of which path led there.
        if (Time.frameCount % 3 == 0)
        {
            if (GlobalRuntimeDataMgr.GetInstance().GetGameState() == GlobalRuntimeDataMgr.GameState.MainCity || GlobalRuntimeDataMgr.GetInstance().GetGameState() == GlobalRuntimeDataMgr.GameState.LegionScene)
            {
                if (gameObject != null)
                {
                    UnityEngine.Object.Destroy(gameObject);
                    PlayerManager.Instance.WakeUpAllPlayer();
                }
            }
        }
    }

    /// <summary>
    /// Counts iExpNum up to iGetExpNum once per physics step while bClickBackTrigger is false. Gaps
    /// over 4960 move 299 per step; smaller gaps move 70 while more than 75 remain, then 1 per
    /// step. Example: a gain of 1000 takes 14 steps of 70 to reach 980, then 20 single steps.
    /// </summary>
    private void FixedUpdate()
    {
        if (bClickBackTrigger)
        {
            return;
        }
        if (iGetExpNum > iExpNum)
        {
            AudioManager.PlayAudioByKey("UICLIPS_JIESUAN_TIAOZI");
            if (iGetExpNum - iExpNum <= 4960)
            {
                if (iGetExpNum - 75 > iExpNum)
                {
                    iSelfNowExp += 70;
                    sliderExp.sliderValue = (float)iSelfNowExp / (float)iSelfMaxExp;
                    iExpNum += 70;
                }
                else
                {
                    iSelfNowExp++;
                    sliderExp.sliderValue = (float)iSelfNowExp / (float)iSelfMaxExp;
                    iExpNum++;
                }
            }
            else if (iGetExpNum - 310 > iExpNum)
            {
                iSelfNowExp += 299;
                sliderExp.sliderValue = (float)iSelfNowExp / (float)iSelfMaxExp;
                iExpNum += 299;
            }
            labels[1].text = iExpNum.ToString();
        }
    }

    /// <summary>
    /// Hooks exit to buttons[0], flipping to the five cards and auto-pick to buttons 1 to 4; +=
    /// adds a handler on every call, and Start is the only caller.
    /// </summary>
    private void addButtonEventListener()
    {
        UIEventListener.Get(buttons[0]).onClick += onClickReturnToMainCity;
        for (int i = 0; i < 5; i++)
        {
            UIEventListener.Get(goResultDropItems[i]).onClick += onClickGetRandomResItem;
        }
        for (int j = 1; j < 5; j++)
        {
            UIEventListener.Get(buttons[j]).onClick += onClickSureGetItem;
        }
    }

    private void initGetNum()
    {
        iExpNum = 0;
        iGetExpNum = 0;
        labels[1].text = iExpNum.ToString();
    }

    /// <summary>
    /// Resets visuals for a fresh result: hides target icons and stars, shows layer B, hides the
    /// exit button, star group and banner, clears hadClick and destroys reward icons left from an
    /// earlier settlement.
    /// </summary>
    private void initObjActiveState()
    {
        for (int i = 0; i < 3; i++)
        {
            goGetTargetIcon[i].SetActive(false);
            goResultStars[i].SetActive(false);
        }
        goResultLayerB.SetActive(true);
        hadClick = false;
        buttons[0].SetActive(false);
        uiGameObjs[2].SetActive(false);
        sprites[0].gameObject.SetActive(false);
        if (list_FbResultItem.Count > 0)
        {
            for (int i = 0; i < list_FbResultItem.Count; i++)
            {
                UnityEngine.Object.Destroy((GameObject)list_FbResultItem[i]);
            }
            list_FbResultItem.Clear();
        }
    }

    private void initArgs()
    {
        iResultTarget = 0;
        iResultDropItems = 0;
        iResultMixItems = 0;
        iChooseResItem = 0;
        // Starting true keeps the count-up idle until onCompleteEvent clears it.
        bClickBackTrigger = true;
        bFbResultInitialization = false;
        state = ResultLayerState.GetTarget;
        worldMgr = WorldMapManager.GetSingleton();
    }

    /// <summary>
    /// More than two old targets counts only those; otherwise new targets are added to the old ones
    /// when any exist. Example: 1 old and 2 new give 3; 3 old and 2 new give 3.
    /// </summary>
    private void getTargetCount()
    {
        if (resultData.old_target.Count > 2)
        {
            iTargetCount = resultData.old_target.Count;
        }
        else if (resultData.new_target.Count > 0)
        {
            iTargetCount = resultData.new_target.Count + resultData.old_target.Count;
        }
        else
        {
            iTargetCount = resultData.old_target.Count;
        }
    }

    /// <summary>
    /// Starts the slider at the experience held before this run, current exp minus resultData.exp
    /// (500 - 200 = 300), measured against the next level's exp from LeaveUpDic.
    /// </summary>
    private void getSelfExpInfo()
    {
        FightProp mainPlayerProp = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        labels[5].text = "Lv." + mainPlayerProp.level.ToString();
        iSelfNowExp = (int)mainPlayerProp.exp - (int)resultData.exp;
        iSelfMaxExp = DictMgr.GetInstance().LeaveUpDic[PlayerManager.Instance.GetMainPlayerProp().level + 1].exp;
    }

    /// <summary>
    /// Hides the slider and level for types 4, 7, 1 and 8 (PvP, PvAI, Normal, WorldBoss), sets the
    /// stage counter to 4 and enters GetInfoData, then shows layer A 0.1 s later.
    /// </summary>
    private void showResultLayerB()
    {
        Debug.LogWarning("副本结算类型出现为: " + resultData.type + "   dev   ");
        if (resultData.type == 4u || resultData.type == 7u || resultData.type == (uint)FbType.Normal || resultData.type == 8u)
        {
            sliderExp.gameObject.SetActive(false);
            labels[5].gameObject.SetActive(false);
        }
        setHideLayerBg();
        iResultDropItems = 4;
        state = ResultLayerState.GetInfoData;
        float delt = 0.1f;
        base.Invoke("showResultLayerA", delt);
    }

    /// <summary>
    /// For types 2 and 6 the camera height changes first; the panel tween's completion then drives
    /// onCompleteEvent.
    /// </summary>
    private void showResultLayerA()
    {
        AudioManager.PlayAudioByKey("UICLIPS_PAI_WIN");
        if (resultData.type == 2u || resultData.type == 6u)
        {
            int x = 29;
            float hSecond = 0.6f;
            LevelManager.GetInstance().ChangeCamToOtherHeight(x, hSecond);
        }
        showUIAnimationByData(goResultLayerA, 0.5f, 0.4f, new Vector3(0f, 139.75f, 0f));
    }

    /// <summary>
    /// Reveals one card only while the stage counter is past 3, fewer than iTargetCount cards are
    /// revealed and this card is still blank. The card takes lottery_item at the current count, so
    /// lottery_item needs at least iTargetCount entries. After the last allowed pick the remaining
    /// cards are filled 0.75 s later.
    /// </summary>
    private void onClickGetRandomResItem(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_PAI_FANPAI");
        ItemResultRandom component = go.GetComponent<ItemResultRandom>();
        if (iChooseResItem < iTargetCount && iResultDropItems > 3 && !component.bGetSpriteIcon)
        {
            component.SetData(resultData.lottery_item[iChooseResItem]);
            component.bGetSpriteIcon = true;
        }
        else
        {
            return;
        }
        iChooseResItem++;
        int remaining = iTargetCount - iChooseResItem;
        // The format gets the total and the remaining picks, e.g. 3 and 1 after the second of
        // three picks.
        labels[6].text = string.Format(LanguageMgr.Instance.GetText("THE_NUMBER_OF_SETTLEMENT_FLOP"), iTargetCount.ToString(), remaining.ToString());
        go.gameObject.GetComponent<ItemResultRandom>().RotateSomeObjs();
        if (iChooseResItem == iTargetCount)
        {
            float time = 0.75f;
            base.Invoke("showAllRandomItems", time);
        }
    }

    /// <summary>
    /// Collects random indices until all five cards 0 to 4 are in the set, then takes and removes
    /// the set's first element five times, revealing unrevealed cards until iTargetCount is
    /// reached. The set ends empty for the next call.
    /// </summary>
    private void onClickSureGetItem(GameObject go)
    {
        if (iResultDropItems < 4)
        {
            return;
        }
        while (itemRandomHashValue.Count < 5)
        {
            int item = UnityEngine.Random.Range(0, 5);
            itemRandomHashValue.Add(item);
        }
        for (int j = 0; j < 5; j++)
        {
            int cardIndex = itemRandomHashValue.First<int>();
            if (!goResultDropItems[cardIndex].gameObject.GetComponent<ItemResultRandom>().HaveState() && iChooseResItem < iTargetCount)
            {
                onClickGetRandomResItem(goResultDropItems[cardIndex]);
            }
            itemRandomHashValue.Remove(cardIndex);
        }
    }

    private void setHideLayerBg()
    {
        goResultLayerB.SetActive(false);
        goResultLayerC.SetActive(false);
    }

    /// <summary>
    /// Each card still blank and without state takes the lottery_item entry at a running index that
    /// starts at iChooseResItem and advances per filled card. Then all five cards rotate, both
    /// layer backgrounds hide after 1.9 s and layer A animates again after 2.75 s.
    /// </summary>
    private void showAllRandomItems()
    {
        AudioManager.PlayAudioByKey("UICLIPS_PAI_ZIDONG");
        int nextIndex = iChooseResItem;
        for (int i = 0; i < 5; i++)
        {
            ItemResultRandom component = goResultDropItems[i].gameObject.GetComponent<ItemResultRandom>();
            if (!component.HaveState() && !component.bGetSpriteIcon)
            {
                for (int j = nextIndex; j < 5; j++)
                {
                    if (!component.bGetSpriteIcon)
                    {
                        component.SetData(resultData.lottery_item[j]);
                        component.bGetSpriteIcon = true;
                    }
                }
                nextIndex++;
            }
        }
        for (int k = 0; k < 5; k++)
        {
            goResultDropItems[k].GetComponent<ItemResultRandom>().RotateSomeObjs();
        }
        base.Invoke("setHideLayerBg", 1.9f);
        // That second tween completion raises the stage counter past 5, so onCompleteEvent does
        // not rebuild the content.
        base.Invoke("showResultLayerA", 2.75f);
    }

    /// <summary>
    /// The value tween is used for its completion callback, which calls onCompleteEvent on this
    /// window; the move tween slides obj to vec3Pos in local space.
    /// </summary>
    private void showUIAnimationByData(GameObject obj, float fValueTime, float fMoveTime, Vector3 vec3Pos)
    {
        iTween.ValueTo(obj, iTween.Hash(new object[]
        {
            "time", 
            fValueTime, 
            "name", 
            "FadeOutMissing", 
            "from", 
            fValueTime, 
            "to", 
            0f, 
            "easetype", 
            iTween.EaseType.easeInQuad, 
            "onupdate", 
            string.Empty, 
            "oncompletetarget", 
            base.gameObject, 
            "oncomplete", 
            "onCompleteEvent"
        }));
        iTween.MoveTo(obj, iTween.Hash(new object[]
        {
            "time", 
            fMoveTime, 
            "name", 
            "MoveToMissing", 
            "position", 
            vec3Pos, 
            "easetype", 
            iTween.EaseType.easeInQuad, 
            "islocal", 
            true
        }));
    }

    /// <summary>
    /// Returns false only for types 10, 27 and 28 (Layer, LongXi, EndlessTower), whose wins show
    /// tip text instead of the victory animation.
    /// </summary>
    public static bool NeedShowVictoryMode(uint type)
    {
        return type != 10u && type != 27u && type != 28u;
    }

    /// <summary>
    /// Schedules one setActiveStars per target, 0.3 s apart: with 3 targets at 0, 0.3 and 0.6 s.
    /// </summary>
    private void activeThreeStar()
    {
        uiGameObjs[2].SetActive(true);
        for (int i = 0; i < iTargetCount; i++)
        {
            base.Invoke("setActiveStars", (float)i * 0.3f);
        }
    }

    /// <summary>
    /// Runs on every panel tween completion but acts only in GetInfoData and when the stage counter
    /// reaches exactly 5. It then chooses per type which panels show and what the count-up target
    /// is.
    /// </summary>
    private void onCompleteEvent()
    {
        if (state != ResultLayerState.GetInfoData)
        {
            return;
        }
        iResultDropItems++;
        if (iResultDropItems == 5)
        {
            uiGameObjs[0].SetActive(true);
            showResultDataContent();
            // Single and NormalBoss runs show stars; all other types show the win or lose banner.
            if (resultData.type == 2u || resultData.type == 6u)
            {
                activeThreeStar();
                if (resultData.win != 1u && resultData.type != 20u && resultData.type != 22u)
                {
                    labels[11].gameObject.SetActive(true);
                }
                iGetExpNum = (int)resultData.exp;
            }
            else
            {
                if (resultData.win == 1u)
                {
                    if (NeedShowVictoryMode(resultData.type))
                    {
                        PlayerManager.Instance.GetMainActorView().Controller.PlayVictory();
                    }
                    else
                    {
                        labels[12].text = LanguageMgr.Instance.GetText("AUTO_187");
                    }
                    setActiveResultSprite(true);
                }
                else
                {
                    setActiveResultSprite(false);
                    if (resultData.type == 9u || resultData.type == 10u || resultData.type == 28u || resultData.type == 5u || resultData.type == 12u || resultData.type == 27u)
                    {
                        labels[11].gameObject.SetActive(true);
                    }
                }
                AudioManager.PlayAudioByKey("UICLIPS_JIESUAN_PINGJI");
            }
            if (resultData.type == 9u || resultData.type == 10u || resultData.type == 28u || resultData.type == 5u || resultData.type == 12u || resultData.type == 27u)
            {
                iGetExpNum = (int)resultData.exp;
            }
            if (resultData.type == 7u)
            {
                iGetExpNum = (int)resultData.score;
                int newRank = (int)resultData.fight_rank.rank_new;
                // Rank rise is the old position minus the new one: moving from 50 to 40 shows 10.
                int rankRise = (int)(resultData.fight_rank.rank_old - resultData.fight_rank.rank_new);
                uiGameObjs[3].SetActive(true);
                labels[7].text = newRank.ToString();
                labels[8].text = rankRise.ToString();
            }
            if (resultData.type == 4u)
            {
                iGetExpNum = (int)resultData.score;
                int score = resultData.score;
                int extra_score = resultData.extra_score;
                Debug.Log("结算的积分变动为: " + resultData.score + "   dev   ");
                Debug.Log("结算的额外积分变动为; " + resultData.extra_score + "    dev   ");
                // The arrow sprite is used upright when score plus extra score is not negative;
                // otherwise the other sprite is shown rotated 180 degrees.
                if (resultData.score + resultData.extra_score >= 0)
                {
                    sprites[2].spriteName = "icon_canhecheng";
                    sprites[2].gameObject.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
                }
                else
                {
                    sprites[2].spriteName = "icon_canstrength";
                    sprites[2].gameObject.transform.localEulerAngles = new Vector3(0f, 0f, 180f);
                }
                uiGameObjs[6].SetActive(true);
                // labels[14] shows the stored PvP score attribute, labels[15] this run's change,
                // and labels[16] the extra score only when positive.
                labels[14].text = ((int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_RS_PVP_SCORE)).ToString();
                labels[15].text = score.ToString();
                if (extra_score > 0)
                {
                    labels[16].gameObject.SetActive(true);
                    labels[16].text = "+" + extra_score;
                }
                else
                {
                    labels[16].gameObject.SetActive(false);
                }
            }
            // Types 15 and 24 (ArmyPvAI, ArmyVs) show their score in the army panel with the same
            // arrow rule on score alone.
            if (resultData.type == 15u || resultData.type == 24u)
            {
                if (resultData.score >= 0)
                {
                    sprites[1].spriteName = "icon_canhecheng";
                    sprites[1].gameObject.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
                }
                else
                {
                    sprites[1].spriteName = "icon_canstrength";
                    sprites[1].gameObject.transform.localEulerAngles = new Vector3(0f, 0f, 180f);
                }
                uiGameObjs[5].SetActive(true);
                labels[13].text = resultData.score.ToString();
            }
            if (resultData.type == 13u)
            {
                iGetExpNum = (int)resultData.score;
            }
            // Starts the count-up. After 2 s the exit button appears and the count jumps to the full gain.
            bClickBackTrigger = false;
            base.Invoke("delayActiveExitCollider", 2f);
        }
    }

    /// <summary>
    /// Adds whatever remains in one step so slider and label match the target; e.g. with 400 of
    /// 1000 shown, 600 goes to iSelfNowExp. Setting bClickBackTrigger also halts FixedUpdate and
    /// allows requestBackToMainCity.
    /// </summary>
    private void delayActiveExitCollider()
    {
        if (iGetExpNum > iExpNum)
        {
            iSelfNowExp += iGetExpNum - iExpNum;
            sliderExp.sliderValue = (float)iSelfNowExp / (float)iSelfMaxExp;
            iExpNum = iGetExpNum;
            labels[1].text = iExpNum.ToString();
        }
        bClickBackTrigger = true;
        buttons[0].SetActive(true);
        AutoClickInLayer();
    }

    private void setActiveResultSprite(bool bIfWin)
    {
        if (bIfWin)
        {
            sprites[0].spriteName = "guankajiesuan_zhandoushengli";
            sprites[0].gameObject.SetActive(true);
        }
        else
        {
            sprites[0].spriteName = "guankajiesuan_zhandoushibai";
            sprites[0].gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Called once per Invoke from activeThreeStar; goResultStars needs an entry at every index up
    /// to iTargetCount - 1, and the victory animation plays with the first star.
    /// </summary>
    private void setActiveStars()
    {
        goResultStars[iStar].SetActive(true);
        iStar++;
        AudioManager.PlayAudioByKey("UICLIPS_JIESUAN_PINGJI");
        if (iStar == 1)
        {
            PlayerManager.Instance.GetMainActorView().Controller.PlayVictory();
        }
    }

    /// <summary>
    /// hadClick makes the handler act once per setup, though the button sound plays on every click.
    /// Wins of types 10, 28 and 27 continue in place: the panel moves away, the exit button hides
    /// and the next stage starts. A loss in a fight-teach scene re-enters that scene; everything
    /// else asks to leave.
    /// </summary>
    private void onClickReturnToMainCity(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        if (hadClick)
        {
            return;
        }
        hadClick = true;
        PlayerManager.Instance.WakeUpAllPlayer();
        if (resultData.type == 10u || resultData.type == 28u)
        {
            if (resultData.win == 1u)
            {
                // Continuing needs the count-up finished or an earlier continue; otherwise only
                // the flag is set, so a second exit can proceed.
                if (bClickBackTrigger || bFbResultInitialization)
                {
                    setHideLayerBg();
                    goResultLayerA.transform.localPosition = new Vector3(0f, -239.7f, 0f);
                    buttons[0].SetActive(false);
                    TowerLogic.Instance.EnterNext();
                }
                bFbResultInitialization = true;
            }
            else
            {
                requestBackToMainCity();
            }
        }
        else if (resultData.type == 27u)
        {
            if (resultData.win == 1u)
            {
                if (bClickBackTrigger || bFbResultInitialization)
                {
                    setHideLayerBg();
                    goResultLayerA.transform.localPosition = new Vector3(0f, -239.7f, 0f);
                    buttons[0].SetActive(false);
                    // When the level manager is not the LongXi mode, the run falls back to leaving
                    // the scene.
                    PlayeMode_LongXi playeMode_LongXi = LevelManager.GetInstance() as PlayeMode_LongXi;
                    if (null != playeMode_LongXi)
                    {
                        playeMode_LongXi.ShowNextDoor();
                        UIManager.GetInstance().ShowWndUI(EnWndID.eFbMain, true, false, false);
                        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFbMain, EnWndMsgID.FbMainSwithUIVisible, false);
                        UIManager.GetInstance().ShowWndUI(EnWndID.eLongXi, true, false, false);
                        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFbMain, EnWndMsgID.FbMainUpdateMainSceneInfo, null);
                    }
                    else
                    {
                        requestBackToMainCity();
                    }
                }
                bFbResultInitialization = true;
            }
            else
            {
                requestBackToMainCity();
            }
        }
        else if (resultData.win != 1u && GlobalRuntimeDataMgr.GetInstance().IsInFightTeachScene())
        {
            FieldSceneNetwork.GetInstance().RequestEnterFightTeachScene(false);
        }
        else
        {
            requestBackToMainCity();
        }
    }

    /// <summary>
    /// Reruns setup for a follow-up settlement without addButtonEventListener or getSelfExpInfo, so
    /// handlers are not doubled and the slider keeps its current experience values.
    /// </summary>
    private void getFbInitialization()
    {
        if (!bFbResultInitialization)
        {
            return;
        }
        initGetNum();
        initObjActiveState();
        initArgs();
        getTargetCount();
        showResultLayerB();
    }

    /// <summary>
    /// For types 10, 28 and 27 the exit is clicked automatically after DIETOWER_TIME seconds (0 if
    /// unset); the coroutine starts only while the GameObject is active.
    /// </summary>
    private void AutoClickInLayer()
    {
        if (resultData.type == 10u || resultData.type == 28u || resultData.type == 27u)
        {
            int delaySeconds = GlobalValueMgr.GetInt("DIETOWER_TIME", 0);
            if (base.gameObject.activeSelf)
            {
                StartCoroutine(DelayToClickUI(delaySeconds));
            }
        }
    }

    /// <summary>
    /// Passes null because onClickReturnToMainCity does not use its argument.
    /// </summary>
    private IEnumerator DelayToClickUI(float delayTime)
    {
        yield return new WaitForSeconds(delayTime);
        onClickReturnToMainCity(null);
        UIManager.GetInstance().HideWndUI(EnWndID.eUnderground_Result, false);
    }

    /// <summary>
    /// Sends the refresh and leave requests only when bClickBackTrigger is true, so an exit during
    /// the count-up does nothing here.
    /// </summary>
    private void requestBackToMainCity()
    {
        if (bClickBackTrigger)
        {
            FieldSceneNetwork.GetInstance().SendReqFreshPlayerCmd();
            FieldSceneNetwork.GetInstance().RequestLeaveFieldScene();
        }
    }

    /// <summary>
    /// Adds one grid icon for a fixed item id with the given amount; an id missing from ItemDic
    /// logs an error, but the icon is still added with only its count.
    /// </summary>
    private void setFbRewardInfoItem(int id, int iNum)
    {
        PropItem propItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, uiGameObjs[1], true);
        if (GlobalDataMgr.instance.ItemDic.ContainsKey(id))
        {
            ItemData data = GlobalDataMgr.instance.ItemDic[id];
            propItem.SetData(data);
        }
        else
        {
            Debug.LogError("No this item id : " + id + "   dev   ");
        }
        propItem.SetLabelCount(iNum.ToString());
        list_FbResultItem.Add(propItem.gameObject);
        propItem.m_Click = onDownItemClick;
    }

    /// <summary>
    /// Spawns a popup for queued drop iIndex at x = -77 + 115 * iIndex (index 0 gives -77, index 2
    /// gives 153) and hands it the grid icon at the same index in list_GetSItem.
    /// </summary>
    private void showGetNetSItem(int id, int iThisId, int iNum, int iIndex)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["FN_KAIQI"]);
        GameObject gameObject = CommonTool.AddGameObject("Prefabs/UI_New/FbResult/FbGetSItem", new Vector3(-77f + (float)iIndex * 115f, 296.6f, -30f), Vector3.one, Quaternion.identity, true, uiGameObjs[4], string.Empty);
        FbGetSItem component = gameObject.GetComponent<FbGetSItem>();
        PropItem propItem = gameObject.GetComponent<PropItem>();
        BagItemInfo bagItemInfo = BagDataMgr.Get(iThisId);
        if (bagItemInfo != null)
        {
            propItem.SetData(bagItemInfo);
        }
        else if (GlobalDataMgr.instance.ItemDic.ContainsKey(id))
        {
            ItemData data = GlobalDataMgr.instance.ItemDic[id];
            propItem.SetData(data);
        }
        else
        {
            Debug.LogError("No this item id : " + id + "   dev   ");
        }
        propItem.SetLabelCount(iNum.ToString());
        GameObject obj = (GameObject)list_GetSItem[iIndex];
        component.StartView(obj, iIndex);
    }

    /// <summary>
    /// Creates one reward icon for each positive field, in this order; guild_money and
    /// reward_guild_money both use id 42, giving two icons when both are positive. Score appears
    /// here only for types other than 15, 24 and 4, which show it in their own panels.
    /// </summary>
    private void judgeAndCreateRewardItem()
    {
        if (resultData.exp > 0u)
        {
            setFbRewardInfoItem(8, (int)resultData.exp);
        }
        if (resultData.money > 0u)
        {
            setFbRewardInfoItem(1, (int)resultData.money);
        }
        if (resultData.monster_soul > 0u)
        {
            setFbRewardInfoItem(9, (int)resultData.monster_soul);
        }
        if (resultData.prestige_award > 0u)
        {
            setFbRewardInfoItem(7, (int)resultData.prestige_award);
        }
        if (resultData.type != 15u && resultData.type != 24u && resultData.type != 4u && resultData.score > 0)
        {
            setFbRewardInfoItem(4, resultData.score);
        }
        if (resultData.guild_money > 0u)
        {
            setFbRewardInfoItem(42, (int)resultData.guild_money);
        }
        if (resultData.otherworld_score > 0u)
        {
            setFbRewardInfoItem(10, (int)resultData.otherworld_score);
        }
        if (resultData.guild_exp > 0u)
        {
            setFbRewardInfoItem(41, (int)resultData.guild_exp);
        }
        if (resultData.contrib > 0u)
        {
            setFbRewardInfoItem(6, (int)resultData.contrib);
        }
        if (resultData.reward_guild_money > 0u)
        {
            setFbRewardInfoItem(42, (int)resultData.reward_guild_money);
        }
    }

    /// <summary>
    /// Each drop prefers the bag entry for its thisid, else the ItemDic template for its id.
    /// Quality 3 or 4 drops are also queued with their grid icon at the same index for the popup
    /// animation, and the grid is laid out 0.15 s later.
    /// </summary>
    private void showResultDataContent()
    {
        judgeAndCreateRewardItem();
        if (list_GetSItem.Count > 0)
        {
            list_GetSItem.Clear();
        }
        for (int i = 0; i < resultData.drop_res.Count; i++)
        {
            PropItem propItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, uiGameObjs[1], true);
            int id = (int)resultData.drop_res[i].id;
            int thisId = (int)resultData.drop_res[i].thisid;
            BagItemInfo bagItemInfo = BagDataMgr.Get(thisId);
            if (bagItemInfo != null)
            {
                propItem.SetData(bagItemInfo);
            }
            else if (GlobalDataMgr.instance.ItemDic.ContainsKey(id))
            {
                ItemData data = GlobalDataMgr.instance.ItemDic[id];
                propItem.SetData(data);
            }
            else
            {
                Debug.LogError("No this item id : " + id + "   dev   ");
            }
            propItem.SetLabelCount(resultData.drop_res[i].num.ToString());
            list_FbResultItem.Add(propItem.gameObject);
            propItem.m_Click = onDownItemClick;
            if (propItem.GetQuality() == 3 || propItem.GetQuality() == 4)
            {
                listAniSGetItem.Add(resultData.drop_res[i]);
                list_GetSItem.Add(propItem.gameObject);
            }
        }
        if (resultData.material_baseid != 0u && resultData.material_num != 0u)
        {
            setFbMallItem((int)resultData.material_baseid, (int)resultData.material_num);
        }
        base.Invoke("getReposition", 0.15f);
    }

    private void onDownItemClick(GameObject go)
    {
        PropItem component = go.GetComponent<PropItem>();
        component.ShowGoodDetail();
    }

    private void setFbMallItem(int iMId, int iNum)
    {
        PropItem propItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, uiGameObjs[1], true);
        int itemId = iMId;
        if (GlobalDataMgr.instance.ItemDic.ContainsKey(itemId))
        {
            ItemData data = GlobalDataMgr.instance.ItemDic[itemId];
            propItem.SetData(data);
        }
        else
        {
            Debug.LogError("No this item id : " + itemId + "   dev   ");
        }
        propItem.SetLabelCount(iNum.ToString());
        list_FbResultItem.Add(propItem.gameObject);
    }

    /// <summary>
    /// Lays out the grid, slides it to x -176.2, then spawns the popups for the queued drops.
    /// </summary>
    private void getReposition()
    {
        UIGrid component = uiGameObjs[1].GetComponent<UIGrid>();
        component.Reposition();
        gridItemAni();
        createNewSItem();
    }

    private void gridItemAni()
    {
        iTween.MoveTo(uiGameObjs[1], iTween.Hash(new object[]
        {
            "time", 
            0.5f, 
            "name", 
            "MoveToMissing", 
            "position", 
            new Vector3(-176.2f, uiGameObjs[1].transform.localPosition.y, 0f), 
            "easetype", 
            iTween.EaseType.easeInOutBounce, 
            "islocal", 
            true
        }));
    }

    /// <summary>
    /// Clears the queue after use; list_GetSItem is cleared at the next showResultDataContent.
    /// </summary>
    private void createNewSItem()
    {
        for (int i = 0; i < listAniSGetItem.Count; i++)
        {
            showGetNetSItem((int)listAniSGetItem[i].id, (int)listAniSGetItem[i].thisid, (int)listAniSGetItem[i].num, i);
        }
        if (listAniSGetItem.Count > 0)
        {
            listAniSGetItem.Clear();
        }
    }

    /// <summary>
    /// On FbSettlementData, stores the data and, for a lost NormalBoss run, requests the power-up
    /// UI on return to the main city. getFbInitialization acts only after a tower or LongXi
    /// continue, so the first message just stores data for Start. FbSettlementExit acts like an
    /// exit click. Always returns false.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
        case EnWndMsgID.FbSettlementData:
            resultData = (ProtoCmd.FbSettlementDataCmd)objParam;
            if (resultData.win == 0u && resultData.type == 6u)
            {
                UILogicMgr.GetInstance().ShowPowerUpUIWhenEnterMainCity();
            }
            getFbInitialization();
            break;
        case EnWndMsgID.FbSettlementExit:
            onClickReturnToMainCity(null);
            break;
        }
        return false;
    }
}

/// <summary>
/// Shows one target's text and sprite; MatchGetTargetInfo switches to the star look and sets
/// bReceiveIcon only when the name equals the one stored by InitGetTargetInfo.
/// </summary>
public class ResultGetTarget : MonoBehaviour
{
    public UILabel labelText;

    public UISprite spriteGetTarget;

    public UISprite spriteStar;

    private string strTexName;

    [HideInInspector]
    public bool bReceiveIcon;

    public void InitGetTargetInfo(string strText, string strName)
    {
        labelText.text = strText;
        strTexName = strName;
        spriteGetTarget.spriteName = strTexName;
    }

    public void MatchGetTargetInfo(string strName)
    {
        if (strTexName == strName)
        {
            spriteStar.spriteName = "guanka_xingxing";
            labelText.color = new Color(255f, 255f, 255f);
            bReceiveIcon = true;
        }
    }
}
