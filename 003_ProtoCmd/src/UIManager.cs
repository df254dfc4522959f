/*
 * Keeps one registry of UI window instances keyed by window id, creating them from prefab resource
 * paths on demand, reshowing cached ones and destroying hidden ones in timed batches. ShowWndUI
 * resolves a window's shared frame id from config. GetAndShowUIResource then either reuses the
 * registered instance or instantiates it under one of two anchors, hides the current window
 * through UILogicMgr, and activates, positions and initializes the new one. HideWndUI either
 * destroys a window at once or deactivates it and stamps its hide time; DestroyNoUseUI, run from
 * Update, frees windows hidden long enough once enough of them are waiting. The static helpers at
 * the end build item icon rows without touching the registry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

/// <summary>
/// MonoBehaviour singleton: Awake stores the instance in s_Instance, and callers reach it through
/// GetInstance.
/// </summary>
public class UIManager : MonoBehaviour
{
    /// <summary>
    /// Parent for windows instantiated with bIsFront false; HideAllZ0Anchor and ShowAllZ0Anchor
    /// switch this whole layer at once.
    /// </summary>
    public GameObject CenterZ0Anchor;
    /// <summary>
    /// Parent for windows instantiated with bIsFront true.
    /// </summary>
    public GameObject CenterZ200Anchor;
    const int InitTopDepth = -10;
    /// <summary>
    /// DepthStep is 0, so m_nCurTopDepth stays at InitTopDepth (-10) and every BringUIToTop puts
    /// the window at local z -10; with this step the reset below ToppestDepth is never reached.
    /// </summary>
    const int DepthStep = 0;
    const int ToppestDepth = -1000;
    private static UIManager s_Instance = null;
    /// <summary>
    /// Live window instances keyed by the id they were instantiated under, which is the shared
    /// frame id resolved in ShowWndUI, not necessarily the id the caller asked for.
    /// </summary>
    private Dictionary<EnWndID, WndBase> m_mapWndUI = new Dictionary<EnWndID, WndBase>();

    /// <summary>
    /// For each hidden but cached window, the Time.realtimeSinceStartup value at the moment it was
    /// hidden; an entry here makes the window a candidate for automatic destruction.
    /// </summary>
    private Dictionary<EnWndID, float> m_mapWndUIDisableTimeCount = new Dictionary<EnWndID, float>();
    /// <summary>
    /// Ids whose hide time is at least m_fDestroyTime old, held until m_iMaxDestroyCount of them
    /// have gathered so they are destroyed in one batch.
    /// </summary>
    private List<EnWndID> m_lstReadyDestroyUI = new List<EnWndID>();
    /// <summary>
    /// Batch size: with 3, nothing is destroyed automatically until three windows have each been
    /// hidden for m_fDestroyTime seconds.
    /// </summary>
    public int m_iMaxDestroyCount = 3;
    /// <summary>
    /// Seconds of real time a window must stay hidden before it is queued for destruction.
    /// </summary>
    public float m_fDestroyTime = 10.0f;

    /// <summary>
    /// Prefab resource path per window id, filled from config first and then from fixed entries in
    /// LoadUIResourseFromFile.
    /// </summary>
    private Dictionary<EnWndID, string> m_mapWndUIResoucePath = new Dictionary<EnWndID, string>();

    private int m_nCurTopDepth = InitTopDepth;

    /// <summary>
    /// Returns null until a UIManager has run Awake.
    /// </summary>
    public static UIManager GetInstance()
    {
        return s_Instance;
    }

    /// <summary>
    /// s_Instance is set before the paths load; DictMgr's UI config must already be available here
    /// because LoadResPathFromConfigData reads it.
    /// </summary>
    void Awake()
    {
        s_Instance = this;
        LoadUIResourseFromFile();
    }

    /// <summary>
    /// Gives the timed cache a chance every frame to free hidden windows; the throttling happens
    /// inside DestroyNoUseUI.
    /// </summary>
    void Update()
    {
        DestroyNoUseUI();
    }

    /// <summary>
    /// Copies configured paths for ids not yet mapped and skips empty paths; because existing keys
    /// are skipped, it can be called again later without throwing or overriding earlier paths.
    /// </summary>
    public void LoadResPathFromConfigData()
    {
        //加载配置的资源路径
        foreach (KeyValuePair<int, UICommonData> entry in DictMgr.GetInstance().m_dicUICommonData)
        {
            if (!m_mapWndUIResoucePath.ContainsKey((EnWndID)entry.Key) && !string.IsNullOrEmpty(entry.Value.m_strResourcePath))
            {
                m_mapWndUIResoucePath.Add((EnWndID)entry.Key, entry.Value.m_strResourcePath);
            }
        }
    }

    /// <summary>
    /// Config paths go in first, then the fixed entries use Dictionary.Add, which throws
    /// ArgumentException if the config already supplied a path for any of these ids.
    /// </summary>
    void LoadUIResourseFromFile()
    {
        LoadResPathFromConfigData();
        //单独加载资源路径 主要是一些没有界面窗口 配置的
        m_mapWndUIResoucePath.Add(EnWndID.eLoading_Main, "Prefabs/UI/LoadingUI");
        m_mapWndUIResoucePath.Add(EnWndID.eStory_Dialog, "Prefabs/UI/StoryDialog");
        m_mapWndUIResoucePath.Add(EnWndID.eNpc_Dialog, "Prefabs/UI/NpcDialog");
        m_mapWndUIResoucePath.Add(EnWndID.e3DWorldMap_Main, "Prefabs/UI_New/Task/ChapterUI");
        m_mapWndUIResoucePath.Add(EnWndID.eLogin_Prepare, "Prefabs/UI_New/Login/LoginUI");
        m_mapWndUIResoucePath.Add(EnWndID.eNotice, "Prefabs/UI_New/Login/NoticeUI");

        m_mapWndUIResoucePath.Add(EnWndID.eFrameEx, "Prefabs/UI_New/UIFrame/UIFrameEx");
        m_mapWndUIResoucePath.Add(EnWndID.eFrameExDlgLeft, "Prefabs/UI_New/UIFrame/UIFrameDlgLeft");
        m_mapWndUIResoucePath.Add(EnWndID.eFrameExDlgRight, "Prefabs/UI_New/UIFrame/UIFrameDlgRight");
        m_mapWndUIResoucePath.Add(EnWndID.eFrameExDlgCenter, "Prefabs/UI_New/UIFrame/UIFrameDlgCenter");
        m_mapWndUIResoucePath.Add(EnWndID.eFrameExFullAndDlgLeft, "Prefabs/UI_New/UIFrame/UIFrameExFullAndDlgLeft");

        m_mapWndUIResoucePath.Add(EnWndID.eUnderground_Result, "Prefabs/UI_New/FbResult/FbResultMain");
        m_mapWndUIResoucePath.Add(EnWndID.eTeamActPvP_Result, "Prefabs/UI_New/FbResult/MultiPvPResult");

        m_mapWndUIResoucePath.Add(EnWndID.eTips_TipsMessageMgr, "Prefabs/UI_New/TipsManager/TipsMessageMgr");
        m_mapWndUIResoucePath.Add(EnWndID.eTips_GetItem, "Prefabs/UI_New/TipsManager/TipsGetMsg");
        m_mapWndUIResoucePath.Add(EnWndID.eTips_TipsInfo, "Prefabs/UI_New/TipsManager/TipsInfo");
        m_mapWndUIResoucePath.Add(EnWndID.eGoodDetail, "Prefabs/UI_New/GoodDetail/CommonGoodItemDetail");
        m_mapWndUIResoucePath.Add(EnWndID.eItemTips, "Prefabs/UI/ItemTips");
        m_mapWndUIResoucePath.Add(EnWndID.eGear_Gemming, "Prefabs/UI/SuccinctLayer");

    }



    /// <summary>
    /// Delivers a message to the registered window's OnMsg; an unregistered id only logs a warning.
    /// Returns false on every path, so the result carries no delivery information.
    /// </summary>
    public bool SendMsgToWndUI(EnWndID eWndID, EnWndMsgID eMsgID, System.Object objParam = null)
    {
        if (hasWndUI(eWndID))
        {
            // For the chat list message, objParam must carry a boxed window id for the unboxing
            // cast (null throws), and that window is passed to CheckHideCurWnd without caching
            // before the message is delivered.
            if (eMsgID == EnWndMsgID.WND_MSG_CHATINFO_DATAGRIDLIST)
            {
                EnWndID id = (EnWndID)(int)objParam;
                UILogicMgr.GetInstance().CheckHideCurWnd(id, false);
            }

            if (m_mapWndUI.ContainsKey(eWndID))
            {
                m_mapWndUI[eWndID].OnMsg(eMsgID, objParam);
            }
        }
        else
        {
            Debug.LogWarning("当前没有窗口:" + eWndID.ToString() + "  无法操作命令：" + eMsgID.ToString() + "   请查询是否过期命令或者是过期窗口。");
        }
        return false;
    }

    /// <summary>
    /// Casts the raw ints to the enums without range checks and forwards to the enum overload.
    /// </summary>
    public bool SendMsgToWndUI(int eWndID, int eMsgID, System.Object objParam = null)
    {
        return SendMsgToWndUI((EnWndID)eWndID, (EnWndMsgID)eMsgID, objParam);
    }

    public bool SendMsgToWndUI(EnWndID eWndID, int eMsgID, System.Object objParam = null)
    {
        return SendMsgToWndUI(eWndID, (EnWndMsgID)eMsgID, objParam);
    }

    public bool hasWndUI(EnWndID eWndID)
    {
        if (m_mapWndUI.ContainsKey(eWndID))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Counts registered windows whose own GameObject is active, ignoring whether their anchor is
    /// active.
    /// </summary>
    public int GetActiveWndCount()
    {
        int count = 0;
        foreach (var item in m_mapWndUI.Values)
        {
            if (item.gameObject.activeSelf)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Same as ShowWndUI with defaults except that cacheCurUI is true, which reaches
    /// UILogicMgr.CheckHideCurWnd when the current window is hidden.
    /// </summary>
    public WndBase ShowWndUIAndCacheCurUI(EnWndID eWndID)
    {
        return ShowWndUI(eWndID, true, false, true);
    }

    /// <summary>
    /// Logs and returns null when UIFrameMgr refuses the id; otherwise shows its frame first and
    /// then the window itself.
    /// </summary>
    public WndBase ShowWndUI(EnWndID eWndID, bool bShowOnInstantiated = true, bool bIsFront = false, bool cacheCurUI = false)
    {

        if (UIFrameMgr.GetInstance().IsUICanOpen(eWndID))
        {
            UIFrameMgr.GetInstance().ShowUIFrame(eWndID);
            EnWndID eShareWndID = eWndID;


            // A configured window may be drawn by a shared frame prefab: its instance is found or
            // created under m_iCommonShareFrameID, while eWndID stays the logical id. Example: if
            // id A has share frame id B, the instance is stored under B and SetMyEnWndID(A, B) is
            // called on it. Ids without a config entry use themselves.
            if (DictMgr.GetInstance().m_dicUICommonData.ContainsKey((int)eWndID))
            {
                eShareWndID = (EnWndID)DictMgr.GetInstance().m_dicUICommonData[(int)eWndID].m_iCommonShareFrameID;
            }
            return GetAndShowUIResource(eShareWndID, eWndID, bShowOnInstantiated, bIsFront, cacheCurUI);
        }
        Debug.Log("IsUICanOpen: false");
        return null;
    }

    /// <summary>
    /// Post-show hook with follow-up actions for specific windows; ids not listed do nothing. The
    /// team branches act only when TeamWorkNet reports the player is in a team, and then push
    /// RevTeam to the window.
    /// </summary>
    public void AfterShowWndUI(EnWndID eWndID)
    {
        // Opening this main page hides the eBaseMoba window (cached, not destroyed) and the
        // movement controls.
        if (eWndID == EnWndID.eMultiPvEMain)//多人地城主页
        {
            GetInstance().HideWndUI(EnWndID.eBaseMoba, false);
            GetInstance().HideControlUI();
        }
        else if (eWndID == EnWndID.eMultiPvPMain)
        {
            GetInstance().SendMsgToWndUI(EnWndID.eMultiPvPMain, EnWndMsgID.WND_MSG_PVP_LINEUP_UPDATE_LIST, null);
        }
        else if (eWndID == EnWndID.eFormationMain)//点击地城调整按钮
        {
            GetInstance().SendMsgToWndUI(EnWndID.eFormationMain, EnWndMsgID.WND_MSG_EXP_GUARDIAN_INFO, EnWndID.eFormationMain);
        }
        else if (eWndID == EnWndID.eTeamWorkInTeam)
        {
            if (TeamWorkNet.GetInstance().bIfInTeam)
            {
                GetInstance().SendMsgToWndUI(EnWndID.eTeamWorkInTeam, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM, TeamWorkNet.GetInstance().RevTeam);
            }
        }
        else if (eWndID == EnWndID.eTeamWorkTeamList)
        {
            if (TeamWorkNet.GetInstance().bIfInTeam)//点击多人地城准备中 则 进入队伍 页面
            {
                // Shows the eTeamWork window, then pushes the player's own team to the list
                // window.
                GetInstance().ShowWndUI(EnWndID.eTeamWork, true, false, false);
                GetInstance().SendMsgToWndUI(EnWndID.eTeamWorkTeamList, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM, TeamWorkNet.GetInstance().RevTeam);//进入队伍 页面
            }
        }
        else if (eWndID == EnWndID.eTeamWorkTeamInfo)
        {
            if (TeamWorkNet.GetInstance().bIfInTeam)
            {
                GetInstance().SendMsgToWndUI(EnWndID.eTeamWorkTeamInfo, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM, TeamWorkNet.GetInstance().RevTeam);
            }
        }
        else if (eWndID == EnWndID.eTeamWorkInitiateTeam)
        {
            if (TeamWorkNet.GetInstance().bIfInTeam)
            {
                GetInstance().ShowWndUI(EnWndID.eTeamWorkTeamInfo, true, false, false);
                GetInstance().SendMsgToWndUI(EnWndID.eTeamWorkInitiateTeam, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM, TeamWorkNet.GetInstance().RevTeam);
            }
        }
    }

    /// <summary>
    /// Sends an initialization message to invite-related windows; other ids are ignored.
    /// </summary>
    public void WorldInviteAfterShowWndUI(EnWndID eWndID)
    {
        if (eWndID == EnWndID.eFriendInvitePvE)//好友邀请
        {
            GetInstance().SendMsgToWndUI(EnWndID.eFriendInvitePvE, EnWndMsgID.WND_MSG_FRIEND_INVITE_PVE_INIT, null);
        }
        else if (eWndID == EnWndID.eTeamWorkInTeam)//在队伍界面
        {
            GetInstance().SendMsgToWndUI(EnWndID.eTeamWorkInTeam, EnWndMsgID.WND_MSG_TEAM_WORK_INIT_TEAM_INFO, null);
        }
        else if (eWndID == EnWndID.eTeamWorkTeamList)//在队伍 界面
        {
            GetInstance().SendMsgToWndUI(EnWndID.eTeamWorkTeamList, EnWndMsgID.WND_MSG_TEAM_WORK_INIT_TEAM_INFO, null);
        }

    }

    /// <summary>
    /// Reuses the instance registered under eShareWndID, clearing its pending auto-destroy state so
    /// a reshown window is not freed later; otherwise instantiates it. Returns null if the
    /// registered value is null or destroyed, or if instantiation fails.
    /// </summary>
    public WndBase GetAndShowUIResource(EnWndID eShareWndID, EnWndID myWndID, bool bShowOnInstantiated = true, bool bIsFront = false, bool bCacheCurUI = false)
    {
        WndBase wnd = null;
        if (hasWndUI(eShareWndID))
        {
            wnd = m_mapWndUI[eShareWndID];
            if (wnd != null)
			{
                RemoveReadyDestroyUI(eShareWndID, true);
            }
            else
			{
                Debug.LogError("Already contain Key: " + m_mapWndUIResoucePath[eShareWndID] + " but no resources!");
			}
        }
        else
        {
            wnd = InstantiateWndUI(eShareWndID, bShowOnInstantiated, bIsFront);
        }
        if (wnd == null)
        {
            return null;
        }
        // The current window is hidden through UILogicMgr before this one is activated. With
        // bShowOnInstantiated false the window is still initialized and gets OnShow, but stays
        // inactive and is not moved to the top.
        UILogicMgr.GetInstance().CheckHideCurWnd(myWndID, bCacheCurUI);
        wnd.gameObject.SetActive(bShowOnInstantiated);
        wnd.SetMyEnWndID(myWndID, eShareWndID);
        if (bShowOnInstantiated)
        {
            BringUIToTop(wnd.gameObject);
        }
        // OnInitUIData runs before OnShow, which receives the shared id, and the OPEN_UI_PANEL
        // event goes out last with the logical id.
        wnd.OnInitUIData();
        wnd.OnShow(eShareWndID);
        EventsMgr.GetInstance().TriigerEvent("OPEN_UI_PANEL", (int)myWndID);
        return wnd;
    }
    /// <summary>
    /// Looks the window up by the config's m_iUI_ID; the guide is shown only if that window is
    /// registered, which includes hidden cached windows.
    /// </summary>
    public void ShowUIBeginnerGuide(BeginnerGuideData data)
    {
        EnWndID id = (EnWndID)data.m_iUI_ID;
        if (m_mapWndUI.ContainsKey(id))
        {
            m_mapWndUI[id].ShowNewGuideByData(data);
        }
        else
        {
            Debug.LogError("当前窗口没有打开：" + id.ToString() + "  配置肯定有点什么问题。:" + data.m_ID);
        }
    }
    /// <summary>
    /// Same lookup as ShowUIBeginnerGuide, closing the guide instead.
    /// </summary>
    public void CloseBeginnerGuide(BeginnerGuideData data)
    {

        EnWndID id = (EnWndID)data.m_iUI_ID;
        if (m_mapWndUI.ContainsKey(id))
        {
            m_mapWndUI[id].CloseBeginnerGuide();
        }
        else
        {
            Debug.LogError("当前窗口没有打开：" + id.ToString() + "  配置肯定有点什么问题。");
        }
    }

    /// <summary>
    /// Requires a mapped path and no existing instance; if either check fails, it logs and returns
    /// null.
    /// </summary>
    public WndBase InstantiateWndUI(EnWndID eWndID, bool bShowOnInstantiated, bool bIsFront)
    {
        if (!m_mapWndUIResoucePath.ContainsKey(eWndID))
        {
            Debug.LogError("Failed to locate a matched resoucepath, WndID: " + eWndID);
            return null;
        }


        if (m_mapWndUI.ContainsKey(eWndID))
        {
            Debug.LogError("This UI has been instantiated before");
            return null;
        }

        GameObject goSceneGUI = null;
        // Front windows go under the Z200 anchor and all others under the Z0 anchor.
        if (bIsFront)
        {
            goSceneGUI = CenterZ200Anchor;
        }
        else
        {
            goSceneGUI = CenterZ0Anchor;
        }

        GameObject goNewWnd = CommonTool.AddGameObject(m_mapWndUIResoucePath[eWndID],
                                                       Vector3.zero,
                                                       Vector3.one,
                                                       Quaternion.identity,
                                                       true,
                                                       goSceneGUI,
                                                       string.Empty);
        // The window is registered only when its prefab root has a WndBase component.
        WndBase WndBaseComponent = goNewWnd.GetComponent<WndBase>();
        if (WndBaseComponent == null)
        {
            Debug.LogError("Can't find WndBase component, WndID:" + eWndID);
            return null;
        }

        m_mapWndUI.Add(eWndID, WndBaseComponent);
        return WndBaseComponent;
    }

    /// <summary>
    /// Does nothing for unregistered ids, and OnCloseUI runs first either way. With b_Destroy the
    /// instance is destroyed and unregistered at once and assets are unloaded after the frame.
    /// Otherwise it is only deactivated and its hide time recorded, so DestroyNoUseUI may free it
    /// later.
    /// </summary>
    public void HideWndUI(EnWndID eWndID, bool b_Destroy = false)
    {
        if (hasWndUI(eWndID))
        {
            m_mapWndUI[eWndID].OnCloseUI();
            if (b_Destroy)
            {
                GameObject.Destroy(m_mapWndUI[eWndID].gameObject);
                m_mapWndUI.Remove(eWndID);
                RemoveReadyDestroyUI(eWndID, true);
                StartCoroutine(EndOfFrameUnloadAssets());
            }
            else
            {
                m_mapWndUI[eWndID].gameObject.SetActive(false);
                AddToReadyDestroyUI(eWndID);
            }
            // Runs after the close so UILogicMgr's current id can point back at the previous
            // window.
            CheckPreUI(eWndID);
        }
        
    }

    /// <summary>
    /// When the closed window is configured as a normal, frameless UI, and UILogicMgr's previous
    /// window is still registered and active, that previous window becomes current again; frame ids
    /// and unconfigured ids are ignored.
    /// </summary>
    private void CheckPreUI(EnWndID wid)
    {
        if (!isUIFrame(wid) && DictMgr.GetInstance().m_dicUICommonData.ContainsKey((int)wid))
        {
            UICommonData data = DictMgr.GetInstance().m_dicUICommonData[(int)wid];
            if (UILogicMgr.GetInstance().isNoUIFrameUI(data) && UILogicMgr.GetInstance().isNormalUI((EnWndID)data.m_iID))
            {
                EnWndID jumpNormalUI = UILogicMgr.GetInstance().m_preWnId;
                WndBase normalWb = FindWndBaseByEnWndID(jumpNormalUI);
                if (normalWb != null && normalWb.gameObject.activeSelf)
                {
                    UILogicMgr.GetInstance().SetCurWnId(jumpNormalUI);
                }
            }
        }
    }

    /// <summary>
    /// The five frame ids, which also have fixed resource paths in LoadUIResourseFromFile.
    /// </summary>
    private bool isUIFrame(EnWndID eWndID)
    {
        if (eWndID == EnWndID.eFrameEx ||
            eWndID == EnWndID.eFrameExDlgCenter ||
            eWndID == EnWndID.eFrameExDlgLeft ||
            eWndID == EnWndID.eFrameExDlgRight ||
            eWndID == EnWndID.eFrameExFullAndDlgLeft)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Object.Destroy takes effect at the end of the frame, so waiting for two end-of-frame points
    /// lets destroyed windows be gone before unused assets are unloaded and a full garbage
    /// collection is forced.
    /// </summary>
    public IEnumerator EndOfFrameUnloadAssets()
    {
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }

    /// <summary>
    /// False for unregistered ids; otherwise the window's own active flag, whatever its anchor's
    /// state.
    /// </summary>
    public bool IsVisable(EnWndID eWndID)
    {
        if (!m_mapWndUI.ContainsKey(eWndID))
        {
            return false;
        }

        return m_mapWndUI[eWndID].gameObject.activeSelf;
    }

    /// <summary>
    /// Same positioning as BringUIToTop for a registered window; unknown ids are ignored. Assigning
    /// localPosition also resets local x and y to 0.
    /// </summary>
    public void BringWndUIToTop(EnWndID eWndID)
    {
        if (m_mapWndUI.ContainsKey(eWndID))
        {
            m_nCurTopDepth += DepthStep;

            Transform transBringToTop = m_mapWndUI[eWndID].transform;
            transBringToTop.localPosition = new Vector3(0.0f, 0.0f, m_nCurTopDepth);

            if (m_nCurTopDepth < ToppestDepth)
            {
                m_nCurTopDepth = InitTopDepth;
            }
        }
    }

    /// <summary>
    /// Places the object at local (0, 0, m_nCurTopDepth); with DepthStep 0 that is (0, 0, -10) on
    /// every call.
    /// </summary>
    public void BringUIToTop(GameObject goUI)
    {
        m_nCurTopDepth += DepthStep;
        Transform transBringToTop = goUI.transform;
        transBringToTop.localPosition = new Vector3(0.0f, 0.0f, m_nCurTopDepth);

        if (m_nCurTopDepth < ToppestDepth)
        {
            m_nCurTopDepth = InitTopDepth;
        }
    }

    /// <summary>
    /// Destroys every registered window, skipping null values, and empties both the registry and
    /// the timed-destroy state; assets are unloaded only when bUnloadResource is true.
    /// </summary>
    public void DestroyAllUI(bool bUnloadResource)
    {
        foreach (KeyValuePair<EnWndID, WndBase> entry in m_mapWndUI)
        {
            if (entry.Value != null)
            {
                Destroy(entry.Value.gameObject);
            }
        }
        m_mapWndUI.Clear();
        ClearReadyDestroyCache();

        if (bUnloadResource)
        {
            StartCoroutine(EndOfFrameUnloadAssets());
        }
    }

    /// <summary>
    /// Destroys all other windows and re-registers the kept one after clearing. Its pending
    /// auto-destroy state is cleared as well, so a hidden kept window stays cached until it is
    /// hidden again. Asset unloading always follows.
    /// </summary>
    public void DestroyAllUIExceptOne(EnWndID eWndID)
    {
        WndBase keepWndBase = null;
        foreach (KeyValuePair<EnWndID, WndBase> entry in m_mapWndUI)
        {
            if (eWndID == entry.Key)
            {
                keepWndBase = entry.Value;
                continue;
            }
            if (entry.Value != null)
            {
                Destroy(entry.Value.gameObject);
            }
        }
        m_mapWndUI.Clear();
        if (keepWndBase != null)
        {
            m_mapWndUI.Add(eWndID, keepWndBase);
        }
        ClearReadyDestroyCache();

        StartCoroutine(EndOfFrameUnloadAssets());
    }

    /// <summary>
    /// Casts a ray from the current UI camera through the screen point and reports whether any
    /// collider on the 2DGUI layer lies within 100 units.
    /// </summary>
    public bool CheckUIBeingTouch(Vector2 screenPos)
    {
        Ray ray = UICamera.currentCamera.ScreenPointToRay(new Vector3(screenPos.x, screenPos.y, 0));
        RaycastHit hit;

        // NameToLayer gives the layer index, and the shift turns it into a mask with only that
        // layer's bit set.
        int mask = (1 << LayerMask.NameToLayer("2DGUI"));

        if (Physics.Raycast(ray, out hit, 100f, mask))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns EnWndID.eGameUI_None when the window is not registered.
    /// </summary>
    public EnWndID FindEnWndIDByWndBase(WndBase wndBase)
    {
        EnWndID foundId = EnWndID.eGameUI_None;

        if (!m_mapWndUI.ContainsValue(wndBase))
        {
            return foundId;
        }

        // ContainsValue has already shown that a match exists, so this scan returns the first key
        // holding this instance.
        foreach (KeyValuePair<EnWndID, WndBase> entry in m_mapWndUI)
        {
            if (entry.Value == wndBase)
            {
                foundId = entry.Key;
                break;
            }
        }

        return foundId;
    }

    /// <summary>
    /// Returns a registered window assignable to T, or null; the loop has no break, so when several
    /// match, the one enumerated last wins.
    /// </summary>
    public WndBase FindEnWndByWndClass<T>()
    {
        WndBase wndClass = null;
        foreach (var item in m_mapWndUI)
        {
            if (item.Value is T)
            {
                wndClass = item.Value;
            }
        }
        return wndClass;
    }
    /// <summary>
    /// Returns the instance stored under this key, or null; only the keys of instantiated windows,
    /// that is shared frame ids, match.
    /// </summary>
    public WndBase FindWndBaseByEnWndID(EnWndID enWndID)
    {
        WndBase foundWb = null;
        if (!m_mapWndUI.ContainsKey(enWndID))
        {
            return foundWb;
        }
        foreach (KeyValuePair<EnWndID, WndBase> entry in m_mapWndUI)
        {
            if (entry.Key == enWndID)
            {
                foundWb = entry.Value;
                break;
            }
        }
        return foundWb;
    }

    /// <summary>
    /// Deactivates the whole Z0 layer without touching each window's own active flag, so IsVisable
    /// and FindShowWnd still report those windows as shown.
    /// </summary>
    public void HideAllZ0Anchor()
    {
        CenterZ0Anchor.SetActive(false);
    }

    public void ShowAllZ0Anchor()
    {
        CenterZ0Anchor.SetActive(true);
    }

    /// <summary>
    /// True when any registered window other than the always-present ones listed below (login,
    /// base, guide, joystick, loading and tips windows) is active. It checks the logical id from
    /// GetMyID, not the registry key.
    /// </summary>
    public bool HasUIActiveSelf
    {
        get
        {
            foreach (WndBase wb in m_mapWndUI.Values)
            {

                EnWndID enID = wb.GetMyID();
                if (enID == EnWndID.eLogin_Prepare || enID == EnWndID.eBaseMoba || enID == EnWndID.eGuideLayer ||
                    enID == EnWndID.eVirtualJoyStick_Main || enID == EnWndID.eGuideHole ||
                    enID == EnWndID.eLoading_Main || enID == EnWndID.eItemTips ||
                    enID == EnWndID.eTips_GetItem || enID == EnWndID.eTips_TipsInfo ||
                    enID == EnWndID.eTips_TipsMessageMgr)
                {
                    continue;
                }
                if (wb.gameObject.activeSelf)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Sends four rank requests, two through TeamPVEManager and two through ArenaNetWork.
    /// </summary>
    public void RequestUIInitDataFromServer()
    {
        TeamPVEManager.GetInstance().RequestRankInfo();
        TeamPVEManager.GetInstance().RequestRankStatusInfo();
        ArenaNetWork.GetInstance().RequestRankInfo();
        ArenaNetWork.GetInstance().RequestRankStatusInfo();
    }

    /// <summary>
    /// Converts a world position into this manager's local units by subtracting its position and
    /// dividing by its x scale, which assumes uniform scale and no rotation. Example: with the
    /// manager at the origin and scale 0.0025, a target at (0.5, 0.25, 0) gives (200, 100, 0).
    /// </summary>
    public Vector3 GetRealUIPos(Transform tr)
    {
        return (tr.position - transform.position) / transform.lossyScale.x;
    }

    public void ShowHudText()
    {
        HUDRoot.go.SetActive(true);
    }

    public void HideHudText()
    {
        HUDRoot.go.SetActive(false);
    }

    /// <summary>
    /// Gesture control turns on the gesture receiver and, only in PVE, the finger track; joystick
    /// control shows the joystick window. Any other control type does nothing.
    /// </summary>
    public void ShowControlUI()
    {
        if (GlobalRuntimeDataMgr.GetInstance().mControlType == GlobalRuntimeDataMgr.eControlType.GestureType)
        {
            GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.gameObject.SetActive(true);
            if (GlobalRuntimeDataMgr.GetInstance().IsInPVE())
            {
                GlobalRuntimeDataMgr.GetInstance().fingerTrack.SetActive(true);
            }
        }
        else if (GlobalRuntimeDataMgr.GetInstance().mControlType == GlobalRuntimeDataMgr.eControlType.VirtualJoyStick)
        {
            GetInstance().ShowWndUI(EnWndID.eVirtualJoyStick_Main, true, false, false);
        }
    }

    /// <summary>
    /// Mirrors ShowControlUI, except that the finger track is turned off whether or not the player
    /// is in PVE. The joystick window is hidden without being destroyed, so it enters the timed
    /// destroy cache.
    /// </summary>
    public void HideControlUI()
    {
        if (GlobalRuntimeDataMgr.GetInstance().mControlType == GlobalRuntimeDataMgr.eControlType.GestureType)
        {
            GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.gameObject.SetActive(false);
            GlobalRuntimeDataMgr.GetInstance().fingerTrack.SetActive(false);
        }
        else if (GlobalRuntimeDataMgr.GetInstance().mControlType == GlobalRuntimeDataMgr.eControlType.VirtualJoyStick)
        {
            if (GetInstance().hasWndUI(EnWndID.eVirtualJoyStick_Main))
            {
                GetInstance().HideWndUI(EnWndID.eVirtualJoyStick_Main, false);
            }
        }
    }

    /// <summary>
    /// Builds a new list of registered, non-null windows whose own GameObject is active.
    /// </summary>
    public List<WndBase> FindShowWnd()
    {
        var showWndBases = new List<WndBase>();
        foreach (KeyValuePair<EnWndID, WndBase> entry in m_mapWndUI)
        {
            if (null != entry.Value && entry.Value.gameObject.activeSelf)
            {
                showWndBases.Add(entry.Value);
            }
        }
        return showWndBases;
    }

    /// <summary>
    /// Destroys every window that has a recorded hide time, without waiting for m_fDestroyTime or
    /// the batch size, then clears the timed-destroy state; no asset unload is started.
    /// </summary>
    public void SetAllDisableUIDestroy()
    {
        foreach (EnWndID id in m_mapWndUIDisableTimeCount.Keys)
        {
            if (m_mapWndUI.ContainsKey(id))
            {
                GameObject.Destroy(m_mapWndUI[id].gameObject);
                m_mapWndUI.Remove(id);
            }
        }

        ClearReadyDestroyCache();
    }

    /// <summary>
    /// Drops the hide time for winId and, when removeList is true, also removes winId from the
    /// ready list. DestroyNoUseUI passes false while iterating that list, since removing from it
    /// would break the foreach, and clears the list afterwards. Ids with no hide time are left
    /// untouched, even in the list.
    /// </summary>
    private void RemoveReadyDestroyUI(EnWndID winId, bool removeList)
    {
        if (m_mapWndUIDisableTimeCount.ContainsKey(winId))
        {
            m_mapWndUIDisableTimeCount.Remove(winId);
            if (!removeList)
            {
                return;
            }
            int index = m_lstReadyDestroyUI.IndexOf(winId);
            if (index != -1)
            {
                m_lstReadyDestroyUI.RemoveAt(index);
            }
        }
    }

    /// <summary>
    /// Records or refreshes the hide time and takes the id out of the ready list, so a window
    /// hidden again restarts its full countdown.
    /// </summary>
    private void AddToReadyDestroyUI(EnWndID winId)
    { 
        if( !m_mapWndUIDisableTimeCount.ContainsKey(winId))
        {
            m_mapWndUIDisableTimeCount.Add(winId, Time.realtimeSinceStartup);
        }
        else
        {
            m_mapWndUIDisableTimeCount[winId] = Time.realtimeSinceStartup;
        }

        int index = m_lstReadyDestroyUI.IndexOf(winId);
        if (index != -1)
        {
            m_lstReadyDestroyUI.RemoveAt(index);
        }
    }

    /// <summary>
    /// Returns early on frames whose count is a multiple of 10, and while the eTest window is
    /// active.
    /// </summary>
    private void DestroyNoUseUI()
    {
        if (Time.frameCount % 10 == 0)
        {
            return;
        }
        if (m_mapWndUI.ContainsKey(EnWndID.eTest) && m_mapWndUI[EnWndID.eTest].gameObject.activeSelf)
        {
            return;
        }

        if (m_mapWndUIDisableTimeCount.Count == 0)
        {
            return;
        }

        // Example with m_fDestroyTime 10 and m_iMaxDestroyCount 3: windows hidden at 0, 2 and 5
        // seconds become ready at 10, 12 and 15. Nothing is destroyed until the third one
        // qualifies at 15, and then all three go together.
        float fCurTime = Time.realtimeSinceStartup;
        foreach (EnWndID id in m_mapWndUIDisableTimeCount.Keys)
        {
            if (fCurTime - m_mapWndUIDisableTimeCount[id] >= m_fDestroyTime &&
                !m_lstReadyDestroyUI.Contains(id))
            {
                m_lstReadyDestroyUI.Add(id);
            }
        }

        // Each ready id is destroyed if still registered and its hide time removed; after the list
        // is cleared, assets are unloaded once the frame ends.
        if (m_lstReadyDestroyUI.Count >= m_iMaxDestroyCount)
        {
            foreach (EnWndID id in m_lstReadyDestroyUI)
            {
                if (m_mapWndUI.ContainsKey(id))
                {
                    GameObject.Destroy(m_mapWndUI[id].gameObject);
                    m_mapWndUI.Remove(id);
                }
                RemoveReadyDestroyUI(id, false);
            }

            m_lstReadyDestroyUI.Clear();
            StartCoroutine(EndOfFrameUnloadAssets());
        }
    }

    /// <summary>
    /// Resets both the hide-time map and the ready list.
    /// </summary>
    void ClearReadyDestroyCache()
    {
        m_mapWndUIDisableTimeCount.Clear();
        m_lstReadyDestroyUI.Clear();
    }

    /// <summary>
    /// Clears parentGb's previous items through PropItemMgr, then adds one SimpleReward prefab
    /// instance per entry, spaced 115 along x or -35 along y. Example: the third entry (index 2)
    /// goes to (230, 0, 0) horizontally or (0, -70, 0) vertically. The list passed by ref is only
    /// read.
    /// </summary>
    public static void CreateLittleIconItemOnUI(ref List<SimpleItemData> simpleDatas, GameObject parentGb, bool isHorizontal = true)
    {
        PropItemMgr.Instance.ClearObj(parentGb);

        GameObject itemPrefab = CommonTool.LoadResource("Prefabs/UI_New/Common/SimpleReward") as GameObject;

        int index = 0;
        foreach (var item in simpleDatas)
        {
            GameObject getOne = PropItemMgr.Instance.GetGameObject(parentGb, itemPrefab);
            getOne.GetComponent<UISimpleReward>().Init(item);

            if (isHorizontal)
            {
                getOne.transform.localPosition = new Vector3(115 * index, 0, 0);
            }
            else
            {
                getOne.transform.localPosition = new Vector3(0, -35 * index, 0);
            }
            index++;
        }
    }

    /// <summary>
    /// Does nothing when the reward index is not in the table or GetRewardData(true) returns null.
    /// </summary>
    public static void CreateLittleIconOnUIByRewardIndex(int rewardIndex, GameObject parentGb, bool isHorizontal = true)
    {
        if (DictMgr.GetInstance().mRewardTable.ContainsKey(rewardIndex))
        {
            RewardTable rewardTable = DictMgr.GetInstance().mRewardTable[rewardIndex];
            var datas = rewardTable.GetRewardData(true);
            if (datas != null)
            {
                CreateLittleIconItemOnUI(ref datas, parentGb, isHorizontal);
            }
        }
    }

    /// <summary>
    /// Appends one item per drop whose id is in ItemDic, without clearing existing children.
    /// Unknown ids are skipped before index grows, so placed items leave no gaps. The count label
    /// shows only amounts above 1.
    /// </summary>
    public static void CreateDropItemIconListOnUI(ref List<FbDropRes> itemList, GameObject listParent, bool isHorizontal = true)
    {
        UIGrid grid = listParent.GetComponent<UIGrid>();

        int index = 0;
        foreach (FbDropRes fbDropRes in itemList)
        {
            if (!GlobalDataMgr.instance.ItemDic.ContainsKey((int)fbDropRes.id))
            {
                continue;
            }

            var itemBase = GlobalDataMgr.instance.ItemDic[(int)fbDropRes.id];

            PropItem propItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, listParent, false);
            propItem.SetData(itemBase);
            propItem.m_labelCount.text = fbDropRes.num > 1 ? fbDropRes.num.ToString() : string.Empty;

            // Manual spacing (100 along x or -35 along y) is used only when there is no UIGrid;
            // with one, Reposition lays out all items after the loop.
            if (null == grid)
            {
                if (isHorizontal)
                {
                    propItem.transform.localPosition = new Vector3(100 * index, 0, 0);
                }
                else
                {
                    propItem.transform.localPosition = new Vector3(0, -35 * index, 0);
                }
            }
            index++;
        }

        if (null != grid)
        {
            grid.Reposition();
        }
    }

    /// <summary>
    /// Same as the drop overload, but for plain item ids, with spacing 95 and the count label
    /// always blank.
    /// </summary>
    public static void CreateDropItemIconListOnUI(ref List<int> itemList, GameObject listParent, bool isHorizontal = true)
    {
        UIGrid grid = listParent.GetComponent<UIGrid>();

        int index = 0;
        foreach (int id in itemList)
        {
            if (!GlobalDataMgr.instance.ItemDic.ContainsKey(id))
            {
                continue;
            }

            var itemBase = GlobalDataMgr.instance.ItemDic[id];

            PropItem propItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, listParent, false);
            propItem.SetData(itemBase);
            propItem.m_labelCount.text = string.Empty;

            if (null == grid)
            {
                if (isHorizontal)
                {
                    propItem.transform.localPosition = new Vector3(95 * index, 0, 0);
                }
                else
                {
                    propItem.transform.localPosition = new Vector3(0, -95 * index, 0);
                }
            }
            index++;
        }

        if (null != grid)
        {
            grid.Reposition();
        }
    }

    /// <summary>
    /// Same again for SimpleItemData looked up by m_iBaseId, with spacing 125 and counts shown only
    /// above 1.
    /// </summary>
    public static void CreateDropItemIconListOnUI(ref List<SimpleItemData> itemList, GameObject listParent, bool isHorizontal = true)
    {
        UIGrid grid = listParent.GetComponent<UIGrid>();

        int index = 0;
        foreach (SimpleItemData item in itemList)
        {
            if (!GlobalDataMgr.instance.ItemDic.ContainsKey(item.m_iBaseId))
            {
                continue;
            }

            var itemBase = GlobalDataMgr.instance.ItemDic[item.m_iBaseId];

            PropItem propItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, listParent, false);
            propItem.SetData(itemBase);
            propItem.m_labelCount.text = item.m_iCount > 1 ? item.m_iCount.ToString() : string.Empty;

            if (null == grid)
            {
                if (isHorizontal)
                {
                    propItem.transform.localPosition = new Vector3(125 * index, 0, 0);
                }
                else
                {
                    propItem.transform.localPosition = new Vector3(0, -125 * index, 0);
                }
            }
            index++;
        }

        if (null != grid)
        {
            grid.Reposition();
        }
    }

    /// <summary>
    /// Linear search of the tower drop table for the first entry matching both level and index;
    /// with no match nothing is created.
    /// </summary>
    public static void CreateDropItemIconListOnUIByLayerLevelIndex(int level, int index, GameObject listParent, bool isHorizontal = true)
    {
        LayerLevelData layerLevelData = null;
        foreach (var item in DictMgr.GetInstance().m_dicTowerDrop.Values)
        {
            if (level == item.levelId && index == item.index)
            {
                layerLevelData = item;
                break;
            }
        }

        if (layerLevelData != null)
        {
            CreateDropItemIconListOnUI(ref layerLevelData.m_DropList, listParent, isHorizontal);
        }
    }

    /// <summary>
    /// useBigIcon is passed on to GetRewardData; an unknown index or null data creates nothing.
    /// </summary>
    public static void CreateDropItemIconListOnUIByRewardIndex(int rewardIndex, GameObject parentGb, bool useBigIcon = false,bool isHorizontal = true)
    {
        if (DictMgr.GetInstance().mRewardTable.ContainsKey(rewardIndex))
        {
            RewardTable rewardTable = DictMgr.GetInstance().mRewardTable[rewardIndex];
            var datas = rewardTable.GetRewardData(useBigIcon);
            if (datas != null)
            {
                CreateDropItemIconListOnUI(ref datas, parentGb, isHorizontal);
            }
        }
    }

    /// <summary>
    /// Clears the grid, then adds an item for each ITEM-typed entry whose base id is known; other
    /// types and unknown ids are skipped, and the count is shown even when it is 1. With a null
    /// grid nothing is created.
    /// </summary>
    public static void ShowSimpleItemDataToGrid(UIGrid grid, List<SimpleItemData> rewardDatas)
    {
        if (grid != null)
        {
            PropItemMgr.Instance.ClearObj(grid.gameObject);            
        }

        foreach (var data in rewardDatas)
        {
            if (data.m_eType == SimpleItemData.Type.ITEM)
            {
                if (GlobalDataMgr.instance.ItemDic.ContainsKey(data.m_iBaseId))
                {
                    var itemData = GlobalDataMgr.instance.ItemDic[data.m_iBaseId];
                    if (grid != null)
                    {
                        PropItem propItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, grid.gameObject, false);
                        if (propItem != null)
                        {
                            propItem.SetData(itemData);
                            propItem.SetLabelCount(data.m_iCount.ToString());
                        }
                    }
                    
                }
            }
        }

        if (grid != null)
        {
            grid.Reposition();
        }
    }
}
