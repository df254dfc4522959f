/*
 * Connects combat networking to the scene. Init registers handlers on GameNetwork.m_service for
 * incoming combat commands. Each handler decodes its message with
 * GameNetwork.Instance.AnalysisMessage, finds the target entity through the player, monster or
 * lansquenet managers, and then applies HP, buffs, skill animation, werwolf shape, moonlight or
 * angry, or passes the payload to a UI window or the LongXi play mode. The Send methods build
 * ProtoCmd messages and send them through GameNetwork.Instance.SendCmd. One lazily created
 * instance holds the combat model level, which gates HP and monster sync, and Init must run after
 * the network service exists or no handler is registered.
 */
using UnityEngine;
using ProtoCmd;


public class CombatSyncNetWork{
		public CombatSyncNetWork ()
		{

		}
		
		/// <summary>
		/// Combat model level, reset to 0 by Init. A value of 1 or more enables server HP sync and
		/// 2 or more enables server-controlled monsters, so level 1 gives HP sync without monster
		/// control.
		/// </summary>
		private int i_CombatModel;
	
		private static CombatSyncNetWork Instance;
		/// <summary>
		/// Lazily creates the shared instance on first call. The constructor is public, so sharing
		/// depends on callers going through this method.
		/// </summary>
		public static CombatSyncNetWork GetInstance ()
		{
				if (Instance == null) {
						Instance = new CombatSyncNetWork ();
				}
		
				return Instance;
		}
	
		public void Init ()
		{
				// With no network service, Init returns early: nothing is registered and the
				// combat level is not reset.
				if (GameNetwork.m_service == null) {
						Logger.Error (LoggerType.LOG_CLIENT, "net work is not init");
						return;
				}
		
				// Starts at level 0, so IfSyncServerHP and IfMonsterSyncServerControl both stay
				// false until SetCombatModelLevel raises it.
				i_CombatModel = 0;
				GameNetwork.m_service.RegParseFun (SyncNpcMoveClientCmd, ProtoCmd.CmdNumber.NpcMoveClientCmd_S);
				GameNetwork.m_service.RegParseFun (ParseSyncHpCmd, ProtoCmd.CmdNumber.SyncHpCmd_S);
				GameNetwork.m_service.RegParseFun (ParseSyncBuffCmd, ProtoCmd.CmdNumber.SyncBuffCmd_S);
				GameNetwork.m_service.RegParseFun (OnSendDelBuffClientCmd, ProtoCmd.CmdNumber.SendDelBuffClientCmd_S);
				
				GameNetwork.m_service.RegParseFun(SyncAttackCountInWorldBoss, ProtoCmd.CmdNumber.RspWBossHurtCmd_S);
				GameNetwork.m_service.RegParseFun(SyncGuildAttackCountInWorldBoss, ProtoCmd.CmdNumber.RspGBossHurtCmd_S);
				// This command number is used in both directions: SendMessageToSyncSkill sends it
				// and SyncCastSkillClientCmd receives other entities' casts under it.
				GameNetwork.m_service.RegParseFun(SyncCastSkillClientCmd, ProtoCmd.CmdNumber.SyncSkillToOtherCmd_CS);
				GameNetwork.m_service.RegParseFun(SyncWolfmanChangeShapeRet, ProtoCmd.CmdNumber.ResponseWerwolfTransferClientCmd_S);
				GameNetwork.m_service.RegParseFun(SyncMoonlight, ProtoCmd.CmdNumber.SyncMoonClientCmd_S);
				GameNetwork.m_service.RegParseFun(SyncWolfmanChangeToHumanShape, ProtoCmd.CmdNumber.WerwolfRestoreClientCmd_S);
				GameNetwork.m_service.RegParseFun(SyncAngry, ProtoCmd.CmdNumber.UpdateAngryClientCmd_S);
	
				GameNetwork.m_service.RegParseFun(OpenAutoFightMsg, ProtoCmd.CmdNumber.OpenAutoFightCmd_S);
				
				//时间轴
                GameNetwork.m_service.RegParseFun(OnSyncGameTimerCmd, ProtoCmd.CmdNumber.SyncGameTimerCmd_S);
				GameNetwork.m_service.RegParseFun(OnDelGameTimerCmd, ProtoCmd.CmdNumber.DelGameTimerCmd_S);
				
				// Also a two-way command; SendSyncTriggerMonster sends an empty one and the
				// server's reply lands in OnSyncTriggerMonster.
				GameNetwork.m_service.RegParseFun(OnSyncTriggerMonster, ProtoCmd.CmdNumber.SyncTriggerMonsterClientCmd_CS);
				GameNetwork.m_service.RegParseFun(OnSyncShowMonster, ProtoCmd.CmdNumber.SyncShowMonsterClientCmd_CS);
		}
	
