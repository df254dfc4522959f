/*
 * Builds each player's scene actor one at a time, and rebuilds a player's visible model after an
 * equipment change. AddPlayerToModelCreateList queues player ids. CreatePlayerModelInWaitList
 * takes the head of the queue and starts the CreatePlayerModel coroutine. The
 * IsCreatingPlayerModel setter calls back into the queue whenever it is set to false, so creations
 * run strictly one after another. CreatePlayerModel spawns a prefab for the player's career, waits
 * for CharacterGenerator to build the mesh model, and parents that model under the prefab. It then
 * adds effects, a shadow and a root Animator, and finishes with setup for the main player or for
 * other players. UpdatePlayerModel and UpdatePlayerModelWithConfig swap the model under an actor
 * that already exists.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

public class PlayerModelCreater
{
    /// <summary>
    /// Callback with no arguments, run as the last step of a model-update coroutine when one is
    /// supplied.
    /// </summary>
    public delegate void UpdatePlayerModelOver();

    /// <summary>
    /// Created on first access of Instance. The public constructor can still make separate
    /// instances, and each has its own queue and busy flag.
    /// </summary>
    private static PlayerModelCreater instance;
    /// <summary>
    /// True from the start of a CreatePlayerModel run until one of its exits clears it. It gates
    /// the queue.
    /// </summary>
    private bool isCreatingPlayerModel;
    /// <summary>
    /// Player ids waiting to be created, handled front first. Add rejects an id that is still
    /// waiting, but not one that is being created or has already been created.
    /// </summary>
    private List<uint> waitForCreatePlayerList = new List<uint>();

    public PlayerModelCreater()
    {
    }

    public static PlayerModelCreater Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new PlayerModelCreater();
            }
            return instance;
        }
    }

    /// <summary>
    /// Setting false calls CreatePlayerModelInWaitList. That StartCoroutine runs the next creation
    /// up to its first yield before this setter returns. Every exit of CreatePlayerModel must
    /// therefore clear the flag, or the queue stalls.
    /// </summary>
    private bool IsCreatingPlayerModel
    {
        set
        {
            isCreatingPlayerModel = value;
            if (!isCreatingPlayerModel)
            {
                CreatePlayerModelInWaitList();
            }
        }
        get
        {
            return isCreatingPlayerModel;
        }
    }

    /// <summary>
    /// Example: with an empty queue and nothing running, adding 5 makes the list [5]; 5 is removed
    /// at once and its creation starts. Adding 7 while 5 runs leaves [7] until 5 clears the flag.
    /// </summary>
    public void AddPlayerToModelCreateList(uint playerId)
    {
        if (!waitForCreatePlayerList.Contains(playerId))
        {
            waitForCreatePlayerList.Add(playerId);
            CreatePlayerModelInWaitList();
        }
    }

    private void CreatePlayerModelInWaitList()
    {
        // Does nothing while a creation is running. The setter re-enters here once that creation
        // ends.
        if (waitForCreatePlayerList.Count > 0 && !IsCreatingPlayerModel)
        {
            uint playerId = waitForCreatePlayerList[0];
            // The id is removed before StartCoroutine on purpose. A creation that fails early
            // clears the flag synchronously inside StartCoroutine, which re-enters this method, so
            // the head must already be the next id.
            waitForCreatePlayerList.RemoveAt(0);

            // Runs on PlayerManager's MonoBehaviour, so the coroutine lives only as long as that
            // object does.
            PlayerManager.Instance.StartCoroutine(CreatePlayerModel(playerId));

        }
    }

    /// <summary>
    /// Public, so it can be started directly without going through the queue. It still sets and
    /// clears the shared busy flag, which drains the queue when it finishes.
    /// </summary>
    public IEnumerator CreatePlayerModel(uint playerId)
    {
        IsCreatingPlayerModel = true;

        FightProp prop = PlayerManager.Instance.GetPlayerProp(playerId);

        if (prop == null)
        {
            Debug.LogWarning("找不到玩家屬性");
            IsCreatingPlayerModel = false;
            yield break;
        }

        // Spawn point comes from the player's initial node on the terrain. Fight scenes lift it by
        // half a unit.
        Vector3 initPoint = CommonTool.GetTerrainPosByXAndY(prop.InitNodeX, prop.InitNodeY);
        if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
        {
            initPoint += Vector3.up * 0.5f;
        }

        // The prefab path depends on the career. For an unknown career, getPlayerPrefab logs an
        // error and passes an empty path.
        GameObject goActor = getPlayerPrefab((RoleClass)prop.career, initPoint);
        if (null == goActor)
        {
            Debug.Log("failed to in");
            IsCreatingPlayerModel = false;
            yield break;
        }

        EntityViewProp entityViewProp = goActor.GetComponent<EntityViewProp>();
        // The view is named after the id, e.g. player 42 becomes "Player_42", and is initialised
        // as an Actor with the player's properties.
        entityViewProp.Init("Player_" + playerId, playerId, LivingType.Actor, prop);

        // Registered with PlayerManager before the model exists, so the view can be looked up
        // during the waits below.
        PlayerManager.Instance.AddSceneView(playerId, entityViewProp);

        // Two waits, each polling once per frame: first until the generator as a whole is usable,
        // then until this player's configuration is loaded.
        while (!CharacterGenerator.ReadyToUse)
	        yield return 0;

    	var tempGenerator = CharacterGenerator.CreateWithHeiYeConfig(playerId,false,false);
 
    	while (!tempGenerator.ConfigReady)
        	yield return 0;

    	GameObject playerModel = tempGenerator.Generate();

        // Reached only after both waits, so this is the last exit before the model is attached.
        // The generated model is destroyed here rather than left unparented.
        if (null == goActor)
        {
            Object.Destroy(playerModel);
            Debug.Log("failed to in");
            IsCreatingPlayerModel = false;
            yield break;
        }
        // Model sits at the actor's origin with unit scale and no rotation, so the actor's
        // transform alone places it.
        playerModel.transform.parent = goActor.transform;
        playerModel.transform.localPosition = Vector3.zero;
        playerModel.transform.localScale = Vector3.one;
        playerModel.transform.localRotation = Quaternion.identity;

        // Sets the "Unit" layer on the whole model hierarchy, not just its root.
        KGFUtility.SetLayerRecursively(playerModel, LayerMask.NameToLayer("Unit"));

        //add weapon effect
        AddPlayerWeaponEffect(playerId, playerModel.transform);
        //add wings effect
        AddPlayerWing(playerId, playerModel.transform);
        // A view that already has a shadow reactivates it. Otherwise a new fake shadow of size 2
        // is attached to the actor.
        if (null == entityViewProp.m_gbShadow)
            entityViewProp.m_gbShadow = FakeShadowEffectMgr.GetInstance().AddFakeShadowEffect(goActor.transform, 2f);
        else
            entityViewProp.m_gbShadow.SetActive(true);

        // The first Animator under the actor is the generated model's. Its avatar and controller
        // are copied onto a new Animator on the actor root with root motion off, and the child
        // Animator is disabled. UpdatePlayerModel later relies on this root Animator existing.
        Animator temp = goActor.GetComponentInChildren<Animator>();
        Animator model_animator = goActor.AddComponent<Animator>();
        model_animator.avatar = temp.avatar;
        model_animator.runtimeAnimatorController = temp.runtimeAnimatorController;
        model_animator.applyRootMotion = false;
        temp.enabled = false;

        entityViewProp.SelfModel = playerModel;
        entityViewProp.ChooseAnimatorController();
        UpdatePlayerInfo(entityViewProp);

        // Position is set again after the model and components are built.
        goActor.transform.position = initPoint;

        // The NavMeshAgent no longer writes the transform position; movement has to be applied by
        // other code.
        goActor.GetComponent<NavMeshAgent>().updatePosition = false;
        // The main player gets camera, guide and event setup. Other players in the main city get
        // roaming AI and, if they carry sprite data, a companion sprite.
        if (IfMainPlayer(prop.uid))
        {
            MainPlayerCreaterProcess(goActor, entityViewProp, prop);
        }
        else
        {
            if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity())
            {
                MainCityMoveAI moveAI = goActor.AddComponent<MainCityMoveAI>();
                moveAI.InitData();
                if (prop.m_SpriteData!=null)
                {
                    entityViewProp.selfSprite = SpriteDataMgr.GetInstance().CreateSpriteForOtherPlayer(entityViewProp.selfTransform, (int)prop.m_SpriteData.baseid, (int)prop.m_SpriteData.quality);
                }
            }
        }

        // In fight scenes the controller is cast to ActorController to call its fight sprite.
        if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
        {
            (entityViewProp.Controller as ActorController).CallFightSprite();
        }

        // Once every player reports ready, the network service is asked to handle its delayed
        // battle messages.
        if (PlayerManager.Instance.IfAllPlayerIsReady())
        {
            if (GameNetwork.m_service != null)
            {
                GameNetwork.m_service.HandBattleDelayMsg();
            }
        }

        // Cleared before the big-world notification. The next queued player therefore starts, up
        // to its first yield, before PlayerCreateFin runs for this one.
        IsCreatingPlayerModel = false;

        if (GlobalRuntimeDataMgr.GetInstance().IsInBigWorld())
        {
            PlayMode_BigWorld.PlayerCreateFin(prop, entityViewProp);
        }
    }

    /// <summary>
    /// In the main city or legion scene, only the name label is updated. Elsewhere it adds a wolf
    /// model and puts ghost blur components on the player's skinned meshes and on the wolf's
    /// non-particle renderers, recording each in the view's list. It then hides the wolf and adds a
    /// RendererEffect. In the TongLingFB scene it switches to the wolf and notifies the main city
    /// window.
    /// </summary>
    private static void UpdatePlayerInfo(EntityViewProp entityViewProp)
    {
        GameObject selfGo = entityViewProp.selfGameObject;
        GameObject selfModel = entityViewProp.SelfModel;

        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
        {
            entityViewProp.UpdatePlayerShowName();
        }
        else
        {
            //ghost effect
            GameObject wolfModel = (entityViewProp.Controller as ActorController).AddWolfModel();
            // The true argument includes inactive renderers. Only SkinnedMeshRenderers get blur on
            // the player model.
            foreach (Renderer _renderer in selfModel.GetComponentsInChildren<Renderer>(true))
            {
                if (null == _renderer as SkinnedMeshRenderer)
                    continue;
                GhostMotionBlur temp = _renderer.gameObject.AddComponent<GhostMotionBlur>();
                entityViewProp.ghostMotionBlurList.Add(temp);
                temp.career = entityViewProp.attProp.GetCarrer();
            }
            // On the wolf, every renderer except the two particle renderer types gets blur.
            foreach (Renderer _renderer in wolfModel.GetComponentsInChildren<Renderer>(true))
            {
                if (null != _renderer as ParticleRenderer)
                    continue;
                if (null != _renderer as ParticleSystemRenderer)
                    continue;
                GhostMotionBlur temp = _renderer.gameObject.AddComponent<GhostMotionBlur>();
                entityViewProp.ghostMotionBlurList.Add(temp);
                temp.career = entityViewProp.attProp.GetCarrer();
            }
            wolfModel.SetActive(false);

            entityViewProp.RendererEffect = selfGo.AddComponent<RendererEffect>();

            if (GlobalRuntimeDataMgr.GetInstance().IsInTongLingFB())
            {
                (entityViewProp.Controller as ActorController).ChangeToWolfModel();
                //修改主界面火焰按钮
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.HE_UPDATE_MAINCITY_FIRE_BUTTON, null);
            }
        }
    }

	/// <summary>
	/// Maps the three known careers to prefab paths. Any other value logs an error and goes to
	/// AddGameObject with an empty path.
	/// </summary>
	private GameObject getPlayerPrefab(RoleClass role,Vector3 birthPos)
	{
		string path=string.Empty;
		
		switch(role)
		{
		case RoleClass.ROLE_FIGHTER:
			path="Prefabs/CharacterPrefab/Fighter";
			break;
		case RoleClass.ROLE_MASTER:
			path="Prefabs/CharacterPrefab/Master";
			break;
		case RoleClass.ROLE_ASSASSIN:
            path = "Prefabs/CharacterPrefab/Assassin";
			break;
		default:
			Debug.LogError("没有这个角色预制件:"+role.ToString());
			break;
		}

		GameObject go=CommonTool.AddGameObject(path,birthPos,Vector3.one,Quaternion.identity,false,null,string.Empty);
		
		return go;
	}

	private bool IfMainPlayer(uint uid)
	{
		return uid == PlayerManager.Instance.m_uintMainActorId;
	}

    private void MainPlayerCreaterProcess(GameObject goActor, EntityViewProp entityViewProp, FightProp prop)
    {
        // If no camera is tagged main, the stored main camera is enabled.
        if (!Camera.main)
            GlobalRuntimeDataMgr.GetInstance().GetMainCamera().enabled = true;

        BeginnerGuideMgr.GetInstance().Init();

        if (null != DynamicShadeSimulate.Instance)
            DynamicShadeSimulate.Instance.target = goActor.transform;
        // The orbit camera follows a child named "eye", so the prefab must contain one.
        OrbitGameObject.Instance.SetTarget((goActor.transform.FindChild("eye")).gameObject);
        entityViewProp.isFollow = new SpriteIsFollow();

        EventsMgr.GetInstance().TriigerEvent("CREATE_MAIN_PLAYER_OVER");

        if (GameApp.GetInstance().IsUndergroundToMainCity())
        {
            EventsMgr.GetInstance().TriigerEvent("LEVEL_BACK_TO_MAINCITY", GameApp.GetInstance().m_iLastPlayLevelID);
        }

        // The last passed level is used once: it is reset to -1 before the event fires, so the
        // return event and rank score report happen one time per pass.
        if (GlobalRuntimeDataMgr.GetInstance().HasLastPassLevelId)
        {
            int temp = GlobalRuntimeDataMgr.GetInstance().LastPassLevelId;
            GlobalRuntimeDataMgr.GetInstance().LastPassLevelId = -1;
            EventsMgr.GetInstance().TriigerEvent("PASS_LEVEL_RETURN_MAINCITY", temp);
            CommonSDKPlaform.Instance.SetRankScore(prop.IFight.ToString(), "OK");
        }
        // A result of 0 means no story is triggered. Otherwise the story's delay from the table
        // schedules it, and a missing table entry only logs an error.
        int nextID = StoryTriggerMgr.Instance.CheckStoryTrigger((int)GameApp.GetInstance().NextLevelID, 0);
        if (nextID != 0)
        {
            if (DictMgr.GetInstance().StoryList.ContainsKey(nextID))
            {
                GlobalRuntimeDataMgr.GetInstance().StartCoroutine(GlobalRuntimeDataMgr.GetInstance().WaitAndHide(DictMgr.GetInstance().StoryList[nextID].m_delay, nextID));
            }
            else
                Debug.LogError("配置表中没有 id  " + nextID);
        }

        if (GlobalRuntimeDataMgr.GetInstance().IsInPVP())
        {
            GlobalRuntimeDataMgr.GetInstance().CreateSelfEffect();
        }

        // The config for the last map decides whether a fake point light is attached. Masters get
        // the second prefab, and other careers the first, both set 0.05 above the actor's origin.
        if (DictMgr.GetInstance().mSceneMapData[GameApp.GetInstance().LastMapID].m_bOpenVirtualLight)
        {
            if (prop.career == (int)RoleClass.ROLE_MASTER)
            {
                //虚拟点光源
                GameObject virtualLight = Object.Instantiate(Resources.Load("Prefabs/Base/FakePointLight2")) as GameObject;
                virtualLight.transform.parent = goActor.transform;
                virtualLight.transform.localPosition = new Vector3(0.0f, 0.05f, 0.0f);
            }
            else
            {
                //虚拟点光源
                GameObject virtualLight = Object.Instantiate(Resources.Load("Prefabs/Base/FakePointLight")) as GameObject;
                virtualLight.transform.parent = goActor.transform;
                virtualLight.transform.localPosition = new Vector3(0.0f, 0.05f, 0.0f);
            }

        }

        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity())
        {
            // Scene effect manager is created only when the global value is 1; the default is 0.
            if (GlobalValueMgr.GetInt("CAN_SCENE_EFFECT_AUTO_PLAY", 0) == 1)
            {
                CommonTool.AddGameObject("Prefabs/Base/SceneEffectMgr", null);
            }

            // Reports name, uid, level and zone to the platform when one is set.
            if (PlatformMgr.GetInstance().m_Platform != null)
            {
                PlatformMgr.GetInstance().m_Platform.SetRoleInfo(prop.name.ToString(), prop.uid.ToString(), prop.level.ToString(), GameNetwork.Instance.m_zone,GameNetwork.Instance.m_zone.ToString(),PlatformMgr.GetInstance().m_platformType.ToString());
            }
        }


    }

    /// <summary>
    /// Returns early if today's check has already been done; otherwise it opens the sign-reward
    /// window and its frame.
    /// </summary>
    private void CheckShowDailyReword()
    {
        if (DailyCheck.GetSingleton().bCheckedToday == true)
        {
            return;
        }
        UIManager.GetInstance().ShowWndUI(EnWndID.eSignReward, true);
        UIFrameMgr.GetInstance().ShowUIFrameFromSubButton(EnWndID.eGift_Sign);
    }

    /// <summary>
    /// Refreshes all system prompts first, then tells the main city window to redraw its
    /// function-open prompts.
    /// </summary>
    private void CheckMainUIPrompt()
    {
        LogicMgr.GetInstance().UpdateAllSysSimplePrompt();
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_FUNCOPEN_PROMPT, null);
    }

    /// <summary>
    /// A weapon slot holding 0 (uint.MinValue) means no weapon and adds nothing. The main player's
    /// effect uses the bag item's base id and strength level. Other players use the slot id and
    /// WeaponStrenLv. Size and isInUI are passed through.
    /// </summary>
    public void AddPlayerWeaponEffect(uint playerId, Transform playerModel, float size = 1.0f, bool isInUI = false)
    {
        FightProp prop = PlayerManager.Instance.GetPlayerProp(playerId);

        if (prop.GetEquThisIdByPart((int)ProtoCmd.EquipPostion.EquipPosition_Weapon) != uint.MinValue)
        {
            if (PlayerManager.Instance.m_uintMainActorId == prop.uid)
            {
                BagItemInfo weaponInfo = prop.GetEquItemInfoByPart((int)ProtoCmd.EquipPostion.EquipPosition_Weapon);
                if (weaponInfo != null)
                {
                    WeaponEffectMgr.GetInstance().AddWeaponEffect((int)weaponInfo.m_baseId, (RoleClass)prop.career, playerModel, (int)weaponInfo.commAttr.strength_lv, size, isInUI);
                }
            }
            else
            {
              WeaponEffectMgr.GetInstance().AddWeaponEffect(prop.GetEquThisIdByPart((int)ProtoCmd.EquipPostion.EquipPosition_Weapon), (RoleClass)prop.career, playerModel, (int)prop.WeaponStrenLv, size, isInUI);
            }
        }
    }

    /// <summary>
    /// Index 7 of the equipment lists is read as the wing. The main player uses the base-id list
    /// and others the ID list, and the value is zeroed when wings are hidden. bGetNextWing adds one
    /// to a nonzero id, e.g. 1003 becomes 1004. nextConfigData, when given, is used instead of the
    /// table lookup. An id missing from the table adds nothing.
    /// </summary>
    public void AddPlayerWing(uint playerId, Transform playerModel, bool bGetNextWing = false, WingAdvanceTable nextConfigData = null, float fParticleSize = 1.0f)
    {
        FightProp prop = PlayerManager.Instance.GetPlayerProp(playerId);

        int nWingRoleThisId = 0;
        if (IfMainPlayer(playerId))
        {
            nWingRoleThisId = prop.GetPlayerAllEquipmentbaseId()[7];

            if (!PlayerCommonDataMgr.Instance.IsShowWings)
            {
                nWingRoleThisId = 0;
            }
        }
        else
        { 
            nWingRoleThisId = prop.GetPlayerAllEquipmentID()[7];


            if (prop.b_showWings == false)
            {
                nWingRoleThisId = 0;
            }
        }
        
        if (bGetNextWing == true && nWingRoleThisId != 0)
        {
            ++nWingRoleThisId;
        }

        if (nWingRoleThisId != 0)
        {
            if (null != nextConfigData)
            {
                WingEffectMgr.GetInstance().AddWIND((RoleClass)prop.career, nextConfigData, playerModel, fParticleSize);
            }
            else
            {
                if (DictMgr.GetInstance().mWingAdvanceTable.ContainsKey(nWingRoleThisId))
                {
                    WingAdvanceTable configData = DictMgr.GetInstance().mWingAdvanceTable[nWingRoleThisId];
                    WingEffectMgr.GetInstance().AddWIND((RoleClass)prop.career, configData, playerModel, fParticleSize);
                }
            }
        }
    }

    /// <summary>
    /// Replaces an existing player's model. It polls every 0.3 s until the player is ready, then
    /// waits for the generator and builds a new model under the actor. It adds a weapon effect, and
    /// wings only in the main city or legion scene. After that it moves the new model's avatar and
    /// controller onto the root Animator, destroys the old model, and runs the callback.
    /// </summary>
    public IEnumerator UpdatePlayerModel(uint playerId, UpdatePlayerModelOver callBack = null)
    {
        EntityViewProp entityViewProp = PlayerManager.Instance.GetPlayerView(playerId);

        if (null == entityViewProp)
        {
            Debug.LogError("cant find player model");
            yield break;
        }

        Debug.Log("更新玩家换装：" + playerId);

        while (!PlayerManager.Instance.IfPlayerIsReady(playerId))
        {
            yield return new WaitForSeconds(0.3f);
        }

        GameObject goActor = entityViewProp.selfGameObject;
        if(goActor == null)
        {
            Debug.LogError("goActor is null");
        }

        //player data is ready
        while (!CharacterGenerator.ReadyToUse)
            yield return 0;

        var tempGenerator = CharacterGenerator.CreateWithHeiYeConfig(playerId, false, false);

        while (!tempGenerator.ConfigReady)
            yield return 0;
        
        GameObject playerModel = tempGenerator.Generate();
        if (playerModel == null)
        {
            Debug.LogError("playerModel is null");
        }
        if (goActor == null)
        {
            Debug.LogError("goActor is null1111");
        }

        playerModel.transform.parent = goActor.transform;
        playerModel.transform.localPosition = Vector3.zero;
        playerModel.transform.localRotation = Quaternion.identity;

        //add weapon effect
        AddPlayerWeaponEffect(playerId, playerModel.transform);
        //add wings effect
        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
        {
            AddPlayerWing(playerId, playerModel.transform);
        }

        // GetComponent reads the Animator on the generated model's root. The goActor one is the
        // root Animator added during creation.
        Animator temp = playerModel.GetComponent<Animator>();
        Animator model_animator = goActor.GetComponent<Animator>();
        model_animator.avatar = temp.avatar;
        model_animator.runtimeAnimatorController = temp.runtimeAnimatorController;
        temp.enabled = false;
        // DestroyImmediate removes the old model within this frame, before
        // ChooseAnimatorController runs on the new one.
        Object.DestroyImmediate(entityViewProp.SelfModel);

        entityViewProp.SelfModel = playerModel;        
        entityViewProp.ChooseAnimatorController();

        if (callBack != null)
            callBack();
    }

    /// <summary>
    /// Same swap as UpdatePlayerModel, but the model is built from configStr and there is no wait
    /// for player readiness. It then reruns UpdatePlayerInfo and adds a wing effect of size 2 and a
    /// weapon effect from the given ids, on top of the ones derived from the player's equipment.
    /// </summary>
    public IEnumerator UpdatePlayerModelWithConfig(uint playerId, string configStr, int wingId, int weaponId, UpdatePlayerModelOver callBack = null)
    {
        EntityViewProp entityViewProp = PlayerManager.Instance.GetPlayerView(playerId);

        if (null == entityViewProp)
        {
            Debug.LogError("cant find player model");
            yield break;
        }

        Debug.Log("更新玩家换装：" + playerId);

        GameObject goActor = entityViewProp.selfGameObject;
        if (goActor == null)
        {
            Debug.LogError("goActor is null");
        }

        //player data is ready
        while (!CharacterGenerator.ReadyToUse)
            yield return 0;

        var tempGenerator = CharacterGenerator.CreateWithConfig(configStr);

        while (!tempGenerator.ConfigReady)
            yield return 0;

        GameObject playerModel = tempGenerator.Generate();
        if (playerModel == null)
        {
            Debug.LogError("playerModel is null");
        }
        if (goActor == null)
        {
            Debug.LogError("goActor is null1111");
        }

        playerModel.transform.parent = goActor.transform;
        playerModel.transform.localPosition = Vector3.zero;
        playerModel.transform.localRotation = Quaternion.identity;

        //add weapon effect
        AddPlayerWeaponEffect(playerId, playerModel.transform);
        //add wings effect
        if (GlobalRuntimeDataMgr.GetInstance().IsInMainCity() || GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
        {
            AddPlayerWing(playerId, playerModel.transform);
        }

        Animator temp = playerModel.GetComponent<Animator>();
        Animator model_animator = goActor.GetComponent<Animator>();
        model_animator.avatar = temp.avatar;
        model_animator.runtimeAnimatorController = temp.runtimeAnimatorController;
        temp.enabled = false;
        Object.DestroyImmediate(entityViewProp.SelfModel);

        entityViewProp.SelfModel = playerModel;
        entityViewProp.ChooseAnimatorController();

        // Runs the scene-dependent setup again for the new model. Outside the main city and legion
        // scene this adds a further wolf model and blur components.
        UpdatePlayerInfo(entityViewProp);

        // A wingId not in the table adds no extra wing.
        if (DictMgr.GetInstance().mWingAdvanceTable.ContainsKey(wingId))
        {
            WingAdvanceTable configData = DictMgr.GetInstance().mWingAdvanceTable[wingId];
            WingEffectMgr.GetInstance().AddWIND((RoleClass)entityViewProp.attProp.GetCarrer(), configData, entityViewProp.SelfModel.transform, 2f);
        }

        // weaponId is used directly, with 16 in the strength-level position.
        WeaponEffectMgr.GetInstance().AddWeaponEffect(weaponId, (RoleClass)entityViewProp.attProp.GetCarrer(), entityViewProp.SelfModel.transform, 16);

        if (callBack != null)
            callBack();
    }

    // 装备更换成功后 调用，专门用于 玩家主角
    public void UpateSencePlayerModel()
    {
        // Picks the callback: the main city window if it is active, else the weapon window if it
        // is active, else none. Each coroutine runs on GameMain for the main actor.
        MainCityUI mainCityUI = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eMainCity_Main) as MainCityUI;
        if (null != mainCityUI && mainCityUI.gameObject.activeSelf)
        {
            GameMain.Instance.StartCoroutine(PlayerModelCreater.Instance.UpdatePlayerModel(PlayerManager.Instance.m_uintMainActorId, mainCityUI.OnUpdatePlayerModelOver));
        }
        else
        {
            WeaponUI weaponUI = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eWeapon) as WeaponUI;
            if (null != weaponUI && weaponUI.gameObject.activeSelf)
            {
                GameMain.Instance.StartCoroutine(PlayerModelCreater.Instance.UpdatePlayerModel(PlayerManager.Instance.m_uintMainActorId, weaponUI.OnChangeModelOver));
            }
            else
            {
                GameMain.Instance.StartCoroutine(PlayerModelCreater.Instance.UpdatePlayerModel(PlayerManager.Instance.m_uintMainActorId));                    
            }
        }
    }

}
