/*
 * Shows the detail panel for one legion resource hold: its owner, the capture and hold
 * percentages, the buttons that fit the hold's status, and the drop and attack prize lists. Each
 * refresh goes through Init, which reloads the hold for the manager's cachedLevel, picks a status
 * view, then rebuilds the prizes and the attack-target section. The hold field is shared by every
 * handler and is replaced whenever data is reloaded. Manager events arrive in
 * OnDataUpdateCallback, and Update redraws the support and give-up countdowns.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoCmd;
using Game.UI.UIBase.UICtrl.UICtrl_Inherit;
using Game.UI.UIBase;

public class LegionResFightDetailUI : WndBase
{
    public UILabel lb_levelOwner;
    public UILabel lb_levelAtkRate;
    public UILabel lb_levelHoldRate;
    public GameObject btn_left;
    public GameObject btn_atkTarget;
    public UILabel lb_left;
    public UILabel lb_right;
    public GameObject btn_right;
    public UIImageButton btn_img_right;
    public UILabel lb_atkCost;
    public UILabel lb_drops;
    public UILabel lb_giveupTime;
    public UILabel lb_supportTime;
    /// <summary>
    /// Set only by InitSupportTime, true while a support countdown is running.
    /// </summary>
    private bool bSupporting = false;
    public UIGrid dropGrid;
    public UIGrid atkPrizeGrid;
    /// <summary>
    /// Tracks the prize icons from both SetPrize and SetAtkPrize, so one ClearPrize call removes
    /// both sets.
    /// </summary>
    List<GameObject> prizeObjectList = new List<GameObject>();
    List<GameObject> atkPrizeObjectList = new List<GameObject>();
    /// <summary>
    /// Guards the one-time work in OnInitUIData, so the title is set and the update handler is
    /// added only once per instance; OnDestroy removes that handler.
    /// </summary>
    private bool bCached = false;
    ResourceHold hold;
    public LegionResFightSupprotInfo supportInfo;
    public override void OnInitUIData()
    {
        lb_giveupTime.gameObject.SetActive(false);
        supportInfo.gameObject.SetActive(false);

        // Init must run before InitSupportTime, because InitSupportTime reads the hold that Init
        // loads.
        Init();

        LegionResFightMgr.GetSingleton().ShowLegionLevel(false);

        base.OnInitUIData();
        if (!bCached)
        {
            bCached = true;
            SetFrameTitle();

            LegionResFightMgr.GetSingleton().updateHandler += OnDataUpdateCallback;
        }
        InitSupportTime();
    }
    private void InitSupportTime()
    {
        // The subtraction is unsigned and then cast to int, so a past time comes out negative:
        // support_time 100 and a current second of 150 give -50, which takes the else branch.
        uint timeEef = hold.support_time;
        int diffTime = (int)(timeEef - TimeSynchMgr.GetInstance().GetCurSecond());
        if (timeEef != 0 && diffTime>0)
        {
            lb_supportTime.text = string.Format( LanguageMgr.Instance.GetText("LEGION_RESOURCE_SUPPORTTIME"), CommonMethod.CommonMethod_Time.GetCountTimeForServerNextReady(timeEef)); ;
            bSupporting = true;
            // While support is running, the owner's right button is disabled and other legions
            // keep it enabled.
            bool bOwerSelf = LegionResFightMgr.GetSingleton().IsHoldOwnerSelf(hold);
            if (bOwerSelf)
            {
                btn_img_right.isEnabled = false;
            }
            else 
            {
                btn_img_right.isEnabled = true;
            }
        }
        else 
        {
            lb_supportTime.text = string.Empty;
            bSupporting = false;
            btn_img_right.isEnabled = true;
        }
    }

    private void SetFrameTitle()
    {
        GameObject obj = GameObject.Find("UIFrameDlgCenter(Clone)");
        if (obj != null)
        {
            MapLevel level = LegionResFightMgr.GetSingleton().cachedLevel;
            obj.GetComponent<UIFrameUIDlg>().m_labelTitle.text = level.levelInfo.levelName;
        }
    }

    public void Init()
    {
        MapLevel level = LegionResFightMgr.GetSingleton().cachedLevel;
        // Reloads the hold from the manager on every call, so the views below always read the
        // latest server data.
        hold = LegionResFightMgr.GetSingleton().FindResHoldByLevelId(level.levelInfo.id);

        LegionResFightMgr.info("<-------------------据点详细信息-------------------->");
        LegionResFightMgr.HoldInfo(hold);

        // For ResourceStatus_Protected the state view is drawn as owner-self, but the attack-target
        // section still follows the real ownership result.
        bool ownerself = LegionResFightMgr.GetSingleton().IsHoldOwnerSelf(hold);
        // 被攻击中
        if (hold.status == ResourceStatus.ResourceStatus_Attacked)
        {
            ShowAttackedAndGiveUpState(hold, ownerself);
        }
        else if (hold.status == ResourceStatus.ResourceStatus_GiveUp)
        {
            ShowGiveUpState(hold, ownerself);
        }
        else if (hold.status == ResourceStatus.ResourceStatus_Normal)
        {
            // The normal state uses the PvE (boss) attack button.
            ShowNomalState(level.levelInfo.levelName);
        }
        // 攻击中 自己攻击的据点
        else if (hold.status == ResourceStatus.ResourceStatus_Protected)
        {
            // The protected state is drawn with the owner's support and give-up buttons.
            ShowAttackedAndGiveUpState(hold, true);
        }

        // SetPrize runs before ShowAtkTarget so that ClearPrize destroys the previous attack
        // prizes before SetAtkPrize adds new ones.
        SetPrize();
        ShowAtkTarget(ownerself);
    }

    private void ShowAtkTarget(bool bOwerSelf)
    {
        if (bOwerSelf)
        {
            SetAtkPrize(false);
            btn_atkTarget.SetActive(false);
        }
        else 
        {

            // The main actor's legion rank picks its power set from the dictionary, and only ranks
            // with GoalASettingPower see the set-target button.
            uint position = LegionMgr.Instance.GetLegionMemberById(PlayerManager.Instance.m_uintMainActorId).position;
            LegionPower lp = DictMgr.GetInstance().m_dicLegionPower[(GuildPostionType)position];
            
            if (lp.CheckHasPower(LegionPower.GoalASettingPower))
            {
                btn_atkTarget.SetActive(true);
                UIEventListener.Get(btn_atkTarget).onClick = OnSetTargetTips;
            }
            else 
            {
                btn_atkTarget.SetActive(false);
            }
            SetAtkPrize(true);
        }
    }
    private void ShowNomalState(string name)
    {
        ShowAttackInfo(true);
        lb_levelOwner.text = "[AC1AEC]" + name + LanguageMgr.Instance.GetText("AUTO_291");
        lb_levelAtkRate.gameObject.SetActive(true);
        lb_levelHoldRate.gameObject.SetActive(false);
            
        string rate = LanguageMgr.Instance.GetText("TEXT_NORMAL_CAPTURE_01");
        lb_levelAtkRate.text = string.Format(rate,"0%");

        lb_levelHoldRate.gameObject.SetActive(true);
        // holdRate is computed here, but the label shows a fixed 100% because a normal hold has
        // lost no defence.
        int holdRate = (int)(((float)hold.fight / (float)hold.sum_fight) * 100);
        string holdText = LanguageMgr.Instance.GetText("TEXT_NORMAL_ZHANYOU");
        lb_levelHoldRate.text = string.Format(holdText, "100%");
    }

    private void ShowAttackedAndGiveUpState(ResourceHold hold, bool ownerself)
    {
        if (ownerself)
        {
            lb_levelOwner.text = "[1AEC58]" + CommonTool.Utf8BytesToString(hold.name) + "[-]";
            lb_levelAtkRate.gameObject.SetActive(false);
            ShowSupportAndGiveUp();
            
            // RefreshHoldRate replaces the hold field from the manager, while this method keeps
            // using its parameter.
            RefreshHoldRate();
        }
        else
        {
            lb_levelOwner.text = "[1AEC58]" + CommonTool.Utf8BytesToString(hold.name) + "[-]";            
            ShowAttackInfo(false);
            RefreshHoldRate();
            // The capture rate is the guild attribute stored under hold.key divided by sum_fight;
            // for example, 300 against 1000 shows 30%.
            int rate = (int)(((float)CommonAttrMgr.GetInstance().GetCommonGuildAttrFromMemoryByKey(hold.key) / (float)hold.sum_fight) * 100);
            lb_levelAtkRate.gameObject.SetActive(true);
            string text = LanguageMgr.Instance.GetText("TEXT_NORMAL_CAPTURE_01");
            lb_levelAtkRate.text = string.Format(text, rate + "%");
        }
    }

    private void ShowGiveUpState(ResourceHold hold, bool ownerself)
    {
        // Hidden first; non-owners get the cost label back through ShowAttackInfo.
        lb_atkCost.gameObject.SetActive(false);
        if (ownerself)
        {
            lb_levelOwner.text = "[1AEC58]" + CommonTool.Utf8BytesToString(hold.name) + "[-]";
            lb_levelAtkRate.gameObject.SetActive(false);
            // The countdown text on this label is filled in by Update.
            lb_giveupTime.gameObject.SetActive(true);

            btn_left.gameObject.SetActive(false);
            btn_right.gameObject.SetActive(false);
        }
        else
        {
            ShowAttackedAndGiveUpState(hold, false);
        }
    }

    private void ShowAttackInfo(bool pve)
    {
        // 显示攻击按钮

   
        btn_left.gameObject.SetActive(false);
        btn_right.gameObject.SetActive(true);
        lb_right.text = LanguageMgr.Instance.GetText("TEXT_NORMAL_CAPTURE_02");

        // 攻击消耗
        
        lb_atkCost.gameObject.SetActive(true);
        string xiaohao = LanguageMgr.Instance.GetText("TEXT_NORMAL_CONSUMPTION");
        // The cost shown is the global value RESOURCE_GANK, or 0 when that value is absent.
        int xiaohaoCount = GlobalValueMgr.GetInt("RESOURCE_GANK", 0);
        lb_atkCost.text = string.Format(xiaohao, xiaohaoCount);
 
        // pve chooses the challenge level: true sends the boss (PVE) level id, false sends the AI
        // level id.
        if (pve)
        {
             UIEventListener.Get(btn_right).onClick = OnOwnerBossCallBack;
        }
        else
        {
             UIEventListener.Get(btn_right).onClick = OnOwnerOtherCallBack;
        }
    }

    private void ShowSupportAndGiveUp()
    {
        btn_left.gameObject.SetActive(true);
        btn_right.gameObject.SetActive(true);

        lb_right.text = LanguageMgr.Instance.GetText("TEXT_LEGION_ZHIYUAN");
        lb_left.text = LanguageMgr.Instance.GetText("TEXT_LEGION_QISHOU");

        lb_atkCost.gameObject.SetActive(false);

        // Both buttons share one handler, which tells them apart by comparing the sender.
        UIEventListener.Get(btn_left).onClick = OnOwnerSelfCallBack;
        UIEventListener.Get(btn_right).onClick = OnOwnerSelfCallBack;
    }

    private void RefreshHoldRate()
    {
        MapLevel level = LegionResFightMgr.GetSingleton().cachedLevel;
        hold = LegionResFightMgr.GetSingleton().FindResHoldByLevelId(level.levelInfo.id);
        lb_levelHoldRate.gameObject.SetActive(true);
        // For example, fight 450 with sum_fight 1000 gives 45%; the cast to int drops the
        // fractional part.
        int holdRate = (int)(((float)hold.fight / (float)hold.sum_fight) * 100);
        string holdText = LanguageMgr.Instance.GetText("TEXT_NORMAL_ZHANYOU");
        lb_levelHoldRate.text = string.Format(holdText,holdRate + "%");
    }


    void Update()
    {
        // The give-up text is redrawn only every tenth frame, and stops for good once the manager
        // reports "0".
        if (lb_giveupTime.gameObject.activeSelf && !finishGiveUpTime && Time.frameCount % 10 == 0)
        {
            if (!LegionResFightMgr.GetSingleton().GiveUpTime.Equals("0"))
            {
                finishGiveUpTime = false;
                lb_giveupTime.text = LanguageMgr.Instance.GetText("AUTO_155")+CommonMethod.CommonMethod_Time.GetCountTimeForServerNextReady(hold.giveup_time);
            }
            else
            {
                lb_giveupTime.text = LanguageMgr.Instance.GetText("AUTO_156");
                finishGiveUpTime = true;
            }
        }
        // Runs every frame so the support label and the right button follow the support time as it
        // runs out.
        InitSupportTime();
    }



    private void OnOwnerSelfCallBack(GameObject btn)
    {
        if (btn == btn_left)
        {
            LegionResFightMgr.info(LanguageMgr.Instance.GetText("AUTO_157"));
            OnGiveUpTips();
        }
        else if (btn == btn_right)
        {
            LegionResFightMgr.info(LanguageMgr.Instance.GetText("AUTO_158"));
            supportInfo.gameObject.SetActive(true);
            // Opens the support sub-panel for this hold's id.
            supportInfo.Init((int)hold.id);           
        }
    }

    private void OnOwnerBossCallBack(GameObject btn)
    {
        LegionResFightMgr.info("抢占据点 -- boss");
        MapLevel level = LegionResFightMgr.GetSingleton().cachedLevel;
        LegionResFightNetWork.GetInstance().OnReqChanllgeHold(level.levelInfo.id, level.levelInfo.LegionPVELevelID);
       
    }

    private void OnOwnerOtherCallBack(GameObject btn)
    {
        LegionResFightMgr.info("抢占据点-- ai");
        MapLevel level = LegionResFightMgr.GetSingleton().cachedLevel;
        LegionResFightNetWork.GetInstance().OnReqChanllgeHold(level.levelInfo.id,level.levelInfo.LegionPVAILevelID);       
    }

    /// <summary>
    /// Lists the level's drop prizes, skipping ids that have no entry in the item dictionary.
    /// </summary>
    private void SetPrize()
    {
        ClearPrize();
        MapLevel level = LegionResFightMgr.GetSingleton().cachedLevel;
        if (DictMgr.GetInstance().m_dicLegionResPrize.ContainsKey(level.levelInfo.id))
        {
            List<int> priz = DictMgr.GetInstance().m_dicLegionResPrize[level.levelInfo.id];
            foreach (int pid in priz)
            {
                LegionResFightMgr.info("据点--level = " + level.levelInfo.id
                    + " , prize =" + pid);
                if (!GlobalDataMgr.instance.ItemDic.ContainsKey(pid))
                {
                    continue;
                }
                ItemData itemData = GlobalDataMgr.instance.ItemDic[pid];
                PropItem propItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, dropGrid.gameObject, false);
                this.prizeObjectList.Add(propItem.gameObject);
                propItem.SetData(itemData);
            }
        }
        // repositionNow asks the grid to lay itself out again on its next update, after all items
        // are added.
        dropGrid.repositionNow = true;
    }

    private void SetAtkPrize(bool bShow)
    {
        if (bShow)
        {
            // The parent container holds the attack prize grid, so hiding it hides the whole
            // section.
            atkPrizeGrid.transform.parent.gameObject.SetActive(true);
            MapLevel level = LegionResFightMgr.GetSingleton().cachedLevel;
           
            //pve掉落物品
            List<int> atkPrize = WorldMapCsvMgr.GetSingleton().FindLevelPrizebyId(level.levelInfo.LegionPVELevelID);
            foreach (int apriz in atkPrize)
            {
                LegionResFightMgr.info("据点--level id= " + hold.id
                    + " , prize =" + apriz);
                if (!GlobalDataMgr.instance.ItemDic.ContainsKey(apriz))
                {
                    continue;
                }
                ItemData itemData = GlobalDataMgr.instance.ItemDic[apriz];
                PropItem propItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, atkPrizeGrid.gameObject, false);
                // Added to prizeObjectList so the next SetPrize call destroys these icons as well.
                prizeObjectList.Add(propItem.gameObject);
                propItem.SetData(itemData);
            }
            atkPrizeGrid.Reposition();
        
        }
        else 
        {
            atkPrizeGrid.transform.parent.gameObject.SetActive(false);
        }
    }

    private void ClearPrize()
    {
        foreach (GameObject go in prizeObjectList)
        {
            GameObject.DestroyImmediate(go);
        }
        prizeObjectList.Clear();
    }

    private void OnSetTargetTips(GameObject btn)
    {
        string name = LanguageMgr.Instance.GetText("LEGION_RESOURCE_SETGOAL");
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true
            , LanguageMgr.Instance.GetText("TEXT_PROMPT"), name, OnSetTargetTipsCallBack, string.Empty, string.Empty);
    }

    private void OnGiveUpTips()
    {
        //弃守时间
        int giveUpTime = DictMgr.GetInstance().m_GlobalVariablesDatas["RESOURCE_ABONDON_TIME"].m_iIntValue / 3600;
        string giveUpText = string.Format( LanguageMgr.Instance.GetText("TEXT_RESOURCE_ABONDON"),giveUpTime );
        Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), giveUpText, OnGiveUpTipsCallBack, string.Empty, string.Empty);
    }


    private void OnGiveUpTipsCallBack(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            MapLevel level = LegionResFightMgr.GetSingleton().cachedLevel;
            LegionResFightNetWork.GetInstance().OnReqGiveUpHold(level.levelInfo.id);
        }
    }
    private void OnSetTargetTipsCallBack(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
        {
            // Sends a request to mark this hold as the legion's attack target.
            LegionResFightNetWork.GetInstance().OnReqStrongSetTarget((int)hold.id);
        }
    }

    public void OnDataUpdateCallback(object sender, EventArgs args)
    {
        // A support event only changes the hold rate, so the rest of the panel is left as it is.
        if (args is LegionResFightMgr.HoldSupportEventHanlder)
        {            
            RefreshHoldRate();
        }
        else if (args is LegionResFightMgr.HoldGiveUpEventHandler)
        {
            // Init reloads the hold first, so the countdown sent to the manager uses the new
            // giveup_time.
            Init();
            LegionResFightMgr.GetSingleton().SetGiveUpTime((int)(hold.giveup_time - TimeSynchMgr.GetInstance().GetCurSecond()));
        }
        else if (args is LegionResFightMgr.DataUpdateEventHandler)
        {
            LegionResFightMgr.DataUpdateEventHandler evt = (LegionResFightMgr.DataUpdateEventHandler)args;
            // Loaded by the event's level id for the log; Init then reloads it again from
            // cachedLevel.
            hold = LegionResFightMgr.GetSingleton().FindResHoldByLevelId(evt.levelId);
            LegionResFightMgr.info("据点弃守结束, 更新据点信息");
            LegionResFightMgr.HoldInfo(hold);
            Init();
        }
    }

    bool finishGiveUpTime = false;
    public override void OnCloseUI()
    {
        base.OnCloseUI();
        finishGiveUpTime = false;
        // Asks again for the map's hold information so the map markers show what changed while
        // this panel was open.
        LegionResFightNetWork.GetInstance().OnReqHoldInfo();
    }

    public void OnDestroy()
    {
        finishGiveUpTime = false;
        LegionResFightMgr.GetSingleton().updateHandler -= OnDataUpdateCallback;
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam)
    {
        // Handles no window messages.
        return false;
    }
}
