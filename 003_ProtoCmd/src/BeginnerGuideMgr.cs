/*
 * Runs the beginner guide. It asks the server for each guide's progress record and builds a
 * BeginnerGuideCallBack for the next step of each record key. That callback listens for its
 * trigger and finish events. Guide rows come from DictMgr's m_dicBeginnerGuideData, grouped by
 * m_uRecordKey, with m_uRecordValue as the step number, and progress is stored on the server
 * through CommonAttrMgr. Init must run first: it requests the record attributes, and
 * OnGetGuideValue, fired once by the UPDATE_ATTR_CONFIG_BEINGGER_INFO event, creates the live
 * callbacks and may trigger them. When a step finishes, GuideEnd arms the next step and writes
 * progress back, while function-open records (keys 10031 to 10100) also decide which windows may
 * open.
 */
using System;
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

/// <summary>
/// Singleton that owns three things: the live guide callbacks keyed by guide ID, the GameObjects
/// created to display guides, and the last step of each function-open record key.
/// </summary>
public class BeginnerGuideMgr
{
    /// <summary>
    /// Created on the first GetInstance call; nothing in this class resets it afterwards.
    /// </summary>
    private static BeginnerGuideMgr instance;

    /// <summary>
    /// For each function-open record key, holds the guide row with the largest m_uRecordValue,
    /// which is that record's last step. It is filled by initGuideData and read by
    /// GetCurGuideMaxStep, OpenAllGuide and GuideEnd. Example: rows for key 10031 with values 1, 2
    /// and 3 leave the value-3 row here.
    /// </summary>
    public Dictionary<uint, BeginnerGuideData> m_dicRecordKeyValue = new Dictionary<uint, BeginnerGuideData>();

    /// <summary>
    /// Set by Init so the event hooks and the server request happen once per cycle; DestroyData
    /// clears it so Init can rebuild everything.
    /// </summary>
    private bool m_bInit;

    private bool isDebug;

    /// <summary>
    /// Live guide callbacks keyed by the row's m_ID. A key present here means that step is armed or
    /// has run, so OnGetGuideValue and GuideEnd skip IDs already present. Removing an entry does
    /// not detach its events by itself, which is why every removal path here calls DeleteThisGuide
    /// first.
    /// </summary>
    private Dictionary<int, BeginnerGuideCallBack> m_dicBeginnerGuideCallBack =
        new Dictionary<int, BeginnerGuideCallBack>();

    /// <summary>
    /// 当前触发的步骤
    /// </summary>
    private BeginnerGuideCallBack m_curGuide;


    /// <summary>
    /// 已经创建的引导对象
    /// </summary>
    private List<GameObject> m_lstGuidObj = new List<GameObject>();

    /// <summary>
    /// Inclusive range of record keys that isFuncGuide treats as function-open guides; OpenAllGuide
    /// walks every integer in it.
    /// </summary>
    public static int MIN_FUNCOPEN_GUIDE_INDEX = 10031;
    public static int MAX_FUNCOPEN_GUIDE_INDEX = 10100;

    #region 单件

    /// <summary>
    /// Creates the single manager on first call and returns the same instance afterwards.
    /// </summary>
    public static BeginnerGuideMgr GetInstance()
    {
        if (instance == null)
        {
            instance = new BeginnerGuideMgr();
        }

        return instance;
    }

    #endregion

    #region 对象管理

    /// <summary>
    /// Registers a guide GameObject once; a duplicate reference is ignored, so RemoveAllGuideObj
    /// never sees the same entry twice.
    /// </summary>
    public void AddGuidObj(GameObject obj)
    {
        if (!m_lstGuidObj.Contains(obj))
        {
            m_lstGuidObj.Add(obj);
        }
    }

    /// <summary>
    /// Forgets an object without destroying it; objects that are not in the list are ignored.
    /// </summary>
    public void RemoveGuidObj(GameObject obj)
    {
        if (m_lstGuidObj.Contains(obj))
        {
            m_lstGuidObj.Remove(obj);
        }
    }

    /// <summary>
    /// 移除所有的引导物体
    /// </summary>
    public void RemoveAllGuideObj()
    {
        // With an empty list it only logs and returns.
        if (m_lstGuidObj.Count == 0)
        {
            Debug.Log("guide count is zero!");
            return;
        }
        // Objects already destroyed elsewhere compare equal to null under Unity's overloaded
        // operator, so they are skipped. The list is cleared after the loop because changing a
        // List while enumerating it throws.
        foreach (GameObject go in m_lstGuidObj)
        {
            if (go != null)
                UnityEngine.Object.DestroyImmediate(go);
        }

        m_lstGuidObj.Clear();
    }

    #endregion

    /// <summary>
    /// Counts tracked entries, including objects destroyed elsewhere that were never passed to
    /// RemoveGuidObj.
    /// </summary>
    public int GetGuildObjCount()
    {
        return m_lstGuidObj.Count;
    }

    #region 跳过引导

    /// <summary>
    /// 跳过某一个引导，把引导关联的消息都反注册
    /// </summary>
    private void passGuide(uint recordKey)
    {
        // Matches are collected first and removed afterwards, because removing from
        // m_dicBeginnerGuideCallBack while enumerating its Values would throw.
        List<BeginnerGuideCallBack> passList = new List<BeginnerGuideCallBack>();
        foreach (BeginnerGuideCallBack callBack in m_dicBeginnerGuideCallBack.Values)
        {
            if (callBack.GetGuideData().m_uRecordKey == recordKey)
            {
                passList.Add(callBack);
            }
        }

        if (passList.Count > 0)
        {
            foreach (BeginnerGuideCallBack callBack in passList)
            {
                // Each matching step stops its sound and detaches its trigger and finish handlers
                // before its entry is dropped, so no stale step of this record can fire later.
                callBack.StopPlaySound();
                callBack.DeleteThisGuide();
                m_dicBeginnerGuideCallBack.Remove(callBack.GetGuideData().m_ID);
            }
        }

        // Finally writes the record on the server through OpenGuideByRecordKey, the same call
        // OpenAllGuide makes for each key.
        OpenGuideByRecordKey(recordKey);
    }

    /// <summary>
    /// Skips the guide currently shown. It resumes time if that step paused it, drops every armed
    /// step that shares its record key, then writes the record through OpenGuideByRecordKey. It
    /// does nothing when m_curGuide is null, and only TriggerEvent sets m_curGuide, for steps with
    /// a finish condition.
    /// </summary>
    public void PassCurGuide()
    {
        if (m_curGuide == null)
        {
            return;
        }
        m_curGuide.StopPlaySound();
        // The key is read before the removals below, which may drop m_curGuide's own entry from
        // the dictionary.
        uint key = m_curGuide.GetGuideData().m_uRecordKey;
        // GameStart only undoes a pause made by this same callback's GAME_STOP, since each
        // callback holds its own scaler.
        m_curGuide.GameStart();
        List<BeginnerGuideCallBack> passList = new List<BeginnerGuideCallBack>();
        foreach (BeginnerGuideCallBack callBack in m_dicBeginnerGuideCallBack.Values)
        {
            if (callBack.GetGuideData().m_uRecordKey == key)
            {
                passList.Add(callBack);
            }
        }

        if (passList.Count > 0)
        {
            foreach (BeginnerGuideCallBack callBack in passList)
            {
                callBack.DeleteThisGuide();
                m_dicBeginnerGuideCallBack.Remove(callBack.GetGuideData().m_ID);
            }
        }

        // Detaches m_curGuide directly, which also covers a current guide that is no longer in the
        // dictionary and so was not in passList.
        m_curGuide.DeleteThisGuide();
        OpenGuideByRecordKey(key);
    }

