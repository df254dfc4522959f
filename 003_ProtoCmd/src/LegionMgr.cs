/*
 * Client-side manager for guild ("legion") features, reached through a lazily created singleton.
 * It caches guild state: other-world transmit doors, the treasure list, war rankings, the war
 * ready flag and final-battle data. It answers red-dot prompt queries and checks position powers
 * against the DictMgr power table. Most request methods only forward to LegionNetwork, ChatNetWork
 * or FriendUIData. Init must run after GameNetwork.m_service exists, because it registers the two
 * handlers that fill m_DoorDic. Door GameObjects are then spawned only for m_DoorDic entries that
 * have no object yet in m_doorObjList.
 */
using System;
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;


//军团信息管理器

public class LegionMgr : BaseLogic
{
    /// <summary>
    /// Key into DictMgr's activity table, read by GetRemainSingleFightCount.
    /// </summary>
    public const int m_iSingleFightActivityId = 1000;   //单身杯活动Id
    /// <summary>
    /// Passed to CheckFbIsOpen when the Legion_FinalBattle prompt is computed.
    /// </summary>
    public const int m_iLegionWarActivityId = 1001;   //军团是对活动Id
    //                                                  // 静态对象  
    static private LegionMgr instance;
    public uint untMyGuildScore = 0; //当前自己军团积分
    /// <summary>
    /// Transmit data keyed by transmit id. OnGetOtherWorldList adds to it, OnDestoryTransmit
    /// removes from it, and SetDefaultData clears it.
    /// </summary>
    public Dictionary<uint, OtherWorldTransmit> m_DoorDic = new Dictionary<uint, OtherWorldTransmit>();
    /// <summary>
    /// Spawned door objects keyed by transmit id. A present key makes CreateOtherWorldDoor skip
    /// that id. Keys are removed only by ClearTransDoorObj and SetDefaultData.
    /// </summary>
    public Dictionary<uint, GameObject> m_doorObjList = new Dictionary<uint, GameObject>();
    /// <summary>
    /// GenerateLegionWarGroup needs both rank lists to hold at least this many entries. With a
    /// stride of 4, groupIndex values 0 to 3 fit inside 16 slots.
    /// </summary>
    public int m_iMaxTestCount = 16;  //排名一共有16个军团

    public int CurSelectPlayerId;   //当前选中快速对决的玩家id
    public bool LeaderQuit;
    public int DelLegionId;
    public GameObject m_goMyItem;
    public GameObject m_goInvolveMemberItem;

    public uint BeInvolvedPlayerId = 0u;   //提供援助玩家的Id
    public string InvolvePlayerName;     //提供援助玩家的名字
    public string InvolveLegionName;     //提供援助玩家的外号
    public UInt32 InvovleLegionId = 0u;   //提供援助系统Id
    /// <summary>
    /// Filled once by LoadStoolData and keyed by each entry's id.
    /// </summary>
    public Dictionary<int, JiuGuanStoolData> m_StoolData = new Dictionary<int, JiuGuanStoolData>();
    public string strInputName = string.Empty;
    public bool IsFirstInitInvUI = true;
    public Dictionary<int, bool> DictInvolved = new Dictionary<int, bool>();
    public string strPrivateName = string.Empty;

    public List<TreasureData> m_lstTreasure;
    public List<GuildLevelRankData> m_lstLegionRank;
    public List<GuildBaseInfo> m_lstLegionWarRank;       //军团战列表
    public List<GuildBaseInfo> m_lstRealtimeLegionWarRank;       //军团战实时列表
    public bool m_bIsReadyForLegionWar = false;       //军团战比赛准备情况
    public RspGuildFbStateCmd m_legionFightState;
    public float m_fStartChangeFight;
    public float m_fFinalFightWarTime;
    public int[] pageIndex = new int[] { 1, 1, 1, 1, 1, 1 };
    public int pageIndex_ChatW = 1;
    public int pageIndex_ChatA = 1;
    public int pageIndex_ChatP = 1;



    /// <summary>
    /// Ids of treasures added through AddTreasureData that are still marked as new.
    /// IsNewAddTreasure reads it, and removeAddNew, removeAllNew and DelTreasure shrink it.
    /// </summary>
    public List<uint> m_lstNewAddTreasure = new List<uint>();
    public List<GuildGroup> m_lstGuildGroup; //军团战小组
    public uint m_iLastClickLegionId;
    /// <summary>
    /// Read by GetLegionNameFromFinalBattle to map a player name to the name of that player's side.
    /// </summary>
    public RspSyncMemberToClientCmd tmpFinalBattleData;

    public int m_iDailyRemindTotalTime = 180;
    protected LegionMgr() { }

