/*
 * Map screen for a guild resource war. It draws one LegionResFightLevel for each map level, keeps
 * those objects in step with LegionResFightMgr, and pages between five map areas. OnInitUIData
 * does its first-time setup only once, guarded by bCached: it subscribes to the manager's
 * updateHandler, wires the buttons, and creates the map areas, registering each level object in
 * resFightLevelDict. Every open then re-requests hold data, shows a pending capture notice, and
 * marks the attack target. OnDataUpdateCallback turns manager events into a full or single-hold
 * refresh. SwitchArea and SwitchAreaCallBack move the drag panel one screen width per page.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

/// <summary>
/// 军团资源战场景
/// </summary>
public class LegionResFightMap : MapUI
{
    public UILabel lb_MaxLegion;
    public GameObject btn_goTarget;
    public GameObject btn_log;
    public UILabel labelTarget;
    private bool bCached = false;                                               // 缓存标识
    private int cachTargetLevel;                                                // 缓存目标hold
    private int cachTargetArea;                                                 // 缓存据点
    public GameObject logRoot;                                                  // 军团日志Root
    public GameObject logMask;                                                  // 日志遮罩
    public GameObject targetEff;                                                // 目标特效
    private int curAreaId = 1;                                                  // 当前区域
    private UILegionEventLog m_uiEventLog;                                                 // 军团日志UI
    /// <summary>
    /// Keyed by map level id, which is compared directly against ResourceHold.id.
    /// </summary>
    private Dictionary<int, LegionResFightLevel> resFightLevelDict = new Dictionary<int, LegionResFightLevel>(); // 据点信息

    // 地图ui对象初始化
    public override void OnInitUIData()
    {
        base.SuperInit();

        ShowLegionMaxLv();

        // Handlers and level objects are created only on first open. Repeating this would
        // subscribe the handler twice and make Dictionary.Add throw on duplicate level ids.
        if (!bCached)
        {
            LegionResFightMgr.GetSingleton().updateHandler += OnDataUpdateCallback;

            UIEventListener.Get(btn_left).onClick = OnBtnClickCallBack;
            logRoot.gameObject.SetActive(false);
            UIEventListener.Get(btn_log).onClick = OnBtnClickCallBack;
            UIEventListener.Get(btn_right).onClick = OnBtnClickCallBack;

            UIDraggablePanel drag = dragPanel;
            drag.onDragFinishedDir += SwitchArea;

            Dictionary<int, MapArea> areaDict = Map.GetSingleton().mapDict;
            resFightLevelDict.Clear();
            foreach (KeyValuePair<int, MapArea> kvp in areaDict)
            {
                // 生成整个地图据点信息
                CreateMapArea(kvp.Value);
            }
            bCached = true;
        }

        // 向网络请求所有据点信息
        LegionResFightNetWork.GetInstance().OnReqHoldInfo();

        // A non-null ChangeResHold means a capture notice is pending. Only OK in
        // OnHoldChangeCallBack clears it, so closing the box another way shows it again on the
        // next open.
        LegionResFightMgr.ChangeResourceHold changeHold = LegionResFightMgr.GetSingleton().ChangeResHold;
        if (changeHold != null)
        {
            StartCoroutine(ShowTips(changeHold));
        }

        SetAtkTarget();

        // 清理拖拽scrollView
        ClearDragPanel();

    }

    IEnumerator ShowTips(LegionResFightMgr.ChangeResourceHold changeHold)
    {
        // Two frames pass before the message box is shown.
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
        //夺回去 {#1} 据点, 占有率达到 {#2} 
        string suppport = string.Format(LanguageMgr.Instance.GetText("TEXT_RESOURCE_WIN"), changeHold.holdName, changeHold.rate + "%");
        Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), suppport, OnHoldChangeCallBack);
    }

    private void SetAtkTarget()
    {
        // The guild attribute under key 202 is read and used as the target level id.
        int targetLevelId = (int)CommonAttrMgr.GetInstance().GetCommonGuildAttrFromMemoryByKey(202);
        ProtoCmd.ResourceHold resHold = LegionResFightMgr.GetSingleton().FindResHoldByLevelId(targetLevelId);
        // 设置据点
        if (resHold != null)
        {
            string atkTarget = string.Format(LanguageMgr.Instance.GetText("LEGION_RESOURCE_FIGHT"), LegionResFightMgr.GetSingleton().GetHoldName(targetLevelId));
            if (labelTarget != null)
            {
                labelTarget.text = atkTarget;
            }
            else
            {
                // Without a target label, the resource fight window is opened instead.
                UIManager.GetInstance().ShowWndUI(EnWndID.eLegionResFight, true);
            }
            // Cached for the go-to-target button, which is wired only once a target hold has been
            // found.
            cachTargetArea = Map.GetSingleton().FindMapAreaByLevelId(targetLevelId).areaId;
            cachTargetLevel = targetLevelId;
            UIEventListener.Get(btn_goTarget).onClick = OnBtnClickCallBack;
            // The shared target effect is reparented under the target hold's object, with local
            // position and scale reset so it sits centred at unit size.
            if (resFightLevelDict.ContainsKey((int)resHold.id))
            {
                LegionResFightLevel level = resFightLevelDict[(int)resHold.id];
                targetEff.transform.parent = level.gameObject.transform;
                targetEff.transform.localPosition = Vector3.zero;
                targetEff.transform.localScale = Vector3.one;
                targetEff.gameObject.SetActive(true);
            }

        }
        else
        {
            if (labelTarget != null)
            {
                labelTarget.text = LanguageMgr.Instance.GetText("TEXT_NONE");
            }
            // With no target hold the label reads TEXT_NONE and the effect is hidden.
            targetEff.gameObject.SetActive(false);
        }
    }

    private void ShowLegionMaxLv()
    {
        int Lv = LegionNetwork.GetInstance().Detail.LegionLvl;
        if (DictMgr.GetInstance().m_dicLegionExp.ContainsKey(Lv))
        {
            LegionExp dic = DictMgr.GetInstance().m_dicLegionExp[Lv];
            // Guild attribute 201 is the first format argument and the level's m_iMaxHold the
            // second. If the guild level is missing from the table, the label keeps its previous
            // text.
            int rOwnId = (int)CommonAttrMgr.GetInstance().GetCommonGuildAttrFromMemoryByKey(201);
            string lv = string.Format(LanguageMgr.Instance.GetText("LEGION_MAXSTRONGHOLD"), rOwnId, dic.m_iMaxHold);
            lb_MaxLegion.text = lv;
        }
    }

    private void OnHoldChangeCallBack(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eOk)
        {
            LegionResFightMgr.GetSingleton().ChangeResHold = null;
        }
    }

    public void OnDataUpdateCallback(System.Object sender, EventArgs args)
    {
        // The EventArgs subtype picks the reaction; any other event type is ignored here.
        if (args is LegionResFightMgr.SetTargetHoldEventHandler)
        {
            SetAtkTarget();
        }
        else if (args is LegionResFightMgr.DataUpdateEventHandler)
        {

            List<ProtoCmd.ResourceHold> resHolds = LegionResFightMgr.GetSingleton().ResHoldsList;
            LegionResFightMgr.DataUpdateEventHandler dataArg = (args as LegionResFightMgr.DataUpdateEventHandler);
            // A level id of 0 is the manager's signal that the whole hold list was replaced.
            if (dataArg.levelId == 0)
            {
                // 刷新所有信息
                LegionResFightMgr.info("------------->刷新所有据点信息<-------------");
                foreach (ProtoCmd.ResourceHold hold in resHolds)
                {
                    if (resFightLevelDict.ContainsKey((int)hold.id))
                    {
                        LegionResFightLevel level = resFightLevelDict[(int)hold.id];
                        level.Refresh(hold);
                        LegionResFightMgr.HoldInfo(hold);
                    }
                    else
                    {
                        // A hold the map has no level object for is logged and skipped.
                        LegionResFightMgr.error("不存在的据点id = " + hold.id);
                    }

                }
            }
            else
            {
                LegionResFightMgr.info("------------->刷新单个据点信息<-------------arg.levelId = " + dataArg.levelId);

                // 更新单个据点信息
                if (resFightLevelDict.ContainsKey(dataArg.levelId))
                {
                    LegionResFightLevel level = resFightLevelDict[dataArg.levelId];
                    // FindResHoldByLevelId may return null if the hold is missing from the
                    // manager's list.
                    level.Refresh(LegionResFightMgr.GetSingleton().FindResHoldByLevelId(dataArg.levelId));

                    // 据点助攻信息
                    foreach (KeyValuePair<int, LegionResFightLevel> i in resFightLevelDict)
                    {
                        // After a single-hold update, every level's assist effect is refreshed
                        // with the fixed value 100.
                        i.Value.RefreshAtkRateEff(100);
                    }
                }
            }
        }
    }

    /** 创建据点*/
    protected override void CreateMapLevel(GameObject areaInstance, MapLevel mapLevel)
    {
        TestWorldMap.info("<创建据点UI>  关卡id = " + mapLevel.levelInfo.id + ", 据点名字: = " + mapLevel.levelInfo.levelName);
        // 据点克隆类
        GameObject resHoldInstance = Instantiate(mapLevelTemplate) as GameObject;
        resHoldInstance.transform.parent = areaInstance.transform;
        LegionResFightLevel resHold = resHoldInstance.GetComponent<LegionResFightLevel>();
        resHold.InitByMapLevel(areaInstance, mapLevel);


        // Add throws on a duplicate id, which is why the bCached guard must stop the map from
        // being rebuilt.
        resFightLevelDict.Add(mapLevel.levelInfo.id, resHold);
    }

    /** 按钮点击事件*/
    public override void OnBtnClickCallBack(GameObject btn)
    {
        base.OnBtnClickCallBack(btn);
        // The common click sound plays for every button routed here, including the log mask.
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        if (btn == btn_left)
        {
            SwitchArea(EWorldMapAreaMoveType.EN_MOVE_DIR_LEFT);
        }
        else if (btn == btn_right)
        {
            SwitchArea(EWorldMapAreaMoveType.EN_MOVE_DIR_RIGHT);
        }
        else if (btn == btn_goTarget)
        {
            // Jumps to the cached target area; curAreaId is synced first so the arrow buttons
            // continue from there.
            curAreaId = cachTargetArea;
            SwitchAreaCallBack(cachTargetArea);
        }
        else if (btn == btn_log)
        {
            logRoot.gameObject.SetActive(true);
            showLegionEventLogUI();
        }
        else if (btn == logMask)
        {
            logRoot.gameObject.SetActive(false);
        }
    }

    private void showLegionEventLogUI()
    {
        if (m_uiEventLog == null)
        {
            // Built lazily the first time the log opens. The mask's close handler is attached at
            // the same moment.
            GameObject uiLegionEventLog = CommonTool.AddGameObject("Prefabs/UI_New/Legion/UILegionEventLog", new Vector3(0, 0, 0),
                Vector3.one, Quaternion.identity, true, logRoot, "UILegionEventLog");
            m_uiEventLog = uiLegionEventLog.GetComponent<UILegionEventLog>();
            UIEventListener.Get(logMask).onClick = OnBtnClickCallBack;
        }
        // The log's data is refreshed on every open, not only on creation.
        m_uiEventLog.UpdateUIData(true, "LEGION_RESOURCE_LOG");
    }

    private void SwitchAreaCallBack(int page)
    {
        // Page 1 hides the left arrow and page 5 the right; any other page shows both.
        if (page == 1)
        {
            btn_left.SetActive(false);
            btn_right.SetActive(true);
        }
        else if (page == 5)
        {
            btn_right.SetActive(false);
            btn_left.SetActive(true);
        }
        else
        {
            btn_left.SetActive(true);
            btn_right.SetActive(true);
        }
        
        // An existing SpringPanel on the drag panel or its children is reused, and one is added
        // only when none exists.
        SpringPanel[] springPanels = dragPanel.gameObject.GetComponentsInChildren<SpringPanel>();
        SpringPanel springPanel = null;
        Debug.Log("-------------->" + springPanels.Length);
        if (springPanels.Length == 0)
        {
            springPanel = dragPanel.gameObject.AddComponent<SpringPanel>();
        }
        else
        {
            springPanel = springPanels[0];
        }

        springPanel.enabled = true;                 // 运行拖拽组件
        // Page n targets x = -SCREEN_WIDE*(n-1); with SCREEN_WIDE 960, page 3 gives -1920.
        springPanel.target = new Vector3(SCREEN_WIDE * -(page - 1), 0, 0);     // 设定目标位置
        MapArea area = WorldMapManager.GetSingleton().mapCach.currentMapArea;
        // The title comes from WorldMapManager's current map area, not from the page number passed
        // in.
        UIFrameMgr.GetInstance().SetFrameTitle("[00ff00]" + area.name);
    }

    /** 切换区域*/
    public void SwitchArea(EWorldMapAreaMoveType type)
    {
        // Moves are clamped to pages 1 to 5; at an edge nothing happens, and the callback is not
        // called.
        if (type == EWorldMapAreaMoveType.EN_MOVE_DIR_LEFT)
        {
            if (curAreaId > 1)
            {
                curAreaId--;
                SwitchAreaCallBack(curAreaId);
            }
        }
        else
        {
            if (curAreaId < 5)
            {
                curAreaId++;
                SwitchAreaCallBack(curAreaId);
            }
        }
    }

    public override void OnCloseUI()
    {
    }

    /** 地图消息处理方法 */
    public override bool OnMsg(EnWndMsgID eMsgID, System.Object objParam)
    {
        // Declines every window message.
        return false;
    }

    public override void OnDestroy()
    {
        curAreaId = 1;
        resFightLevelDict.Clear();
        // Detaches from the manager's event so the singleton does not keep calling this destroyed
        // object.
        LegionResFightMgr.GetSingleton().updateHandler -= OnDataUpdateCallback;
        UIDraggablePanel drag = dragPanel;
        drag.onDragFinishedDir -= WorldMapManager.GetSingleton().SwitchArea;
    }
}
