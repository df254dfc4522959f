/*
 * Drives the legion main-city screen. It builds the function buttons from the legion UI table,
 * keeps teammate slots and red-dot prompts current, shows recent chat in a small row ticker, and
 * walks the main actor to stools and back out. Start caches the grids' tween endpoints and wires
 * the clicks, OnInitUIData runs initUI, and OnMsg sends window messages on to the chat, prompt,
 * team and button refreshes. Sitting is a chain: a stool trigger calls onPlayerSitDown, which
 * shows a floating prompt; a click on it calls StartSitdown, and onMoveOver, installed as the move
 * callback, poses the actor. The chat rows share CurMsgCount with GetSettedItemChat, which scrolls
 * the rows up once all of them are filled.
 */
using UnityEngine;
using System.Collections.Generic;

public class UILegionMainCity : WndBase {
    
    /// <summary>
    /// Resource path for the floating sit prompt, which createSitdown instantiates once and then
    /// reuses.
    /// </summary>
    private const string m_strSitdownPrefab = "Prefabs/UI_New/Legion/LegionSitdown";

    /// <summary>
    /// Button parents, indexed directly by each legion UI entry's m_iPosType. Each one must carry a
    /// UIGrid, which GenerateMainUIBtns repositions.
    /// </summary>
    public GameObject[] m_arrayDirection;
    /// <summary>
    /// Buttons keyed by window id. Null or empty means GenerateMainUIBtns has not built them yet.
    /// </summary>
    public Dictionary<EnWndID, UILegionMainBtn> m_dicBtns;
    public PlayerStateInLegionScene selfState;
    /// <summary>
    /// Fixed pool of teammate slots. AddTeamer, RemoveTeamer and UpdateTeamerState only fill these
    /// slots and never add new ones.
    /// </summary>
    public List<TeamerStateInLegionScene> teamerStates = new List<TeamerStateInLegionScene>(); 

    public GameObject m_btnQuit;
    public GameObject m_btnSwitch;

    public GameObject m_goUpGrid;
    public GameObject m_goLeftGrid;
    public GameObject m_goLeftGrid45;
    public GameObject m_goChatPanel;
    /// <summary>
    /// Chat rows in top-to-bottom order. GetSettedItemChat indexes rows 0 to 2 directly, so at
    /// least three are needed.
    /// </summary>
    public GameObject[] m_lstChatItem;
    /// <summary>
    /// Rows handed out since the last reset. Values 1 to 3 pick a row directly; above 3, each new
    /// message scrolls the rows.
    /// </summary>
    private int CurMsgCount;
    /// <summary>
    /// Set only when an overflowing recruit message is shown. OnApply sends whichever name was
    /// stored last.
    /// </summary>
    private string legionName = string.Empty;

    /// <summary>
    /// Tween endpoints copied in Start before startAnimation writes its own from/to into the same
    /// components, so later clicks can play either direction.
    /// </summary>
    private Vector3 m_vecUpFrom;
    private Vector3 m_vecUpTo;
    private Vector3 m_vecLeftFrom;
    private Vector3 m_vecLeftTo;

    private Vector3 m_vec45LeftFrom;
    private Vector3 m_vec45LeftTo;

    private PathPart m_pathPart;
    public GameObject m_goQiehuanPrompt;
    /// <summary>
    /// Filled lazily by getLeavePos and kept for later quit clicks.
    /// </summary>
    private GameObject m_goLeaveTargetObj;

    /// <summary>
    /// Set once the quit walk starts. While it is true, onPlayerSitDown ignores stool triggers for
    /// the main actor.
    /// </summary>
    public bool m_bClickQuit;

    private EntityViewProp m_entitySitdown; //当前可以坐下的玩家
    /// <summary>
    /// Stool data id the prompt will sit on; -1 means there is no target.
    /// </summary>
    private int m_itargetId = -1;
    private int uilayer;

    /// <summary>
    /// Lazily created sit prompt, hidden rather than destroyed when it is not needed.
    /// </summary>
    private GameObject m_spriteSitdown;
    /// <summary>
    /// Stool object the prompt follows in updateSitdownPos.
    /// </summary>
    private GameObject m_targetObj;
    /// <summary>
    /// Added to the prompt's local position so it sits offset from the stool's projected point.
    /// </summary>
    public Vector3 sitdownOffsetPos = new Vector3(-6.06f, 50.78f, 0f);

    /// <summary>
    /// Endpoints are read here, before any click, because startAnimation later overwrites from/to
    /// on these same TweenPosition components.
    /// </summary>
    void Start() {
        UIEventListener.Get( m_btnQuit ).onClick = onQuitClick;
        UIEventListener.Get( m_btnSwitch ).onClick = onSwitchClick;
        UIEventListener.Get( m_goChatPanel ).onClick = onChatPanelClick;
        TweenPosition tween = m_goUpGrid.GetComponent<TweenPosition>();
        m_vecUpFrom = tween.from;
        m_vecUpTo = tween.to;
        tween = m_goLeftGrid.GetComponent<TweenPosition>();
        m_vecLeftFrom = tween.from;
        m_vecLeftTo = tween.to;
        tween = m_goLeftGrid45.GetComponent<TweenPosition>();
        m_vec45LeftFrom = tween.from;
        m_vec45LeftTo = tween.to;
        // Layer index used to build the raycast mask for prompt clicks.
        uilayer = LayerMask.NameToLayer("2DGUI");
        // Fills the rows from the existing chat history. CurMsgCount starts at 0, so rows 0 to 2
        // are taken in order.
        ShowChatMsg();
        // Contribution updates re-run updateUserInfo. OnDestroy detaches the same handler, so the
        // two calls must stay paired.
        EventsMgr.GetInstance().AttachEvent("UPDATE_LEGION_CONTRIBUTE", onLegionContributeChange);
    }

    void OnDestroy()
    {
        EventsMgr.GetInstance().DetachEvent("UPDATE_LEGION_CONTRIBUTE", onLegionContributeChange);
    }

    void onLegionContributeChange(object data)
    {
        updateUserInfo();
    }


    /// <summary>
    /// Each frame only the sit prompt's position is tracked.
    /// </summary>
    void Update() {
        updateCheckClickSitdown();
    }

    void checkChatPanelVisiable() {
        if (!m_goChatPanel.activeSelf && IsHideSwitch) {
            m_goChatPanel.SetActive( true );
        }
    }