		public void SetCombatModelLevel (int i)
		{
				i_CombatModel = i;
		}
		
		public int GetCombatModelLevel ()
		{
				return i_CombatModel;
		}
	
		public bool IfMonsterSyncServerControl ()
		{
				return i_CombatModel >= 2;
		}
	  
		public bool IfSyncServerHP ()
		{
				return i_CombatModel >= 1;
		}

		public bool IfSyncAction ()
		{
				// Does not depend on the combat model level, only on whether the scene is online.
				return GlobalRuntimeDataMgr.GetInstance ().IsInOnlineScene();
		}
	
		public void SendMessageToSyncSkill (EntityViewProp caster, int id, float x, float y, float angle = -1)
		{
				// Outside an online scene nothing is sent, matching the receiving handler, which
				// ignores these messages there.
				if (!IfSyncAction ()) {
						return;
				}
				
				ProtoCmd.SyncSkillToOtherCmd target = new ProtoCmd.SyncSkillToOtherCmd ();
				// The receiver passes this id to Animator.Play as a state hash, so it must be the
				// animator state hash of the skill.
				target.id = id;
				
				target.caster = new PkEntry ();
				target.caster.id = caster.ThisUID;
				
				// Only players and monsters get a caster type; any other living type is sent with
				// the field's default.
				if (caster.livingType == LivingType.Actor) {
						target.caster.type = ProtoCmd.SceneEntryType.SceneEntry_Player;
				} else if (caster.livingType == LivingType.Monster) {
					target.caster.type = ProtoCmd.SceneEntryType.SceneEntry_Monster;
				}

				// The default angle of -1 is sent unchanged, and the receiver applies it directly
				// as the Y rotation in degrees.
				target.dir = angle;
				target.pos_x = x; 
				target.pos_y = y;
	
				GameNetwork.Instance.SendCmd (ProtoCmd.CmdNumber.SyncSkillToOtherCmd_CS, target);
		}
	
		public void SendMessageToSyncSkillDirection (float x, float y)
		{
				if (!IfMonsterSyncServerControl ()) {
						return;
				}
		}
	
		public void SendMessageToSyncFightEvent (ProtoCmd.CastSkillClientCmd target)
		{
				// Sent with no scene or combat-level check, unlike the skill sync above.
				GameNetwork.Instance.SendCmd (ProtoCmd.CmdNumber.CastSkillClientCmd_C, target);
		}

		//buff相关