    /// <summary>
    /// Writes the live callback IDs, then each function-open record's last step key and value, to
    /// the error log for inspection.
    /// </summary>
    public void testPrintGuideCallback()
    {
        foreach (BeginnerGuideCallBack callBack in m_dicBeginnerGuideCallBack.Values)
        {
            Debug.LogError("callback:" + callBack.GetGuideData().m_ID);
        }

        Debug.LogError("===========================XD");
        foreach (BeginnerGuideData guideData in m_dicRecordKeyValue.Values)
        {
            Debug.LogError("key:" + guideData.m_uRecordKey + ",value:" + guideData.m_uRecordValue);
        }
    }

    #endregion

    #region 数据创建

    /// <summary>
    /// Tears down runtime state so Init can run again: it detaches every callback's handlers,
    /// empties both dictionaries and unhooks the first-city handler. Tracked GameObjects and
    /// m_curGuide are left as they are.
    /// </summary>
    public void DestroyData()
    {
        m_bInit = false;
        foreach (BeginnerGuideCallBack callBack in m_dicBeginnerGuideCallBack.Values)
        {
            callBack.DeleteThisGuide();
        }

        m_dicBeginnerGuideCallBack.Clear();
        m_dicRecordKeyValue.Clear();
        EventsMgr.GetInstance().DetachEvent("ENTER_MAIN_CITY_FIRST_TIME", firstInMainCityProcess);
    }


    /// <summary>
    /// 预先对功能开启类的数据进行梳理
    /// </summary>
    private void initGuideData()
    {
        // Keeps only function-open rows and, for each record key, the row with the highest
        // m_uRecordValue. Example: key 10031 rows with values 1, 3, 2 in that order first store 1,
        // then replace it with 3, then keep 3 since 2 is not greater; on equal values the first
        // row seen stays.
        DictMgr dicMgr = DictMgr.GetInstance();
        foreach (BeginnerGuideData tempData in dicMgr.m_dicBeginnerGuideData.Values)
        {
            if (!isFuncGuide(tempData))
            {
                continue;
            }
            BeginnerGuideData addData = null;
            if (m_dicRecordKeyValue.ContainsKey(tempData.m_uRecordKey))
            {
                addData = m_dicRecordKeyValue[tempData.m_uRecordKey];
                if (tempData.m_uRecordValue > addData.m_uRecordValue)
                {
                    m_dicRecordKeyValue[tempData.m_uRecordKey] = tempData;
                }
            }
            else
            {
                m_dicRecordKeyValue.Add(tempData.m_uRecordKey, tempData);
            }
        }
    }

    /// <summary>
    /// Entry point; returns at once when the beginner guide is globally off. Otherwise, once per
    /// DestroyData cycle, it fills m_dicRecordKeyValue, hooks the first-city event, requests every
    /// distinct record key from the server and waits for OnGetGuideValue.
    /// </summary>
    public void Init()
    {
        if (!GlobalRuntimeDataMgr.GetInstance().m_bOpenBeginnerGuide)
            return;
        
        if (!m_bInit)
        {
            m_bInit = true;
            initGuideData();
            EventsMgr.GetInstance().AttachEvent("ENTER_MAIN_CITY_FIRST_TIME", firstInMainCityProcess);

            // Builds the list of distinct record keys across all guide rows, so each attribute is
            // requested once.
            List<uint> lstKeys = new List<uint>();
            foreach (int key in DictMgr.GetInstance().m_dicBeginnerGuideData.Keys)
            {
                if (!lstKeys.Contains(DictMgr.GetInstance().m_dicBeginnerGuideData[key].m_uRecordKey))
                {
                    lstKeys.Add(DictMgr.GetInstance().m_dicBeginnerGuideData[key].m_uRecordKey);
                }
            }

            CommonAttrMgr.GetInstance().SendReqGetAttrByListIDs(lstKeys);
            EventsMgr.GetInstance().AttachEvent("UPDATE_ATTR_CONFIG_BEINGGER_INFO", OnGetGuideValue);
        }
    }

    /// <summary>
    /// Runs on the first main-city entry: UpdateGuideMgr(0) drops live steps whose m_iGuideLevel is
    /// 0 or lower, then the handler unhooks itself.
    /// </summary>
    private void firstInMainCityProcess(object data)
    {
        UpdateGuideMgr(0);
        EventsMgr.GetInstance().DetachEvent("ENTER_MAIN_CITY_FIRST_TIME", firstInMainCityProcess);
    }

    /// <summary>
    /// GuideEnd uses this to avoid arming a step that is already live.
    /// </summary>
    public bool IsContainKey(int key)
    {
        return m_dicBeginnerGuideCallBack.ContainsKey(key);
    }

    /// <summary>
    /// Adds a callback unless its ID is taken. On a duplicate it only logs, and the new callback is
    /// not stored even though its constructor already attached it to its trigger event.
    /// </summary>
    private void AddBeginnerGuide(int key, BeginnerGuideCallBack begin)
    {
        if (!m_dicBeginnerGuideCallBack.ContainsKey(key))
        {
            m_dicBeginnerGuideCallBack.Add(key, begin);
        }
        else
        {
            Debug.LogError("已经存在这个key !: " + key);
        }
    }

    /// <summary>
    /// Removes and detaches every live step whose m_iGuideLevel is at or below level. Example:
    /// level 0 removes steps with guide level 0 or below, and steps with a higher guide level stay.
    /// </summary>
    public void UpdateGuideMgr(int level)
    {
        foreach (BeginnerGuideData data in DictMgr.GetInstance().m_dicBeginnerGuideData.Values)
        {
            if (data.m_iGuideLevel <= level)
            {
                if (m_dicBeginnerGuideCallBack.ContainsKey(data.m_ID))
                {
                    m_dicBeginnerGuideCallBack[data.m_ID].DeleteThisGuide();
                    m_dicBeginnerGuideCallBack.Remove(data.m_ID);
                }
            }
        }
    }

    #endregion

    #region common数据管理

    private bool OnSetGuideValue(Message message)
    {
        return true;
    }