    /// <summary>
    /// Looks up the scene object named Tarven once and caches it.
    /// </summary>
    void getLeavePos() {
        if (m_goLeaveTargetObj == null) {
            m_goLeaveTargetObj = GameObject.Find( "Tarven" );
        }
    }

    /// <summary>
    /// Re-reads the main player's props and pushes them into the self status panel.
    /// </summary>
    void updateUserInfo() {
        FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
        selfState.Init( prop );
    }

    /// <summary>
    /// Order matters: the buttons must exist before refreshBtnDynamicShow and updatePrompt read
    /// m_dicBtns.
    /// </summary>
    public void initUI() {
        updateUserInfo();
        GenerateMainUIBtns();
        refreshBtnDynamicShow();
        updatePrompt();
    }

    /// <summary>
    /// A name that is already shown (decoded from UTF-8 bytes) is ignored. Otherwise the teamer
    /// goes into the first inactive slot, and if every slot is active it is dropped without notice.
    /// </summary>
    public void AddTeamer(ProtoCmd.RoomPlayer teamer )
    {
        foreach (var one in this.teamerStates)
        {
            if (one.IsShowPlayerState(CommonTool.Utf8BytesToString(teamer.name)))
            {
                return;
            }
        }
        foreach (var one in this.teamerStates)
        {
            if (one.IsActive()==false)
            {
                
                one.Init(teamer);
                return;
            }
        }
    }
    //srv remove one team member
    public void RemoveTeamer(ProtoCmd.RoomPlayer teamer)
    {
         // Hides every slot while collecting the active ones whose name does not match, then
         // re-inits the kept players from slot 0 so the survivors are packed together. Example:
         // slots A, B, C are active and B is removed, so players is [A, C], slots 0 and 1 are
         // re-inited and slot 2 stays hidden.
         List<ProtoCmd.RoomPlayer> players = new List<ProtoCmd.RoomPlayer>();
         foreach (var e in teamerStates)
         {
             bool wasActive = e.IsActive();
             bool isRemoved = wasActive && e.IsShowPlayerState(CommonTool.Utf8BytesToString(teamer.name));
             e.HideUI();
             if (!wasActive || isRemoved)
             {
                 continue;
             }
             players.Add(e.teamerInfo);
         }        
        for (int i = 0; i < players.Count; i++)
        {
            teamerStates[i].Init(players[i]);
        }
    }
    //share UpdateTeam information
    public void UpdateTeamerState()
    {

        // Hides all slots first, then rebuilds them from the last synced room. When no room has
        // been received, the slots stay hidden.
        foreach (var one in this.teamerStates)
        {
            one.HideUI();
        }
        ProtoCmd.RspSyncRoomCmd ret = TeamWorkNet.GetInstance().RevTeam;
        if (ret!=null)
        {
            FightProp prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
            string mv = prop.name;
            int i = 0;
            for (int k = 0; k < ret.room.players.Count; k++)
            {
                if (CommonTool.Utf8BytesToString(ret.room.players[k].name) != mv)
                {
                    // i only advances for players other than the main one, matched by name, so the
                    // slots fill contiguously from 0.
                    this.teamerStates[i].Init(ret.room.players[k]);
                    i++;
                }
            }  
        }
        
    }

    void GenerateMainUIBtns() {
        // Builds only once. Later initUI calls reuse the existing buttons.
        if ( m_dicBtns != null && m_dicBtns.Count > 0 ) {
            return;
        }
        m_dicBtns = new Dictionary<EnWndID, UILegionMainBtn>();
        foreach ( var item in DictMgr.GetInstance().m_dicLegionUIData.Values ) {
            GameObject goParent = m_arrayDirection[item.m_iPosType];
            GameObject goBtn = NGUITools.AddChild( goParent, CommonTool.LoadResource( "Prefabs/UI_New/Legion/LegionUIBtn" ) as GameObject );
            // Position types 1, 2 and 5 mirror the button horizontally and type 0 mirrors it
            // vertically, by negating the scale; other types keep the prefab orientation.
            if ( item.m_iPosType == 1 || item.m_iPosType == 2 || item.m_iPosType == 5 ) {
                Vector3 v3 = goBtn.transform.localScale;
                v3.x = -v3.x;
                goBtn.transform.localScale = v3;
            } else if ( item.m_iPosType == 0 ) {
                Vector3 v3 = goBtn.transform.localScale;
                v3.y = -v3.y;
                goBtn.transform.localScale = v3;
            }
            UILegionMainBtn btn = goBtn.GetComponent<UILegionMainBtn>();
            btn.InitData( item );
            UIEventListener.Get( goBtn ).onClick = onFunctionBtnClick;
            // Dictionary.Add throws on a duplicate key, so each table entry must give a distinct
            // m_wndId.
            m_dicBtns.Add( btn.m_wndId, btn );
        }
        foreach ( GameObject itemObj in m_arrayDirection ) {
            // Each grid lays out its new children once repositionNow is set.
            itemObj.GetComponent<UIGrid>().repositionNow = true;
        }
    }

    void refreshBtnDynamicShow() {
        DictMgr dictMgr = DictMgr.GetInstance();
        foreach ( var item in m_dicBtns.Values ) {
            // Lookup is by the window id cast to int. Entries at or below SHOW keep their current
            // active state.
            UICommonData commonData = dictMgr.m_dicUICommonData[(int)item.m_wndId];
            if ( commonData.m_iNeedShowInMainCityUI <= (int)MainUIShowType.SHOW ) {
                continue;
            }
            bool bShow = true;
            // Only WAIT_SHOW asks LogicMgr. Any other value above SHOW leaves bShow true, so the
            // button is shown.
            switch ( commonData.m_iNeedShowInMainCityUI ) {
                case (int)MainUIShowType.WAIT_SHOW: {
                        bShow = LogicMgr.GetInstance().CheckIsShowMainIcon( item.m_wndId );
                        break;
                    }
            }
            item.gameObject.SetActive( bShow );
        }
    }