		private bool ParseSyncBuffCmd (Message message)
		{
			// Target lookup by entry type; players and virtual players share the player manager,
			// and an unlisted type leaves target null.
			ProtoCmd.SyncBuffCmd b = (ProtoCmd.SyncBuffCmd)GameNetwork.Instance.AnalysisMessage (message, typeof(ProtoCmd.SyncBuffCmd));

			EntityViewProp target = null;
			switch (b.target.type) 
			{
				case ProtoCmd.SceneEntryType.SceneEntry_Player:
					target = PlayerManager.Instance.GetPlayerView(b.target.id);
					break;
				case ProtoCmd.SceneEntryType.SceneEntry_VirtualPlayer:
					target = PlayerManager.Instance.GetPlayerView(b.target.id);
					break;
				case ProtoCmd.SceneEntryType.SceneEntry_Monster:
					target = MonsterManager.Instance.GetMonsterView(b.target.id);
					break;
				case ProtoCmd.SceneEntryType.SceneEntry_Mercenary:
					target = LansquenetManager.Instance.GetLansquenetView (b.target.id);
					break;
			}
			
			if (null == target) 
			{
				//content is not initialized  
				if (GameNetwork.m_service != null) {
					// An entity that is not loaded yet is queued on the service's battle delay
					// list when the service exists; either way the handler reports false.
					GameNetwork.m_service.PushBattleDelayMsg (message);
				}

				return false;
			}

			//这个添加无敌buff的机制比较低级 这里是为了挡住服务器同步过来的添加无敌buff消息
			//客户端的无敌buff的添加在EffectHandlerBubbleStart里
			//目前的情况是客户端同步的BUFF也包括添加无敌buff的消息 这样客户端无敌会加了2次
			if (target.IsInvicible)
				return false;
				
			
			// Caster stays null when the message has none or its type is unlisted, and AddBuff
			// then receives a null caster.
			EntityViewProp caster = null;
			if(null != b.caster)
			{
				switch (b.caster.type) 
				{
					case ProtoCmd.SceneEntryType.SceneEntry_Player:
						caster = PlayerManager.Instance.GetPlayerView(b.caster.id);
						break;
					case ProtoCmd.SceneEntryType.SceneEntry_VirtualPlayer:
						caster = PlayerManager.Instance.GetPlayerView(b.caster.id);
						break;
					case ProtoCmd.SceneEntryType.SceneEntry_Monster:
						caster = MonsterManager.Instance.GetMonsterView(b.caster.id);
						break;
					case ProtoCmd.SceneEntryType.SceneEntry_Mercenary:
						caster = LansquenetManager.Instance.GetLansquenetView (b.caster.id);
						break;
				}
			}
			
			if(null != b.trigger)
			{
				// Only a skill trigger passes its trigger id to AddBuff; a None trigger and a
				// missing trigger pass 0, and any other trigger type adds no buff.
				if(b.trigger.type == ProtoCmd.StatusTriggerType.StatusTriggerType_Skill)
				{
					target.buffManager.AddBuff((int)b.id, caster, (int)b.trigger.id);//客户端buff说明文件中字段是静态还是动态使用的
				}
				else if(b.trigger.type == ProtoCmd.StatusTriggerType.StatusTriggerType_None)
				{
					target.buffManager.AddBuff((int)b.id, caster, 0);
				}
			}
			else
			{
				target.buffManager.AddBuff((int)b.id, caster, 0);
			}
			
			// Only a positive left_time overrides the duration; zero or negative leaves whatever
			// AddBuff set.
			if (0 < b.left_time)
			{
					target.buffManager.SetBuffLeftTime((int)b.id, (float)b.left_time);
			}
			
			return true;
		}

		private bool OnSendDelBuffClientCmd (Message message)
		{
			// Only buff_id is read, and the buff is always removed from the main actor. A missing
			// main actor still returns true.
			ProtoCmd.SendDelBuffClientCmd b = (ProtoCmd.SendDelBuffClientCmd)GameNetwork.Instance.AnalysisMessage (message, typeof(SendDelBuffClientCmd));
			EntityViewProp target = PlayerManager.Instance.GetMainActorView ();
				if (null != target) 
				{
					target.buffManager.RemoveBuff ((int)b.buff_id);
				}
			return true;                       
		}
		
		private bool ParseSyncHpCmd (Message message)
		{
			// The server sends absolute HP, and this handler turns it into a damage amount for
			// ApplyDamage.
			ProtoCmd.SyncHpCmd b = (ProtoCmd.SyncHpCmd)GameNetwork.Instance.AnalysisMessage (message, typeof(ProtoCmd.SyncHpCmd));
			BaseEntityProp target = null;
			switch (b.target.type) 
			{
				case ProtoCmd.SceneEntryType.SceneEntry_Player:
					target = PlayerManager.Instance.GetPlayerProp(b.target.id);
					break;
				case ProtoCmd.SceneEntryType.SceneEntry_VirtualPlayer:
					target = PlayerManager.Instance.GetPlayerProp(b.target.id);
					break;
				case ProtoCmd.SceneEntryType.SceneEntry_Monster:
					// In the big world, when a level manager exists, the monster is resolved from
					// the whole entry through PlayMode_BigWorld; otherwise by id alone.
					if(GlobalRuntimeDataMgr.GetInstance().IsInBigWorld() && LevelManager.GetInstance() != null)
					{
					    target = PlayMode_BigWorld.GetSingleton().GetMonsterProp(b.target);
					}
					else
					{
					   target = MonsterManager.Instance.GetMonsterProp(b.target.id);
					}

					break;
				case ProtoCmd.SceneEntryType.SceneEntry_Mercenary:
					target = LansquenetManager.Instance.GetLansquenetProp (b.target.id);
					break;
			}
			
			if (null != target) {
					// Damage is current HP minus server HP: HP 500 with server hp 320 applies 180,
					// while server hp 600 passes -100.
					target.ApplyDamage(target.HP - b.hp);
			}
			
			// An unknown target is dropped and still reports true; unlike buffs, HP updates are
			// not queued for later.
			return true;
		}
	  
