/*
 * Runs a scripted tutorial fight. Start hooks the trap, boss and monster-spawn events, shows the
 * fight UI and creates an AI teammate whose game object is turned off once its model exists.
 * Update polls each frame until the teaching is over, tracking the main player, the barrier arrow
 * and the boss. When the player or teammate drops to 20% HP, a one-time NPC cutscene freezes the
 * fight and ends by powering up the player with skills, equipment and a rebuilt model. A full wave
 * 2 reveals the teammate with a story, and a boss at 20% HP flies away after a story before the
 * scene is left.
 */
using Engine.Utility;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FightTeachScene : MonoBehaviour
{
    /// <summary>
    /// Pipe-separated model configs, one per career, returned by GetConfigStr and passed to the
    /// model update in NpcCastSkillOver.
    /// </summary>
    private const string m_strFighterConfig = "fighter|weapon|fighter_weapon-60|fashion|fighter_fashion-03";
    private const string m_strMageConfig = "master|weapon|master_weapon-40|fashion|master_fashion-03";
    private const string m_strAssassinConfig = "assassin|weapon1|assassin_weapon1-50|weapon2|assassin_weapon2-50|fashion|assassin_fashion-03";

    public EntityViewProp selfViewPlayer;  //自身
    public EntityViewProp m_viewBoss;       //小BOSS
    GameObject arrow1;                          //特效
    Interactive_Base interactive;
    GameObject arrow2;                                  //特效
    /// <summary>
    /// Once true, Update returns at its first line; it is set when the boss reaches the HP
    /// threshold, so BossFlyAway starts only once.
    /// </summary>
    public bool m_blTeachOver = false;                  //教学
    GameObject tongliyaModel;
    SimpleEffectFirer tongliyaEffectFirer;              //剑特效
    /// <summary>
    /// One-shot guard for the NPC scene; CreateNPC sets it itself.
    /// </summary>
    bool hasCreateModel = false;
    /// <summary>
    /// Indexed by career value minus 1, so value 1 reads 4880100 and value 3 reads 0; weaponIdList
    /// below is indexed the same way in NpcCastSkillOver.
    /// </summary>
    List<int> windList = new List<int>() { 4880100, 4890110, 0, 4870090 };       //风火轮
    List<int> weaponIdList = new List<int>() { 4114090, 4124090, 0, 4144080 };   //武器

    /// <summary>
    /// Equipment sets chosen per career by SetPlayerEquip; list position is the part index passed
    /// to SetPlayerEquipByPart, so the order must stay as listed, with the wing last.
    /// </summary>
    List<int> m_lsEquipId1 = new List<int>() {
        4111060,  //    iEquipIdHelmet
        4211060,  //    iEquipIdNecklace
        4311060,  //    iEquipIdCoat
        4411060,  //    iEquipIdArmPad
        4511060,  //    iEquipIdTrousers
        4611060,  //    iEquipIdBoot
        4711060,  //    iEquipIdShoulderPad
        4880100 // 翅膀
    };
    // 玩家2
    List<int> m_lsEquipId2 = new List<int>() {
        4122050,  //    iEquipIdHelmet
        4222050,  //    iEquipIdNecklace
        4322050,  //    iEquipIdCoat
        4422050,  //    iEquipIdArmPad
        4522050,  //    iEquipIdTrousers
        4622050,  //    iEquipIdBoot
        4722050,  //    iEquipIdShoulderPad
        4890110 // 翅膀
    };
    // 虚拟玩家
    List<int> m_lsEquipId4 = new List<int>() {
        4144060,  //    iEquipIdHelmet
        4244060,  //    iEquipIdNecklace
        4344060,  //    iEquipIdCoat
        4444060,  //    iEquipIdArmPad
        4544060,  //    iEquipIdTrousers
        4644060,  //    iEquipIdBoot
        4744060,  //    iEquipIdShoulderPad
        4870090 // 翅膀
    };

    //虚拟玩家
    EntityViewProp aiPlayer;

    /// <summary>
    /// Camera mode index used by both ChangeCameraMode calls.
    /// </summary>
    int thirdPersonCameraModeIndex = 2;

    void Start()
    {
        // Handlers attached here are detached in OnDestroy; BossEnter and MonsterEnter also detach
        // themselves after their first use.
        EventsMgr.GetInstance().AttachEvent("PLAYER_ENTER_TRAP", EnterTrap);
        EventsMgr.GetInstance().AttachEvent("BOSS_ENTER", BossEnter);
        EventsMgr.GetInstance().AttachEvent("MONSTER_BORH", MonsterEnter);

        //显示UI
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WND_MSG_FIGHT_SHOW_FREESHING_UI);
        // The teammate is created at scene start; InitVirtualTeamer turns its game object off once
        // its model exists.
        CreateTeamer();
    }

    void OnDestroy()
    {
        EventsMgr.GetInstance().DetachEvent("PLAYER_ENTER_TRAP", EnterTrap);
        EventsMgr.GetInstance().DetachEvent("BOSS_ENTER", BossEnter);
        EventsMgr.GetInstance().DetachEvent("MONSTER_BORH", MonsterEnter);
    }

    void Update()
    {
        if (m_blTeachOver)
            return;
     
        // The main player's view may not exist on early frames, so the rest of Update waits until
        // it does.
        if (null == selfViewPlayer)
        {
            selfViewPlayer = PlayerManager.Instance.GetMainActorView();
            return;
        }

        // arrow1 is created when the barrier collider is enabled and hidden when it is disabled;
        // the reference is kept after hiding, so no second arrow is created.
        if (arrow1 == null && LevelManager.GetInstance().m_goCurLevelBarrier != null && LevelManager.GetInstance().m_goCurLevelBarrier.collider.enabled)
        {
            //显示特效
            arrow1 = GlobalRuntimeDataMgr.GetInstance().ShowTriggerAreaArrow(LevelManager.GetInstance().m_goCurLevelBarrier.transform.position);
        }
        else if (arrow1 != null && arrow1.activeSelf && LevelManager.GetInstance().m_goCurLevelBarrier != null && !LevelManager.GetInstance().m_goCurLevelBarrier.collider.enabled)
        {
            GlobalRuntimeDataMgr.GetInstance().HideTriggerAreaArrow(arrow1);
        }

        // Scans the active monsters every frame until one whose AI part is a BossAI is found; the
        // first match wins.
        if (null == m_viewBoss)
        {
            foreach (KeyValuePair<uint, EntityViewProp> item in MonsterManager.Instance.m_mapSceneViewActive)
            {
                if (null != item.Value.aiPart as BossAI)
                {
                    m_viewBoss = item.Value;
                    break;
                }
            }
        }

        // The main player or the teammate at a rate of 0.2 or lower brings in the NPC scene.
        if (!hasCreateModel)
        {
            if (null != selfViewPlayer && selfViewPlayer.attProp.GetHpRate() <= 0.2f)
            {
                CreateNPC();
            }
            if (null != aiPlayer && aiPlayer.attProp.GetHpRate() <= 0.2f)
            {
                CreateNPC();
            }
        }
        // Setting m_blTeachOver right after starting the coroutine makes Update return early from
        // the next frame on, so this check cannot fire again.
        if (null != m_viewBoss && m_viewBoss.attProp.GetHpRate() <= 0.2f)
        {
            StartCoroutine(BossFlyAway());
            m_blTeachOver = true;
        }
    }

    /// <summary>
    /// Takes control from the player once its model exists, waits for arrow1, then runs a camera
    /// sequence that faces a point one unit above the arrow, zooms and returns; after the arrow
    /// exists there are 7.5 seconds of waits before control is given back.
    /// </summary>
    IEnumerator SelfPlayerCreateOver()
    {
        while (null == selfViewPlayer || null == selfViewPlayer.SelfModel)
        {
            yield return new WaitForSeconds(0.1f);
        }
        //等角色创建完成后才能开始自动拾取
        selfViewPlayer.UnderControl = false;
        while (null == arrow1)
        {
            yield return new WaitForSeconds(0.1f);
        }
        // 转向
        GameObject lookTarget = new GameObject();
        lookTarget.transform.position = arrow1.transform.position + Vector3.up;
        yield return new WaitForSeconds(2f);

        // Copying the y of the looking object keeps LookAt turning only around the vertical axis.
        Vector3 targetPoint = selfViewPlayer.selfTransform.position;
        targetPoint.y = lookTarget.transform.position.y;
        lookTarget.transform.LookAt(targetPoint);
        yield return new WaitForSeconds(0.5f);
        OrbitGameObject.Instance.SlidingFaceToBoss(lookTarget.transform, 2f);
        yield return new WaitForSeconds(2f);
        OrbitGameObject.Instance.ZoomCamera(0.5f, 0.5f, 0.3f);
        yield return new WaitForSeconds(1f);
        OrbitGameObject.Instance.SlidingFaceToBoss(null, 2f);
        yield return new WaitForSeconds(2f);
        //等角色创建完成后才能开始自动拾取
        selfViewPlayer.UnderControl = true;
    }

    /// <summary>
    /// Freezes the fight: both fighters become invincible and all players and monsters sleep until
    /// NpcCastSkillOver wakes them.
    /// </summary>
    void CreateNPC()
    {
        selfViewPlayer.IsInvicible = true;
        aiPlayer.IsInvicible = true;
        hasCreateModel = true;
        PlayerManager.Instance.SleepAllPlayer();
        MonsterManager.Instance.SleepAllMonster();
        string resNpcRole = "Prefabs/Npc/NPC_Tongliya";
        tongliyaModel = CommonTool.AddGameObject(resNpcRole, null, string.Empty);
        //通灵雅
        tongliyaModel.transform.position = new Vector3(50f, 42.2f, 64f);
        Vector3 targetPoint = selfViewPlayer.selfTransform.position;
        targetPoint.y = tongliyaModel.transform.position.y;
        tongliyaModel.transform.LookAt(targetPoint);
        tongliyaEffectFirer = tongliyaModel.GetComponent<SimpleEffectFirer>();
        tongliyaEffectFirer.FireEffect("Tlongliya_effect1");
        tongliyaEffectFirer.FireEffect("Tlongliya_effect1_hand_L");
        tongliyaEffectFirer.FireEffect("Tlongliya_effect1_hand_R");

        // Invoke finds the method by its name, so renaming SlidingToNpc, NpcCastSkillOver or
        // ExitScene breaks these delayed calls.
        Invoke("SlidingToNpc", 0.2f);
    }

    void SlidingToNpc()
    {
        OrbitGameObject.Instance.SlidingFaceToNPC(Common.FindTransformInChild(tongliyaModel.transform, "NormalHurtPoint"), 0f);
        OrbitGameObject.Instance.ZoomCamera(0f, 100f, 1f);
        // Story 600 runs NpcCastSkill when it ends.
        StoryTriggerMgr.Instance.ShowStory(600, NpcCastSkill);
        TimeScaleManager.StopAllTimeScaler();
    }

    void NpcCastSkill()
    {
        if (null != tongliyaModel)
        {
            //剧情结束开始战斗
            UIManager.GetInstance().HideWndUI(EnWndID.eFightGuide, false);
            Animator anim = tongliyaModel.GetComponent<Animator>();
            anim.SetTrigger(GlobalDataMgr.hashTriggerAttack);
        }
        // Scheduled even when the NPC is gone; NpcCastSkillOver checks the model itself.
        Invoke("NpcCastSkillOver", 4);
    }

    /// <summary>
    /// Maps a career value to its model config; any career other than fighter, assassin and master
    /// returns string.Empty.
    /// </summary>
    public string GetConfigStr(int carrer)
    {
        string configStr = string.Empty;
        switch (carrer)
        {
            case (int)RoleClass.ROLE_FIGHTER:
                configStr = m_strFighterConfig;
                break;
            case (int)RoleClass.ROLE_ASSASSIN:
                configStr = m_strAssassinConfig;
                break;
            case (int)RoleClass.ROLE_MASTER:
                configStr = m_strMageConfig;
                break;

        }
        return configStr;
    }

    void NpcCastSkillOver()
    {
        if (null != tongliyaModel)
        {
            // Releases the camera from the NPC and returns it to the third-person mode on the
            // player's eye transform.
            OrbitGameObject.Instance.SlidingFaceToNPC(null, 0f);
            OrbitGameObject.Instance.ChangeCameraMode(Common.FindTransformInChild(selfViewPlayer.selfTransform, "eye"), thirdPersonCameraModeIndex, 0);
            Destroy(tongliyaModel, 0.5f);

            PlayerManager.Instance.WakeUpAllPlayer();
            MonsterManager.Instance.WakeUpMonster();
            UIManager.GetInstance().ShowWndUI(EnWndID.eFightGuide, true, false, false);

            selfViewPlayer.Controller.FireEffect("LeaveUp");
            selfViewPlayer.Controller.FireEffect("BUFF_addpower");
            // Powers up the player: attack attach percentage, skills, equipment and a model
            // rebuild from the career's config, wing and weapon.
            selfViewPlayer.attProp.Att_attach_per = 500;
            SetPlayerSkill(selfViewPlayer);
            SetPlayerEquip(selfViewPlayer.attProp as FightProp);
            // Career value minus 1 indexes both lists, e.g. value 4 reads wing 4870090 and weapon
            // 4144080.
            int wing = windList[selfViewPlayer.attProp.GetCarrer() - 1];
            int weaponId = weaponIdList[selfViewPlayer.attProp.GetCarrer() - 1];
            StartCoroutine(PlayerModelCreater.Instance.UpdatePlayerModelWithConfig(selfViewPlayer.ThisUID, GetConfigStr(selfViewPlayer.attProp.GetCarrer()), wing, weaponId, null));
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFightGuide, EnWndMsgID.WND_MSG_MAIN_CONTROL_PLAY_STORY);         //播放教学剧情
        }
    }

    void ShowStory()
    {
        // Story 610 ends in BossStoryComplete, which plays the fly-away animation and leaves the
        // scene 3 seconds later.
        StoryTriggerMgr.Instance.ShowStory(610, BossStoryComplete);
        TimeScaleManager.StopAllTimeScaler();
        ShakeCamera.EndShake();
    }

    void BossStoryComplete()
    {
        m_viewBoss.SelfAnimator.Play("Flyaway");
        Invoke("ExitScene", 3);
    }

    public void ExitScene()
    {
		// Sends the fresh-player request before the leave request.
		FieldSceneNetwork.GetInstance().SendReqFreshPlayerCmd();
        FieldSceneNetwork.GetInstance().RequestLeaveFieldScene();
    }

    void StoryComplete(object param)
    {
        // Only story 110 is handled; it detaches this handler so it fires once, then runs the same
        // wrap-up as after the NPC skill.
        int storyId = (int)param;
        if (storyId == 110)
        {
            EventsMgr.GetInstance().DetachEvent("STORY_COMPELETE", StoryComplete);
            NpcCastSkillOver();
        }
    }

    void EnterTrap(object param)
    {
        if (null != arrow2)
        {
            // arrow2 is hidden only while it is visible and no interactive is set.
            if (arrow2.activeSelf && interactive == null)
            {
                GlobalRuntimeDataMgr.GetInstance().HideTriggerAreaArrow(arrow2);
            }
        }
    }

    /// <summary>
    /// Waits in 0.1-second steps for the boss to reach the prepare tag, plays an animation, and
    /// after 5 seconds stops the boss attacking and leaves the scene.
    /// </summary>
    IEnumerator EndTeach()
    {
        while (m_viewBoss.Controller.currentState.tagHash != GlobalDataMgr.hashTagPrepare)
        {
            yield return new WaitForSeconds(0.1f);
        }
        m_viewBoss.SelfAnimator.Play("NpcM4ActTF02");
        yield return new WaitForSeconds(5);
        m_viewBoss.CanAttack = false;
        ExitScene();
    }

    void ShowFightTeachUI()
    {
        // The window is shown before the message is sent to it.
        UIManager.GetInstance().ShowWndUI(EnWndID.eFightTeach, true, false, false);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFightTeach, EnWndMsgID.WND_MSG_FIGHT_TEACH_GET_ATTACK_SKILL);
    }

    /// <summary>
    /// Picks the teammate's career value from the main player's: 2 for a fighter, otherwise 1,
    /// which is also the default for careers not listed.
    /// </summary>
    void CreateTeamer()
    { 
        int carrer = 1;
        if (PlayerManager.Instance.GetMainPlayerProp().GetCarrer() == (int)RoleClass.ROLE_FIGHTER)
        {
            carrer = 2;
        }
        else if (PlayerManager.Instance.GetMainPlayerProp().GetCarrer() == (int)RoleClass.ROLE_ASSASSIN)
        {
            carrer = 1;
        }
        else if (PlayerManager.Instance.GetMainPlayerProp().GetCarrer() == (int)RoleClass.ROLE_MASTER)
        {
            carrer = 1;
        }

        // The teammate's id is the main actor id plus 1.
        CreateVirtualPlayer(carrer, PlayerManager.Instance.m_uintMainActorId + 1); 
    }

    public void CreateVirtualPlayer(int carrer, uint id)
    {
        FightProp player = PlayerManager.Instance.GetMainPlayerProp();
        FightProp prop = new FightProp(id);
        prop.iTeamId = 1;
        prop.name = string.Empty;
        prop.career = carrer;
        prop.Hp_max_absolute_value = 500;
        prop.HP = prop.MaxHp;
        prop.level = 60;
        prop.IDodgeLevel = 1;
        // Random.Range with ints excludes its maximum, so each offset is -2 to 1 nodes from the
        // main player.
        prop.InitNodeX = player.InitNodeX + UnityEngine.Random.Range(-2, 2);
        prop.InitNodeY = player.InitNodeY + UnityEngine.Random.Range(-2, 2);
        prop.Att_absolute_value = 1;
        prop.Def_absolute_value = 999999;
        // Equipment is set on the prop before it is handed to PlayerEnter.
        SetPlayerEquip(prop);
        PlayerManager.Instance.PlayerEnter(prop);
        StartCoroutine(InitVirtualTeamer(id));
    }

    void SetPlayerEquip(FightProp playerProp)
    {
        // The career picks the equip list, and each list position i is the part index.
        int carrer = playerProp.GetCarrer();   
        List<int> lsEquipId = null;
        switch (carrer)
        {
            case (int)RoleClass.ROLE_FIGHTER:
                lsEquipId = m_lsEquipId1;
                break;
            case (int)RoleClass.ROLE_ASSASSIN:
                lsEquipId = m_lsEquipId2;
                break;
            case (int)RoleClass.ROLE_ARCHER:
                break;
            case (int)RoleClass.ROLE_MASTER:
                lsEquipId = m_lsEquipId4;
                break;
        }
        for (int i = 0; i < lsEquipId.Count; i++)
        {
            playerProp.SetPlayerEquipByPart(i, lsEquipId[i]);
        }
        playerProp.b_showWings = true;
    }

    /// <summary>
    /// Polls every 0.1 seconds until the view exists and then until its autoAi exists, before
    /// telling the UI about the partner, adding skills and starting BasePlayerAutoFightAI; once the
    /// model exists the teammate's game object is turned off.
    /// </summary>
    IEnumerator InitVirtualTeamer(uint playerId)
    {
        aiPlayer = PlayerManager.Instance.GetPlayerView(playerId);
        while (null == aiPlayer)
        {
            aiPlayer = PlayerManager.Instance.GetPlayerView(playerId);
            yield return new WaitForSeconds(0.1f);
        }
        while (null == aiPlayer.autoAi)
            yield return new WaitForSeconds(0.1f);

        yield return new WaitForSeconds(0.1f);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WND_MSG_FIGHT_MODIFY_PARTNER, aiPlayer);

        SetPlayerSkill(aiPlayer);

        aiPlayer.gameObject.GetComponent<BasePlayerAutoFightAI>().Init(aiPlayer);
        //隐藏教学ai

        while (null == aiPlayer.SelfModel)
        {
            yield return new WaitForSeconds(0.1f);
        }
        aiPlayer.selfGameObject.SetActive(false);
    }

    /// <summary>
    /// Adds a career-specific skill set, each with 1 as the second argument: a short set when the
    /// entity is not the self player, a longer one when it is. Careers other than these three add
    /// nothing.
    /// </summary>
    void SetPlayerSkill(EntityViewProp player)
    {
        int carrer = player.attProp.GetCarrer();
        switch (carrer)
        {
            case (int)RoleClass.ROLE_FIGHTER:
                if (!GlobalDataMgr.IsSelfPlayer(player))
                {
                    //虚拟玩家技能
                    player.skillPart.AddSkill(111, 1);
                    player.skillPart.AddSkill(112, 1);
                    player.skillPart.AddSkill(113, 1);
                    player.skillPart.AddSkill(114, 1);
                    player.skillPart.AddSkill(115, 1);
                    player.skillPart.AddSkill(116, 1);
                }
                else
                {
                    player.skillPart.AddSkill(141, 1);
                    player.skillPart.AddSkill(151, 1);

                    player.skillPart.AddSkill(1001, 1);
                    player.skillPart.AddSkill(1002, 1);
                    player.skillPart.AddSkill(1003, 1);
                    player.skillPart.AddSkill(1004, 1);
                    player.skillPart.AddSkill(1008, 1);
                    player.skillPart.AddSkill(1016, 1);
                    player.skillPart.AddSkill(1028, 1);
                    player.skillPart.AddSkill(1032, 1);
                    player.skillPart.AddSkill(1036, 1);
                    player.skillPart.AddSkill(1040, 1);
                    player.skillPart.AddSkill(1048, 1);
                }
                break;
            case (int)RoleClass.ROLE_ASSASSIN:
                if (!GlobalDataMgr.IsSelfPlayer(player))
                {
                    player.skillPart.AddSkill(211, 1);
                    player.skillPart.AddSkill(212, 1);
                    player.skillPart.AddSkill(213, 1);
                    player.skillPart.AddSkill(214, 1);
                    player.skillPart.AddSkill(215, 1);
                    player.skillPart.AddSkill(216, 1);
                }
                else
                {
                    player.skillPart.AddSkill(241, 1);
                    player.skillPart.AddSkill(251, 1);

                    player.skillPart.AddSkill(1201, 1);
                    player.skillPart.AddSkill(1202, 1);
                    player.skillPart.AddSkill(1203, 1);
                    player.skillPart.AddSkill(1204, 1);
                    player.skillPart.AddSkill(1208, 1);

                    player.skillPart.AddSkill(1212, 1);

                    player.skillPart.AddSkill(1216, 1);

                    player.skillPart.AddSkill(1220, 1);

                    player.skillPart.AddSkill(1224, 1);

                    player.skillPart.AddSkill(1228, 1);

                    player.skillPart.AddSkill(1232, 1);

                }
                break;
            case (int)RoleClass.ROLE_MASTER:
                if (!GlobalDataMgr.IsSelfPlayer(player))
                {
                    player.skillPart.AddSkill(411, 1);
                    player.skillPart.AddSkill(412, 1);
                    player.skillPart.AddSkill(413, 1);
                }
                else
                {
                    player.skillPart.AddSkill(441, 1);
                    player.skillPart.AddSkill(451, 1);

                    player.skillPart.AddSkill(1101, 1);
                    player.skillPart.AddSkill(1102, 1);
                    player.skillPart.AddSkill(1103, 1);
                    player.skillPart.AddSkill(1104, 1);
                    player.skillPart.AddSkill(1108, 1);
                    player.skillPart.AddSkill(1112, 1);
                    player.skillPart.AddSkill(1124, 1);
                    player.skillPart.AddSkill(1132, 1);
                    player.skillPart.AddSkill(1136, 1);
                    player.skillPart.AddSkill(1140, 1);
                    player.skillPart.AddSkill(1144, 1);
                }
                break;
        }
    }

    /// <summary>
    /// Reveals the teammate: everyone sleeps, the teammate turns to the player, the camera slides
    /// to it, it is activated and announced to the UI, and once its controller reaches the prepare
    /// tag a career-based story starts.
    /// </summary>
    IEnumerator ShowAiPlayer()
    {
        PlayerManager.Instance.SleepAllPlayer();
        MonsterManager.Instance.SleepAllMonster();
        Vector3 targetPos = selfViewPlayer.selfTransform.position;
        targetPos.y = aiPlayer.selfTransform.position.y;
        aiPlayer.selfTransform.LookAt(targetPos);
        yield return new WaitForSeconds(0.1f);
        OrbitGameObject.Instance.SlidingFaceToPlayer(Common.FindTransformInChild(aiPlayer.selfTransform, "NormalHurtPoint"), 0);
        yield return new WaitForSeconds(0.1f);
        aiPlayer.gameObject.SetActive(true);
        //显示UI
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WND_MSG_FIGHT_SHOW_FRIEND_JOB, aiPlayer);
        while (aiPlayer.Controller.currentState.tagHash != GlobalDataMgr.hashTagPrepare)
        {
            yield return new WaitForSeconds(0.1f);
        }
        // Fighter and archer share story 621, assassin gets 622 and master 623; any other career
        // value starts no story, so AiPlayerAnimatOver is not called.
        switch (aiPlayer.attProp.GetCarrer())
        {
            case (int)RoleClass.ROLE_FIGHTER:
                //剧情
                StoryTriggerMgr.Instance.ShowStory(621, AiPlayerAnimatOver);
                break;
            case (int)RoleClass.ROLE_ASSASSIN:
                //剧情
                StoryTriggerMgr.Instance.ShowStory(622, AiPlayerAnimatOver);
                break;
            case (int)RoleClass.ROLE_ARCHER:
                //剧情
                StoryTriggerMgr.Instance.ShowStory(621, AiPlayerAnimatOver);
                break;
            case (int)RoleClass.ROLE_MASTER:
                //剧情
                StoryTriggerMgr.Instance.ShowStory(623, AiPlayerAnimatOver);
                break;

        }
    }

    void AiPlayerAnimatOver()
    {

        // Undoes the sleep and camera lock set by ShowAiPlayer.
        PlayerManager.Instance.WakeUpAllPlayer();
        MonsterManager.Instance.WakeUpMonster();
        OrbitGameObject.Instance.SlidingFaceToPlayer(null, 0);
    }

    void MonsterEnter(object param)
    {
        // A direct cast; a null param passes through it and is caught by the check below.
        EventTriggerParam callBackParam = (EventTriggerParam)param;
        if (null == callBackParam)
            return;
        GameObject monster = (GameObject)callBackParam.trigger;
        if (null == monster)
            return;
        if (null == monster.GetComponent<EntityViewProp>())
            return;
        if (monster.GetComponent<EntityViewProp>().indexOfWave != 2)
            return;

        // The reveal waits until every monster of wave 2 is active; the handler then detaches, so
        // it runs once.
        if (MonsterManager.Instance.IfAllMonsterOfThisWaveActive(monster.GetComponent<EntityViewProp>().indexOfWave))
        {
            StartCoroutine(ShowAiPlayer());
            EventsMgr.GetInstance().DetachEvent("MONSTER_BORH", MonsterEnter);
        }
    }

    /// <summary>
    /// Locks the boss as invincible and out of control, freezes everyone, turns the boss to the
    /// player, moves and zooms the camera over about 2 seconds, then starts story 610 through
    /// ShowStory.
    /// </summary>
    IEnumerator BossFlyAway()
    {
        m_viewBoss.IsInvicible = true;
        m_viewBoss.UnderControl = false;

        PlayerManager.Instance.SleepAllPlayer();
        MonsterManager.Instance.SleepAllMonster();
        Vector3 targetPoint = selfViewPlayer.selfTransform.position;
        targetPoint.y = m_viewBoss.selfTransform.position.y;
        m_viewBoss.selfTransform.LookAt(targetPoint);
        OrbitGameObject.Instance.SlidingFaceToBoss(Common.FindTransformInChild(m_viewBoss.selfTransform, "NormalHurtPoint"), 1f);
        yield return new WaitForSeconds(1f);
        OrbitGameObject.Instance.ZoomCamera(1f, 100f, 2f);
        yield return new WaitForSeconds(1f);
        ShowStory();
    }

    void BossEnter(object param)
    {
        // Detached first, so a repeated event does not start the coroutines again.
        EventsMgr.GetInstance().DetachEvent("BOSS_ENTER", BossEnter);
        StartCoroutine(ChangeToThirdPersonMode());
        StartCoroutine(PlayBossStory());
    }

    IEnumerator PlayBossStory()
    {
        // Unity's bool check on m_viewBoss ends the wait when the boss is missing or destroyed;
        // otherwise it waits frame by frame for the idle-in-underground tag before story 620.
        while (m_viewBoss && m_viewBoss.Controller.currentState.tagHash != GlobalDataMgr.hashIdleInUnderground)
        {
            yield return new WaitForEndOfFrame();
        }
        StoryTriggerMgr.Instance.ShowStory(620);
    }

    IEnumerator ChangeToThirdPersonMode()
    {
        // After 1 second, waits for the camera to be in the mode named by that literal, then
        // switches to thirdPersonCameraModeIndex on the player's eye.
        yield return new WaitForSeconds(1f);
        while (!OrbitGameObject.Instance.m_currCameraMode.m_strModeName.Equals("副本跟随模式"))
            yield return new WaitForSeconds(0.1f);
        OrbitGameObject.Instance.ChangeCameraMode(Common.FindTransformInChild(selfViewPlayer.selfTransform, "eye"), thirdPersonCameraModeIndex, 0);
    }
}
