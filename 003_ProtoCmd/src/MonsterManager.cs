/*
 * Tracks the monsters of a level from server data to the scene, using three maps keyed by monster
 * id: m_mapBasePropDic holds each MonsterProp, m_mapSceneView holds every spawned EntityViewProp,
 * and m_mapSceneViewActive holds the views that have been shown. MonsterEnter fills a prop and
 * runs CreateMonsterModel, which spawns a hidden pooled model and records its view. The wave
 * methods then activate hidden views after their delays through WaitAndActive. The client reports
 * itself ready once MonsterDataIsReady is true and every prop key has a view, so the flag and the
 * model creation may finish in either order. MonsterExit removes a monster from all three maps,
 * advances the wave when it is cleared and reports when every monster is dead.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtoCmd;
using ProtoBuf;

public class MonsterManager : MonoBehaviour
{
    /// <summary>
    /// How a monster of a wave comes on (the server's MapNpc.trigger_type, kept in
    /// EntityViewProp.m_TriggerType): a normal one shows with its wave, a special one only
    /// through ShowSpecialMonster.
    /// </summary>
    public enum TriggerType
    {
        TYPE_NORMAL = 0,
        TYPE_PER = 1,
    }
    public delegate void VoidMethodDel();
    /// <summary>
    /// Views that have been shown, added by WaitAndActive under the view's ThisUID, or added by
    /// CreateMonsterModel at creation when the game state is BigWorld. Queries for live targets
    /// scan only this map.
    /// </summary>
    public Dictionary<uint, EntityViewProp> m_mapSceneViewActive = new Dictionary<uint, EntityViewProp>();
    /// <summary>
    /// Every spawned view, hidden or shown, keyed by the id passed to CreateMonsterModel. Wave
    /// activation, wave death and readiness checks scan this map.
    /// </summary>
    public Dictionary<uint, EntityViewProp> m_mapSceneView = new Dictionary<uint, EntityViewProp>();

    /// <summary>
    /// Monster data keyed by the same ids as m_mapSceneView; IsAllMonsterViewReady counts a key as
    /// loaded only when m_mapSceneView has it too.
    /// </summary>
    public Dictionary<uint, MonsterProp> m_mapBasePropDic = new Dictionary<uint, MonsterProp>();

    public static MonsterManager Instance;
    private bool m_blMonsterDataIsReady;

    /// <summary>
    /// MonsterExit rescans for this kind only when the flag is already true and the leaving
    /// monster's AI is an IntrepidMonster.
    /// </summary>
    public bool hasIntrepidMonster = false;
    public bool hasNormalMonster = false;
    /// <summary>
    /// Shared by all instances; SleepAllMonster and SetAllMonsterUnderControlFalse clear it, while
    /// WakeUpMonster, SetAllMonsterUnderControlTrue and OnLevelWasLoaded set it.
    /// </summary>
    public static bool allMonsterUnderControl = true;

    /// <summary>
    /// Invoked by MonsterExit after LevelManager has moved to the next wave; it may be left null.
    /// </summary>
    public VoidMethodDel ShowNextWave;

    void Awake()
    {
        // The first instance wins; a later one only logs and stays alive, and Instance keeps
        // pointing at the first.
        if ( null != Instance )
        {
            Debug.LogError( "Extra PlayerManager on " + this.name );
            return;
        }

        Instance = this;
        // Keeps the manager and its maps alive across scene loads, so they hold their entries
        // until ClearAllMonster empties them.
        DontDestroyOnLoad( this.gameObject );
    }

    void Start()
    {
        Init();
    }

    public void Init()
    {
    }

    public bool MonsterDataIsReady
    {
        get { return m_blMonsterDataIsReady; }
        // Setting true runs the readiness check at once, which covers the case where every model
        // was created before the data flag arrived; setting false only clears the flag.
        set
        {
            m_blMonsterDataIsReady = value;
            if ( m_blMonsterDataIsReady )
            {
                CheckIfMonsterLoadComplete();
            }
        }
    }

    public EntityViewProp GetActiveMonsterView( uint uid )
    {
        if ( m_mapSceneViewActive.ContainsKey( uid ) )
        {
            return m_mapSceneViewActive[uid];
        }
        return null;
    }

    public EntityViewProp GetMonsterView( uint uid )
    {
        if ( m_mapSceneView.ContainsKey( uid ) )
        {
            return m_mapSceneView[uid];
        }
        return null;
    }

    public MonsterProp GetMonsterProp( uint uid )
    {
        if ( m_mapBasePropDic.ContainsKey( uid ) )
        {
            return m_mapBasePropDic[uid];
        }
        return null;
    }

    /// <summary>
    /// An existing prop for the same server id is reused and re-initialised rather than replaced.
    /// The coroutine looks the prop up again by prop.uid, so that uid has to be a key of
    /// m_mapBasePropDic.
    /// </summary>
    public void MonsterEnter( MapMonster monster )
    {
        MonsterProp prop = null;

        if ( m_mapBasePropDic.ContainsKey( monster.npcdata.Base.id ) )
        {
            prop = m_mapBasePropDic[monster.npcdata.Base.id];
        }
        else
        {
            prop = new MonsterProp();
            m_mapBasePropDic[monster.npcdata.Base.id] = prop;
        }

        prop.Init( monster );

        StartCoroutine( CreateMonsterModel( prop.uid ) );
    }

    /// <summary>
    /// Same as the other overload, but the prop, the view and the scene maps are all keyed by WUID,
    /// which is also stored on the prop.
    /// </summary>
    public void MonsterEnter( MapMonster monster,uint WUID)
    {
        MonsterProp prop = null;

        if ( m_mapBasePropDic.ContainsKey( WUID ) )
        {
            prop = m_mapBasePropDic[WUID];
        }
        else
        {
            prop = new MonsterProp();
            m_mapBasePropDic[WUID] = prop;
        }

        prop.Init( monster );
        prop.m_monsterWUID = WUID;

        StartCoroutine( CreateMonsterModel( prop.m_monsterWUID ) );
    }

    /// <summary>
    /// Spawns one hidden instance of the monster prefab into the pool named "MostersManager". Ids
    /// missing from the monster table are ignored.
    /// </summary>
    public void InstanceMoster( int id )
    {
        if ( DictMgr.GetInstance().mMonsterDic.ContainsKey( id ) )
        {

            MonsterData monsterData = DictMgr.GetInstance().mMonsterDic[id];
            SpawnPool MostersPool = PoolManager.Pools.Create( "MostersManager" );
            GameObject goActor = MostersPool.Spawn( Resources.Load( "Prefabs/Monster/" + monsterData.s_ResourceName ) as GameObject );

            goActor.SetActive( false );
        }
    }

    /// <summary>
    /// The body never waits, so StartCoroutine runs all of it before returning. A prop with an
    /// unknown modelID is only logged, and no view is recorded for it.
    /// </summary>
    public IEnumerator CreateMonsterModel( uint id )
    {
        MonsterProp prop = m_mapBasePropDic[id];

        if ( prop == null )
        {
            Debug.LogError( "cant find monster prop" );
            yield break;
        }

        if ( DictMgr.GetInstance().mMonsterDic.ContainsKey( prop.modelID ) )
        {
            MonsterData monsterData = DictMgr.GetInstance().mMonsterDic[prop.modelID];

            // Places the monster on the terrain at the prop's node coordinates; monsters that can
            // move are lifted 0.2 units above the ground.
            Vector3 initPoint = CommonTool.GetTerrainPosByXAndY( prop.InitNodeX, prop.InitNodeY );

            if ( monsterData.m_blCantMove == false )
            {
                initPoint += new Vector3( 0, 0.2f, 0 );
            }

            SpawnPool MostersPool = GlobalDataMgr.GetMonsterPool();

            // The pose is set again after Spawn because a pooled instance may come back with the
            // transform it had before.
            GameObject goActor = MostersPool.Spawn( Resources.Load( "Prefabs/Monster/" + monsterData.s_ResourceName ) as GameObject, initPoint, Quaternion.identity );
            goActor.transform.position = initPoint;
            goActor.transform.eulerAngles = new Vector3( 0, prop.InitRotY, 0 );
            goActor.transform.localEulerAngles = new Vector3( 0, prop.InitRotY, 0 );
            goActor.transform.localScale = Vector3.one * monsterData.m_fScale;

            EntityViewProp monsterView = goActor.GetComponent<EntityViewProp>();
            // The view is named "Monster_" plus the map key, while the uid passed here comes from
            // the prop.
            monsterView.Init( "Monster_" + id, prop.uid, LivingType.Monster, prop );

            // The delay, wave index and trigger type copied here are the fields the Show methods
            // filter on and wait for.
            monsterView.delay = prop.delay;
            monsterView.indexOfWave = prop.indexOfWave;
            monsterView.m_TriggerType = prop.m_Triggertype;

            // The view is recorded while its GameObject is still hidden, and this entry is what
            // makes IsAllMonsterViewReady count the monster as loaded.
            m_mapSceneView[id] = monsterView;

            if ( null != monsterView.SelfAnimator && null != monsterView.SelfAnimator.runtimeAnimatorController )
            {
                monsterView.SelfAnimator.SetBool( GlobalDataMgr.hashBoolInMainCity, GlobalRuntimeDataMgr.GetInstance().IsInMainCity() );
            }

            // skillAnimationSpeed is read with the same index, so it needs at least as many
            // entries as SkillId.
            for ( int i = 0; i < monsterData.SkillId.Count; ++i )
            {
                monsterView.skillPart.AddSkill( monsterData.SkillId[i], 1, monsterData.skillAnimationSpeed[i] );
            }

            if ( null != monsterView.selfRigidbody )
            {
                monsterView.rigidbody.mass = monsterData.m_fMass;
            }

            monsterView.movePart.moveSpeedInUnderground = monsterData.m_iMoveSpeed;



            // When the server controls monster sync, the view area object is switched off.
            if (CombatSyncNetWork.GetInstance().IfMonsterSyncServerControl())
            {
                monsterView.viewArea.gameObject.SetActive(false);
            }

            // A pooled instance may already carry a shadow from an earlier spawn; that shadow is
            // re-enabled instead of adding a second one.
            if ( null == monsterView.m_gbShadow )
            {
                monsterView.m_gbShadow = FakeShadowEffectMgr.GetInstance().AddFakeShadowEffect( goActor.transform , 2 );
            }
            else
            {
                monsterView.m_gbShadow.SetActive( true );
            }

            // The prefab has to carry a BaseFbEventObj, because its event id is set and registered
            // with FbEventObjMgr here.
            BaseFbEventObj envetObj = goActor.GetComponent<BaseFbEventObj>();
            envetObj.m_EventId = prop.m_EventId;

            FbEventObjMgr.GetInstance().AddObj( envetObj.m_EventId, goActor );

            // The model stays hidden until a Show method activates it through WaitAndActive.
            goActor.SetActive( false );

            // In BigWorld state the view enters the active map and gets its HP display at
            // creation, even though its GameObject is still inactive.
            if ( GlobalRuntimeDataMgr.GetInstance().GetGameState() == GlobalRuntimeDataMgr.GameState.BigWorld )
            {
                m_mapSceneViewActive[id] = monsterView;
                prop.ViewProp = monsterView;
                EventsMgr.GetInstance().TriigerEvent( "BIG_WORLD_MONSTER_CREATE_FIN", goActor );
                PlayMode_BigWorld.GetSingleton().ShowMonsterHP( prop );
            }

            // Runs after every creation, so once the data flag is true the ready messages are sent
            // again for each later model.
            CheckIfMonsterLoadComplete();
        }
        else
        {
            Debug.LogError( "服务器发送坐标错误或配置文件没有此ID：" + prop.modelID.ToString() );
        }

        yield break;
    }

    /// <summary>
    /// Shows the hidden TYPE_PER monsters of the given wave, each after its own delay.
    /// Organisations are activated after a fixed 4.5 seconds, whatever those delays are.
    /// </summary>
    public void ShowSpecialMonster( int index )
    {
        foreach ( KeyValuePair<uint,EntityViewProp> pair in m_mapSceneView )
        {
            if ( !pair.Value.selfGameObject.activeSelf && pair.Value.indexOfWave == index && pair.Value.m_TriggerType == (int)TriggerType.TYPE_PER )
            {
                if ( !pair.Value.selfGameObject.activeSelf )
                {
                    StartCoroutine( WaitAndActive( pair.Value.delay, pair.Value.selfGameObject ) );
                }
            }
        }
        StartCoroutine(MonsterOrgnizationManager.Instance.DelayToActiveAllOrganize(4.5f));
    }


    /// <summary>
    /// Polls every 0.5 seconds until every model is loaded, then shows the hidden normal monsters
    /// of the given wave. Null entries are logged and skipped.
    /// </summary>
    public IEnumerator ShowAllHidenMonster(int index)
    {
        while (!IsAllMonsterViewReady())
        {
            yield return new WaitForSeconds(0.5f);
        }


        foreach (KeyValuePair<uint, EntityViewProp> pair in m_mapSceneView)
        {
            if (null == pair.Value)
            {
                Debug.LogError("怪物为空=" + pair.Key);
            }
            else if (!pair.Value.selfGameObject.activeSelf && pair.Value.indexOfWave == index && pair.Value.m_TriggerType == (int)TriggerType.TYPE_NORMAL)
            {
                if (!pair.Value.selfGameObject.activeSelf)
                {
                    StartCoroutine(WaitAndActive(pair.Value.delay, pair.Value.selfGameObject));
                }
            }
        }
        LevelManager.GetInstance().SetAlreadyTrigger(true);
        StartCoroutine(MonsterOrgnizationManager.Instance.DelayToActiveAllOrganize(4.5f));
    }

    /// <summary>
    /// Shows the hidden normal monsters of every wave and activates each organisation 0.1 seconds
    /// after the longest delay among its members. For example, members of organisation 5 with
    /// delays 0.5, 2 and 1 give a delay entry of 2, so that organisation activates after 2.1
    /// seconds. Organisation id 0 gets an entry like any other id.
    /// </summary>
    public bool ShowAllMonster()
    {
        List<uint> orgnizeIDList = new List<uint>();
        List<float> delayList = new List<float>();
        uint orgnizeId = 0;
        int CountTotool = 0;
        foreach (KeyValuePair<uint, EntityViewProp> pair in m_mapSceneView)
        {
            // A null view stops the scan and returns false at once: coroutines already started
            // keep running, but the trigger flag and the organisation timers are skipped.
            if (pair.Value == null)
            {
                Debug.Log(pair.Key);
                return false;
            }

            if (!pair.Value.selfGameObject.activeSelf)
            {
                if (pair.Value.m_TriggerType == (int)TriggerType.TYPE_NORMAL)
                {
                    StartCoroutine(WaitAndActive(pair.Value.delay, pair.Value.selfGameObject));
                }
            }
            // Counts every entry, shown or not, so the method returns true whenever the map is not
            // empty.
            CountTotool++;
            orgnizeId = (pair.Value.attProp as MonsterProp).organizeId;
            if (!orgnizeIDList.Contains(orgnizeId))
            {
                orgnizeIDList.Add(orgnizeId);
                delayList.Add(0);
            }
            // The ids in the list are unique, so only one index matches here, and it keeps the
            // largest delay seen for that organisation.
            for (int i = 0; i < orgnizeIDList.Count; i++)
            {
                if (orgnizeId ==  orgnizeIDList[i])
                {
                    if (pair.Value.delay > delayList[i])
                    {
                        delayList[i] = pair.Value.delay;
                    }
                }
            }
        }
        LevelManager.GetInstance().SetAlreadyTrigger(true);
        for (int i = 0; i < orgnizeIDList.Count; i++)
        {
            StartCoroutine(MonsterOrgnizationManager.Instance.DelayToActiveOrganize((int)orgnizeIDList[i], delayList[i] + 0.1f));
        }

        if (CountTotool == 0)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// The GameObjects are destroyed and their entries are removed from the three maps.
    /// </summary>
    public void DeleteCurWaveMonster(int index)
    {
        // Keys are collected first and removed after the scan, because removing from a Dictionary
        // while enumerating it throws. Only shown normal monsters of the wave are removed; hidden
        // ones stay in the maps.
        List<uint> removeList = new List<uint>();
        foreach (KeyValuePair<uint, EntityViewProp> pair in m_mapSceneView)
        {
            if (pair.Value.selfGameObject.activeSelf && pair.Value.indexOfWave == index && pair.Value.m_TriggerType == (int)TriggerType.TYPE_NORMAL)
            {
                DestroyImmediate(pair.Value.selfGameObject);
                removeList.Add(pair.Key);
            }
        }
        foreach (uint id in removeList)
        {
            m_mapSceneViewActive.Remove(id);
            m_mapSceneView.Remove(id);
            m_mapBasePropDic.Remove(id);
        }
    }

    /// <summary>
    /// Like ShowAllMonster, but it takes the wave from LevelManager.m_iCurWave and skips null
    /// views. It counts only the monsters it activates, so it returns false when the current wave
    /// has no hidden normal monster. Organisation delays come only from the monsters it shows.
    /// </summary>
    public bool ShowAllHidenMonster()
    {
        List<uint> orgnizeIDList = new List<uint>();
        List<float> delayList = new List<float>();
        uint orgnizeId = 0;
        int CountTotool = 0;
        foreach (KeyValuePair<uint, EntityViewProp> pair in m_mapSceneView)
        {
            if (pair.Value == null)
            {
                Debug.Log(pair.Key);
                continue;
            }
            if (!pair.Value.selfGameObject.activeSelf && pair.Value.indexOfWave == LevelManager.GetInstance().m_iCurWave && pair.Value.m_TriggerType == (int)TriggerType.TYPE_NORMAL)
            {
                if (!pair.Value.selfGameObject.activeSelf)
                {
                    StartCoroutine(WaitAndActive(pair.Value.delay, pair.Value.selfGameObject));
                }
                CountTotool++;
                orgnizeId = (pair.Value.attProp as MonsterProp).organizeId;
                if (!orgnizeIDList.Contains(orgnizeId))
                {
                    orgnizeIDList.Add(orgnizeId);
                    delayList.Add(0);
                }
                for (int i = 0; i < orgnizeIDList.Count; i++)
                {
                    if (orgnizeId == orgnizeIDList[i])
                    {
                        if (pair.Value.delay > delayList[i])
                        {
                            delayList[i] = pair.Value.delay;
                        }
                    }
                }
            }
        }
        LevelManager.GetInstance().SetAlreadyTrigger(true);
        for (int i = 0; i < orgnizeIDList.Count; i++)
        {
            StartCoroutine(MonsterOrgnizationManager.Instance.DelayToActiveOrganize((int)orgnizeIDList[i] , delayList[i] + 0.1f));
        }

        if (CountTotool == 0)
        {
            return false;
        }
        return true;
    }

    private IEnumerator WaitAndActive( float waitTime , GameObject obj )
    {
        // Waits, polling every 0.1 seconds, until the main actor and its model exist, so a monster
        // never appears before the player does. Only then does its own delay start.
        while ( (null == PlayerManager.Instance.GetMainActorView()) || (null == PlayerManager.Instance.GetMainActorView().SelfModel) )
        {
            yield return new WaitForSeconds(0.1f);
        }
        yield return new WaitForSeconds( waitTime );
        // The object may have been destroyed during the wait, for example by DeleteCurWaveMonster
        // or ClearAllMonsterView; Unity's null check stops the coroutine in that case.
        if ( obj == null )
        {
            yield break;
        }
        obj.SetActive( true );
        EventsMgr.GetInstance().TriigerEvent("MONSTER_BORH", new EventTriggerParam(obj, obj, null));
        EntityViewProp view = obj.GetComponent<EntityViewProp>();

        // Keyed by the view's ThisUID; from here the monster counts for the active-map queries and
        // MonsterExit.
        m_mapSceneViewActive[view.ThisUID] = view;

        MonsterProp monsterProp = view.attProp as MonsterProp;
        // Every boss gets the boss window and HP bar, and bosses of the Boss type raise
        // BOSS_ENTER.
        if ( monsterProp.IsBoss() )
        {
            if (monsterProp.m_nType == (int)MonsterType.MonsterType_Boss)
            {
                EventsMgr.GetInstance().TriigerEvent("BOSS_ENTER", view.ThisUID);
            }
            UIManager.GetInstance().SendMsgToWndUI( EnWndID.eUnderground_Main, EnWndMsgID.WM_UPDATE_BOSS_STATE, view );
            UIManager.GetInstance().SendMsgToWndUI( EnWndID.eUnderground_Main, EnWndMsgID.WM_INITBOSSFIGHTUISYSTEM, view.attProp );
        }

    }

    public void CreateDirEffect( Transform target )
    {
        GlobalRuntimeDataMgr.GetInstance().ShowTargetDirEffect( target );
    }

    /// <summary>
    /// Only monsters in the active map are handled; an id that was never shown returns with no
    /// effect.
    /// </summary>
    public void MonsterExit( uint id )
    {
        EntityViewProp view = GetActiveMonsterView( id );

        if ( null == view )
        {
            return;
        }

        view.attProp.SetDisappear();

        if ( (view.attProp as MonsterProp).IsBoss() )
        {
            UIManager.GetInstance().SendMsgToWndUI( EnWndID.eUnderground_Main, EnWndMsgID.WM_UPDATE_BOSS_STATE, null );
        }

        // The monster leaves all three maps before the wave check, so IsWaveDead and IsAllDead no
        // longer see it.
        if ( m_mapSceneViewActive.ContainsKey( id ) )
        {
            m_mapSceneViewActive.Remove( id );
        }

        if ( m_mapSceneView.ContainsKey( id ) )
        {
            m_mapSceneView.Remove( id );
        }

        if (m_mapBasePropDic.ContainsKey(id))
        {
            m_mapBasePropDic.Remove(id);
        }

        // The next wave is started only when the current wave has no living member, this is not
        // the last wave and the leaving monster was a normal one. The all-dead check runs whenever
        // the wave is cleared, even for a special monster.
        if ( IsWaveDead( LevelManager.GetInstance().m_iCurWave ) )
        {
            if ( !LevelManager.GetInstance().IsLastWave() && view.m_TriggerType == (int)TriggerType.TYPE_NORMAL )
            {
                LevelManager.GetInstance().ShowNextWave();
                if ( LevelManager.GetInstance().CanThisWaveMonsterShow() )
                {
                    LevelManager.GetInstance().ShowNextMonsterOrOther();
                }
                if ( null != ShowNextWave )
                {
                    ShowNextWave();
                }
            }

            if ( IsAllDead() )
            {
                FieldSceneNetwork.GetInstance().SendAllMonsterDead();
                // Once every monster is dead, the pooled effects are dropped and unused assets are
                // unloaded.
                StartCoroutine( ClearMemory() );
            }
        }


        if ( (view.attProp as MonsterProp).organizeId != 0 )
        {
            MonsterOrgnization monsterOrgnize =
                MonsterOrgnizationManager.Instance.GetMonsterOrganize( (view.attProp as MonsterProp).organizeId );
            if ( monsterOrgnize != null )
            {
                monsterOrgnize.RemoveMonster( view );
            }
        }

        // Each flag is recomputed only when it is true and the leaving monster's AI is of that
        // kind; the else branch means a single exit updates at most one flag.
        if ( hasNormalMonster && null != (view.aiPart as NormalMonster) )
        {
            hasNormalMonster = HasNormalMonster();
        }
        else if ( hasIntrepidMonster && null != (view.aiPart as IntrepidMonster) )
        {
            hasIntrepidMonster = HasIntrepidMonster();
        }
    }

    /// <summary>
    /// Destroys every prefab pool of the battle-effect pool and the unused pools of the
    /// "MonsterManager" pool. It then waits two frames so the destroyed objects are really gone
    /// before Resources.UnloadUnusedAssets runs.
    /// </summary>
    private IEnumerator ClearMemory()
    {
        if ( PoolManager.Pools.ContainsKey( "MonsterBattleEffect" ) )
        {
            SpawnPool pool = PoolManager.Pools["MonsterBattleEffect"];
            pool.DestroyAllPrefabPool();
        }

        if ( PoolManager.Pools.ContainsKey( "MonsterManager" ) )
        {
            SpawnPool pool = PoolManager.Pools["MonsterManager"];
            pool.DestroyAllUnusedPool();
        }

        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        Resources.UnloadUnusedAssets();
    }

    public bool HasNormalMonster()
    {
        foreach ( KeyValuePair<uint,EntityViewProp> pair in m_mapSceneViewActive )
        {
            if ( null != (pair.Value.aiPart as NormalMonster) )
            {
                return true;
            }
        }
        return false;
    }

    public bool HasIntrepidMonster()
    {
        foreach ( KeyValuePair<uint, EntityViewProp> pair in m_mapSceneViewActive )
        {
            if ( null != (pair.Value.aiPart as IntrepidMonster) )
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Only views in the active map whose GameObject is active are changed, so monsters shown later
    /// keep whatever state their AI component has.
    /// </summary>
    public void SetAllMonsterAIEnable( bool _enable )
    {
        foreach ( KeyValuePair<uint, EntityViewProp> pair in m_mapSceneViewActive )
        {
            if ( pair.Value.selfGameObject.activeSelf )
            {
                BaseMonsterAI ai = pair.Value.selfGameObject.GetComponent<BaseMonsterAI>();
                if (ai != null)
                {
					ai.enabled = _enable;
                }
            }
        }
    }

    /// <summary>
    /// Resetting the data flag means no ready message goes out until the flag is set true again.
    /// </summary>
    public void ClearAllMonster()
    {
        ClearAllMonsterView();
        m_mapBasePropDic.Clear();

        MonsterDataIsReady = false;
    }

    /// <summary>
    /// Destroy is deferred to the end of the frame, while the maps are cleared immediately. Props
    /// stay in m_mapBasePropDic.
    /// </summary>
    public void ClearAllMonsterView()
    {
        foreach ( KeyValuePair<uint, EntityViewProp> pair in m_mapSceneView )
        {
            if ( null != pair.Value )
            {
                Destroy( pair.Value.selfGameObject );
            }
        }

        m_mapSceneViewActive.Clear();
        m_mapSceneView.Clear();
    }

    /// <summary>
    /// The wave tested is LevelManager.m_iCurWave. Null views and dead monsters do not block, and
    /// an empty map counts as dead.
    /// </summary>
    public bool IsWaveDead( int index )
    {
        foreach ( KeyValuePair<uint, EntityViewProp> pair in m_mapSceneView )
        {
            if ( null != pair.Value && pair.Value.indexOfWave == LevelManager.GetInstance().m_iCurWave && !pair.Value.attProp.IsDead() )
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// When it returns true, including for an empty map, it also tells the underground main window
    /// that all monsters are dead, if that window exists.
    /// </summary>
    public bool IsAllDead()
    {
        foreach ( KeyValuePair<uint, EntityViewProp> pair in m_mapSceneView )
        {
            if ( !pair.Value.attProp.IsDead() )
            {
                return false;
            }
        }
        if (UIManager.GetInstance().hasWndUI(EnWndID.eUnderground_Main))
        {
            UIManager.GetInstance().SendMsgToWndUI( EnWndID.eUnderground_Main, EnWndMsgID.WND_MSG_WT_ALLMONSTERDEAD, null );
        }

        return true;
    }

    public bool HasActiveUndeadMonster()
    {
        foreach ( KeyValuePair<uint, EntityViewProp> pair in m_mapSceneViewActive )
        {
            if ( pair.Value != null && pair.Value.gameObject.activeSelf && !pair.Value.attProp.IsDead() )
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// When no shown living monster remains, a treasure chest holding 10 is spawned 5 units above
    /// the main actor.
    /// </summary>
    public void CheckMonsterState()
    {
        if ( !HasActiveUndeadMonster() )
        {
            SpawnPool  pool = PoolManager.Pools.Create( "Treasures" );
            GameObject go = pool.Spawn( GlobalDataMgr.instance.m_gbTreasureChest, PlayerManager.Instance.GetMainActorView().selfTransform.position + Vector3.up * 5, Quaternion.identity );
            TreasureChest chest = go.GetComponent<TreasureChest>();
            chest.SetTreasureNum( 10 );
        }
    }

    /// <summary>
    /// Stops the movement of every living monster, hidden ones included. WakeUpMonster only sets
    /// the flag back and does not restart movement.
    /// </summary>
    public void SleepAllMonster()
    {
        foreach ( var entry in m_mapSceneView.Values )
        {
            if ( !entry.attProp.IsDead() )
            {
                entry.Controller.StopMove();
            }
        }

        allMonsterUnderControl = false;
    }

    public void WakeUpMonster()
    {
        allMonsterUnderControl = true;
    }

    /// <summary>
    /// Considers only living, grounded monsters that have an AI. A monster 1000 units or more from
    /// the point is never chosen, so the result can be null even when monsters exist.
    /// </summary>
    public EntityViewProp FindClosestMonster( Vector3 point )
    {
        EntityViewProp closeMonster = null;

        float dis = 0;
        float maxDis = 1000;

        foreach ( var entry in m_mapSceneViewActive.Values )
        {
            if ( null == entry )
            {
                continue;
            }

            if ( entry.attProp.IsDead() )
            {
                continue;
            }

            if ( entry.aiPart == null )
            {
                continue;
            }

            if ( entry.aiPart.grounded == false )
            {
                continue;
            }

            dis = Vector3.Distance( point, entry.selfTransform.position );

            if ( dis < maxDis )
            {
                maxDis = dis;
                closeMonster = entry;
            }
        }

        return closeMonster;
    }

    /// <summary>
    /// Picks among living monsters from all views, hidden ones included, within the radius
    /// (inclusive). Random.Range(0, 100) gives 0 to 99, taken modulo the count: with 3 candidates,
    /// index 0 gets 34 of the 100 values and indexes 1 and 2 get 33 each.
    /// </summary>
    public EntityViewProp GetRandomMonsterInArea( Vector3 pos, float radius )
    {

        EntityViewProp target = null;
        List<EntityViewProp> validList = new List<EntityViewProp>();

        foreach ( var entry in m_mapSceneView.Values )
        {
            if ( entry.attProp.IsDead() )
            {
                continue;
            }

            if ( Vector3.Distance( pos, entry.selfTransform.position ) <= radius )
            {
                validList.Add( entry );
            }
        }

        if ( validList.Count > 0 )
        {
            int random = Random.Range( 0, 100 );
            random = random%validList.Count;
            target = validList[random];
        }

        return target;
    }

    /// <summary>
    /// Like GetRandomMonsterInArea, but only shown, active, living views count, and the distance is
    /// measured between the two CharacterControllers.
    /// </summary>
    public EntityViewProp GetRandomCharacterInArea( CharacterController source, float radius )
    {

        EntityViewProp target = null;
        List<EntityViewProp> validList = new List<EntityViewProp>();

        foreach ( var entry in m_mapSceneViewActive.Values )
        {
            if ( null == entry || null == entry.selfGameObject || !entry.selfGameObject.activeSelf)
            {
                continue;
            }

            if ( entry.attProp.IsDead() )
            {
                continue;
            }

            if ( GlobalDataMgr.GetTwoCharacterControllerDis( source, entry.charController ) <= radius )
            {
                validList.Add( entry );
            }
        }

        if ( validList.Count > 0 )
        {
            int random = Random.Range( 0, 100 );
            random = random%validList.Count;
            target = validList[random];
        }

        return target;
    }

    /// <summary>
    /// A wave with no monsters counts as fully active; a single hidden member makes the result
    /// false.
    /// </summary>
    public bool IfAllMonsterOfThisWaveActive( int index )
    {
        foreach ( var entry in m_mapSceneView.Values )
        {
            if ( entry.indexOfWave == index )
            {
                if ( entry.gameObject.activeSelf )
                {
                    continue;
                }
                else
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// For example, with the data flag true and props 1, 2 and 3 but views only for 1 and 2, the
    /// result is false until the view for 3 is recorded.
    /// </summary>
    public bool IsAllMonsterViewReady()
    {
        if ( !MonsterDataIsReady )
        {
            return false;
        }

        foreach ( var entry in m_mapBasePropDic.Keys )
        {
            if ( !m_mapSceneView.ContainsKey( entry ) )
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Besides reporting readiness to the server and the loading window, it re-enables the main
    /// actor if it was hidden.
    /// </summary>
    public void CheckIfMonsterLoadComplete()
    {
        if ( IsAllMonsterViewReady() )
        {
            FieldSceneNetwork.GetInstance().SendReadyClient();
            UIManager.GetInstance().SendMsgToWndUI( EnWndID.eLoading_Main, EnWndMsgID.WND_MSG_WT_MONSTERREADY, null );

            if ( !PlayerManager.Instance.GetMainActorView().gameObject.activeSelf )
            {
                PlayerManager.Instance.GetMainActorView().gameObject.SetActive( true );
            }
        }
    }

    /// <summary>
    /// Clears debuffs only on shown, active, living monsters.
    /// </summary>
    public void RemoveMonstersDebuff()
    {
        foreach ( var entry in m_mapSceneViewActive.Values )
        {
            if ( null == entry || null == entry.selfGameObject || !entry.selfGameObject.activeSelf)
            {
                continue;
            }

            if ( entry.attProp.IsDead() )
            {
                continue;
            }

            entry.buffManager.RemoveAllDebuff();
        }
    }

    /// <summary>
    /// Unity calls this after a scene is loaded; only the shared flag is reset, and the views keep
    /// their own UnderControl values.
    /// </summary>
    public void OnLevelWasLoaded( int levelId )
    {
        allMonsterUnderControl = true;
    }

    /// <summary>
    /// Sets UnderControl on every view, hidden or shown, as well as the shared flag.
    /// </summary>
    public void SetAllMonsterUnderControlFalse()
    {
        foreach ( var entry in m_mapSceneView.Values )
        {
            if ( entry.UnderControl )
            {
                entry.UnderControl = false;
            }
        }

        allMonsterUnderControl = false;
    }

    public void SetAllMonsterUnderControlTrue()
    {
        foreach ( var entry in m_mapSceneView.Values )
        {
            if ( !entry.UnderControl )
            {
                entry.UnderControl = true;
            }
        }

        allMonsterUnderControl = true;
    }
}