		private bool SyncNpcMoveClientCmd (Message message)
		{
				ProtoCmd.NpcMoveClientCmd b = (ProtoCmd.NpcMoveClientCmd)GameNetwork.Instance.AnalysisMessage (message, typeof(ProtoCmd.NpcMoveClientCmd));
		
				// Only monsters the manager reports as active are moved; others make the handler
				// return false.
				EntityViewProp target = MonsterManager.Instance.GetActiveMonsterView (b.npc_id);
			
				if (null == target) {
						return false;
				}
		
				// Server x/y are turned into a world position on the terrain before the monster
				// controller's ServerMove takes it.
				Vector3 vPos = CommonTool.GetTerrainPosByXAndY(b.pos_dx,b.pos_dy);
		
				MonsterController npcct = target.Controller as MonsterController;
				npcct.ServerMove (vPos);

				return true;
		}
	
		private bool SyncBeAttackedClientCmd (Message message)
		{
				return true;
		}
	
		private bool SyncBuffClientCmd (Message message)
		{
				return true;
		}
	
		public void SendRequestRespawnMsg (int type)
		{
				ProtoCmd.RequestRelivePlayerDeathReliveClientCmd target = new ProtoCmd.RequestRelivePlayerDeathReliveClientCmd ();
				// The int respawn type is sent as uint, so a negative value wraps to a large
				// unsigned number.
				target.type = (uint)type;
				GameNetwork.Instance.SendCmd (ProtoCmd.CmdNumber.RequestRelivePlayerDeathReliveClientCmd_C, target);
		}
	
		public void SendReqSyncEntryNumCmd (uint myTeamNum, uint otherTeamLiveNum, uint monsterLiveNum)
		{
				ProtoCmd.ReqSyncEntryNumCmd target = new ProtoCmd.ReqSyncEntryNumCmd ();
				// data1 carries the own team count, data2 the other team's live count and data3
				// the live monster count.
				target.data1 = myTeamNum;
				target.data2 = otherTeamLiveNum;
				target.data3 = monsterLiveNum;
				GameNetwork.Instance.SendCmd (ProtoCmd.CmdNumber.ReqSyncEntryNumCmd_C, target);
		}
	
		private bool SyncAttackCountInWorldBoss (Message message)
		{
				// Outside a world boss fight the message is neither decoded nor forwarded, and
				// false is returned.
				if (GlobalRuntimeDataMgr.GetInstance ().IsInWorldBossFight ()) {
						ProtoCmd.RspWBossHurtCmd target = (ProtoCmd.RspWBossHurtCmd)GameNetwork.Instance.AnalysisMessage (message, typeof(ProtoCmd.RspWBossHurtCmd));
						UIManager.GetInstance ().SendMsgToWndUI (EnWndID.eUnderground_Main, EnWndMsgID.WND_MSG_BATTLE_SYNC_BOSS_ATTACK_BASH, target);
						return true;
				}
				return false;
		}
	
		private bool SyncGuildAttackCountInWorldBoss (Message message)
		{
				// Same as the world boss handler, but gated on a guild boss fight, and it reaches
				// the same window and message id.
				if (GlobalRuntimeDataMgr.GetInstance ().IsInGuildBossFight ()) {
						ProtoCmd.RspGBossHurtCmd target = (ProtoCmd.RspGBossHurtCmd)GameNetwork.Instance.AnalysisMessage (message, typeof(ProtoCmd.RspGBossHurtCmd));
						UIManager.GetInstance ().SendMsgToWndUI (EnWndID.eUnderground_Main, EnWndMsgID.WND_MSG_BATTLE_SYNC_BOSS_ATTACK_BASH, target);
						return true;
				}
				return false;
		}
	
