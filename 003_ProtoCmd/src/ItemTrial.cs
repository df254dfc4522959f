/*
 * Drives one activity entry on the trial screen: InitItem binds an ActivityUI record,
 * getActivityStatus checks the player against its level, stage, VIP, server-open, cooldown and
 * entry-count rules, and handleActivityStatus turns the resulting status into lock, label and
 * effect visibility. While a cooldown runs, Update polls the remaining time every tenth frame and
 * re-evaluates the status once it reaches 00:00. Clicks on the item or its lock go through
 * OnClickThis, which first handles team membership and unmet requirements, then branches on
 * data.type to enter, invite, buy more entries or open other windows. This code shows the sweep
 * button only when the item was initialised for the eMagicDisc_Main window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ItemTrial : MonoBehaviour
{
    /// <summary>
    /// Values returned by getActivityStatus; the order of the checks there, not the order here,
    /// decides which value a record gets when several conditions hold.
    /// </summary>
    public enum eActivityStatus
    {
        已开启,
        等级不够,
        VIP等级不够,
        隐藏关卡没有开启,
        正在CD中,
        活动开启时间没到,
        活动次数用完需要购买,
        活动次数用完不能购买,
        没有通过指定关卡
    }

    /// <summary>
    /// Same id as the literal 57010 passed to GetFbStateInfoByLevelId in handleActivityStatus and
    /// used as the m_ActivityDic key in IsWorldBossOpen.
    /// </summary>
    private const int ACTIVITY_WBOSS = 57010;

    public GameObject buttonEnter1;

    public GameObject buttonEnter2;

    public GameObject buttons;

    public UILabel label_btnName;

    public UITexture texture_bg;

    public GameObject lockObj;

    public UILabel label_openLv;

    public UILabel label_leftCDTime;

    public UILabel label_leftEnterTime;

    public UILabel labelOpenTime;

    public UILabel labelLostDesc;

    /// <summary>
    /// Record bound by InitItem; nearly every method reads data.levelList[0], so InitItem must run
    /// before any click or status refresh.
    /// </summary>
    private ActivityUI data;

    public GameObject m_goActivityOpeningEffect;

    public GameObject m_buttonSweep;

    /// <summary>
    /// Set by handleActivityStatus when the status is 正在CD中 and cleared by Update when the
    /// countdown reaches "00:00"; it gates all per-frame work.
    /// </summary>
    private bool bCDing;

    public GameObject m_goTextBg;

    public List<GameObject> m_effectList;

    [HideInInspector]
    public TrialUI m_parentUI;

    /// <summary>
    /// Window the item was created for; UpdateSweepBtn does nothing unless this is eMagicDisc_Main.
    /// </summary>
    private EnWndID m_WndId;

    /// <summary>
    /// Only minutes and seconds are shown; the hour count is worked out and then dropped. For 3725
    /// s left: hours = 1, minutes = 2, seconds = 5, giving "02:05". Zero or negative seconds give "00:00".
    /// </summary>
    public string CurActivityCDTime
    {
        get
        {
            int activityLeftCDSecond = LevelVipInfoMgr.Instance.GetActivityLeftCDSecond(data.levelList[0]);
            if (activityLeftCDSecond > 0)
            {
                int hours = activityLeftCDSecond / 3600;
                int minutes = (activityLeftCDSecond - hours * 3600) / 60;
                int seconds = activityLeftCDSecond - hours * 3600 - minutes * 60;
                return minutes.ToString().PadLeft(2, '0') + ":" + seconds.ToString().PadLeft(2, '0');
            }
            return "00:00";
        }
    }

    /// <summary>
    /// Same minutes:seconds formatting as CurActivityCDTime but for any level id and without an
    /// instance, which is what lets the static GetBigState use it.
    /// </summary>
    public static string GetActivityCDTime(int level)
    {
        int activityLeftCDSecond = LevelVipInfoMgr.Instance.GetActivityLeftCDSecond(level);
        if (activityLeftCDSecond > 0)
        {
            int hours = activityLeftCDSecond / 3600;
            int minutes = (activityLeftCDSecond - hours * 3600) / 60;
            int seconds = activityLeftCDSecond - hours * 3600 - minutes * 60;
            return minutes.ToString().PadLeft(2, '0') + ":" + seconds.ToString().PadLeft(2, '0');
        }
        return "00:00";
    }

    private void Start()
    {
        // Handlers are appended with Delegate.Combine, so any onClick handler already on these
        // objects keeps firing alongside this one.
        UIEventListener itemListener = UIEventListener.Get(base.gameObject);
        itemListener.onClick = (UIEventListener.VoidDelegate)Delegate.Combine(itemListener.onClick, new UIEventListener.VoidDelegate(OnClickThis));
        if (null != lockObj)
        {
            // A click on the lock overlay takes the same path as a click on the item, so locked
            // items still show their requirement tips.
            UIEventListener lockListener = UIEventListener.Get(lockObj);
            lockListener.onClick = (UIEventListener.VoidDelegate)Delegate.Combine(lockListener.onClick, new UIEventListener.VoidDelegate(OnClickThis));
        }
        if (null != m_buttonSweep)
        {
            UIEventListener sweepListener = UIEventListener.Get(m_buttonSweep);
            sweepListener.onClick = (UIEventListener.VoidDelegate)Delegate.Combine(sweepListener.onClick, new UIEventListener.VoidDelegate(OnClickSweepButton));
        }
    }

    private void Update()
    {

        // Only runs while a cooldown is active, and only on frames whose count is a multiple of
        // 10, to limit label rebuilds.
        if (bCDing && Time.frameCount % 10 == 0)
        {
            string curActivityCDTime = CurActivityCDTime;
            // Once the countdown string reaches "00:00", the status is recomputed so the item
            // switches to whatever comes after the cooldown, such as 已开启 or out of entries.
            if (curActivityCDTime.Equals("00:00"))
            {
                label_leftCDTime.text = LanguageMgr.Instance.GetText("ACTIVITY_CD_TIME", curActivityCDTime);
                bCDing = false;
                label_leftCDTime.gameObject.SetActive(false);
                eActivityStatus status = getActivityStatus(data);
                handleActivityStatus(status);
            }
            else
            {
                label_leftCDTime.text = LanguageMgr.Instance.GetText("ACTIVITY_CD_TIME", curActivityCDTime);
            }
            UpdateSweepBtn();
            // Type 7 items never show labelOpenTime; this repeats the hide because
            // handleActivityStatus may have turned the label back on.
            if (data.type == 7)
            {
                labelOpenTime.gameObject.SetActive(false);
            }
        }
    }

    public void InitItem(ActivityUI data, EnWndID wndId = EnWndID.eGameUI_None)
    {
        this.data = data;
        label_btnName.text = data.nameBtn;
        // The background is loaded from Resources by path; the 隐藏关卡没有开启 branch of
        // handleActivityStatus may replace it with the "_hidden" variant.
        texture_bg.mainTexture = (Texture2D)Resources.Load(data.pathOfBg, typeof(Texture2D));
        label_btnName.text = data.nameBtn;
        labelLostDesc.text = data.m_strLostDesc;
        // Effects and the entry-count label start hidden so that handleActivityStatus only has to
        // turn on what the current status needs.
        m_goActivityOpeningEffect.SetActive(false);
        label_leftEnterTime.gameObject.SetActive(false);
        activeEffectByName(data.m_effectName);
        eActivityStatus status = getActivityStatus(data);
        handleActivityStatus(status);
        // Assigned before UpdateSweepBtn below, which reads m_WndId; the sweep button is hidden
        // first so it stays hidden outside the main window.
        m_WndId = wndId;
        if (null != m_buttonSweep)
        {
            m_buttonSweep.SetActive(false);
        }
        UpdateSweepBtn();
        if (data.type == 7)
        {
            labelOpenTime.gameObject.SetActive(false);
        }
    }

    private void UpdateSweepBtn()
    {
        // Records whose status is 隐藏关卡没有开启 or 没有通过指定关卡 never get a sweep button; getActivityStatus
        // is evaluated once per comparison.
        if (m_WndId == EnWndID.eMagicDisc_Main && getActivityStatus(data) != eActivityStatus.隐藏关卡没有开启 && getActivityStatus(data) != eActivityStatus.没有通过指定关卡)
        {
            // m_buttonSweep is used without a null check in this branch, so items created for
            // eMagicDisc_Main need it assigned.
            int level = PlayerManager.Instance.GetMainPlayerProp().level;
            int vIPlvl = (int)PlayerManager.Instance.GetMainPlayerProp().VIPlvl;
            // Sweep is offered when m_bCanSwap is set and either the level condition or the VIP
            // condition is met. A zero condition is unset; with both unset, sweep is offered.
            bool canSweep = data.m_bCanSwap && ((data.m_OpenSweepCondition > 0 && data.m_OpenSweepCondition <= level) || ((int)data.vipLevel > 0 && (int)data.vipLevel <= vIPlvl) || (data.m_OpenSweepCondition <= 0 && (int)data.vipLevel <= 0));
            string text = string.Empty;
            // With both conditions set, one combined text holds both values; with only one set,
            // the matching single text is used; with neither set, labelOpenTime keeps its previous
            // text.
            if (data.m_OpenSweepCondition > 0 && (int)data.vipLevel > 0)
            {
                text = LanguageMgr.Instance.GetText("ACTIVITY_WIPE_OPEN_LEV");
                labelOpenTime.text = string.Format(text, data.m_OpenSweepCondition, (int)data.vipLevel);
            }
            else
            {
                if (data.m_OpenSweepCondition > 0)
                {
                    text = LanguageMgr.Instance.GetText("ACTIVITY_WIPE_OPEN");
                    labelOpenTime.text = string.Format(text, data.m_OpenSweepCondition);
                }
                if ((int)data.vipLevel > 0)
                {
                    text = LanguageMgr.Instance.GetText("ACTIVITY_WIPE_OPEN_VIP");
                    labelOpenTime.text = string.Format(text, (int)data.vipLevel);
                }
            }
            // The open-condition label and the sweep button are mutually exclusive: one is visible
            // exactly when the other is hidden.
            m_buttonSweep.SetActive(canSweep);
            labelOpenTime.gameObject.SetActive(!canSweep);
            // Even when shown, the button is clickable only while HasActivityHasLeftTime reports
            // time left for this record.
            m_buttonSweep.GetComponent<UIImageButton>().isEnabled = ActivityMgr.Instance.HasActivityHasLeftTime(data);
        }
    }

    private bool canPlayerSwapThisLevel()
    {
        return data.m_bCanSwap && !((int)PlayerManager.Instance.GetMainPlayerProp().VIPlvl < (int)data.vipLevel);
    }

    /// <summary>
    /// Matches by exact GameObject name; every entry in m_effectList with that name is toggled, so
    /// duplicates all change together.
    /// </summary>
    private void activeEffectByName(string effectName, bool isTrue = true)
    {
        foreach (GameObject effect in m_effectList)
        {
            if (effect.name.CompareTo(effectName) == 0)
            {
                effect.SetActive(isTrue);
            }
        }
    }

    /// <summary>
    /// Equivalent to activeEffectByName(effectName, false).
    /// </summary>
    private void disActiveEffectByName(string effectName)
    {
        foreach (GameObject effect in m_effectList)
        {
            if (effect.name.CompareTo(effectName) == 0)
            {
                effect.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Takes the first ActivityUI of type 7 found while enumerating ActivityUIDic and returns its
    /// status with its cooldown text; the dictionary needs such an entry with a non-empty
    /// levelList.
    /// </summary>
    public static Tuple<eActivityStatus, string> GetBigState()
    {
        Dictionary<int,ActivityUI> dic = DictMgr.GetInstance().ActivityUIDic;
        ActivityUI data = null;
        foreach(var v in dic){
            if (v.Value.type == 7){
                data = v.Value;
                break;
            }
        }
        return new Tuple<eActivityStatus, string>(getActivityStatus(data), GetActivityCDTime(data.levelList[0]));
    }

    /// <summary>
    /// Checks run in a fixed order and the first failing one decides the result: player level,
    /// required stage passed, VIP level, server-side open flag, cooldown, then remaining entries. A
    /// player below both the level and VIP limits therefore gets 等级不够. A limit or condition of zero
    /// or less is skipped.
    /// </summary>
    public static eActivityStatus getActivityStatus(ActivityUI data)
    {
        if (data.m_iLevelLimit > 0 && data.m_iLevelLimit > (int)PlayerManager.Instance.GetMainPlayerProp().level)
        {
            return eActivityStatus.等级不够;
        }
        // The required stage counts as met only when its map level state is EN_TYPE_PASS.
        if (data.m_levelCondition > 0 && Map.GetSingleton().FindMapLevelById(data.m_levelCondition).levelState != EWorldMapLevelState.EN_TYPE_PASS)
        {
            return eActivityStatus.没有通过指定关卡;
        }
        if (data.m_iVIPLimit > 0 && data.m_iVIPLimit > (int)PlayerManager.Instance.GetMainPlayerProp().VIPlvl)
        {
            return eActivityStatus.VIP等级不够;
        }
        if (data.m_bNeedServerOpen && !ActivityMgr.Instance.CheckHiddenActivityCanOpen((uint)data.id))
        {
            return eActivityStatus.隐藏关卡没有开启;
        }
        // 正在CD中 is returned when IfActivityInCDTime returns false for the first level of the
        // record.
        if (!LevelVipInfoMgr.Instance.IfActivityInCDTime(data.levelList[0]))
        {
            return eActivityStatus.正在CD中;
        }
        // With no entries left, canActivityBuyTime decides between the two out-of-entries values:
        // types 1 and 4 give 活动次数用完需要购买, every other type gives 活动次数用完不能购买.
        if (!hasLevelLeftEnterTime(data))
        {
            if (canActivityBuyTime(data))
            {
                return eActivityStatus.活动次数用完需要购买;
            }
            return eActivityStatus.活动次数用完不能购买;
        }
        return eActivityStatus.已开启;
    }

    /// <summary>
    /// Applies a status to the widgets. The VIP and level branches return early and skip the
    /// trailing world-boss and type 1/4 blocks; every other status falls through to them, and those
    /// blocks can overwrite labelOpenTime set earlier.
    /// </summary>
    private void handleActivityStatus(eActivityStatus status)
    {
        if (status == eActivityStatus.已开启)
        {
            lockObj.SetActive(false);
            label_leftCDTime.gameObject.SetActive(false);
            label_openLv.text = LanguageMgr.Instance.GetText("DEKARON");
            // Types 5, 6 and 7 never show the free-entry count.
            if (!isWorldBossOrDeadLevel())
            {
                showSuplusTimes();
            }
            if (ActivityMgr.Instance.CheckIfHiddenActivityOpen((uint)data.id))
            {
                showHiddenActivityOpenEffect();
            }
            labelOpenTime.gameObject.SetActive(false);
        }
        else if (status == eActivityStatus.隐藏关卡没有开启)
        {
            // The hidden look is a texture at the normal background path plus "_hidden", and the
            // text widgets are hidden with it.
            texture_bg.mainTexture = (Texture2D)Resources.Load(data.pathOfBg + "_hidden", typeof(Texture2D));
            lockObj.SetActive(false);
            label_leftEnterTime.gameObject.SetActive(false);
            labelLostDesc.gameObject.SetActive(false);
            m_goTextBg.SetActive(false);
            labelOpenTime.gameObject.SetActive(false);
        }
        else
        {
            if (status == eActivityStatus.VIP等级不够)
            {
                labelOpenTime.gameObject.SetActive(true);
                labelOpenTime.text = LanguageMgr.Instance.GetText("VIP_CLASS_OPEN_01", data.m_iVIPLimit);
                return;
            }
            if (status == eActivityStatus.等级不够)
            {
                labelOpenTime.gameObject.SetActive(true);
                labelOpenTime.text = LanguageMgr.Instance.GetText("ROLE_CLASS_OPEN", data.m_iLevelLimit);
                return;
            }
            if (status == eActivityStatus.没有通过指定关卡)
            {
                labelOpenTime.gameObject.SetActive(true);
                labelOpenTime.text = LanguageMgr.Instance.GetText("FUNCTION_OPEN_LEVEL_NAME", DictMgr.GetInstance().LevelInfoDic[data.m_levelCondition].levelName);
            }
            else if (status == eActivityStatus.正在CD中)
            {
                lockObj.SetActive(false);
                // Starts the countdown polling in Update, which calls this method again when the
                // cooldown ends.
                bCDing = true;
                label_leftCDTime.gameObject.SetActive(true);
                label_openLv.text = LanguageMgr.Instance.GetText("ROLE_CLASS_OPEN", data.m_iLevelLimit);
                label_leftEnterTime.gameObject.SetActive(false);
                if (!isWorldBossOrDeadLevel())
                {
                    showSuplusTimes();
                }
            }
            else if (status == eActivityStatus.活动次数用完需要购买)
            {
                labelOpenTime.gameObject.SetActive(false);
            }
            else if (status == eActivityStatus.活动次数用完不能购买)
            {
                labelOpenTime.gameObject.SetActive(false);
                // Only type 2 items show the remaining purchasable count here.
                if (data.type == 2)
                {
                    label_leftEnterTime.gameObject.SetActive(true);
                    label_leftEnterTime.text = LanguageMgr.Instance.GetText("BUY_TIMES_SURPLUS", LevelVipInfoMgr.Instance.GetFubenCanBuyLeftCount(data.levelList[0]));
                }
            }
        }
        // isWorldBoss is true for type 6. When open, the lock is shown and the opening effect is
        // turned on if GetFbStateInfoByLevelId(57010) returns true; otherwise the effect is
        // switched off and the lock hidden. Either way the label shows the open time for today,
        // with "/" replaced by "~".
        if (isWorldBoss())
        {
            if (status == eActivityStatus.已开启)
            {
                if (ActivityMgr.Instance.GetFbStateInfoByLevelId(57010))
                {
                    activeEffectByName("UI_huodongkaiqi");
                }
                lockObj.SetActive(true);
            }
            else
            {
                activeEffectByName("UI_huodongkaiqi", false);
                lockObj.SetActive(false);
            }
            labelOpenTime.gameObject.SetActive(true);
            labelOpenTime.text = LanguageMgr.Instance.GetText("ACTIVITY_OPEN_TIME", ActivityMgr.Instance.GetActivityOpenTimeByWeekDay(data.levelList[0]).Replace("/", "~"));
        }
        // Types 1 and 4 always end with labelOpenTime showing the remaining purchasable count,
        // whatever earlier branches put there.
        if (data.type == 1 || data.type == 4)
        {
            labelOpenTime.gameObject.SetActive(true);
            labelOpenTime.text = LanguageMgr.Instance.GetText("BUY_TIMES_SURPLUS", LevelVipInfoMgr.Instance.GetFubenCanBuyLeftCount(data.levelList[0]));
        }
    }

    private bool IsWorldBossOpen()
    {
        // DayOfWeek.ToString gives the English enum names whatever the culture, so the switch maps
        // Monday to index 0 through Sunday to index 6; strOpenTime needs seven entries.
        string dayOfWeek = DateTime.Today.DayOfWeek.ToString();
        List<string> strOpenTime = DictMgr.GetInstance().m_ActivityDic[57010].strOpenTime;
        string str = null;
        switch (dayOfWeek)
        {
            case "Monday":
                str = strOpenTime[0];
                break;
            case "Tuesday":
                str = strOpenTime[1];
                break;
            case "Wednesday":
                str = strOpenTime[2];
                break;
            case "Thursday":
                str = strOpenTime[3];
                break;
            case "Friday":
                str = strOpenTime[4];
                break;
            case "Saturday":
                str = strOpenTime[5];
                break;
            case "Sunday":
                str = strOpenTime[6];
                break;
        }
        return TimeSynchMgr.GetInstance().CompareTime(str);
    }

    private void showHiddenActivityOpenEffect()
    {
        activeEffectByName("UI_huodong_shenqililiang_01");
        // Invoke takes the method name as a string, so renaming hideHiddenActivityOpenEffect stops
        // the effect from being hidden after 2 seconds.
        Invoke("hideHiddenActivityOpenEffect", 2f);
    }

    private void hideHiddenActivityOpenEffect()
    {
        disActiveEffectByName("UI_huodong_shenqililiang_01");
    }

    private void showSuplusTimes()
    {
        label_leftEnterTime.gameObject.SetActive(true);
        label_leftEnterTime.text = LanguageMgr.Instance.GetText("FREE_TIMES_SURPLUS", LevelVipInfoMgr.Instance.GetFunbenLeftEnterCount(data.levelList[0]));
    }

    /// <summary>
    /// After a Yes on the leave-team prompt, a leave request is sent and the click is replayed 0.6
    /// s later; if the player is still in a team by then, OnClickThis prompts again.
    /// </summary>
    private void ifGoNextStep(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            TeamWorkNet.GetInstance().RequestLeaveTeamById(PlayerManager.Instance.m_uintMainActorId, TeamWorkNet.GetInstance().TeamType);
            Invoke("delayActiveGoNextStep", 0.6f);
        }
    }

    private void delayActiveGoNextStep()
    {
        // OnClickThis ignores its argument, so passing null is enough to replay the click.
        OnClickThis(null);
    }

    private void initData()
    {
    }

    /// <summary>
    /// Team membership is checked first, then unmet level, VIP, hidden or stage conditions show
    /// tips; only a record that passes these reaches the per-type branches.
    /// </summary>
    private void OnClickThis(GameObject go)
    {
        if (TeamWorkNet.GetInstance().bIfInTeam)
        {
            Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), LanguageMgr.Instance.GetText("AUTO_86"), ifGoNextStep);
        }
        else if (getActivityStatus(data) == eActivityStatus.等级不够)
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(15006, LanguageMgr.Instance.GetText("ROLE_CLASS_OPEN", data.m_iLevelLimit));
        }
        else if (getActivityStatus(data) == eActivityStatus.VIP等级不够)
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(15006, LanguageMgr.Instance.GetText("VIP_CLASS_OPEN_01", data.m_iVIPLimit));
        }
        else if (getActivityStatus(data) == eActivityStatus.隐藏关卡没有开启 || getActivityStatus(data) == eActivityStatus.没有通过指定关卡)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(951);
        }
        else if (data.type == 1)
        {
            // Type 1: enter if free entries remain; otherwise offer to buy one entry if purchases
            // remain; otherwise send the player to the pay window if their VIP level is below the
            // purchase minimum; otherwise show tip 15006.
            if (hasLevelLeftEnterTime(data))
            {
                MagicDicsMgr.GetInstance().OnEnterActivety(data.levelList[0]);
            }
            else if (hasLevelLeftBuyTime(data))
            {
                int num = LevelVipInfoMgr.Instance.GetFubenCanBuyEnterTimeMinVIPLevel(data.levelList[0]);
                Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("VIP_LEVEL_BUY", num), LanguageMgr.Instance.GetText("BUY_TIMES_SURPLUS", LevelVipInfoMgr.Instance.GetFubenCanBuyLeftCount(data.levelList[0])) + "\n\n" + LanguageMgr.Instance.GetText("BUY_TIMES", LevelVipInfoMgr.Instance.GetFuBenBuyCountNeedDiamond(data.levelList[0])), messageBoxForBuyActivityTime, LanguageMgr.Instance.GetText("TEXT_YES"), LanguageMgr.Instance.GetText("TEXT_CANCEL"));
            }
            else if (!ifVIPEnoughtToBuyEnterTime())
            {
                int buyTimesMinVipLvl = LevelVipInfoMgr.Instance.GetFubenCanBuyEnterTimeMinVIPLevel(data.levelList[0]);
                Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, string.Empty, LanguageMgr.Instance.GetText("VIP_LEVEL_BUY", buyTimesMinVipLvl), JumpToPayUI, LanguageMgr.Instance.GetText("AUTO_90"), LanguageMgr.Instance.GetText("TEXT_CANCEL"));
            }
            else
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(15006);
            }
        }
        else if (data.type == 2)
        {
            if (hasLevelLeftEnterTime(data))
            {
                // The server-open flag is checked again here even though getActivityStatus already
                // checks it.
                if (data.m_bNeedServerOpen && !ActivityMgr.Instance.CheckHiddenActivityCanOpen((uint)data.id))
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById(951);
                    return;
                }
                UIManager.GetInstance().SendMsgToWndUI(MagicDicsMgr.GetInstance().CurwndId, EnWndMsgID.WND_MSG_ACTIVITY_CHECK_INVITE, data);
            }
            else if (hasLevelLeftBuyTime(data))
            {
                int fubenCanBuyEnterTimeMinVIPLevel2 = LevelVipInfoMgr.Instance.GetFubenCanBuyEnterTimeMinVIPLevel(data.levelList[0]);
                // Type 2 purchases use the AddActivityMore dialog, whose callback buys
                // AddActivityMore.activityValue entries instead of one; tip 15002 is shown at the
                // same time as the dialog.
                Msgbox.ShowMode(AddActivityMore.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("VIP_LEVEL_BUY", fubenCanBuyEnterTimeMinVIPLevel2), string.Empty, LevelVipInfoMgr.Instance.GetFuBenBuyCountNeedDiamond(data.levelList[0]), LevelVipInfoMgr.Instance.GetFubenCanBuyLeftCount(data.levelList[0]), messageBoxForBuyActivityTime1, LanguageMgr.Instance.GetText("TEXT_YES"), LanguageMgr.Instance.GetText("TEXT_CANCEL"));
                TipsMessageMgr.GetInstance().DisplayTipsById(15002);
            }
            else
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(15006);
            }
        }
        else if (data.type == 3)
        {
            UIManager.GetInstance().SendMsgToWndUI(MagicDicsMgr.GetInstance().CurwndId, EnWndMsgID.WND_MSG_ACTIVITY_WORLDBOSS_ENTER, data.levelList[0]);
        }
        else if (data.type == 4)
        {
            if (hasLevelLeftEnterTime(data))
            {
                UIManager.GetInstance().SendMsgToWndUI(MagicDicsMgr.GetInstance().CurwndId, EnWndMsgID.WND_MSG_ACTIVITY_CHECK_INVITE, data);
            }
            else if (hasLevelLeftBuyTime(data))
            {
                int fubenCanBuyEnterTimeMinVIPLevel3 = LevelVipInfoMgr.Instance.GetFubenCanBuyEnterTimeMinVIPLevel(data.levelList[0]);
                Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("VIP_LEVEL_BUY", fubenCanBuyEnterTimeMinVIPLevel3), LanguageMgr.Instance.GetText("BUY_TIMES_SURPLUS", LevelVipInfoMgr.Instance.GetFubenCanBuyLeftCount(data.levelList[0])) + "\n\n" + LanguageMgr.Instance.GetText("BUY_TIMES", LevelVipInfoMgr.Instance.GetFuBenBuyCountNeedDiamond(data.levelList[0])), messageBoxForBuyActivityTime, LanguageMgr.Instance.GetText("TEXT_YES"), LanguageMgr.Instance.GetText("TEXT_CANCEL"));
            }
            else if (!ifVIPEnoughtToBuyEnterTime())
            {
                int fubenCanBuyEnterTimeMinVIPLevel4 = LevelVipInfoMgr.Instance.GetFubenCanBuyEnterTimeMinVIPLevel(data.levelList[0]);
                Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, string.Empty, LanguageMgr.Instance.GetText("VIP_LEVEL_BUY", fubenCanBuyEnterTimeMinVIPLevel4), JumpToPayUI, LanguageMgr.Instance.GetText("AUTO_90"), LanguageMgr.Instance.GetText("TEXT_CANCEL"));
            }
            else
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(15006);
            }
        }
        else if (data.type == 5)
        {
            // Type 5 opens the team platform window, hides the parent's help button and passes the
            // parent TrialUI to the new window.
            UIManager.GetInstance().ShowWndUI(EnWndID.eMagicDic_Teamer);
            m_parentUI.ShowHelpButton(false);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMagicDic_Teamer, EnWndMsgID.WND_MSG_PICKTEAMPLATFORM_SETPARENTWND, m_parentUI);
        }
        else if (data.type == 6)
        {
            MagicDicsMgr.GetInstance().OnEnterActivety(data.levelList[0]);
        }
        else if (data.type == 7)
        {
            if (getActivityStatus(data) == eActivityStatus.正在CD中)
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(27002);
                return;
            }
            // NextLevelID is set before entering; OnEnterActivety sets the same value again after
            // its request.
            GameApp.GetInstance().NextLevelID = (uint)data.levelList[0];
            MagicDicsMgr.GetInstance().OnEnterActivety(data.levelList[0]);
        }
    }

    private void messageBoxForBuyActivityTime(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            // This confirmation always buys exactly one entry.
            ActivityMgr.Instance.SendMessageToBuyActivityTime(data.levelList[0], 1);
        }
    }

    private void messageBoxForBuyActivityTime1(AddActivityMore.EnButtonClick enClick)
    {
        if (enClick == AddActivityMore.EnButtonClick.eYes)
        {
            // The amount comes from the static AddActivityMore.activityValue, read at the moment
            // Yes is pressed.
            ActivityMgr.Instance.SendMessageToBuyActivityTime(data.levelList[0], AddActivityMore.activityValue);
        }
    }

    private void JumpToPayUI(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            UIManager.GetInstance().ShowWndUI(EnWndID.eYuanBaoExchange);
        }
    }

    public static bool hasLevelLeftEnterTime(ActivityUI data)
    {
        // Any non-zero count, including a negative one, counts as entries remaining.
        return LevelVipInfoMgr.Instance.GetFunbenLeftEnterCount(data.levelList[0]) != 0;
    }

    public static bool hasLevelLeftBuyTime(ActivityUI data)
    {
        return LevelVipInfoMgr.Instance.GetFubenCanBuyLeftCount(data.levelList[0]) != 0;
    }

    /// <summary>
    /// True when the minimum VIP level needed to buy entries is at or below the player's VIP level.
    /// </summary>
    private bool ifVIPEnoughtToBuyEnterTime()
    {
        return LevelVipInfoMgr.Instance.GetFubenCanBuyEnterTimeMinVIPLevel(data.levelList[0]) <= PlayerManager.Instance.GetMainPlayerProp().VIPlvl;
    }

    /// <summary>
    /// Only types 1 and 4 can have entries bought; getActivityStatus uses this to pick between the
    /// two out-of-entries values.
    /// </summary>
    public static bool canActivityBuyTime(ActivityUI data)
    {
        return data.type == 1 || data.type == 4;
    }

    private bool isWorldBossOrDeadLevel()
    {
        return data.type == 5 || data.type == 6 || data.type == 7;
    }

    private bool isWorldBoss()
    {
        return data.type == 6;
    }

    private void OnClickWipeActivity(GameObject go)
    {
        // The confirmation shows the sweep cost read from the global value ACTIVITY_WIPE_COST; on
        // Yes, the highest openable level is swept.
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT_02"), LanguageMgr.Instance.GetText("ACTIVITI_SWEEP_COST", GlobalValueMgr.GetInt("ACTIVITY_WIPE_COST")), messageBoxForAlertPlayerSwap, LanguageMgr.Instance.GetText("TEXT_YES"), LanguageMgr.Instance.GetText("TEXT_CANCEL"));
    }

    private void messageBoxForAlertPlayerSwap(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            int maxLevelPlayerCanSwap = getMaxLevelPlayerCanSwap();
            ActivityMgr.Instance.SendMessageToSwapActivity(maxLevelPlayerCanSwap);
        }
    }

    /// <summary>
    /// Walks levelList in order and stops at the first level that CanLevelOpen rejects, returning
    /// the last accepted id. For [101, 102, 103] with 103 rejected the result is 102; if 101 is
    /// rejected or the list is empty the result is 0. Levels after the first rejection are never
    /// considered.
    /// </summary>
    private int getMaxLevelPlayerCanSwap()
    {
        int result = 0;
        int[] levelList = data.levelList.ToArray();
        foreach (int levelId in levelList)
        {
            if (!ActivityMgr.Instance.CanLevelOpen(levelId)){ 
                break;
            }
            result = levelId;
        }
        return result;
    }

    private void OnClickSweepButton(GameObject go)
    {
        // The sweep itself is handled by the parent TrialUI's dialog for this record.
        m_parentUI.ShowSweepDialog(data);
    }
}