    /// <summary>
    /// Every caller shares the one instance created here. The constructor is protected, so outside
    /// code cannot build its own copy.
    /// </summary>
    public static LegionMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new LegionMgr();
            }
            return instance;
        }
    }
    /// <summary>
    /// If the network service is not ready, this logs an error and returns without registering the
    /// handlers. No door data will then arrive until Init is called again.
    /// </summary>
    public void Init()
    {
        if (GameNetwork.m_service == null)
        {
            Logger.Error(LoggerType.LOG_CLIENT, "net work is not init");
            return;
        }
        // Both handlers cast the parsed message to the expected command type and return true.
        GameNetwork.m_service.RegParseFun(OnGetOtherWorldList, ProtoCmd.CmdNumber.SendOtherWorldTransmitCmd_S);
        GameNetwork.m_service.RegParseFun(OnDestoryTransmit, ProtoCmd.CmdNumber.SendOtherWorldTransmitDestoryCmd_S);
    }

    /// <summary>
    /// OnGetOtherWorldList spawns doors only while the player is in the legion scene. This call
    /// builds the doors for transmits that arrived while the player was elsewhere.
    /// </summary>
    public void OnEnterLegionScene()
    {
        CreateOtherWorldDoor();
    }

    /// <summary>
    /// For each listed id, drops the cached transmit data and destroys its spawned door object if
    /// one exists. Ids that are unknown are ignored.
    /// </summary>
    bool OnDestoryTransmit(Message message)
    {
        SendOtherWorldTransmitDestoryCmd rsp = (SendOtherWorldTransmitDestoryCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendOtherWorldTransmitDestoryCmd));
        foreach (uint id in rsp.id)
        {
            if (m_DoorDic.ContainsKey(id))
            {
                m_DoorDic.Remove(id);
            }

            if (m_doorObjList.ContainsKey(id) && m_doorObjList[id] != null)
            {
                GameObject.Destroy(m_doorObjList[id]);
            }
        }
        return true;
    }
    /// <summary>
    /// Adds only ids that are not yet cached, so a repeated id keeps its first data. Doors are
    /// spawned right away only when the player is in the legion scene.
    /// </summary>
    bool OnGetOtherWorldList(Message message)
    {
        SendOtherWorldTransmitCmd rsp = (SendOtherWorldTransmitCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendOtherWorldTransmitCmd));
        foreach (OtherWorldTransmit data in rsp.transmits)
        {
            if (!m_DoorDic.ContainsKey(data.id))
            {
                m_DoorDic.Add(data.id, data);
            }
        }
        if (GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
        {
            CreateOtherWorldDoor();
        }
        return true;
    }
    /// <summary>
    /// Spawns a door for each cached transmit that has no entry in m_doorObjList. Calling it again
    /// creates nothing for ids that already have one.
    /// </summary>
    public void CreateOtherWorldDoor()
    {
        foreach (KeyValuePair<uint, OtherWorldTransmit> node in m_DoorDic)
        {
            if (!m_doorObjList.ContainsKey(node.Key))
            {
                createOtherWorldDoor(node.Value);
            }
            else
            {
                continue;
            }
        }
    }
    /// <summary>
    /// Instantiates the trigger prefab on the terrain point given by pos_x and pos_y, then tags the
    /// trigger with the transmit id and the other-world flag. The level_id picks which door variant
    /// to switch on: 600 to 603 map to m_doorList indexes 0 to 3, so 602 activates m_doorList[2].
    /// Any other level_id leaves every variant as the prefab has it.
    /// </summary>
    void createOtherWorldDoor(OtherWorldTransmit data)
    {
        GameObject door = UnityEngine.Object.Instantiate(Resources.Load("Prefabs/Scene/GroundTransTrigger"), CommonTool.GetTerrainPosByXAndY(data.pos_x, data.pos_y), Quaternion.identity) as GameObject;
        GroundTransMapTrigger trigger = door.GetComponent<GroundTransMapTrigger>();
        trigger.TransmitID = data.id;
        trigger.isOtherWorld = true;
        switch (data.level_id)
        {
            case 600:
                trigger.m_doorList[0].SetActive(true);
                break;
            case 601:
                trigger.m_doorList[1].SetActive(true);
                break;
            case 602:
                trigger.m_doorList[2].SetActive(true);
                break;
            case 603:
                trigger.m_doorList[3].SetActive(true);
                break;
        }
       
        // Dictionary.Add throws on a key that already exists. CreateOtherWorldDoor checks
        // ContainsKey before calling this method.
        m_doorObjList.Add(trigger.TransmitID, door);
    }
    /// <summary>
    /// Loads the stool table only once, returning at once when entries already exist. An empty
    /// asset string is logged, and the table stays empty.
    /// </summary>
    public void LoadStoolData()
    {
        if (m_StoolData.Count > 0)
        {
            return;
        }

        string strJsonData = AssetMgr.Instance.GetCsvData("JiuguanStoolData.json");

        if (strJsonData == string.Empty)
        {
            UnityEngine.Debug.LogError("Get JiuguanStoolData error");
            return;
        }
        JiuGuanStoolData[] data = JsonFx.Json.JsonReader.Deserialize<JiuGuanStoolData[]>(strJsonData);

        foreach (JiuGuanStoolData node in data)
        {
            // Add throws if the JSON holds two entries with the same id.
            m_StoolData.Add(node.id, node);
        }
    }

    /// <summary>
    /// Requests the map transfer only when the entity that touched the trigger is the main player.
    /// Other entities hitting the same trigger do nothing.
    /// </summary>
    public void EnterTransMap(GameObject triggerObj, int id)
    {

        uint mainplayerID = PlayerManager.Instance.m_uintMainActorId;

        EntityViewProp entityScrpit = triggerObj.GetComponent<EntityViewProp>();

        uint triggerID = entityScrpit.ThisUID;
        if (triggerID == mainplayerID)
        {
            FieldSceneNetwork.GetInstance().RequestTransMap((uint)id);
        }
    }
    /// <summary>
    /// Forgets the door references without destroying the GameObjects. m_DoorDic is kept, so the
    /// next CreateOtherWorldDoor spawns every cached door again.
    /// </summary>
    public void ClearTransDoorObj()
    {
        m_doorObjList.Clear();
    }
    //log
    public bool HasLegionLogData
    {
        // True as soon as one guild log entry's event id maps to a format with m_iPosType 0, the
        // same test IsLegionLog uses.
        get
        {
            foreach (GuildEventData data in LegionNetwork.GetInstance().m_lstLegionLog)
            {
                if (IsLegionLog((int)data.@event))
                {
                    return true;
                }
            }
            return false;

        }

    }

    /// <summary>
    /// Each of these four classifiers looks up the event id in the log format table and compares
    /// m_iPosType. This one tests for 1. An id missing from the table gives false in all four.
    /// </summary>
    public bool IsLegionTreasureLog(int id)
    {
            if (DictMgr.GetInstance().m_dicLegionDataFormat.ContainsKey(id))
            {
                LegionLogDataFormat format = DictMgr.GetInstance().m_dicLegionDataFormat[id];

                return format.m_iPosType == 1;
            }
            return false;
    }

    /// <summary>
    /// Same lookup as IsLegionTreasureLog, testing for m_iPosType 2.
    /// </summary>
    public bool IsLegionFihtLog(int id)
    {
        if (DictMgr.GetInstance().m_dicLegionDataFormat.ContainsKey(id))
        {
            LegionLogDataFormat format = DictMgr.GetInstance().m_dicLegionDataFormat[id];

            return format.m_iPosType == 2;
        }
        return false;
    }

    /// <summary>
    /// Same lookup, testing for m_iPosType 0. HasLegionLogData, IdentifyRecordCount and
    /// HasIdentifyRecord all build on this result.
    /// </summary>
    public bool IsLegionLog(int id)
    {
        if (DictMgr.GetInstance().m_dicLegionDataFormat.ContainsKey(id))
        {
            LegionLogDataFormat format = DictMgr.GetInstance().m_dicLegionDataFormat[id];

            return format.m_iPosType == 0;
        }
        return false;
    }
    /// <summary>
    /// Same lookup, testing for m_iPosType 3.
    /// </summary>
    public bool IsLegionAtkLog(int id)
    {
        if (DictMgr.GetInstance().m_dicLegionDataFormat.ContainsKey(id))
        {
            LegionLogDataFormat format = DictMgr.GetInstance().m_dicLegionDataFormat[id];

            return format.m_iPosType == 3;
        }
        return false;
    }
    /// <summary>
    /// Refreshes the prompt data for three windows with updateUI left false, so no window messages
    /// are sent from here.
    /// </summary>
    public override void UpdatePrompt()
    {
        UpdatePromptByWndID(EnWndID.eLegionApplyList);
        UpdatePromptByWndID(EnWndID.eLegionMember);
        UpdatePromptByWndID(EnWndID.eLegionMail);
    }
    /// <summary>
    /// UI notification happens only when the caller asks for it and UpdatePromptData reports a
    /// change. Both conditions must hold.
    /// </summary>
    public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {
        bool hasChange = UpdatePromptData(wId);
        if (updateUI && hasChange)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionMain, EnWndMsgID.WND_MSG_FRIEND_PROMPT, null);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionMain, EnWndMsgID.WND_MSG_FRIEND_PROMPT, null);
            UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
        }
    }
    /// <summary>
    /// Returns the red-dot count for one guild sub-feature. Mine, Fight and Boss always give 0, and
    /// Shop leaves the count at 0. FinalBattle gives 1 while activity 1001 is open, and Daily gives
    /// 1 when a daily guild gift is available. Unknown types return 0.
    /// </summary>
    public override int CheckSubFunctionPrompt(PromptSubType type) //检测红点列表
    {
        int count = 0;
        switch (type)
        {
            case PromptSubType.Legion_Apply:
                {
                    count = CheckHasApplyPrompt();
                    break;
                }
            case PromptSubType.Legion_Mine:
                {
                    count = 0;
                    break;
                }
            case PromptSubType.Legion_Augur:
                {
                    count = CheckCanAugur();
                    break;
                }
            case PromptSubType.Legion_Fight:
                {
                    count = 0;
                    break;
                }
            case PromptSubType.Legion_Boss:
                {
                    count = 0;
                    break;
                }
            case PromptSubType.Legion_Shop:
                {
                    break;
                }
           case PromptSubType.Legion_FinalBattle:
                {
                    count = CheckFbIsOpen(m_iLegionWarActivityId);
                    break;
                }
           case PromptSubType.Legion_Daily:
               {
                   count = GiftMgr.GetInstance().CheckHasLegionDailyGift() ? 1 : 0;
                   break;
               }
            default:
                return 0;
        }
        return count;
    }
    public override void SetDefaultData()
    {
        m_DoorDic.Clear();
        m_doorObjList.Clear();
    }
    /// <summary>
    /// Returns 1 only when three things hold: the main player is in the member dictionary, the
    /// player's position has the recruit power, and applications are pending. Detail is read
    /// without a null check.
    /// </summary>
    public int CheckHasApplyPrompt()
    {
        if (PlayerManager.Instance.GetMainPlayerProp() == null)
        {
            return 0;
        }
        uint playerId = PlayerManager.Instance.GetMainPlayerProp().uid;
        LegionDetail detail = LegionNetwork.GetInstance().Detail;
        if (detail.m_dicMember.ContainsKey(playerId))
        {
            MemberData data = detail.m_dicMember[playerId];

            if (CheckPower((GuildPostionType)data.position,LegionPower.POWER_RECURIT))
            {
                return detail.HasApplication ? 1 : 0;
            }
        }
        return 0;
    }

    /// <summary>
    /// Returns 1 while augury data is loaded and augury_count is above zero, otherwise 0.
    /// </summary>
    public int CheckCanAugur()
    {
        AuguryData data = AuguryMgr.GetInstance().m_auguryData;

        if (data != null && data.augury_count > 0)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Returns 1 only when the activity is present in ActivityMgr.infoDic and its state is Open. A
    /// missing activity gives 0.
    /// </summary>
    public int CheckFbIsOpen(int lvId)
    {
        ActivityMgr mgr = ActivityMgr.Instance;

        if (mgr.infoDic.ContainsKey(lvId))
        {
            FbStateInfo info = mgr.infoDic[lvId];

            if (info.state == FbActivityState.FbActivityState_Open)
            {
                return 1;
            }
        }
        return 0;
    }
    public void SetReadyDefault()
    {
    }
    /// <summary>
    /// 表演角色起来
    /// </summary>
    /// <param name="player"> 角色的EntityViewProp </param>
    public void ChangeModelStandUp(EntityViewProp player)
    {
        // Checks only the current state of animator layer 0. The stand-up runs only when that
        // state is named SitDown. The child model for the fighter, assassin or master career has
        // its local offset reset to zero before the trigger fires. Other careers skip the reset
        // but still get the trigger.
        if (player.SelfAnimator.GetCurrentAnimatorStateInfo(0).IsName("SitDown"))
        {
            FightProp prop = PlayerManager.Instance.GetPlayerProp(player.ThisUID);

            RoleClass career = (RoleClass)prop.career;

            Transform localTransform = null;

            switch (career)
            {
                case RoleClass.ROLE_FIGHTER:
                    {
                        localTransform = player.transform.FindChild("fighter");
                        break;
                    }
                case RoleClass.ROLE_ASSASSIN:
                    {
                        localTransform = player.transform.FindChild("assassin");
                        break;
                    }
                case RoleClass.ROLE_MASTER:
                    {
                        localTransform = player.transform.FindChild("master");
                        break;
                    }
            }
            if (localTransform != null)
                localTransform.localPosition = Vector3.zero;

            player.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerStandUp);
        }

        // Runs whether or not the player was sitting. It clears m_bClickQuit on the open legion
        // main window.
        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionMain))
        {
            UILegionMainCity legionUI = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eLegionMain) as UILegionMainCity;

            legionUI.m_bClickQuit = false;
        }
    }

    /// <summary>
    /// Any nonzero ready value counts as ready.
    /// </summary>
    public void UpdateReadyState(RspGuildWarSetReadyCmd data)
    {
        Debug.LogError("UpdateReadyState:" + data.ready);
        m_bIsReadyForLegionWar = data.ready == 0 ? false : true;
    }

    /// <summary>
    /// Returns WarGroupState_NULL until UpdateLegionNotifyState has stored a state response.
    /// </summary>
    public WarGroupState GetLegionFinalFightState()
    {
        if (m_legionFightState != null)
        {
            return m_legionFightState.state;
        }

        return WarGroupState.WarGroupState_NULL;
    }
    public bool GetLegionFightState()
    {
        return m_bIsReadyForLegionWar;
    }
    /// <summary>
    /// Builds two pairings from four rank slots spaced 4 apart. For groupIndex 1 the slots are 1,
    /// 5, 9 and 13: group[0] pairs rank[1] with rank[9], and group[1] pairs rank[5] with rank[13].
    /// It returns null when the rank list is null or shorter than 16, or when groupIndex is 4 or
    /// more. A negative groupIndex makes the list indexer throw.
    /// </summary>
    public LegionWarGroup[] GenerateLegionWarGroup(int groupIndex)
    {
        if (m_lstLegionWarRank == null || m_lstLegionWarRank.Count < m_iMaxTestCount)
        {
            Debug.LogError("generate battle error");
            return null;
        }

        LegionWarGroup[] group = new LegionWarGroup[2];

        int diffence = 4;
        int firstSmall = groupIndex;
        int firstBig = groupIndex + diffence;
        int SecondSmall = groupIndex + diffence * 2;
        int SecondBig = groupIndex + diffence * 3;

        if (SecondBig >= m_iMaxTestCount)
            return null;

        GuildBaseInfo SmallerFirst = m_lstLegionWarRank[firstSmall];
        GuildBaseInfo biggerFirst = m_lstLegionWarRank[firstBig];

        GuildBaseInfo SmallerSecond = m_lstLegionWarRank[SecondSmall];
        GuildBaseInfo biggerSecond = m_lstLegionWarRank[SecondBig];

        group[0] = new LegionWarGroup(SmallerFirst, SmallerSecond);
        group[1] = new LegionWarGroup(biggerFirst, biggerSecond);


        // Winners are set only when the realtime list also holds 16 or more entries. They are read
        // from the realtime slots firstSmall and firstBig. Otherwise the groups come back without
        // winners.
        if (m_lstRealtimeLegionWarRank == null || m_lstRealtimeLegionWarRank.Count < m_iMaxTestCount)
        {
            return group;
        }

        group[0].SetWiner(m_lstRealtimeLegionWarRank[firstSmall]);
        group[1].SetWiner(m_lstRealtimeLegionWarRank[firstBig]);

        return group;
    }

    /// <summary>
    /// Stores the latest state response, which GetLegionFinalFightState reads.
    /// </summary>
    public void UpdateLegionNotifyState(RspGuildFbStateCmd data)
    {
        m_legionFightState = data;
    }
    public void UpdateLegionGuildGroup(RspGetGuildGroupDataCmd data)
    {
        m_lstGuildGroup = data.groups;
    }
    //treasure
    public bool IsNewAddTreasure(uint id)
    {
        if (m_lstNewAddTreasure.Contains(id))
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Replaces the list reference with the one in the response. The new-treasure id list is left
    /// unchanged.
    /// </summary>
    public void RefreshTreasureData(RefreshTreasureListClientCmd rsp)
    {
        m_lstTreasure = rsp.treasure;
    }

    /// <summary>
    /// Inserts at the front so the newest treasure comes first, creating the list if none exists.
    /// The id is also marked as new. Adding the same id twice records it twice in
    /// m_lstNewAddTreasure.
    /// </summary>
    public void AddTreasureData(TreasureData data)
    {
        if (m_lstTreasure != null)
        {
            m_lstTreasure.Insert(0, data);
        }
        else
        {
            m_lstTreasure = new List<TreasureData>();
            m_lstTreasure.Insert(0, data);
        }
        m_lstNewAddTreasure.Add(data.thisid);
    }
    /// <summary>
    /// List.Remove drops only the first occurrence. An id that was added twice stays marked as new
    /// after one call.
    /// </summary>
    public void removeAddNew(uint id)
    {
        if (m_lstNewAddTreasure.Contains(id))
        {
            m_lstNewAddTreasure.Remove(id);
        }

    }

    public void removeAllNew()
    {
        if (m_lstNewAddTreasure != null && m_lstNewAddTreasure.Count > 0)
        {
            m_lstNewAddTreasure.Clear();
        }
    }
    /// <summary>
    /// Removes the first treasure whose thisid matches, and one occurrence of that id from the new
    /// list. Nothing happens when the list is null or no entry matches.
    /// </summary>
    public void DelTreasure(uint thisID)
    {
        if (m_lstTreasure == null)
        {
            return;
        }

        TreasureData deleteData = null;

        foreach (TreasureData data in m_lstTreasure)
        {
            if (data.thisid == thisID)
            {
                deleteData = data;
                break;
            }
        }
        if (deleteData == null)
        {
            return;
        }
        m_lstTreasure.Remove(deleteData);
        if (m_lstNewAddTreasure.Contains(deleteData.thisid))
        {
            m_lstNewAddTreasure.Remove(deleteData.thisid);
        }
    }
    public int IdentifyRecordCount
    {
        // Counts log entries that IsLegionLog rejects. This includes entries whose event id is
        // missing from the format table, because IsLegionLog returns false for those.
        get
        {
            int count = 0;
            foreach (GuildEventData data in LegionNetwork.GetInstance().m_lstLegionLog)
            {
                if (!IsLegionLog((int)data.@event))
                {
                    count++;
                }
            }
            return count;
        }
    }
    public bool HasIdentifyRecord
    {
        // Uses the same test as IdentifyRecordCount but stops at the first match.
        get
        {
            foreach (GuildEventData data in LegionNetwork.GetInstance().m_lstLegionLog)
            {
                if (!IsLegionLog((int)data.@event))
                {
                    return true;
                }
            }
            return false;
        }
    }
    public bool HasTreasure
    {
        // False for both a null list and an empty list.
        get
        {
            if (m_lstTreasure == null || m_lstTreasure.Count == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
    public int LegionCTB
    {
        get
        {
            // Reads the main player's properties without a null check.
            return PlayerManager.Instance.GetMainPlayerProp().m_iLegionContribution;
        }
    }
    public int GetRemainSingleFightCount()
    {
        // Looks up activity 1000 by indexer, which throws KeyNotFoundException if it is missing.
        // It then requests two attribute ids: nTimeId and nTimeId plus 4000. The result is the
        // second value minus the first. For example, with nTimeId 10, attribute 4010 holding 5 and
        // attribute 10 holding 2, it returns 3. This depends on the returned list holding both
        // values in request order.
        Activity activityInfo = DictMgr.GetInstance().m_ActivityDic[m_iSingleFightActivityId];
        List<uint> lstAttrId = new List<uint>();
        lstAttrId.Add((uint)activityInfo.nTimeId);
        lstAttrId.Add((uint)(activityInfo.nTimeId + 4000));
        List<AttrInfo> lstAttrInfo = CommonAttrMgr.GetInstance().GetCommonAttrListFromMemory(lstAttrId);

        int remainCount = (int)(lstAttrInfo[1].value - lstAttrInfo[0].value);
        return remainCount;
    }


    public int GetSearchLegionListCount()
    {
        return LegionNetwork.GetInstance().m_dicSearchLegion.Count;
    }

    public int GetLegionListCount()
    {
        return LegionNetwork.GetInstance().m_dicQueryLegion.Count;
    }

    public void EnterLegionScene()
    {
        // Sends a transfer request to the gather transmit point. The scene change itself follows
        // whatever FieldSceneNetwork does with that request.
        FieldSceneNetwork.GetInstance().RequestTransMap((uint)TransmitPoint.TRANS_GATHER);
    }

    public void LeaveLegionScene()
    {
        FieldSceneNetwork.GetInstance().RequestTransMap(13);
    }

    /// <summary>
    /// Counts search results the player has already applied to.
    /// </summary>
    public int GetApplySearchLegionCount()
    {
        int applyCount = 0;
        LegionNetwork network = LegionNetwork.GetInstance();
        foreach (GuildQueryData data in network.m_dicSearchLegion.Values)
        {
            if (data.is_apply)
            {
                applyCount++;
            }
        }
        return applyCount;
    }
    /// <summary>
    /// Same count as GetApplySearchLegionCount, over the queried list instead of the search
    /// results.
    /// </summary>
    public int GetApplyLegionCount()
    {
        int applyCount = 0;
        LegionNetwork network = LegionNetwork.GetInstance();
        foreach (GuildQueryData data in network.m_dicQueryLegion.Values)
        {
            if (data.is_apply)
            {
                applyCount++;
            }
        }
        return applyCount;
    }

    /// <summary>
    /// True as soon as one search result has not been applied to yet.
    /// </summary>
    public bool HasSearchLegionCanAply()
    {
        bool hasCanApply = false;
        LegionNetwork network = LegionNetwork.GetInstance();
        foreach (GuildQueryData data in network.m_dicSearchLegion.Values)
        {
            if (!data.is_apply)
            {
                hasCanApply = true;
                break;
            }
        }
        return hasCanApply;
    }
    public bool HasLegionCanAply()
    {
        bool hasCanApply = false;
        LegionNetwork network = LegionNetwork.GetInstance();
        foreach (GuildQueryData data in network.m_dicQueryLegion.Values)
        {
            if (!data.is_apply)
            {
                hasCanApply = true;
                break;
            }
        }
        return hasCanApply;
    }

    public void ReqLegionFightTarget()
    {
        LegionNetwork.GetInstance().ReqLegionFightTarget();
    }

    public void ReqLegionMemberList(uint legionId)
    {
        // Stores the id in m_iLastClickLegionId before sending the member list request.
        m_iLastClickLegionId = legionId;
        LegionNetwork.GetInstance().SendReqLegionMemberList(legionId);
    }

    /// <summary>
    /// Collects the UTF-8 decoded names of every search result not yet applied to and sends them in
    /// one application. No request goes out when the list is empty.
    /// </summary>
    public void SendMessageApplyAllSearchLegion()
    {
        LegionNetwork network = LegionNetwork.GetInstance();
        List<string> names = new List<string>();
        foreach (GuildQueryData data in network.m_dicSearchLegion.Values)
        {
            if (!data.is_apply)
            {
                names.Add(CommonTool.Utf8BytesToString(data.name));
            }
        }

        if (names.Count > 0)
        {
            network.SendApplication(names);
        }
    }
    /// <summary>
    /// Same as SendMessageApplyAllSearchLegion, over the queried list.
    /// </summary>
    public void SendMessageApplyAllLegion()
    {
        LegionNetwork network = LegionNetwork.GetInstance();
        List<string> names = new List<string>();

        foreach (GuildQueryData data in network.m_dicQueryLegion.Values)
        {
            if (!data.is_apply)
            {
                names.Add(CommonTool.Utf8BytesToString(data.name));
            }
        }
        if (names.Count > 0)
        {
            network.SendApplication(names);
        }
    }


    //军团战
    public void GetLegionWarRankList()
    {
        LegionNetwork.GetInstance().ReqLegionWarRankList();
    }
    public void SetLegionWarReady()
    {
        // Sends the opposite of the local flag, toggling readiness. The local flag itself changes
        // only when UpdateReadyState handles the reply.
        bool ready = (false == m_bIsReadyForLegionWar);
        LegionNetwork.GetInstance().LegionWarReady(ready);
    }


    public void SearchLegionByName(string _name, UInt32 legionId)
    {
        LegionNetwork.GetInstance().ReqSearchLegionByName(_name, legionId);
    }

    public void SendRequestLegionList()
    {
        LegionNetwork.GetInstance().sendRequestLegionList();
    }

    public void SendMessageCreateLegion(bool useCoin)
    {
        // Sends whatever strInputName holds. Nothing here validates it; CheckLegionName is the
        // name check available in this class.
        LegionNetwork.GetInstance().SendCreation(strInputName, useCoin);
    }

    public void SendMessageApplyLegion(string legionName)
    {
        LegionNetwork network = LegionNetwork.GetInstance();
        List<string> names = new List<string>();
        names.Add(legionName);
        network.SendApplication(names);
    }
    public void SendMessageApplyLegionByName(string name)
    {
        LegionNetwork.GetInstance().SendApplicationByName(name);
    }

    public void SearchLegionList(string _name)
    {
    }

    public void SendMessageNotApply(uint legionId)
    {
        LegionNetwork.GetInstance().SendNotApply(legionId);
    }
    public void SendInvolve(UInt32 id)
    {
        LegionNetwork.GetInstance().sendRequestLegionInvolve(id);
    }

    public void SendRequestNews()
    {
        LegionNetwork.GetInstance().sendRequestLegionNews();
    }
    public void SendAcceptInvovle()
    {
        LegionNetwork.GetInstance().sendLegionAcceptInvolve();
    }
    public void SendMessageMakeLeader(UInt32 memberId)
    {
        LegionNetwork.GetInstance().SendMakeLeader(memberId);
    }

    public void SendMessageQuitLegion()
    {
        LegionNetwork.GetInstance().SendQuitLegion();
    }
    public void SendMessageLegionMemberGearInfo(uint id, string name = "")
    {
        LegionNetwork.GetInstance().sendRequestLegionMemberInfo(id, name);
    }

    public void SendMessageLegionSetRank(uint id, int rank)
    {
        LegionNetwork.GetInstance().sendSetRank(id, rank);
    }
    public void SendMessageLegionKick(UInt32 id)
    {
        LegionNetwork.GetInstance().SendKickRequest(id);
    }

    public void SendMessageSendGift(string playerName, uint itemID, uint count = 1)
    {
        FriendUIData.GetSingleton().OnRequestSendGiftToFriend(playerName, itemID, count);
    }
    public void SendApplyFriend(uint id)
    {
        FriendUIData.GetSingleton().OnRequestAddFriendByID(id);
    }

    public void SendDeleteFriend(uint id)
    {
        FriendUIData.GetSingleton().OnRequestDeleteFriendById(id);
    }

    /// <summary>
    /// Shows tip 50000 and sends nothing when the guild detail reports it cannot upgrade.
    /// </summary>
    public void UpgradeLegion()
    {
        if (!LegionNetwork.GetInstance().Detail.CanUpgrade)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(50000);
            return;
        }
        LegionNetwork.GetInstance().SendLegionLvlUp();
    }

    /// <summary>
    /// Compares the configured diamond cost with the player's diamonds; the cost falls back to 0
    /// when the key is missing. CrotribByDiamond does not call this check itself, so callers run it
    /// first.
    /// </summary>
    public bool CheckCanCrotrib()
    {
        int require = GlobalValueMgr.GetInt("COST_DIAMOND_FOR_CROTRIB", 0);

        if (require > (int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(31);
            return false;
        }
        return true;
    }
    public void CrotribByDiamond()
    {
        LegionNetwork.GetInstance().SendCrotribLegion();
    }

    public void UpgradeSkillLimit()
    {
        LegionNetwork.GetInstance().LegionUpgradeSkillLimit();
    }

    public void UpgradeSkill()
    {
        LegionNetwork.GetInstance().LegionUpgradeSkill();
    }
    public void SendLegionFightSingle(uint pid)
    {
        LegionNetwork.GetInstance().SendLegionFightSingle(pid);
    }

    public void SendGetLegionRanking()
    {
        LegionNetwork.GetInstance().SendReqLegionRanking();
    }

    public void ReqGetGuildWarScore()
    {
        LegionNetwork.GetInstance().SendReqGetGuildWarScore();
    }

    public void AppraisalTreasure(bool isUserStorage, int _id)
    {
        LegionNetwork.GetInstance().AppraisalTreasure(isUserStorage, _id);
    }

    public void ContributeTresure(int _id)
    {
        LegionNetwork.GetInstance().ContributeTresure(_id);
    }

    public void SendChatMsg(uint channel, string str, bool isRecruit)
    {
        ChatNetWork.GetInstance().SendChatInfo(channel, str, isRecruit);
    }

    public void SendWorldTeamInvitionMsg(uint channel, string str, int iIfInvite, int iTeamId, int iTeamType)
    {
        ChatNetWork.GetInstance().SendWorldInviteInfo(channel, str, iIfInvite, iTeamId, iTeamType);
    }
    public void SendPriviceToFight(uint beInviter, string beInviterName)
    {
        // Sends a localized text along with the main player's uid and name, addressed to the
        // invited player.
        FightProp mainProp = PlayerManager.Instance.GetMainPlayerProp();
        string str = LanguageMgr.Instance.GetText("TEXT_ACCEPT_FIGHT_CHAT");
        
        ChatNetWork.GetInstance().SendPrivteFight(str, mainProp.uid, mainProp.name,beInviter,beInviterName);
    }

    public void SendInvateToLegion(uint _pid, string _pName)
    {
        LegionNetwork.GetInstance().SendInvateToLegion(_pid);
    }
    public bool HasLegion
    {
        get
        {
            // A null detail or a LegionId of 0 both mean the player has no guild.
            LegionDetail legionDetail = LegionNetwork.GetInstance().Detail;

            if (legionDetail == null || legionDetail.LegionId == 0)
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Builds a guild-channel chat entry locally from the guild notice, with a localized label as
    /// the sender name. It appends the entry to the shared ChatList and pushes it to the legion
    /// chat window. Nothing is sent to the server. It is skipped when the player has no guild or
    /// the notice is empty.
    /// </summary>
    public void SendLegionOnline()
    {
        LegionDetail legionDetail = LegionNetwork.GetInstance().Detail;

        if (legionDetail == null || legionDetail.LegionId == 0)
        {
            return;
        }

        if (legionDetail.m_strNotice != string.Empty)
        {
            FightProp _prop = PlayerManager.Instance.GetMainPlayerProp();
            CommonChatClientCmd cmd = new CommonChatClientCmd
            {
                is_recruit = false,
                level = (uint)_prop.level,
                playerid = PlayerManager.Instance.m_uintMainActorId,
                playername = LanguageMgr.Instance.GetText("ARMY_BASE_NOTICE_DETIAL"),
                role = (uint)_prop.career,
                type = (uint)ChatType_Client.ChatType_C_Sociaty,
                vip = (uint)_prop.VIPlvl,
                data = legionDetail.m_strNotice
            };

            ChatMessageData data = new ChatMessageData(cmd);

            ChatNetWork.GetInstance().ChatList.Add(data);

            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionChat, EnWndMsgID.WND_MSG_CHAT_ADD_CHAT, data);
        }
    }
    public void SendChatMsgPrivate(string destPlayerName, string talkData)
    {
        FriendNetWork.GetInstance().SendChatPrivateClientData(destPlayerName, talkData);
    }

    /// <summary>
    /// Returns 1 when the input is rejected and 0 when it is sent. Text that is empty or all spaces
    /// is rejected first. The length check then runs on the raw text, with spaces counted. "abc def
    /// gh" has 10 characters and passes, while "abcdefghi" has 9 and is rejected. Null data throws
    /// at Replace.
    /// </summary>
    public int ChangeLegionBaseInfo(ChangeGuildStrInfoGuildClientCmd.Type type, string data)
    {
        string str = data.Replace(" ", string.Empty);
        if (str == string.Empty)
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION, LanguageMgr.Instance.GetText("TEXT_LEGION_IS_NULL"));
            return 1;
        }
        if (data.Length < 10)
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION, LanguageMgr.Instance.GetText("TEXT_LEGION_NOTICE_LENGTH"));
            return 1;
        }
        LegionNetwork.GetInstance().ChangeLegionBaseInfo(type, data);
        return 0;
    }

    /// <summary>
    /// Collects the id of every pending applicant and sends them with false to refuse them all.
    /// Detail is read without a null check.
    /// </summary>
    public void RefuseAllApplation()
    {
        LegionDetail legionDetail = LegionNetwork.GetInstance().Detail;

        if (!legionDetail.HasApplication)
        {
            return;
        }

        List<uint> idList = new List<uint>();

        foreach (MemberData data in legionDetail.m_lstApplication)
        {
            idList.Add(data.id);
        }

        LegionNetwork.GetInstance().SendAcceptApplication(idList, false);
    }

    /// <summary>
    /// Same collection as RefuseAllApplation, sent with true to accept every applicant.
    /// </summary>
    public void AcceptRequester()
    {
        LegionDetail legionDetail = LegionNetwork.GetInstance().Detail;

        if (!legionDetail.HasApplication)
        {
            return;
        }

        List<uint> idList = new List<uint>();

        foreach (MemberData data in legionDetail.m_lstApplication)
        {
            idList.Add(data.id);
        }

        LegionNetwork.GetInstance().SendAcceptApplication(idList, true);
    }

    /// <summary>
    /// Removes every guild-channel message from the shared chat list. After each removal the scan
    /// restarts from index 0 with the new count, so the loop ends only after a full pass finds no
    /// match.
    /// </summary>
    public void ClearLegionChat()
    {

        int count = ChatNetWork.GetInstance().ChatList.Count;

        int index = 0;

        while (index < count)
        {
            if (ChatNetWork.GetInstance().ChatList[index].chatMessage.type == (uint)ProtoCmd.ChatType_Client.ChatType_C_Sociaty)
            {
                ChatNetWork.GetInstance().ChatList.RemoveAt(index);
                count = ChatNetWork.GetInstance().ChatList.Count;
                index = 0;
            }
            else
            {
                index++;
            }
        }

        // When no messages remain, the open chat windows get no message at all. Otherwise each
        // open window receives the last remaining message as an add-chat message.
        if (ChatNetWork.GetInstance().ChatList.Count == 0)
        {
            return;
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eChat_Main))
        {

            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_ADD_CHAT, ChatNetWork.GetInstance().ChatList[ChatNetWork.GetInstance().ChatList.Count - 1]);
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionChat))
        {

            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionChat, EnWndMsgID.WND_MSG_CHAT_ADD_CHAT, ChatNetWork.GetInstance().ChatList[ChatNetWork.GetInstance().ChatList.Count - 1]);
        }
    }

    /// <summary>
    /// Sends only window messages, each with 0 as the payload. No cached data is changed here.
    /// </summary>
    public void DeleteLegionFromList()
    {

        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionForceList))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionForceList, EnWndMsgID.WND_MSG_FORCELIST_DEL_LEGION, 0);
        }


        if (UIManager.GetInstance().hasWndUI(EnWndID.eLegionChat))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionChat, EnWndMsgID.WND_MSG_CHAT_CLEAR_LEGION, 0);
        }

        if (UIManager.GetInstance().hasWndUI(EnWndID.eChat_Main))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.WND_MSG_CHAT_CLEAR_LEGION, 0);
        }

    }
    /// <summary>
    /// Resets the guild status, replaces Detail with a fresh object and clears the queried guild
    /// list and rank info. It also clears the whole ChatList, not only guild messages.
    /// </summary>
    public void ClearLegionData()
    {
        LegionNetwork.GetInstance().PlayerLegionStatus = LegionStatus.Not_available;
        LegionNetwork.GetInstance().Detail = new LegionDetail();
        LegionNetwork.GetInstance().m_dicQueryLegion.Clear();
        MilitaryRankMgr.Instance.m_rankInfo = null;
        ChatNetWork.GetInstance().ChatList.Clear();
    }


    /// <summary>
    /// Returns the decoded name of whichever side of the final battle lists the given player name,
    /// checking invitee members before inviter members. It returns an empty string when the data,
    /// the invitee or its member list is null, or when no member matches.
    /// </summary>
    public string GetLegionNameFromFinalBattle(string _name)
    {
        if (tmpFinalBattleData == null || tmpFinalBattleData.invitee == null || tmpFinalBattleData.invitee.members == null)
        {
            return string.Empty;
        }

        // An empty invitee member list returns here, before the inviter side is searched.
        if (tmpFinalBattleData.invitee.members.Count == 0)
        {
            return string.Empty;
        }

        foreach (GuildWarPlayerMember member in tmpFinalBattleData.invitee.members)
        {
            string name = CommonTool.Utf8BytesToString(member.name);
            if (name == _name)
            {
                return CommonTool.Utf8BytesToString(tmpFinalBattleData.invitee.name);
            }
        }

        foreach (GuildWarPlayerMember member in tmpFinalBattleData.inviter.members)
        {
            string name = CommonTool.Utf8BytesToString(member.name);
            if (name == _name)
            {
                return CommonTool.Utf8BytesToString(tmpFinalBattleData.inviter.name);
            }
        }

        return string.Empty;
    }
    /// <summary>
    /// Builds a sprite name from the badge flag, so flag 3 gives "icon_badge3_big".
    /// </summary>
    public string GetLegionLogo(int flag)
    {
        return "icon_badge" + flag.ToString() + "_big";
    }

    /// <summary>
    /// Returns the first member found with that position, in dictionary enumeration order, or null
    /// if none has it.
    /// </summary>
    public MemberData GetLegionMemberByPosition(GuildPostionType pos)
    {
        foreach (MemberData member in LegionNetwork.GetInstance().Detail.m_dicMember.Values)
        {
            if (member.position == (int)pos)
            {
                return member;
            }
        }

        return null;
    }

    public MemberData GetLegionMemberById(uint id)
    {
        if (LegionNetwork.GetInstance().Detail.m_dicMember.ContainsKey(id))
        {
            return LegionNetwork.GetInstance().Detail.m_dicMember[id];
        }
        return null;
    }

    /// <summary>
    /// Comparisons use the numeric order of GuildPostionType, where a larger value counts as
    /// higher. The operator must have the appoint power and rank strictly above both the target
    /// position and the member's current position. An operator position missing from the power
    /// table logs a warning and returns false.
    /// </summary>
    public bool CheckCanAppoint(GuildPostionType operater, GuildPostionType beOperater, GuildPostionType position)
    {
        if (!DictMgr.GetInstance().m_dicLegionPower.ContainsKey(operater))
        {
            UnityEngine.Debug.LogWarning("no find operate:" + operater);
            return false;
        }

        if (operater <= position)
        {
            return false;
        }

        LegionPower powerNode = DictMgr.GetInstance().m_dicLegionPower[operater];

        if (!powerNode.CheckHasPower(LegionPower.POWER_APPOINT))
        {
            return false;
        }

        return operater > beOperater;
    }

    /// <summary>
    /// Returns false with a warning when the position has no entry in the power table. Otherwise
    /// the power node decides.
    /// </summary>
    public bool CheckPower(GuildPostionType operater, int powerKey)
    {
        if (!DictMgr.GetInstance().m_dicLegionPower.ContainsKey(operater))
        {
            UnityEngine.Debug.LogWarning("no find operate:" + operater);
            return false;
        }

        LegionPower powerNode = DictMgr.GetInstance().m_dicLegionPower[operater];

        return powerNode.CheckHasPower((int)powerKey);
    }

    /// <summary>
    /// The operator needs the kick-out power and must rank strictly above the member, by numeric
    /// enum order.
    /// </summary>
    public bool ChecKickOut(GuildPostionType operater, GuildPostionType beOuter)
    {
        if (!CheckPower(operater, LegionPower.POWER_KICKOUT))
        {
            return false;
        }
        return operater > beOuter;
    }

    /// <summary>
    /// Counts members whose position equals the given type. It reads Detail without a null check.
    /// </summary>
    public int GetLegionMemberCount(GuildPostionType type)
    {
        int count = 0;
        LegionDetail detail = LegionNetwork.GetInstance().Detail;

        foreach (MemberData member in detail.m_dicMember.Values)
        {
            if (member.position == (int)type)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Checks run in order, and the first failure shows its tip and returns false: a space, then a
    /// '$', then a length over 6. Length counts UTF-16 code units, so a seven-character name fails.
    /// Null input throws.
    /// </summary>
    public bool CheckLegionName(string _inputName)
    {
        if (_inputName.Contains(" "))
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION, LanguageMgr.Instance.GetText("TEXT_LEGION_CONTAIN_SPACE"));
            return false;
        }
        if (_inputName.Contains("$"))
        {
            UnityEngine.Debug.LogError("AA");
            TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION, LanguageMgr.Instance.GetText("TEXT_LEGION_CONTAIN_$"));
            return false;
        }

        if (_inputName.Length > 6)
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION, LanguageMgr.Instance.GetText("TEXT_LEGION_NAME_MAX_LENGTH"));
            return false;
        }
        return true;
    }



    /// <summary>
    /// The read type at position index in mode decides how the value is rendered. Type 0 gives the
    /// number itself, or an empty string for 0. Type 1 gives the item name with its quality color
    /// prefix. Types 2, 3, 4 and 5 give the level, position, appraisal or table name. A failed
    /// lookup gives "???", and an unknown type gives an empty string. An index outside
    /// m_lstReadType throws.
    /// </summary>
    public string GetLegionLogFormat(LegionLogDataFormat mode, int _value, int index)
    {
        switch (mode.m_lstReadType[index])
        {
            case 0:
                {
                    if (_value == 0)
                    {
                        return string.Empty;
                    }
                    return _value.ToString();
                }
            case 1:
                {
                    if (GlobalDataMgr.instance.ItemDic.ContainsKey(_value))
                    {
                        ItemData item = GlobalDataMgr.instance.ItemDic[_value];
                        return CommonColor.GetItemQualityColor(item.m_qulity) + item.m_name;
                    }
                    return "???";
                }
            case 2:
                {
                    if (DictMgr.GetInstance().LevelInfoDic.ContainsKey(_value))
                    {
                        LevelInfo info = DictMgr.GetInstance().LevelInfoDic[_value];
                        return info.levelName;
                    }
                    return "???";
                }
            case 3:
                {
                    return CommonTool.GetLegoinPositionName((GuildPostionType)_value);
                }
            case 4:
                {
                    if (DictMgr.GetInstance().m_dicAppraisal.ContainsKey(_value))
                    {
                        AppraisalData appraisal = DictMgr.GetInstance().m_dicAppraisal[_value];
                        return appraisal.GetName();
                    }
                    return "???";
                }
            case 5:
                {
                    if (DictMgr.GetInstance().mWitchDailyWorkTable.ContainsKey(_value))
                    {
                        return DictMgr.GetInstance().mWitchDailyWorkTable[_value].m_strName;
                    }
                    return "???";
                }
            default:
                return string.Empty;
        }
    }
}