		private bool SyncCastSkillClientCmd (Message message)
		{
				//方向同步状态主角暂时不这样做;
				if (!IfSyncAction ()) {
						// Outside an online scene the message is treated as handled without
						// decoding.
						return true;
				}
				ProtoCmd.SyncSkillToOtherCmd b = (ProtoCmd.SyncSkillToOtherCmd)GameNetwork.Instance.AnalysisMessage (message, typeof(ProtoCmd.SyncSkillToOtherCmd));
				EntityViewProp target = null;
			
				if (null != b.caster) {
						if (b.caster.type == ProtoCmd.SceneEntryType.SceneEntry_Player) {
								// The main actor's own cast echoed back is refused, since it
								// already played locally.
								if (b.caster.id == PlayerManager.Instance.m_uintMainActorId) {
										return false;
								}
								target = PlayerManager.Instance.GetPlayerView (b.caster.id);
						} else if (b.caster.type == ProtoCmd.SceneEntryType.SceneEntry_Monster) {
								target = MonsterManager.Instance.GetActiveMonsterView (b.caster.id);
						}
				}
			
				// Dead casters, casters without an animator and casters that are neither player
				// nor monster are skipped, and true is still returned.
				if (null != target && null != target.SelfAnimator && !target.attProp.IsDead()) {
						//对方法的同步已经过了很长时间,所以吧表现放到同一帧的更新执行里;
						Vector3 vPos = CommonTool.GetTerrainPosByXAndY (b.pos_x, b.pos_y);
						
						//位置有同步需要
						if (Vector3.Distance (vPos, target.selfTransform.position) > 0.2f) {
								// Snaps only when off by more than 0.2 units; a drift of 0.15
								// keeps the local position.
								target.selfTransform.position = vPos;
						}
						
						target.selfTransform.eulerAngles = new Vector3 (0, b.dir, 0);

						// Play runs unless both the current and next states already equal the
						// skill hash.
						if (target.Controller.currentState.nameHash != b.id || target.Controller.nextState.nameHash != b.id) {
								target.SelfAnimator.Play (b.id);
						}
				}
				return true;
		}


		/***变身师***/
		
		//狼人变身请求
		public void SendWolfmanChangeShapeRequestMsg()
		{
			WerwolfTransferClientCmd target = new WerwolfTransferClientCmd();
			// The request carries no fields, and the result arrives in SyncWolfmanChangeShapeRet.
			GameNetwork.Instance.SendCmd (ProtoCmd.CmdNumber.WerwolfTransferClientCmd_C, target);
		}

		//变身结果
		public bool SyncWolfmanChangeShapeRet (Message message)
		{
			ProtoCmd.ResponseWerwolfTransferClientCmd b = (ProtoCmd.ResponseWerwolfTransferClientCmd)GameNetwork.Instance.AnalysisMessage (message, typeof(ProtoCmd.ResponseWerwolfTransferClientCmd));
			// A ret of 0 starts the shape-change coroutine on the main actor's controller, which
			// must be an ActorController; any other ret is logged as an ErrorCode.
			if(b.ret == 0)//success
			{
				EntityViewProp target = PlayerManager.Instance.GetMainActorView();
				target.Controller.StartCoroutine((target.Controller as ActorController).ParseChangeShapeMessage());
			}
			else Debug.LogError((ProtoCmd.ErrorCode)b.ret);
			return true;
		}

		//同步月光
		public bool SyncMoonlight(Message message)
		{
			ProtoCmd.SyncMoonClientCmd b = (ProtoCmd.SyncMoonClientCmd)GameNetwork.Instance.AnalysisMessage (message, typeof(ProtoCmd.SyncMoonClientCmd));
			// Overwrites the main player's moonlight with the server value; a cumulative gain is
			// not added.
			FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
			prop.Moonlight = (int)b.moon;

			return true;
		}

		//狼人变身结束
		public bool SyncWolfmanChangeToHumanShape(Message message)
		{
			ProtoCmd.WerwolfRestoreClientCmd b = (ProtoCmd.WerwolfRestoreClientCmd)GameNetwork.Instance.AnalysisMessage (message, typeof(ProtoCmd.WerwolfRestoreClientCmd));

			// Looked up by player_id, so the restore can apply to any player view, not only the
			// main actor.
			EntityViewProp target = PlayerManager.Instance.GetPlayerView(b.player_id);

			if(null != target)
			{
				((ActorController)target.Controller).ChangeShapeEnd();
				//狼人结束时，月光值置0
				target.attProp.Moonlight = 0;
			}

			return true;
		}