    /// <summary>
    /// True only for a matching entry with position type 0 and order above 1, or type 1 or 2 and
    /// order above 0. Other types, and an id not in the table, give false.
    /// </summary>
    private bool CheckIsInSideMenu( int wndId ) {
        foreach ( var item in DictMgr.GetInstance().m_dicLegionUIData.Values ) {
            if ( wndId == (int)item.m_wndID ) {
                if ( item.m_iPosType == 0 ) {
                    return item.m_iPosOrder > 1;
                } else if ( item.m_iPosType == 1 ) {
                    return item.m_iPosOrder > 0;
                } else if ( item.m_iPosType == 2 ) {
                    return item.m_iPosOrder > 0;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// When IsHideSwitch is false, the toggle prompt is hidden. Otherwise it lights if any button
    /// in the first three direction groups is both in the side menu and prompting.
    /// </summary>
    void CheckTogglePromptVisiable() {
        if ( !IsHideSwitch ) {
            m_goQiehuanPrompt.SetActive( false );
        } else {
            bool bShow = false;
            for ( int i = 0; i < 3; ++i ) {
                bool bHas = CheckHasPrompt( m_arrayDirection[i] );
                if ( bHas ) {
                    bShow = true;
                }
            }
            m_goQiehuanPrompt.SetActive( bShow );
        }
    }

    bool CheckHasPrompt( GameObject obj ) {
        // Looks through all descendant buttons and stops at the first one that is in the side menu
        // and prompting.
        UILegionMainBtn[] arrayBtns = obj.GetComponentsInChildren<UILegionMainBtn>();
        if ( arrayBtns == null ) {
            return false;
        }
        foreach ( UILegionMainBtn item in arrayBtns ) {
            if ( CheckIsInSideMenu( (int)item.m_wndId ) && item.IsPrompt ) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The main legion button's red dot comes from the Legion_Apply sub-prompt and is set by direct
    /// indexing, so that button must exist in m_dicBtns. The others go through setPrompt, which
    /// logs and skips missing ids.
    /// </summary>
    void updatePrompt() {
        setPrompt( EnWndID.eLegionSkill );
        bool isp = PromptMgr.Instance.GetSubFunctionPrompt(PromptSubType.Legion_Apply);
        m_dicBtns[EnWndID.eLegionMain].SetPrompt(isp);
        setPrompt( EnWndID.eLegionBoss );
        setPrompt( EnWndID.eLegionTreasure );
        setPrompt( EnWndID.eLegionDetail );
    }

    void setPrompt( EnWndID enId ) {
        if ( !m_dicBtns.ContainsKey( enId ) ) {
            Debug.LogWarning( "wid:" + enId + ", no in dicBtns" );
            return;
        }
        PromptMgr mgr = PromptMgr.Instance;
        bool bShow = mgr.GetUIPrompt( enId );
        m_dicBtns[enId].SetPrompt( bShow );
    }

    void setPromptEx( EnWndID enId ) {
        if ( !m_dicBtns.ContainsKey( enId ) ) {
            Debug.LogWarning( "1wid:" + enId + ", no in dicBtns" );
            return;
        }
    }

    void onFunctionBtnClick(GameObject go) {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        UILegionMainBtn btn = go.GetComponent<UILegionMainBtn>();
        // Both branches end by opening the window bound to the clicked button through UIManager.
        if(btn.m_wndId == EnWndID.eLegionDetail){
            int activityId = 1000;
            Activity ac= DictMgr.GetInstance().m_ActivityDic[activityId];
            int state = ac.CheckInActivity();

            int activityIdGoblin = 1001;
            ac= DictMgr.GetInstance().m_ActivityDic[activityIdGoblin];
            state = ac.CheckInActivity();
            if (state > 0)
            {
                Debug.LogError("2");
            }                           

            Debug.LogError("wndId:" + btn.m_wndId);
            UIManager.GetInstance().ShowWndUI(btn.m_wndId, true);
        }
        else{
            UIManager.GetInstance().ShowWndUI( btn.m_wndId, true );
        }        
    }

    /// <summary>
    /// Stands the actor up, sends a MOVE_TO toward the cached leave object and has PathPart follow
    /// it. m_bClickQuit then blocks sitting again on the way out.
    /// </summary>
    void onQuitClick(GameObject go) {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        EntityViewProp player = PlayerManager.Instance.GetMainActorView();
        LegionMgr.Instance.ChangeModelStandUp( player );
        getLeavePos();
        Vector3 pos = m_goLeaveTargetObj.transform.position;
        ActorCmdEvent evt = new ActorCmdEvent( pos, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO );
        EntityViewProp evp = PlayerManager.Instance.GetMainActorView();
        evp.GotCmdEvent( evt );
        evp.Controller.StartMove();
        m_pathPart = evp.gameObject.GetComponent<PathPart>();
        m_pathPart.StartFollow( m_goLeaveTargetObj.transform, 2f, string.Empty );
        m_bClickQuit = true;
    }

    void onSwitchClick(GameObject go) {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        // When IsHideSwitch holds, the grids tween from their cached from to their to positions
        // and the button rotates from 0 to -90 degrees; otherwise both play in reverse. Only the
        // up grid gets the onMoveOverAni callback, so the chat panel updates once per toggle.
        if ( IsHideSwitch ) {
            startRotate( m_btnSwitch.GetComponent<TweenRotation>(),
                Vector3.zero,
                new Vector3(0,0,-90));
            TweenPosition tweenUp = m_goUpGrid.GetComponent<TweenPosition>();
            startAnimation( tweenUp, m_vecUpFrom, m_vecUpTo, "onMoveOverAni" );
            TweenPosition tweenLeft = m_goLeftGrid.GetComponent<TweenPosition>();
            startAnimation( tweenLeft, m_vecLeftFrom, m_vecLeftTo, string.Empty );
            TweenPosition tweenLeft45 = m_goLeftGrid45.GetComponent<TweenPosition>();
            startAnimation( tweenLeft45, m_vec45LeftFrom, m_vec45LeftTo, string.Empty );
        } else {
            startRotate( m_btnSwitch.GetComponent<TweenRotation>(),
                new Vector3( 0, 0, -90 ),
                Vector3.zero );
            TweenPosition tweenUp = m_goUpGrid.GetComponent<TweenPosition>();
            startAnimation( tweenUp, m_vecUpTo, m_vecUpFrom, "onMoveOverAni" );
            TweenPosition tweenLeft = m_goLeftGrid.GetComponent<TweenPosition>();
            startAnimation( tweenLeft, m_vecLeftTo, m_vecLeftFrom, string.Empty );
            TweenPosition tweenLeft45 = m_goLeftGrid45.GetComponent<TweenPosition>();
            startAnimation( tweenLeft45, m_vec45LeftTo, m_vec45LeftFrom, string.Empty );
        }
    }

    void onChatPanelClick( GameObject go ) {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        UIManager.GetInstance().ShowWndUI( EnWndID.eChat_Main, true );
        // If the lookup returns null or another type, the chat channel is left unchanged.
        ChatUI1 frm = UIManager.GetInstance().FindWndBaseByEnWndID( EnWndID.eChat_Main ) as ChatUI1;
        if (frm!= null)
        {
            frm.chanelsMenu.SetChanel((int) ChatChanelId.Legion);
        }
       
    }

    void startRotate( TweenRotation rotation, Vector3 fromPos, Vector3 toPos ) {
        rotation.from = fromPos;
        rotation.to = toPos;
        rotation.duration = 0.3f;
        rotation.Reset();
        rotation.Play();
    }

    /// <summary>
    /// eventReceiver is set only for a named callback, but callWhenFinished is always assigned, so
    /// passing string.Empty clears an earlier callback on that tween. Reset and Play restart it
    /// with a duration of 0.3 seconds.
    /// </summary>
    void startAnimation( TweenPosition tween, Vector3 fromPos, Vector3 toPos, string callbackFunc ) {
        tween.from = fromPos;
        tween.to = toPos;
        if ( callbackFunc != string.Empty ) {
            tween.eventReceiver = gameObject;
        }
        tween.callWhenFinished = callbackFunc;
        tween.duration = 0.3f;
        tween.Reset();
        tween.Play();
    }

    /// <summary>
    /// True when the left grid's local x is no more than 10 units below its cached from x, or
    /// anywhere above it. Example: from x = -300 and current x = -305 gives 5, so true; current x =
    /// -400 gives 100, so false.
    /// </summary>
    bool IsHideSwitch {
        get {
            Vector3 v3 = m_goLeftGrid.transform.localPosition;
            if ( m_vecLeftFrom.x - v3.x <= 10 ) {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Called by name when the up grid's tween finishes. It shows the chat panel only when the
    /// grids ended near their from position.
    /// </summary>
    void onMoveOverAni() {
        if ( !IsHideSwitch ) {
            m_goChatPanel.SetActive( false );
        } else {
            m_goChatPanel.SetActive( true );
        }
    }

    /// <summary>
    /// Checks run in order, and each returns early: an unknown stool id, the main actor already
    /// quitting, an actor already walking to a stool (m_iSitdownId not -1), and any actor other
    /// than the main one. Only after all of them is the target stored and the prompt shown over the
    /// stool.
    /// </summary>
    public void onPlayerSitDown( GameObject playerObj, GameObject collisionObj ) {
        LegionStoolCheck check = collisionObj.GetComponent<LegionStoolCheck>();
        
        int dataId = check.m_iId;        
        if ( !LegionMgr.Instance.m_StoolData.ContainsKey( dataId ) ) {
            return;
        }
        EntityViewProp playerView = playerObj.GetComponent<EntityViewProp>();
        //the other palyer not to judge
        if( playerView == PlayerManager.Instance.GetMainActorView() &&  m_bClickQuit ) {
            return;
        }        
        MoveController moveControl = playerObj.GetComponent<MoveController>();
        if ( moveControl.m_iSitdownId != -1 ) {
            Debug.Log( "is runging..." );
            return;
        }
        if ( playerView != PlayerManager.Instance.GetMainActorView() ) {
            return;
        }
        m_entitySitdown = playerView;
        m_itargetId = dataId;
        createSitdown( collisionObj );
    }

    /// <summary>
    /// Only the main actor leaving clears the target and hides the prompt; other players' exits are
    /// ignored.
    /// </summary>
    public void onOutofSitdown( GameObject playerObj, GameObject collisionObj ) {
        EntityViewProp playerView = playerObj.GetComponent<EntityViewProp>();
        if( playerView != PlayerManager.Instance.GetMainActorView() ){
            return;
        }
        if ( m_spriteSitdown != null && m_spriteSitdown.gameObject.activeSelf ) {
            m_spriteSitdown.gameObject.SetActive( false );
        }
        m_entitySitdown = null;
        m_itargetId = -1;
    }

    /// <summary>
    /// Setting m_iSitdownId marks the walk as in progress, which blocks new prompts in
    /// onPlayerSitDown until onMoveOver resets it to -1. onMoveOver is installed as the
    /// controller's move-over callback.
    /// </summary>
    private void StartSitdown( EntityViewProp player, int dataId ) {
        JiuGuanStoolData data = LegionMgr.Instance.m_StoolData[dataId];
        Vector3 pos = new Vector3( data.posX, data.posY, data.posZ );
        ActorCmdEvent evt = new ActorCmdEvent( pos, (int)ActorCmdEvent.EnumActorCmdType.MOVE_TO );
        MoveController moveControl = player.gameObject.GetComponent<MoveController>();
        moveControl.m_moveOverCallback = onMoveOver;
        moveControl.m_iSitdownId = dataId;
        player.GotCmdEvent( evt );
        player.Controller.StartMove();
    }

    /// <summary>
    /// Reads the stool from the id StartSitdown stored on the controller, so that id must still be
    /// a key in m_StoolData.
    /// </summary>
    void onMoveOver( GameObject obj ) {
        EntityViewProp playerView = obj.GetComponent<EntityViewProp>();
        MoveController moveControl = obj.GetComponent<MoveController>();
        JiuGuanStoolData data = LegionMgr.Instance.m_StoolData[moveControl.m_iSitdownId];
        FightProp myProp = PlayerManager.Instance.GetPlayerProp(playerView.ThisUID);
        RoleClass enCareer = (RoleClass)myProp.career;

        // The sit trigger fires for every stool type; types other than 1 and 2 get no
        // repositioning.
        playerView.SelfAnimator.SetTrigger( GlobalDataMgr.hashTriggerSitdown );
        // Type 1 snaps x and z to the stool point, keeps the current height, and then faces the
        // look point.
        if ( data.type == 1 ) {
            Debug.LogError( "type1" );
            Vector3 targetPos = new Vector3( data.posX, data.posY, data.posZ );
            Vector3 pos = playerView.transform.position;
            pos.x = targetPos.x;
            pos.z = targetPos.z;
            playerView.transform.position = pos;
            
            Transform trans = null;
            Vector3 offset = Vector3.zero;
            // Per-career nudges are added to the named model child's local position. A career
            // without a case, or a missing child, leaves the model as it is.
            switch ( enCareer ) {
                case RoleClass.ROLE_MASTER: {
                        trans = playerView.transform.FindChild( "master" );
                        offset.y = 0.151f;
                        offset.z = 0.045f;
                        break;
                    }
                case RoleClass.ROLE_ASSASSIN: {
                        trans = playerView.transform.FindChild( "assassin" );
                        offset.y = 0.201f;
                        offset.z = 0.059f;
                        break;
                    }
                case RoleClass.ROLE_FIGHTER: {
                        offset.x = 0.011f;
                        offset.y = 0.149f;
                        offset.z = 0.115f;
                        trans = playerView.transform.FindChild( "fighter" );
                        break;
                    }
            }
            if ( trans != null ) {
                pos = trans.localPosition;
                pos += offset;
                trans.localPosition = pos;
            }
            Vector3 targetLookPos = new Vector3( data.lookPosX, data.lookPosY, data.lookPosZ );
            playerView.transform.LookAt( targetLookPos );
        } else if ( data.type == 2 ) {
            Debug.LogError( "type2" );
            Vector3 targetLookPos = new Vector3( data.lookPosX, data.lookPosY, data.lookPosZ );
            Vector3 pos = playerView.transform.position;
            pos.x = targetLookPos.x;
            pos.z = targetLookPos.z;
            playerView.transform.position = pos;
            Vector3 rotate = new Vector3( data.rolateX, data.rolateY, data.rolateZ );
            playerView.transform.localRotation = Quaternion.Euler( rotate );
            Transform trans = null;
            Vector3 offset = Vector3.zero;
            switch ( enCareer ) {
                case RoleClass.ROLE_MASTER: {
                        trans = playerView.transform.FindChild( "master" );
                        offset.y = 0.53f;
                        break;
                    }
                case RoleClass.ROLE_ASSASSIN: {
                        trans = playerView.transform.FindChild( "assassin" );
                        offset.y = 0.51f;
                        break;
                    }
                case RoleClass.ROLE_FIGHTER: {
                        offset.x = 0.011f;
                        offset.y = 0.42f;
                        offset.z = 0.19f;
                        trans = playerView.transform.FindChild( "fighter" );
                        break;
                    }
            }
            if ( trans != null ) {
                pos = trans.localPosition;
                pos += offset;
                trans.localPosition = pos;
            }
        }
        // Clears the in-progress marker so the next stool trigger can show the prompt again.
        moveControl.m_iSitdownId = -1;
    }

    /// <summary>
    /// Does nothing while the prompt is absent or hidden.
    /// </summary>
    void updateCheckClickSitdown() {
        if ( m_spriteSitdown == null || !m_spriteSitdown.gameObject.activeSelf ) {
            return;
        }
        updateSitdownPos();
    }

    /// <summary>
    /// Casts a ray from the main camera through the screen point, against the UI layer only and
    /// within 100 units, and starts sitting when the hit object is the prompt itself.
    /// </summary>
    void updateClickSitdown( Vector2 screenPos ) {
        Ray ray = Camera.main.ScreenPointToRay( new Vector3( screenPos.x, screenPos.y, 0 ) );
        RaycastHit hit;
        int layermask = 1 << uilayer;
        if ( Physics.Raycast( ray, out hit, 100f, layermask ) && hit.collider.gameObject.gameObject.Equals( m_spriteSitdown.gameObject ) ) {
            StartSitdown( m_entitySitdown, m_itargetId );
            m_spriteSitdown.gameObject.SetActive( false );
        }
    }

    /// <summary>
    /// Touches that have ended or been cancelled are skipped; every other touch is tested.
    /// </summary>
    void updateTouch() {
        Touch[] arrayTouches = Input.touches;
        for ( int i = 0; i < arrayTouches.Length; ++i ) {
            if ( arrayTouches[i].phase == TouchPhase.Ended || arrayTouches[i].phase == TouchPhase.Canceled ) {
                continue;
            }
            updateClickSitdown( arrayTouches[i].position );
        }
    }

    /// <summary>
    /// Only the frame in which the left button goes down counts as a click.
    /// </summary>
    void updateMouseClick() {
        if ( Input.GetMouseButtonDown( 0 ) ) {
            updateClickSitdown( new Vector2( Input.mousePosition.x, Input.mousePosition.y ) );
        }
    }

    /// <summary>
    /// Projects the stool's world position to the screen with the main camera, maps it back to
    /// world with the UI camera, sets z to 0 and adds sitdownOffsetPos. The prompt is reparented
    /// under this window each time.
    /// </summary>
    void createSitdown( GameObject parentObj ) {
        if ( m_spriteSitdown == null ) {
            GameObject goSitdown = CommonTool.AddGameObject( m_strSitdownPrefab, null, string.Empty );
            m_spriteSitdown = goSitdown;
            UIEventListener.Get( goSitdown ).onClick = onClickSitDown;
        }
        GameObject goParent = this.gameObject;
        Vector3 screenPos = Camera.main.WorldToScreenPoint( parentObj.transform.position );
        Vector3 pos = UICamera.currentCamera.ScreenToWorldPoint( screenPos );
        pos.z = 0;
        m_spriteSitdown.gameObject.SetActive( true );
        Transform tsfSitdown = m_spriteSitdown.transform;
        tsfSitdown.parent = goParent.transform;
        pos += sitdownOffsetPos;
        tsfSitdown.localPosition = pos;

        UISprite sprite = m_spriteSitdown.GetComponent<UISprite>();
        CommonTool.SetSpriteWidth( sprite, 40f );
        m_targetObj = parentObj;
    }

    /// <summary>
    /// Moves the prompt only on every tenth frame. Unlike createSitdown, it converts the UI-camera
    /// point into this window's local space before adding the offset.
    /// </summary>
    void updateSitdownPos() {
        if ( !m_spriteSitdown.gameObject.activeSelf || m_targetObj == null ) {
            return;
        }
        if ( Time.frameCount % 10 != 0 ) {
            return;
        }
        Vector3 screenPos = Camera.main.WorldToScreenPoint( m_targetObj.transform.position );
        Vector3 pos = UICamera.currentCamera.ScreenToWorldPoint( screenPos );
        pos = gameObject.transform.InverseTransformPoint( pos );
        pos.z = 0;
        pos += sitdownOffsetPos;
        m_spriteSitdown.transform.localPosition = pos;
    }

    /// <summary>
    /// Same action as the raycast path: walk to the stored stool and hide the prompt.
    /// </summary>
    void onClickSitDown( GameObject go ) {
        StartSitdown( m_entitySitdown, m_itargetId );
        m_spriteSitdown.gameObject.SetActive( false );
    }

    void CheckSitdownObjLayer() {
        if ( m_spriteSitdown.gameObject.layer != uilayer ) {
            m_spriteSitdown.gameObject.layer = uilayer;
        }
    }

    /// <summary>
    /// Closing also hides the sending red-packet UI that OnInitUIData opened.
    /// </summary>
    public override void OnCloseUI() {
        base.OnCloseUI();
        UISendingRedPacket.SetVisiable( false );
    }

    public override void OnInitUIData() {
        // The toggle prompt starts hidden on every open.
        m_goQiehuanPrompt.SetActive(false);
        base.OnInitUIData();
        initUI();
        RedPacketMgr.Instance.OpenSendingPacketUI();
    }

    /// <summary>
    /// Returns true for every message, handled or not. A received chat message resets CurMsgCount,
    /// so the rows are redrawn from row 0 with the latest lines. The research start and end
    /// messages are accepted but do nothing.
    /// </summary>
    public override bool OnMsg( EnWndMsgID eMsgID, object objParam = null ) {
        switch ( eMsgID ) {
            case EnWndMsgID.WND_MSG_MAINUI_RECEIVE_MSG: {
                    CurMsgCount = 0;
                    ShowChatMsg();
                    break;
                }
            case EnWndMsgID.WND_MSG_FRIEND_PROMPT: {
                    updatePrompt();
                    break;
                }
            case EnWndMsgID.WND_MSG_LEGION_START_RESERCH: {
                    break;
                }
            case EnWndMsgID.WND_MSG_LEGION_END_RESERCH: {
                    break;
                }
            case EnWndMsgID.WND_MSG_LEGION_TEAM_JOIN: {
                     UpdateTeamerState();
                    break;
                }
            case EnWndMsgID.WND_MSG_MAINUI_RECEIVE_PRIVATE_MSG: {
                    ShowPrivateMsg( (ProtoCmd.ChatPrivateClientCmd)objParam );
                    break;
                }
            case EnWndMsgID.WND_MSG_ACTIVITY_OPEN:
                {
                    refreshBtnDynamicShow();
                    break;
                }
        }
        return true;
    }

    void InitChatList() {
        while ( FriendDataMgr.GetInstance().mChatContentQueue.Count > 0 ) {
            ShowMsg( FriendDataMgr.GetInstance().mChatContentQueue.Dequeue() );
        }
    }

    void ShowPrivateMsg( ProtoCmd.ChatPrivateClientCmd rev ) {
        AddPrivateItem( rev );
    }

    private void AddPrivateItem( ProtoCmd.ChatPrivateClientCmd rev ) {
        ItemChat chatItem = null;
        chatItem = GetSettedItemChat().GetComponent<ItemChat>();
        string message = rev.data;
        // Voice payloads are parsed from the first '{', or from the whole string when there is
        // none, and replaced by the recognized text.
        if ( message.Contains( "yyVoiceUrl" ) ) {
            int index = message.IndexOf( '{' );
            if ( index < 0 )
                index = 0;
            YYVoiceData voiceData = YYPlugin.ToObject( message.Substring( index ) );
            message = voiceData.strRecognizeText;
        }
        // The localized text is used as the format string, with the source name, destination name
        // and message as its arguments.
        chatItem.labelMsg.text = string.Format( "[78aaa8]" + LanguageMgr.Instance.GetText( "GENERAL_0040" ) + LanguageMgr.Instance.GetText( "AUTO_361" ), rev.srcPlayername, rev.destPlayerName, message );
        // Width is the printed size of the color-stripped text times the label's x scale. Above
        // 510 the row gets "..." and is cut by ChechEmotion.
        if ( (chatItem.labelMsg.font.CalculatePrintedSize( GetMsgWithoutColor( chatItem.labelMsg.text ), true, UIFont.SymbolStyle.None ).x * chatItem.labelMsg.transform.localScale.x) > 510 ) {
            chatItem.labeldian.text = "...";
            chatItem.labeldian.gameObject.SetActive( true );
            chatItem.labelMsg.text = ChechEmotion( chatItem );
        } else {
            chatItem.labeldian.gameObject.SetActive( false );
        }
    }

    void ShowChatMsg() {
        List<ProtoCmd.CommonChatClientCmd> lstChat = new List<ProtoCmd.CommonChatClientCmd>();
        for ( int i = 0; i < ChatNetWork.GetInstance().ChatList.Count; i++ ) {
            if ( ChatNetWork.GetInstance().ChatList[i].chatMessage.type != (uint)ProtoCmd.ChatType_Client.ChatType_C_Sys && ChatNetWork.GetInstance().ChatList[i].chatMessage.type != (uint)ProtoCmd.ChatType_Client.ChatType_C_Center ) {
                lstChat.Add( ChatNetWork.GetInstance().ChatList[i].chatMessage );
            }
        }
        // Shows the newest messages, up to three, oldest first. Example: five kept messages give
        // ShowCount 3, so indices 2, 3 and 4 are shown.
        int ShowCount = 0;
        if ( lstChat.Count == 1 ) {
            ShowCount = 1;
        } else if ( lstChat.Count == 2 ) {
            ShowCount = 2;
        } else if ( lstChat.Count >= 3 ) {
            ShowCount = 3;
        }
        for ( int i = lstChat.Count - ShowCount; i < lstChat.Count; i++ ) {
            ShowMsg( lstChat[i] );
        }
    }

    void HideChatMsg() {
        ShutChatMsgObj();
    }

    /// <summary>
    /// Resets the row counter and blanks every row before hiding the panel.
    /// </summary>
    void ShutChatMsgObj() {
        CurMsgCount = 0;
        ClearMsg();
        m_goChatPanel.SetActive( false );
    }

    void ClearMsg() {
        foreach ( GameObject chat in m_lstChatItem ) {
            ItemChat script = chat.GetComponent<ItemChat>();
            script.labelMsg.text = string.Empty;
            script.labeldian.gameObject.SetActive( false );
            script.SpuerBtnList.Clear();
        }
    }

    /// <summary>
    /// The message's type field picks the channel; playerid and is_recruit pass straight through.
    /// </summary>
    public void ShowMsg( ProtoCmd.CommonChatClientCmd rev ) {
        AddItem( (ProtoCmd.ChatType_Client)rev.type, rev.data, rev.playername, rev.playerid ,rev.is_recruit);
    }

    /// <summary>
    /// ChatType_C_Sys goes to the top-tip display, not to a row. World chat is the only channel
    /// that passes the recruit flag through. Types not listed are dropped.
    /// </summary>
    void AddItem( ProtoCmd.ChatType_Client channel, string msg, string name, uint id = 0u, bool isRecruit = false ) {
        switch ( channel ) {
            case ProtoCmd.ChatType_Client.ChatType_C_Horn: {
                    AddTypeItem( ProtoCmd.ChatType_Client.ChatType_C_Horn, msg, name, id, false );
                    break;
                }
            case ProtoCmd.ChatType_Client.ChatType_C_Sys: {
                    TipsMessageMgr.GetInstance().DisplaySystemTopTips( msg );
                    break;
                }
            case ProtoCmd.ChatType_Client.ChatType_C_World: {
                    AddTypeItem( ProtoCmd.ChatType_Client.ChatType_C_World, msg, name, id,isRecruit );//喇叭聊天
                    break;
                }
            case ProtoCmd.ChatType_Client.ChatType_C_Sociaty: {
                    AddTypeItem( ProtoCmd.ChatType_Client.ChatType_C_Sociaty, msg, name, id ,false);//军团聊天
                    break;
                }
            case ProtoCmd.ChatType_Client.ChatType_C_Client_PrivateChannel: {
                    AddTypeItem( ProtoCmd.ChatType_Client.ChatType_C_Client_PrivateChannel, msg, name, id, false );
                    break;
                }
            case ProtoCmd.ChatType_Client.ChatType_C_Center: {
                    // Center rows get no sender name.
                    AddTypeItem( ProtoCmd.ChatType_Client.ChatType_C_Center, msg, string.Empty, id, false ); //玩家弹出
                    break;
                }
            case ProtoCmd.ChatType_Client.ChatType_C_GuildWar: {
                    AddTypeItem( ProtoCmd.ChatType_Client.ChatType_C_GuildWar, msg, name, id, false ); //军团战快速消息
                    break;
                }
        }
    }

    /// <summary>
    /// Builds the row as channel prefix, then "name  :  " unless the message is recruit, center or
    /// system, then the text. A type without a case gets an empty prefix.
    /// </summary>
    private void AddTypeItem( ProtoCmd.ChatType_Client type, string msg, string name, uint id = 0u, bool isRecruit = false ) {

        ItemChat chatItem = null;
        string strChannel = string.Empty;
        switch ( type ) {
            case ProtoCmd.ChatType_Client.ChatType_C_Horn: {
                    strChannel = LanguageMgr.Instance.GetText( "GENERAL_0037" ) + "[-]";
                    break;
                }
            case ProtoCmd.ChatType_Client.ChatType_C_World: {
                    strChannel = LanguageMgr.Instance.GetText( "TEXT_CHAT_WORLD" );
                    break;
                }
            case ProtoCmd.ChatType_Client.ChatType_C_Center:
            case ProtoCmd.ChatType_Client.ChatType_C_Sys: {
                    strChannel = LanguageMgr.Instance.GetText( "TEXT_CHAT_SYSTEM" );
                    break;
                }
            case ProtoCmd.ChatType_Client.ChatType_C_Client_PrivateChannel: {
                    strChannel = LanguageMgr.Instance.GetText( "TEXT_CHAT_PRIVATE1" );
                    break;
                }
            case ProtoCmd.ChatType_Client.ChatType_C_Sociaty: {
                    strChannel = LanguageMgr.Instance.GetText( "TEXT_CHAT_LEGION" );
                    break;
                }
            case ProtoCmd.ChatType_Client.ChatType_C_GuildWar: {
                    strChannel = LanguageMgr.Instance.GetText( "TEXT_CHAT_LEGION_WAR" );
                    break;
                }
        }

        chatItem = GetSettedItemChat().GetComponent<ItemChat>();
        chatItem.labelMsg.text = strChannel;
        if ( !isRecruit && type != ProtoCmd.ChatType_Client.ChatType_C_Center && type != ProtoCmd.ChatType_Client.ChatType_C_Sys ) {
            chatItem.labelMsg.text += name;
            chatItem.labelMsg.text += "  :  ";
        }
        string talkMessage = msg;
        // For voice messages the part from the first '{' is parsed. Any exception is logged and
        // the raw text is kept.
        if ( talkMessage.Contains( "yyVoiceUrl" ) ) {
            try {
                int index = msg.IndexOf( '{' );
                if ( index < 0 )
                    index = 0;
                YYVoiceData voiceData = YYPlugin.ToObject( msg.Substring( index ) );
                talkMessage = voiceData.strRecognizeText;
            } catch ( System.Exception ex ) {
                Debug.LogError( ex.ToString() );
            }
        }
        chatItem.labelMsg.text += talkMessage;
        // Center and system rows only get the width check. The rest go through SetForLegionApply
        // with the original msg rather than the voice-decoded text, and the recruit name is cut
        // from that msg.
        if ( type != ProtoCmd.ChatType_Client.ChatType_C_Center && type != ProtoCmd.ChatType_Client.ChatType_C_Sys ) {
        SetForLegionApply( chatItem, isRecruit, ref msg );
        } else {
            SetSysMsg( chatItem );
        }
    }

    /// <summary>
    /// Sets "..." only as text; it neither truncates the row nor changes the label's active state.
    /// </summary>
    void SetSysMsg( ItemChat script ) {
        if ( (script.labelMsg.font.CalculatePrintedSize( GetMsgWithoutColor( script.labelMsg.text ), true, UIFont.SymbolStyle.None ).x * script.labelMsg.transform.localScale.x) > 510 ) {
            script.labeldian.text = "...";
        } else
            script.labeldian.text = string.Empty;
    }

    /// <summary>
    /// When the printed width exceeds 510, a recruit message gets the localized apply link wired to
    /// OnApply and its legion name extracted, while other messages get "..."; both are then
    /// truncated by ChechEmotion. Shorter rows get "[-]" inserted after the first 12 characters.
    /// </summary>
    void SetForLegionApply( ItemChat chatItem, bool isRecruit, ref string msg ) {
        
        if ((chatItem.labelMsg.font.CalculatePrintedSize (GetMsgWithoutColor (chatItem.labelMsg.text), true, UIFont.SymbolStyle.None).x * chatItem.labelMsg.transform.localScale.x) > 510)
        {
            if (isRecruit)
            {
                
                int ins=msg.IndexOf("}");
                // Takes the text between index 1 and the first '}'. For "{Alpha}joins" that is
                // "Alpha". The message must contain a '}' after index 0.
                legionName = msg.Substring(1, ins - 1);
                chatItem.labeldian.text = LanguageMgr.Instance.GetText("AUTO_170");
                chatItem.labeldian.SetSupperLinkEvent(OnApply);
            }
            else
                chatItem.labeldian.text = "...";
            chatItem.labeldian.gameObject.SetActive(true);
        chatItem.labelMsg.text = ChechEmotion(chatItem);
        } else {
            chatItem.labeldian.text = string.Empty;
            
            // Needs at least 12 characters in the row text.
            string first = chatItem.labelMsg.text.Substring(0, 12);
            string end = chatItem.labelMsg.text.Substring(12);
            chatItem.labelMsg.text = first + "[-]" + end;
        }
    }

    /// <summary>
    /// Removes 8-character color tags such as "[abcdef]" and "[-]" closers, rescanning after each
    /// removal. Example: "[abcdef]Hi[-]!" becomes "Hi[-]!" and then "Hi!".
    /// </summary>
    string GetMsgWithoutColor( string str ) {
        string testStr = str;
        string resultStr = string.Empty;
        for ( int i = 0; i < testStr.Length; ++i ) {
            if ( testStr[i] == '[' ) {
                //当后面至少7位并且，第7位是']',即是颜色码
                if ( testStr.Length > i + 7 && testStr[i + 7] == ']' ) {
                    resultStr = testStr.Substring( 0, i ) + (testStr.Substring( i + 8 ));
                    testStr = resultStr;
                    i = 0;
                } else if ( testStr.Length > i + 2 && testStr[i + 1] == '-' && testStr[i + 2] == ']' ) {
                    resultStr = testStr.Substring( 0, i ) + (testStr.Substring( i + 3 ));
                    testStr = resultStr;
                    i = 0;
                } else {
                    resultStr = testStr;
                }
            }
        }
        return resultStr;
    }

    /// <summary>
    /// The first three calls return rows 0 to 2. From the fourth call on, each row takes the text
    /// of the row below it, and the last row is returned for the new message. Example with three
    /// rows: the fourth call copies row 1 into row 0 and row 2 into row 1, then returns row 2.
    /// </summary>
    GameObject GetSettedItemChat() {
        CurMsgCount++;
        if ( CurMsgCount == 1 ) {
            return m_lstChatItem[0];
        } else if ( CurMsgCount == 2 ) {
            return m_lstChatItem[1];
        } else if ( CurMsgCount == 3 ) {
            return m_lstChatItem[2];
        }
        if ( CurMsgCount > 3 ) {
            for ( int i = 0; i < m_lstChatItem.Length - 1; i++ ) {
                ItemChat toScript = m_lstChatItem[i + 1].GetComponent<ItemChat>();
                ItemChat fromScript = m_lstChatItem[i].GetComponent<ItemChat>();
                // The lower row is passed as fromchat, so text moves upward.
                ChatMsgMoveRow( toScript, fromScript );
            }
            return m_lstChatItem[m_lstChatItem.Length - 1];
        }
        return null;
    }

    /// <summary>
    /// Copies both labels. If the source's ellipsis label is inactive, the destination's ellipsis
    /// text is emptied, but the destination's active state is not changed.
    /// </summary>
    void ChatMsgMoveRow( ItemChat fromchat, ItemChat tochat ) {
        string msg = fromchat.labelMsg.text;
        string dian = fromchat.labeldian.text;
        tochat.labelMsg.text = msg;
        tochat.labeldian.text = dian;
        if ( !fromchat.labeldian.gameObject.activeSelf )
            tochat.labeldian.text = string.Empty;
    }

    /// <summary>
    /// Splits off the first 8 characters as RoleName and the next 4 as Camp, strips colors, and
    /// keeps characters until their summed printed width reaches 510. A '$' whose partner '$' sits
    /// three characters later is kept as one 4-character token; any other '$' cuts the text before
    /// it. Everything up to the first '】' is then dropped, and RoleName, Camp and "[-]" are put
    /// back in front. The row text needs at least 12 characters.
    /// </summary>
    string ChechEmotion( ItemChat script ) {
        string OldMsg = GetMsgWithoutColor( script.labelMsg.text );
        string RoleName = script.labelMsg.text.Substring( 0, 8 );
        string Camp = script.labelMsg.text.Substring( 8, 4 );
        if ( OldMsg.StartsWith( Camp ) )
            OldMsg = OldMsg.Substring( Camp.Length );
        string oldStr = OldMsg;
        int length = oldStr.Length;
        float sum = 0;
        Vector3 v3 = script.labelMsg.transform.localScale;
        string curMsg = string.Empty;
        for ( int i = 0; i < length; ++i ) {
            char ch = oldStr[i];
            sum += script.labelMsg.font.CalculatePrintedSize( ch.ToString(), false, UIFont.SymbolStyle.None ).x * v3.x;
            curMsg += ch.ToString();
            if ( sum >= 510 ) {
                break;
            }
        }
        string resultString = string.Empty;
        if ( curMsg.Contains( "$" ) ) {
            for ( int i = 0; i < curMsg.Length; i++ ) {
                if ( curMsg[i] == '$' ) {
                    int sumIndex = i + 3;
                    if ( (sumIndex) < curMsg.Length && curMsg[sumIndex] == '$' ) {
                        i += 3;
                    } else {
                        resultString = curMsg.Substring( 0, i );
                        break;
                    }
                } else {
                    resultString = curMsg.Substring( 0, i );
                }
            }
            resultString = RoleName + Camp + "[-]" + resultString.Substring( (resultString.IndexOf( '】' ) + 1) );
        } else {
            resultString = RoleName + Camp + "[-]" + curMsg.Substring( curMsg.IndexOf( '】' ) + 1 );
        }
        return resultString;
    }

    /// <summary>
    /// Applies by name only when the player's status is not AlreadyIn, then shows tip 605.
    /// Otherwise it shows the localized AUTO_134 text as an option tip.
    /// </summary>
    private void OnApply(GameObject go)
    {
        if (LegionNetwork.GetInstance().PlayerLegionStatus != LegionStatus.AlreadyIn)
        {
            LegionMgr.Instance.SendMessageApplyLegionByName(legionName);
            TipsMessageMgr.GetInstance().DisplayTipsById(605);
        }
        else
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION, LanguageMgr.Instance.GetText("AUTO_134"));
        }
    }
}