    /// <summary>
    /// "增加服务端的数据，接收到的数据是继续往下走的数据"
    /// </summary>
    public void SendMessageToRecordGuide(uint key, uint value)
    {
        // Wraps one key/value pair in a one-element AttrInfo array for the batch set request.
        // GuideEnd passes the finished step's own m_uRecordValue, so the stored value is the last
        // completed step.
        AttrInfo[] infoList = new AttrInfo[1];
        infoList[0] = new AttrInfo();
        infoList[0].key = key;
        infoList[0].value = value;
        CommonAttrMgr.GetInstance().SendReqSetAttrByListIDs(infoList);
    }

    /// <summary>
    /// True when info holds the step just before beginnerData on the same record: a stored 2
    /// matches a row valued 3.
    /// </summary>
    private bool IfCurBeginnerNextStep(AttrInfo info, BeginnerGuideData beginnerData)
    {
        return info.key == beginnerData.m_uRecordKey && ((info.value + 1) == beginnerData.m_uRecordValue);
    }

    //获取当前服务器的记录数据
    private void OnGetGuideValue(object data)
    {
        // Detached first so later attribute updates do not build the callbacks again; Init
        // re-attaches it after DestroyData.
        EventsMgr.GetInstance().DetachEvent("UPDATE_ATTR_CONFIG_BEINGGER_INFO", OnGetGuideValue);

        List<uint> lstKeys = new List<uint>();
        foreach (int key in DictMgr.GetInstance().m_dicBeginnerGuideData.Keys)
        {
            if (!lstKeys.Contains(DictMgr.GetInstance().m_dicBeginnerGuideData[key].m_uRecordKey))
            {
                lstKeys.Add(DictMgr.GetInstance().m_dicBeginnerGuideData[key].m_uRecordKey);
            }
        }

        // Reads the values cached in memory by CommonAttrMgr; the event payload is not used.
        List<AttrInfo> lstAttrInfo = CommonAttrMgr.GetInstance().GetCommonAttrListFromMemory(lstKeys);
        // For each server record, every guide row that is not already live is tested. A row valued
        // 1 while the server holds 0 becomes a normal chained step. A row exactly one past the
        // stored value arms its block's base row as a single step instead. Example: stored value 2
        // matches the value-3 row, say ID 10305, which arms ID 10300.
        foreach (AttrInfo info in lstAttrInfo)
        {
            foreach (int index in DictMgr.GetInstance().m_dicBeginnerGuideData.Keys)
            {
                if (!m_dicBeginnerGuideCallBack.ContainsKey(index))
                {
                    var guideData = DictMgr.GetInstance().m_dicBeginnerGuideData[index];
                    if (guideData.m_uRecordKey == 10037)
                    {
                        isDebug = true;
                    }
                    else
                    {
                        isDebug = false;
                    }
                    //如果byID没有找到该引导,表要么没有这段引导要么已经引导过了
                    if (ifFirstStep(info, guideData))
                    {
                        // The constructor has already hooked the trigger event; NeedToBeTrigger
                        // fires the step at once when its condition already holds at load time.
                        var begin = new BeginnerGuideCallBack(guideData);
                        m_dicBeginnerGuideCallBack.Add(index, begin);
                        if (begin.NeedToBeTrigger())
                        {
                            begin.TriggerEvent();
                        }
                    }
                    else if (ifCurBeginnerGuideStep(info, guideData))
                    {
                        // Resumes a record partway through by arming the block's base row rather
                        // than guideData itself.
                        BeginnerGuideData shareData = getRecordShareStep(guideData);
                        var shareBegin = new BeginnerGuideCallBack(shareData);
                        m_dicBeginnerGuideCallBack.Add(shareData.m_ID, shareBegin);

                        // m_bOnlyOneStep makes GuideEnd skip arming the next step and call
                        // OpenGuideByRecordKey instead of storing a step value.
                        shareBegin.m_bOnlyOneStep = true;
                        if (shareBegin.NeedToBeTrigger())
                        {
                            shareBegin.TriggerEvent();
                        }
                    }
                }
            }
        }
        // Once the callbacks exist, function-open records whose window is already reachable are
        // skipped, and the main-city UI is told to refresh its function-open prompt.
        CheckAllFuncIsOpenSuccess();

        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, (int) EnWndMsgID.WND_MSG_MAINUI_UPDATE_FUNCOPEN_PROMPT, null);
    }

    /// <summary>
    /// Same test as IfCurBeginnerNextStep: the row's value is one more than the stored value.
    /// </summary>
    private bool ifCurBeginnerGuideStep(AttrInfo attrInfo, BeginnerGuideData beginnerData)
    {
        return attrInfo.key == beginnerData.m_uRecordKey && (attrInfo.value + 1) == beginnerData.m_uRecordValue;
    }

    /// <summary>
    /// 获得记录Key的数据
    /// </summary>
    private BeginnerGuideData getRecordShareStep(BeginnerGuideData lastStep)
    {
        // Integer division cuts the ID down to its hundred block: 10305 / 100 * 100 = 10300. The
        // Dictionary indexer throws KeyNotFoundException if no row has that ID.
        return DictMgr.GetInstance().m_dicBeginnerGuideData[lastStep.m_ID/100*100];
    }


    private bool ifFirstStep(AttrInfo attrInfo, BeginnerGuideData beginnerData)
    {
        // Only a record's value-1 row counts as its first step, and only while the server value is
        // still 0.
        return attrInfo.key == beginnerData.m_uRecordKey && attrInfo.value == 0 && beginnerData.m_uRecordValue == 1;
    }

    /// <summary>
    /// Returns the ID of the furthest step reached for a function-open record. It gives 0 for keys
    /// not in m_dicRecordKeyValue, and the last row's ID once the stored value reaches that row's
    /// value. Otherwise it gives the largest ID among live callbacks for the key, or 0 if there are
    /// none. Example: last row valued 5 with 5 stored gives the last row's ID; with 3 stored it
    /// gives the largest live ID.
    /// </summary>
    public int GetCurGuideMaxStep(uint key)
    {
        uint commonAttrData = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey(key);
        if (!m_dicRecordKeyValue.ContainsKey(key))
        {
            return 0;
        }
        DictMgr dicMgr = DictMgr.GetInstance();
        uint passStep = m_dicRecordKeyValue[key].m_uRecordValue;
        if (commonAttrData >= passStep)
        {
            return m_dicRecordKeyValue[key].m_ID;
        }
        int curStep = 0;
        foreach (var beginnerGuideCallBack in m_dicBeginnerGuideCallBack.Values)
        {
            BeginnerGuideData data = beginnerGuideCallBack.GetGuideData();
            if (data.m_uRecordKey != key)
                continue;
            if (curStep <= data.m_ID)
                curStep = data.m_ID;
        }
        return curStep;
    }

    //控制功能是否可以开启
    public bool ifFunctionCanOpenByGuideKey(EnWndID key)
    {
        // With guides off every window may open. Otherwise a window is blocked when all three
        // hold: a function-open step is live, the window's m_iUnlockStep names an existing guide
        // row, and the furthest step for that row's record is not beyond it. Example: unlock step
        // 10300 with furthest step 10300 is blocked; 10400 opens it.
        if (GlobalRuntimeDataMgr.GetInstance().m_bOpenBeginnerGuide)
        {
            // When no function-open step is armed at all, nothing is gated.
            if (!CheckIfFunctionGuideInDic())
                return true;
            
            DictMgr dicMgr = DictMgr.GetInstance();
            // The indexer throws if the window has no UI row. CheckFunctionCanOpen checks for the
            // row first, and CheckAllFuncIsOpenSuccess only passes IDs taken from that table.
            int uiQuestStep = dicMgr.m_dicUICommonData[(int) key].m_iUnlockStep;
            BeginnerGuideData guideData = null;
            if (dicMgr.m_dicBeginnerGuideData.ContainsKey(uiQuestStep))
            {
                guideData = dicMgr.m_dicBeginnerGuideData[uiQuestStep];
            }

            // An unlock step with no matching guide row does not gate the window; m_iUnlockStep 0
            // ends here unless some row has ID 0.
            if (guideData == null)
            {
                return true;
            }
            int curQuestStep = GetCurGuideMaxStep(guideData.m_uRecordKey);
            // Extra logging for this one window only.
            if (key == EnWndID.eTop_Power)
            {
                Debug.LogError("key:" + key + ",questStep:" + uiQuestStep + ",curStep:" + curQuestStep);
                Debug.LogError("UI KEY : " + key + "  m_iUnlockStep:" + DictMgr.GetInstance().m_dicUICommonData[(int)key].m_iUnlockStep);
            }

            if (uiQuestStep < curQuestStep || (DictMgr.GetInstance().m_dicUICommonData[(int)key].m_iUnlockStep == 0))
                return true;

            return false;
        }
        return true;
    }

    /// <summary>
    /// For each gated window whose guide trigger condition already holds, closes that guide's whole
    /// record through passGuide. Windows with unlock step 0 and windows already open are left
    /// alone. Returns at once when guides are off.
    /// </summary>
    public void CheckAllFuncIsOpenSuccess()
    {
        if (!GlobalRuntimeDataMgr.GetInstance().m_bOpenBeginnerGuide)
        {
            return;
        }
        DictMgr dicMgr = DictMgr.GetInstance();
        foreach (UICommonData data in dicMgr.m_dicUICommonData.Values)
        {
            if (data.m_iUnlockStep == 0)
                continue;
            if (ifFunctionCanOpenByGuideKey((EnWndID) data.m_iID))
                continue;
            BeginnerGuideData guideData = null;
            var isOpenSuccess = ifFunctionCanOpen((EnWndID) data.m_iID, out guideData);
            if (isOpenSuccess)
            {
                // CheckGuideDataIsOpen returns false for null, so a true result comes with a row.
                if (guideData == null)
                    continue;
                Debug.LogError("passis guild:" + guideData.m_ID);
                passGuide(guideData.m_uRecordKey);
            }
        }
    }

    /// <summary>
    /// 打开二级子界面前的功能开启检测
    /// </summary>
    public bool CheckFunctionCanOpen(EnWndID key)
    {
        // Checks every window that shares this window's frame title, including itself. For the
        // first one still gated whose guide condition already holds, it moves that record forward
        // with ResetBeginnerGuideStep and returns true. Returns false for an unknown window or
        // when no window qualifies.
        DictMgr dicMgr = DictMgr.GetInstance();
        if (!dicMgr.m_dicUICommonData.ContainsKey((int) key))
        {
            return false;
        }
        UICommonData valueTitle = dicMgr.m_dicUICommonData[(int)key];
        string uiFrameContent = valueTitle.m_strUIFrameTitleName;
        foreach (UICommonData item in dicMgr.m_dicUICommonData.Values)
        {
            // String equality groups the sibling windows of one frame; two null titles also match
            // each other.
            if (item.m_strUIFrameTitleName == uiFrameContent)
            {
                if (ifFunctionCanOpenByGuideKey((EnWndID) item.m_iID))
                    continue;
                BeginnerGuideData guideData = null;
                var isOpenSuccess = ifFunctionCanOpen((EnWndID) item.m_iID, out guideData);
                if (isOpenSuccess)
                {
                    ResetBeginnerGuideStep(guideData);
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Finds the first guide row met during enumeration whose m_iTriggerSpecilValue equals the
    /// window ID, then reports whether its trigger condition already holds. guideData stays null,
    /// and the result is false, when no row matches.
    /// </summary>
    public bool ifFunctionCanOpen(EnWndID key, out BeginnerGuideData guideData)
    {
        DictMgr dicMgr = DictMgr.GetInstance();
        guideData = null;
        foreach (var data in DictMgr.GetInstance().m_dicBeginnerGuideData.Values)
        {
            if (data.m_iTriggerSpecilValue == (int)key)
            {
                guideData = data;
                break;
            }
        }
        return CheckGuideDataIsOpen(guideData);
    }

    /// <summary>
    /// Decides from current game state, not from events, whether a row's trigger has already been
    /// met. The pre-condition must pass first, and then the trigger condition string selects the
    /// check. A condition not listed returns false, and so does PLAYER_LEVEL_UP when the player
    /// props are null.
    /// </summary>
    private bool CheckGuideDataIsOpen(BeginnerGuideData guideData)
    {
        if (guideData == null)
            return false;
        var isPreCondition = IfEventPreConditionCanPass(
            guideData.m_iPreTriggerType, guideData.m_strPreTriggerValue);
        if (!isPreCondition)
        {
            return false;
        }
        // TASK_RECEIVE passes once the current main quest ID reaches the trigger value. A missing
        // main quest counts as passed, but a missing task table counts as not passed.
        if (guideData.m_strTriggerCondition == EnBeginnerGuideType.TASK_RECEIVE.ToString())
        {
            if (DictMgr.GetInstance().TaskDic == null)
                return false;
            if (TaskDataMgr.Instance.GetMainData() == null)
                return true;
            int curQuestID = (int) TaskDataMgr.Instance.GetMainData().@base.quest_id;
            return curQuestID >= guideData.m_iTriggerValue;
        }
        else if (guideData.m_strTriggerCondition == EnBeginnerGuideType.TASK_RECEIVE_ACCEPT.ToString())
        {
            // TASK_RECEIVE_ACCEPT passes for a later quest, and for the same quest only while it
            // is accepted but not finished. Example: trigger 120 passes with quest 121 or with
            // quest 120 accepted and not finished, and fails with 119.
            if (DictMgr.GetInstance().TaskDic == null)
                return false;
            if (TaskDataMgr.Instance.GetMainData() == null)
                return true;
            QuestData data = TaskDataMgr.Instance.GetMainData();
            int curQuestID = (int)data.@base.quest_id;
            if(curQuestID > guideData.m_iTriggerValue)
                return true;
            if (curQuestID == guideData.m_iTriggerValue && data.@base.state == QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)
                return true;
            return false;
        }
        else if (guideData.m_strTriggerCondition == EnBeginnerGuideType.TASK_COMPELETE.ToString())
        {
            // TASK_COMPELETE needs a strictly later quest: trigger 120 passes only from quest 121
            // on.
            if (DictMgr.GetInstance().TaskDic == null)
                return false;
            if (TaskDataMgr.Instance.GetMainData() == null)
                return true;
            int curQuestID = (int)TaskDataMgr.Instance.GetMainData().@base.quest_id;
            return curQuestID > guideData.m_iTriggerValue;
        }
        else if (guideData.m_strTriggerCondition == EnBeginnerGuideType.PLAYER_LEVEL_UP.ToString())
        {
            // With null player props this branch falls through to the final false.
            FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
            if (prop != null)
                return prop.level >= guideData.m_iTriggerValue;
        } 
        else if (guideData.m_strTriggerCondition == EnBeginnerGuideType.PASS_LEVEL_RETURN_MAINCITY.ToString())
        {
            return WorldMapManager.GetSingleton().CheckIsPassLevel(guideData.m_iTriggerValue);
        }
        else if (guideData.m_strTriggerCondition == EnBeginnerGuideType.NEW_SPRITE_ANI_OVER.ToString())
        {
            return SpriteDataMgr.GetInstance().HasPet();
        }
        else if (guideData.m_strTriggerCondition == EnBeginnerGuideType.HAS_NEW_WINGS.ToString())
        {
            FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
            if (prop == null)
                return false;
            // Looks up the equipment ID in the wing slot and passes only when BagDataMgr.Contains
            // accepts it.
            int equId = prop.GetEquThisIdByPart((int)ProtoCmd.EquipPostion.EquipPosition_Wing);
            if (BagDataMgr.Contains(equId))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Moves a record forward. Starting from startStepData, it finds the highest later row of the
    /// same record that has a nonzero m_iTriggerSpecilValue and whose condition already holds. If
    /// the first row of the next hundred block belongs to the same record, that row's value is
    /// stored and the manager is rebuilt; otherwise the record is closed through
    /// OpenGuideByRecordKey. startStepData must not be null.
    /// </summary>
    public void ResetBeginnerGuideStep(BeginnerGuideData startStepData)
    {
        BeginnerGuideData theLastRightStep = startStepData;
        foreach (BeginnerGuideData tempData in DictMgr.GetInstance().m_dicBeginnerGuideData.Values)
        {
            if (tempData.m_iTriggerSpecilValue == 0)
                continue;

            if (startStepData.m_uRecordKey != tempData.m_uRecordKey)
                continue;

            if (tempData.m_ID <= startStepData.m_ID)
                continue;

            bool isCanOpen = CheckGuideDataIsOpen(tempData);
            if (isCanOpen && tempData.m_ID > theLastRightStep.m_ID)
            {
                theLastRightStep = tempData;
            }
        }
        // Example: a last passing row of 10305 gives (10305 / 100 + 1) * 100 = 10400, the first
        // row of the following block.
        int nextStepId = (theLastRightStep.m_ID/100 + 1)*100;
        if (DictMgr.GetInstance().m_dicBeginnerGuideData.ContainsKey(nextStepId))
        {
            BeginnerGuideData nextStep = DictMgr.GetInstance().m_dicBeginnerGuideData[nextStepId];
            if (startStepData.m_uRecordKey == nextStep.m_uRecordKey)
            {
                // The order matters: the new value is sent first, then DestroyData detaches
                // everything and Init requests the attributes again, so the callbacks are rebuilt
                // from the server's reply.
                SendMessageToRecordGuide(nextStep.m_uRecordKey, nextStep.m_uRecordValue);
                DestroyData();
                Init();
                return;
            }
        }

        OpenGuideByRecordKey(theLastRightStep.m_uRecordKey);
    }

    /// <summary>
    /// Logs the key and writes the fixed value 8888 to that record key on the server.
    /// </summary>
    public void OpenGuideByRecordKey(uint key)
    {
        Debug.LogError("OpenGuideByRecordKey:" + key);
        CommonAttrMgr.GetInstance().SendReqSetAttrByKey(key, 8888);
    }

    /// <summary>
    /// Turns the guide off for this session, then writes 8888 to every function-open key present in
    /// m_dicRecordKeyValue. With the flag cleared, Init returns early and
    /// ifFunctionCanOpenByGuideKey treats every window as open.
    /// </summary>
    public void OpenAllGuide()
    {
        GlobalRuntimeDataMgr.GetInstance().m_bOpenBeginnerGuide = false;
        for (int key = MIN_FUNCOPEN_GUIDE_INDEX; key <= MAX_FUNCOPEN_GUIDE_INDEX; key++)
        {
            uint recordKey = (uint) key;
            if (m_dicRecordKeyValue.ContainsKey(recordKey))
            {
                CommonAttrMgr.GetInstance().SendReqSetAttrByKey(recordKey, 8888);
            }
        }
    }

    private bool checkIsFuncGuide(int key)
    {
        // The indexer throws if the key is not a guide row ID; CheckIfFunctionGuideInDic only
        // passes keys of live callbacks.
        return isFuncGuide(DictMgr.GetInstance().m_dicBeginnerGuideData[key]);
    }

    private bool isFuncGuide(BeginnerGuideData guideData)
    {
        // Inclusive range test on the record key, so 10031 and 10100 both count.
        return (guideData.m_uRecordKey >= MIN_FUNCOPEN_GUIDE_INDEX && guideData.m_uRecordKey <= MAX_FUNCOPEN_GUIDE_INDEX);
    }

    /// <summary>
    /// True when at least one live callback belongs to a function-open record; the loop stops at
    /// the first hit.
    /// </summary>
    public bool CheckIfFunctionGuideInDic()
    {
        var isFuncGuide = false;
        foreach (var key in m_dicBeginnerGuideCallBack.Keys)
        {
            if (checkIsFuncGuide(key))
            {
                isFuncGuide = true;
                break;
            }
        }
        return isFuncGuide;
    }

    /// <summary>
    /// Returns the window the next function-open step will unlock, or eGameUI_None when guides are
    /// off or no row matches. It reads the GUIDE_FUNCOPEN_LV attribute and takes the first
    /// function-open row met whose value equals it, or a value-1 row when the attribute is 0. The
    /// row's record key is not compared. Example: a stored 2 picks a row with m_uRecordValue 2 from
    /// any function-open record.
    /// </summary>
    public EnWndID GetNextOpenFunction()
    {
        EnWndID key = EnWndID.eGameUI_None;
        if (GlobalRuntimeDataMgr.GetInstance().m_bOpenBeginnerGuide)
        {
            uint curFuncGuide = CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint) (int) CommonAttrKey.GUIDE_FUNCOPEN_LV);
            BeginnerGuideData guideData = null;
            foreach (BeginnerGuideData data in DictMgr.GetInstance().m_dicBeginnerGuideData.Values)
            {
                if (!isFuncGuide(data))
                    continue;

                if (curFuncGuide == 0 && data.m_uRecordValue == 1)
                {
                    guideData = data;
                    break;
                }
                if (curFuncGuide == data.m_uRecordValue)
                {
                    guideData = data;
                    break;
                }
            }
            if (guideData != null)
            {
                key = (EnWndID)guideData.m_iNextOpenFuncId;
            }
        }
        return key;
    }

    /// <summary>
    /// Fires a guide by ID on demand. A live callback is triggered directly. Otherwise the row is
    /// looked up, one live step of the same record is dropped, and a new callback is stored and
    /// triggered. IDs unknown to both dictionaries do nothing.
    /// </summary>
    public void TiggerBeginnerGuide(int iBeginnerGuideID)
    {
        if (m_dicBeginnerGuideCallBack.ContainsKey(iBeginnerGuideID))
        {
            m_dicBeginnerGuideCallBack[iBeginnerGuideID].TriggerEvent();
        }
        else if (DictMgr.GetInstance().m_dicBeginnerGuideData.ContainsKey(iBeginnerGuideID))
        {
            BeginnerGuideData data = DictMgr.GetInstance().m_dicBeginnerGuideData[iBeginnerGuideID];
            clearRecordKeyBeginnerGuide(data.m_uRecordKey);
            var begin = new BeginnerGuideCallBack(data);
            m_dicBeginnerGuideCallBack.Add(iBeginnerGuideID, begin);
            begin.TriggerEvent();
        }
    }

    /// <summary>
    /// 如果已经触发了某一段引导，那么之前的引导不会再触发
    /// </summary>
    /// <param name="recordKey"></param>
    private void clearRecordKeyBeginnerGuide(uint recordKey)
    {
        // Only one entry is removed: the last matching ID met during enumeration. 0 stands for
        // none found.
        int findKey = 0;
        foreach (var beginnerGuideCallBack in m_dicBeginnerGuideCallBack.Values)
        {
            if (recordKey == beginnerGuideCallBack.GetGuideData().m_uRecordKey)
            {
                findKey = beginnerGuideCallBack.GetGuideData().m_ID;
            }
        }
        if (findKey != 0)
        {
            m_dicBeginnerGuideCallBack[findKey].DeleteThisGuide();
            m_dicBeginnerGuideCallBack.Remove(findKey);
        }
    }


    //配置是否符合条件
    public bool IfEventPreConditionCanPass(int itype, string targetValue)
    {
        // NONE passes at once. The other types check level, bag item or cleared level, parsing
        // targetValue with int.Parse, which throws FormatException on non-numeric text. Unknown
        // types log an error and return false.
        if (itype == (int) EnEventPreCondition.NONE)
        {
            return true;
        }
        bool canTrigger = false;
        switch (itype)
        {
            case (int)EnEventPreCondition.PLAYER_LEVEL:
                canTrigger = CheckLevel(targetValue);
                break;
            case (int)EnEventPreCondition.GET_SOMETHING:
                canTrigger = BagDataMgr.GetInstance().HasBaseId(int.Parse(targetValue));
                break;
            case (int)EnEventPreCondition.LEVEL_PASS:
                canTrigger = WorldMapManager.GetSingleton().CheckIsPassLevel(int.Parse(targetValue));
                break;
            default:
                Debug.LogError("Check pre condition error, type:" + itype);
                break;
        }
        return canTrigger;
    }

    /// <summary>
    /// Passes at or above the target level; when the player props are null it logs and fails.
    /// </summary>
    private bool CheckLevel(string targetValue)
    {
        FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
        if (prop == null)
        {
            Debug.LogError("GetMainPlayerProp is null");
            return false;
        }
        return prop.level >= int.Parse(targetValue);
    }

    /// <summary>
    /// Asks SpriteDataMgr about the parsed pet ID; int.Parse throws on non-numeric text, as in the
    /// other checks.
    /// </summary>
    private bool CheckHasPet(string targetValue)
    {
        return SpriteDataMgr.GetInstance().HasPet(int.Parse(targetValue));
    }
    #endregion

    /// <summary>
    /// 引导管理器
    /// </summary>
    private class BeginnerGuideCallBack
    {
        /// <summary>
        /// When true, this step was armed partway through a record from a block's base row.
        /// Finishing it arms no next step and closes the record through OpenGuideByRecordKey.
        /// </summary>
        public bool m_bOnlyOneStep;
        private BeginnerGuideData m_Data;

        /// <summary>
        /// Handle returned by TimeScaleManager.Scale in GameStop and stopped by GameStart; it stays
        /// null unless this step paused the game.
        /// </summary>
        private TimeScale scaler;
        /// <summary>
        /// Building a callback already subscribes it to its trigger event, so each instance is
        /// later unhooked by DeleteThisGuide or by its own trigger and finish handling.
        /// </summary>
        public BeginnerGuideCallBack(BeginnerGuideData data)
        {
            m_Data = data;
            m_bOnlyOneStep = false;
            AttachToGlobalEvent();
        }

        /// <summary>
        /// "0" in m_strPlaySound means no sound; names missing from the audio table are ignored.
        /// </summary>
        public void PlaySound()
        {
            if (m_Data.m_strPlaySound == "0")
                return;
            if (DictMgr.GetInstance().m_AudioResourceDatas.ContainsKey(m_Data.m_strPlaySound))
            {
                AudioResourceData data = DictMgr.GetInstance().m_AudioResourceDatas[m_Data.m_strPlaySound];
                AudioManager.PlayAudio(data);
            }
        }

        /// <summary>
        /// Uses the same lookup as PlaySound, so the same audio entry is stopped.
        /// </summary>
        public void StopPlaySound()
        {
            if (m_Data.m_strPlaySound == "0")
                return;
            if (DictMgr.GetInstance().m_AudioResourceDatas.ContainsKey(m_Data.m_strPlaySound))
            {
                AudioResourceData data = DictMgr.GetInstance().m_AudioResourceDatas[m_Data.m_strPlaySound];
                AudioManager.StopAudio(data);
            }
        }

        //绑定首次触发事件
        private void AttachToGlobalEvent()
        {
            // "0" means the step has no trigger event and starts only when TriggerEvent is called
            // directly, for example through NeedToBeTrigger or TiggerBeginnerGuide.
            if (m_Data.m_strTriggerCondition != "0")
            {
                EventsMgr.GetInstance().AttachEvent(m_Data.m_strTriggerCondition, CallBackTriggerEventProcess);
            }
        }

        //第一次触发事件的回调
        private void CallBackTriggerEventProcess(object param)
        {
            //根据前置条件再做判断
            var isPreCondition = BeginnerGuideMgr.GetInstance().IfEventPreConditionCanPass(
                m_Data.m_iPreTriggerType, m_Data.m_strPreTriggerValue);
            // A failed pre-condition leaves the handler attached, so the step can still fire on a
            // later occurrence of the event.
            if (!isPreCondition)
            {
                Debug.Log("不可执行前置条件 :" + m_Data.m_ID + "m_iPreTriggerType:" + m_Data.m_iPreTriggerType 
                    + ",m_strPreTriggerValue:" + m_Data.m_strPreTriggerValue);
                return;
            }
            //决定事件是否可执行
            if (EventsJudgeSetMgr.IfEventCanExcute(m_Data.m_iTriggerType, param, m_Data.m_iTriggerValue))
            {
                // EventsJudgeSetMgr compares the event payload with m_iTriggerValue according to
                // m_iTriggerType; only a match starts the step, otherwise it keeps waiting.
                TriggerEvent();
            }
            else
            {
                Debug.Log("不可执行 :" + m_Data.m_ID + "param:" + param + ",targetValue:" + m_Data.m_iTriggerValue);
            }
        }

        /// <summary>
        /// Starts the step: announces BEGINNER_GUIDE_TRIGGER with the ID, plays its sound and
        /// unhooks the trigger so it cannot start twice. Steps with a finish condition become
        /// m_curGuide, show the guide UI and wait for the finish event. Steps whose finish
        /// condition is "0" show nothing and only run their special call.
        /// </summary>
        public void TriggerEvent()
        {
            EventsMgr.GetInstance().TriigerEvent("BEGINNER_GUIDE_TRIGGER", m_Data.m_ID);
            PlaySound();

            //打开遮罩，显示引导的UI
            EventsMgr.GetInstance().DetachEvent(m_Data.m_strTriggerCondition, CallBackTriggerEventProcess);
            if (m_Data.m_strFinishCondition != "0")
            {
                BeginnerGuideMgr.GetInstance().m_curGuide = this;
                UIManager.GetInstance().ShowUIBeginnerGuide(m_Data);
                EventsMgr.GetInstance().AttachEvent(m_Data.m_strFinishCondition, CallBackFinishEventProcess);
            }

            //执行指定的消息
            SpecialFucProcess(m_Data.m_iTriggerSpecilCall);
        }

        //完成事件的回调
        private void CallBackFinishEventProcess(object param)
        {
            // Logs every finish event received, including ones that do not match.
            Debug.Log("CallBackFinishEventProcess :" + m_Data.m_ID + ",targetID:" + param + ",finishValue:" +
                      m_Data.m_iFinishValue);
            // On a match the guide UI is closed, both handlers are detached, the finish special
            // call runs and GuideEnd moves on to the next step; on a mismatch the step keeps
            // waiting.
            if (EventsJudgeSetMgr.IfEventCanExcute(m_Data.m_iFinishType, param, m_Data.m_iFinishValue))
            {
                //关闭遮罩，关闭引导的UI
                UIManager.GetInstance().CloseBeginnerGuide(m_Data);
                EventsMgr.GetInstance().DetachEvent(m_Data.m_strTriggerCondition, CallBackTriggerEventProcess);
                EventsMgr.GetInstance().DetachEvent(m_Data.m_strFinishCondition, CallBackFinishEventProcess);

                SpecialFucProcess(m_Data.m_iFinishSpecilCall);

                GuideEnd();
            }
        }


        /// <summary>
        /// 特殊业务处理函数
        /// </summary>
        private void SpecialFucProcess(int i)
        {
            // Runs the row's special action; codes not listed, including 0, do nothing.
            // OPEN_FUNC_GUILD also calls GuideEnd straight away, so that step ends without waiting
            // for its finish event.
            switch (i)
            {
                case (int)ProtoCmd.EnBeginnerGuildeSpecialDataType.GAME_STOP:
                    GameStop();
                    break;
                case (int)ProtoCmd.EnBeginnerGuildeSpecialDataType.GAME_START:
                    GameStart();
                    break;
                case (int)ProtoCmd.EnBeginnerGuildeSpecialDataType.OPEN_FUNC_GUILD:
                    StartFunctionOpening(m_Data.m_strOpenFunc);
                    GuideEnd();
                    break;
                case (int)ProtoCmd.EnBeginnerGuildeSpecialDataType.LOAD_PASS_SCENE:
                    // Tells the underground window to load the scene of the current copy.
                    UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, (int)EnWndMsgID.EN_MSG_FORCE_TO_LOAD_SCENE, (int)TaskDataMgr.Instance.GetCurrentCopy());
                    break;
                case (int)ProtoCmd.EnBeginnerGuildeSpecialDataType.JUMP_SCROLL:
                    // Acts only when the main-city window exists and is a MainCityUI;
                    // m_iTriggerSpecilValue selects the menu toggle.
                    MainCityUI mainCity = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eMainCity_Main) as MainCityUI;
                    if (mainCity != null)
                    {
                        mainCity.StartLockScreen();
                        mainCity.CheckToggleMenu(m_Data.m_iTriggerSpecilValue);
                    }
                    break;
            }
        }

        /// <summary>
        /// Closes a finished step. It destroys the pass layer, arms the next step of the same
        /// record unless this is a single-step resume, stores progress and broadcasts
        /// BEGINNER_GUIDE_FINISH. If this was the last row of a function-open record, the hand
        /// animation is reset.
        /// </summary>
        private void GuideEnd()
        {
            PassGuideLayer.DestroyGameObject();


            //绑定下一段引导
            //搜索下一段引导
            foreach (int key in DictMgr.GetInstance().m_dicBeginnerGuideData.Keys)
            {
                // Rows already live are skipped. Each new step is only armed with its trigger
                // hooked, not triggered, so it starts when its own event arrives. Example:
                // finishing value 2 arms every row of the record valued 3 that is not already
                // live.
                if (!BeginnerGuideMgr.GetInstance().IsContainKey(key))
                {
                    BeginnerGuideData nextData = DictMgr.GetInstance().m_dicBeginnerGuideData[key];
                    if (nextData.m_uRecordKey == m_Data.m_uRecordKey &&
                        nextData.m_uRecordValue == m_Data.m_uRecordValue + 1 &&
                        !m_bOnlyOneStep)
                    {
                        var begin = new BeginnerGuideCallBack(nextData);
                        BeginnerGuideMgr.GetInstance().AddBeginnerGuide(key, begin);
                    }
                }
            }

            //向服务器发送下一段引导提示
            if (m_bOnlyOneStep)
            {
                // Single-step resumes write 8888 through OpenGuideByRecordKey. Normal steps store
                // their own value, which OnGetGuideValue later reads as "next is value + 1".
                BeginnerGuideMgr.GetInstance().OpenGuideByRecordKey(m_Data.m_uRecordKey);
            }
            else
            {
                BeginnerGuideMgr.GetInstance().SendMessageToRecordGuide(m_Data.m_uRecordKey, m_Data.m_uRecordValue);
            }

            EventsMgr.GetInstance().TriigerEvent("BEGINNER_GUIDE_FINISH", m_Data.m_ID);

            // m_dicRecordKeyValue holds only function-open records, so this reset happens only
            // when a function-open record's final row ends.
            if (BeginnerGuideMgr.GetInstance().m_dicRecordKeyValue.ContainsKey(m_Data.m_uRecordKey))
            {
                var block = BeginnerGuideMgr.GetInstance().m_dicRecordKeyValue[m_Data.m_uRecordKey];
                if (block.m_ID == m_Data.m_ID)
                {
                    BeginnerGuildHandAni.Instance.SetDefaultData();
                }
            }

        }

        private void GameStop()
        {
            // Scales time to 0 and keeps the handle so GameStart can stop it.
            scaler = TimeScaleManager.Scale(0.0f, 0.0f, true);
        }

        /// <summary>
        /// Does nothing unless GameStop ran on this same instance.
        /// </summary>
        public void GameStart()
        {
            if (scaler != null)
            {
                TimeScaleManager.StopTimeScaler(scaler);
            }
        }

        private void StartFunctionOpening(string openKeys)
        {
            // Passes the row's m_strOpenFunc string unchanged to the main-city window.
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, (int) EnWndMsgID.WND_MSG_MAINUI_SHOW_FUNCTIONOPEN, openKeys);
        }

        /// 清除引导的回调
        public void DeleteThisGuide()
        {
            // Detaches both handlers but does not close the guide UI, stop the sound or restore
            // time; callers do those where needed.
            EventsMgr.GetInstance().DetachEvent(m_Data.m_strTriggerCondition, CallBackTriggerEventProcess);
            EventsMgr.GetInstance().DetachEvent(m_Data.m_strFinishCondition, CallBackFinishEventProcess);
        }

        /// <summary>
        /// 有些数据是需要在游戏开启的时候就开始触发回调
        /// </summary>
        public bool NeedToBeTrigger()
        {
            //先做前置条件处理
            var isPreCondition = BeginnerGuideMgr.GetInstance().IfEventPreConditionCanPass(
                m_Data.m_iPreTriggerType, m_Data.m_strPreTriggerValue);
            // Decides at load time whether the step's condition already holds, so OnGetGuideValue
            // can fire it without waiting for an event. The pre-condition is checked first, then
            // checks by condition type and scene; any case not matched returns false.
            if (!isPreCondition)
            {
                return false;
            }
                

            // ALLREADY_ENTER_LEVEL counts only in a fight scene and only for the exact level last
            // entered.
            if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
            {
                if (m_Data.m_strTriggerCondition == EnBeginnerGuideType.ALLREADY_ENTER_LEVEL.ToString())
                {
                    if (GameApp.GetInstance().LastLevelID == m_Data.m_iTriggerValue)
                        return true;
                }
            }
            // PLAYER_LEVEL_UP needs the exact level, unlike the at-or-above test in
            // CheckGuideDataIsOpen: trigger 10 fires at level 10 but not at 11.
            if (m_Data.m_strTriggerCondition == EnBeginnerGuideType.PLAYER_LEVEL_UP.ToString())
            {
                FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
                if (prop != null && prop.level == m_Data.m_iTriggerValue)
                    return true;
            }

            // In the main city these three condition types return their check's result directly,
            // so the blocks below are never reached for them.
            if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity())
            {
                if (m_Data.m_strTriggerCondition == EnBeginnerGuideType.PASS_LEVEL_RETURN_MAINCITY.ToString())
                {
                    return WorldMapManager.GetSingleton().CheckIsPassLevel(m_Data.m_iTriggerValue);
                }
                if (m_Data.m_strTriggerCondition == EnBeginnerGuideType.NEW_SPRITE_ANI_OVER.ToString())
                {
                    return SpriteDataMgr.GetInstance().HasPet();
                }
                if (m_Data.m_strTriggerCondition == EnBeginnerGuideType.HAS_NEW_WINGS.ToString())
                {
                    FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
                    if (prop == null)
                        return false;
                    int equId = prop.GetEquThisIdByPart((int)ProtoCmd.EquipPostion.EquipPosition_Wing);
                    if (BagDataMgr.Contains(equId))
                    {
                        return true;
                    }
                    return false;
                }
            }

            // In the main city, TASK_RECEIVE_ACCEPT and TASK_RECEIVE fire when the main quest ID
            // equals the trigger value and its state is accept-completed or accept-not-finished; a
            // missing main quest fails.
            if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() &&
                m_Data.m_strTriggerCondition == EnBeginnerGuideType.TASK_RECEIVE_ACCEPT.ToString() &&
                TaskDataMgr.Instance.GetMainData() != null &&
                TaskDataMgr.Instance.GetMainData().@base.quest_id == m_Data.m_iTriggerValue &&
                TaskDataMgr.Instance.GetMainData().@base.state == QuestState.QUEST_STATE_ACCEPT_COMPLETED)
            {
                return true;
            }
            if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() &&
                m_Data.m_strTriggerCondition == EnBeginnerGuideType.TASK_RECEIVE_ACCEPT.ToString() &&
                TaskDataMgr.Instance.GetMainData() != null &&
                TaskDataMgr.Instance.GetMainData().@base.quest_id == m_Data.m_iTriggerValue &&
                TaskDataMgr.Instance.GetMainData().@base.state == QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)
            {
                return true;
            }
            if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() &&
                m_Data.m_strTriggerCondition == EnBeginnerGuideType.TASK_RECEIVE.ToString() &&
                TaskDataMgr.Instance.GetMainData() != null &&
                TaskDataMgr.Instance.GetMainData().@base.quest_id == m_Data.m_iTriggerValue &&
                TaskDataMgr.Instance.GetMainData().@base.state == QuestState.QUEST_STATE_ACCEPT_NOT_FINISH)
            {
                return true;
            }
            if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() &&
                m_Data.m_strTriggerCondition == EnBeginnerGuideType.TASK_RECEIVE.ToString() &&
                TaskDataMgr.Instance.GetMainData() != null &&
                TaskDataMgr.Instance.GetMainData().@base.state == QuestState.QUEST_STATE_ACCEPT_COMPLETED &&
                TaskDataMgr.Instance.GetMainData().@base.quest_id == m_Data.m_iTriggerValue)
            {
                return true;
            }
            // TASK_COMPELETE fires once the main quest ID is strictly past the trigger value:
            // trigger 120 fires from quest 121 on.
            if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() &&
                m_Data.m_strTriggerCondition == EnBeginnerGuideType.TASK_COMPELETE.ToString() &&
                TaskDataMgr.Instance.GetMainData() != null &&
                TaskDataMgr.Instance.GetMainData().@base.quest_id > m_Data.m_iTriggerValue)
            {
                return true;
            }
            // These two condition types fire whenever the step is checked while in the main city.
            if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() &&
                m_Data.m_strTriggerCondition == EnBeginnerGuideType.FUNCTION_GUIDE_END.ToString())
            {
                return true;
            }
            if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() &&
                m_Data.m_strTriggerCondition == EnBeginnerGuideType.BEGINNER_GUIDE_FINISH.ToString())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the row this callback was built from; the manager reads its ID and record key
        /// from it.
        /// </summary>
        public BeginnerGuideData GetGuideData()
        {
            return m_Data;
        }
    }
}