		//同步怒气
		private bool SyncAngry(Message message)
		{
			ProtoCmd.UpdateAngryClientCmd b = (ProtoCmd.UpdateAngryClientCmd)GameNetwork.Instance.AnalysisMessage (message, typeof(ProtoCmd.UpdateAngryClientCmd));

			FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
			// With no main player prop the angry value is dropped and false is returned.
			if(null != prop)
			{
				prop.SetAngry((int)b.angry);
				return true;
			}
			return false;
		}
		
		private bool ResetSkillCd ()
		{
			return true;
		}
		
		private bool OpenAutoFightMsg(Message message)
		{
			ProtoCmd.OpenAutoFightCmd b = (ProtoCmd.OpenAutoFightCmd)GameNetwork.Instance.AnalysisMessage (message, typeof(ProtoCmd.OpenAutoFightCmd));
			
			EntityViewProp target = PlayerManager.Instance.GetMainActorView();
			if(null != target)
			{
				// Open sets the auto-fight cap to 2 and closed sets it to 1. Both the cap and the
				// button refresh happen only when a main actor view exists.
				if(b.is_open)
					GlobalRuntimeDataMgr.GetInstance().MaxAutoFightLevel = 2;
				else
					GlobalRuntimeDataMgr.GetInstance().MaxAutoFightLevel = 1;
				
				UIManager.GetInstance().SendMsgToWndUI((EnWndID)(EnWndID.eUnderground_Main),(EnWndMsgID)EnWndMsgID.WM_UPDATE_AUTOFIGHTBUTTON, null);
			}
			
			return true;
		}
	    private bool OnSyncGameTimerCmd(Message message)
		{
			ProtoCmd.SyncGameTimerCmd timerCmd = (ProtoCmd.SyncGameTimerCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.SyncGameTimerCmd));
			
			//显示时间
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WM_ADD_STATE_TIMER, timerCmd);
			
			return true;
		}
		
		private bool OnDelGameTimerCmd(Message message)
		{
			ProtoCmd.DelGameTimerCmd timerCmd = (ProtoCmd.DelGameTimerCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.DelGameTimerCmd));
			
			//隐藏时间
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WM_REMOVE_STATE_TIMER, timerCmd.timer_id);
			
			return true;
		}

	    public void SendSyncTriggerMonster()
		{
			ProtoCmd.SyncTriggerMonsterClientCmd msg = new ProtoCmd.SyncTriggerMonsterClientCmd();
            // An empty message; the server's answer is handled by OnSyncTriggerMonster.
            GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.SyncTriggerMonsterClientCmd_CS,msg);
		}
		
	    private bool OnSyncTriggerMonster(Message message)
		{
			ProtoCmd.SyncTriggerMonsterClientCmd timerCmd = 
				(ProtoCmd.SyncTriggerMonsterClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(ProtoCmd.SyncTriggerMonsterClientCmd));
			
			// Outside the LongXi field the message is ignored. Inside it, the stage-clear UI
			// message is sent even when the level manager is not a PlayeMode_LongXi, and only
			// EnterNext depends on that cast.
			if(GlobalRuntimeDataMgr.GetInstance().IsInLongXiField())
			{
			    PlayeMode_LongXi mode = LevelManager.GetInstance() as PlayeMode_LongXi;
				UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLongXi, EnWndMsgID.WND_MSG_LONGXI_STAGECLEAR, null);
				if(null != mode)
				    mode.EnterNext();
			}
			
			return true;
		}

		private bool OnSyncShowMonster(Message message)
		{
			ProtoCmd.SyncShowMonsterClientCmd msg = (ProtoCmd.SyncShowMonsterClientCmd)GameNetwork.Instance.AnalysisMessage(message,
				typeof(ProtoCmd.SyncShowMonsterClientCmd));
			// Only in the LongXi field, and only when the level manager is a PlayeMode_LongXi, is
			// the show-monster event passed on; the message fields are not read here.
			if(GlobalRuntimeDataMgr.GetInstance().IsInLongXiField())
			{
				PlayeMode_LongXi mode = LevelManager.GetInstance() as PlayeMode_LongXi;
				if(null != mode)
					mode.OnSyncShowMonster();
			}
			return true;
		}
}
