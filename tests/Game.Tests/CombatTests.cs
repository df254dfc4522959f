// Combat (area "combat: actors, AI, buffs, skills"): the server's combat frames reaching CombatSyncNetWork's handlers
// and the actors they change, its sends, and the rules the fights rest on (buff stacking and expiry, skill cooldown,
// the threat that picks a monster's target). Actors are GameObjects with the components a character prefab holds.
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// xUnit runs the tests of one collection one at a time, so these tests don't interleave. They
	/// share the engine loop and static tables such as DictMgr, BagDataMgr and the managers'
	/// singletons.
	/// </summary>
	[Collection("Engine")]
	public class CombatTests
	{
		/// <summary>
		/// Id of the Buff table row that WithBuffRows adds. The server frames below name the same
		/// row as "id":9 and "buff_id":9.
		/// </summary>
		private const int StackBuff = 9;

		/// <summary>
		/// xUnit builds a new instance for each test, so this constructor, and the reset in it,
		/// runs before every test.
		/// </summary>
		public CombatTests()
		{
			EngineLoop.Reset();
		}

		// The managers the scenes hold: the game state and the windows.
		internal static void SceneManagers()
		{
			// The HUD built by Hud() takes its UIManager through UIManager.GetInstance(), so this
			// must run before any window is created.
			new GameObject("GlobalRuntimeDataMgr").AddComponent<GlobalRuntimeDataMgr>();
			new GameObject("UIManager").AddComponent<UIManager>();
		}

		// A player character as its prefab holds it: the view, the buff manager and the player's fight values.
		private static EntityViewProp Actor(uint id, int hp)
		{
			GameObject go = new GameObject("actor" + id);
			// The BuffManager sits on the same GameObject as the view; the buff tests later read
			// it back as view.buffManager.
			EntityViewProp view = go.AddComponent<EntityViewProp>();
			go.AddComponent<BuffManager>();
			view.ThisUID = id;
			view.livingType = LivingType.Actor;
			// The prop and the view point at each other, so code holding either one can reach the
			// other. hp sets both MaxHp and HP, so the actor starts full; passing 0 makes it dead
			// from the start.
			FightProp prop = new FightProp(id);
			prop.MaxHp = hp;
			prop.HP = hp;
			prop.ViewProp = view;
			view.attProp = prop;
			return view;
		}

		// The scene's PlayerManager with the self player in it.
		private static EntityViewProp SelfPlayer(uint id, int hp)
		{
			SceneManagers();
			// Main actor id, scene view map and base prop map all use the same id. The cast is
			// valid because Actor always stores a FightProp.
			PlayerManager players = new GameObject("PlayerManager").AddComponent<PlayerManager>();
			EntityViewProp view = Actor(id, hp);
			players.m_uintMainActorId = id;
			players.MapSceneView[id] = view;
			players.m_mapBasePropDic[id] = (FightProp)view.attProp;
			return view;
		}

		// A Buff table row of type 302 (the counterattack, FightBackBuff): stacks twice, lasts lifeTime seconds.
		private static void WithBuffRows(System.Action test)
		{
			// The row goes into the shared table and is removed in the finally block, so a failing
			// assertion can't leave it for later tests. canOverlay with maxOverlayCount 2 caps
			// stacking at two, and lifeTime is in seconds. The empty lists are there so the buff
			// code has lists to read.
			Dictionary<int, BuffInfo> buffs = DictMgr.GetInstance().BuffInfoDic;
			buffs[StackBuff] = new BuffInfo { buffId = StackBuff, buffType = 302, buffName = "counter", canOverlay = true, maxOverlayCount = 2, lifeTime = 3f, m_nIsBuff = 1,
				breakOffType = 6, breakOffSkill = new List<int>(), buffEffect = new List<string>(), m_nDeadActiveBuff = new List<int>() };
			try
			{
				test();
			}
			finally
			{
				buffs.Remove(StackBuff);
			}
		}

		// The battle HUD as its prefab holds it, for the self player: its bars, buff timer and state timer row.
		private static UndergroundMainUI Hud()
		{
			// Fields the prefab would wire up are filled in here. The buff timer starts hidden so
			// a test can wait for it to appear. The state timer prefab carries its own UILabel,
			// which the timer test reads from each pooled row.
			UndergroundMainUI hud = PrefabWindow.Create<UndergroundMainUI>(UIManager.GetInstance(), EnWndID.eUnderground_Main);
			hud.selfFightStateBarUI.hpProgressSlider = hud.selfFightStateBarUI.gameObject.AddComponent<UISlider>();
			hud.m_buffTimer.m_sliderBuffTimer = hud.m_buffTimer.gameObject.AddComponent<UISlider>();
			hud.m_buffTimer.m_labelBuffInfo = hud.m_buffTimer.gameObject.AddComponent<UILabel>();
			hud.m_buffTimer.gameObject.SetActive(false);
			hud.change_texiao.SetActive(false);
			hud.changeShapeButton.AddComponent<BoxCollider>();
			hud.m_gbPauseButton.AddComponent<UISprite>();
			GameObject element = new GameObject("stateTimerElement");
			element.AddComponent<StateTimerElement>().timeLabel = element.AddComponent<UILabel>();
			hud.stateTimerContainer.stateTimerElementPrefab = element;
			return hud;
		}

		[Fact]
		public void UndergroundMainUI_ShowsTheServersHpAndAutoFight_PausesAndLeaves()
		{
			// Receive feeds in a server frame together with the condition the test then relies on.
			// WaitPrinted returns the text of a command the client sent, which the asserts search.
			using (LoopbackGame game = new LoopbackGame())
			{
				EntityViewProp self = SelfPlayer(5, 500);
				self.gameObject.AddComponent<Animator>();
				self.gameObject.AddComponent<BaseCharacterController>().Init(self);
				UndergroundMainUI hud = Hud();
				EngineLoop.RunFrames(1);
				// 250 of the 500 max HP gives the slider 250 / 500 = 0.5, checked to three decimal
				// places.
				game.Receive("SyncHpCmd_S {\"target\":{\"id\":5,\"type\":\"SceneEntry_Player\"},\"hp\":250}", () => self.attProp.HP != 500);
				Assert.Equal(0.5f, hud.selfFightStateBarUI.hpProgressSlider.sliderValue, 3);

				// The server opens full auto-fight; each tap then steps manual, semi, full.
				game.Receive("OpenAutoFightCmd_S {\"is_open\":true}", () => hud.autoFightBack.spriteName == "fullAutofight_open");
				// Each tap then cycles the sprite: fullAutofight_open, then autofight_close
				// (auto-fight off), then autofight_open.
				Assert.True(self.AutoFight);
				UIEventListener.Get(hud.m_gbAutoFightButton).onClick(hud.m_gbAutoFightButton);
				Assert.Equal("autofight_close", hud.autoFightBack.spriteName);
				Assert.False(self.AutoFight);
				UIEventListener.Get(hud.m_gbAutoFightButton).onClick(hud.m_gbAutoFightButton);
				Assert.Equal("autofight_open", hud.autoFightBack.spriteName);

				// Pause stops the game time; leaving from the pause dialog lifts it and asks the server out of the dungeon.
				UIEventListener.Get(hud.m_gbPauseButton).onClick(hud.m_gbPauseButton);
				Assert.True(hud.m_gbPauseDialog.activeSelf);
				// The pause sets Time.timeScale to 0, and leaving puts it back to 1, so later
				// tests don't start with time stopped.
				Assert.Equal(0f, Time.timeScale);
				UIEventListener.Get(hud.m_gbLeaveFB_pause).onClick(hud.m_gbLeaveFB_pause);
				Assert.False(hud.m_gbPauseDialog.activeSelf);
				Assert.Equal(1f, Time.timeScale);
				game.WaitPrinted("RequestLeaveFbClientCmd_C ");

				// The world boss buff dialog lists the four buffs; buying one asks the server for it.
				GameObject row = new GameObject("buffItem");
				// The buy button is a child of the row, so it is cloned with each row made from
				// this prefab.
				row.AddComponent<BuffInfoChildItem>().buyButton = new GameObject("buy");
				row.GetComponent<BuffInfoChildItem>().buyButton.transform.parent = row.transform;
				hud.worldBossBuffDialog.buffItemPrefab = row;
				hud.worldBossBuffDialog.buffItemGrid = new GameObject("grid");
				hud.gbWorldBossBuffDialog.SetActive(false);
				UIEventListener.Get(hud.gbWorldBossBuyBuffButton).onClick(hud.gbWorldBossBuyBuffButton);
				Assert.True(hud.gbWorldBossBuffDialog.activeSelf);
				// One frame lets the dialog fill its grid. The third row (child index 2) is
				// expected to buy buff_id 3.
				EngineLoop.RunFrames(1);
				BuffInfoChildItem third = hud.worldBossBuffDialog.buffItemGrid.transform.GetChild(2).GetComponent<BuffInfoChildItem>();
				UIEventListener.Get(third.buyButton).onClick(third.buyButton);
				Assert.Contains("\"buff_id\":3", game.WaitPrinted("ReqBuyBuffCmd_C "));
			}
		}

		[Fact]
		public void UndergroundMainUI_TheHpPotionButtonUsesTheBagsPotion()
		{
			// The finally block removes bag item 9301 from the static BagDataMgr even if the test
			// fails.
			try
			{
				using (LoopbackGame game = new LoopbackGame())
				{
					EntityViewProp self = SelfPlayer(5, 500);
					// 300 of 500 HP leaves room for the potion to heal.
					self.attProp.HP = 300;
					// The frame puts 3 of item 2100003 into the bag, so the potion label shows
					// "3", and one use drops it to "2".
					game.Receive("AddDataItemClientCmd_S {\"data\":{\"base_data\":{\"thisid\":9301,\"baseid\":2100003,\"num\":3,\"pos\":{\"z\":3}},\"comm_attr\":{},\"equip_attr\":{}}}", () => BagDataMgr.Contains(9301));
					UndergroundMainUI hud = Hud();
					hud.button_Hp.AddComponent<UIButton>();
					EngineLoop.RunFrames(1);
					Assert.Equal("3", hud.label_countOfhp.text);

					UIEventListener.Get(hud.button_Hp).onClick(hud.button_Hp);
					Assert.Contains("\"thisid\":9301", game.WaitPrinted("UseItemClientCmd_C "));
					// 300 + 100 healed = 400, and 400 / 500 = 0.8 on the slider.
					Assert.Equal("2", hud.label_countOfhp.text);
					// The shipped medicine table's HP potion heals 100.
					Assert.Equal(0.8f, hud.selfFightStateBarUI.hpProgressSlider.sliderValue, 3);
				}
			}
			finally
			{
				BagDataMgr.RemoveBagInfo(9301);
			}
		}

		[Fact]
		public void UndergroundMainUI_ShowsTheSelfPlayersBuffTimerAndTheServersGameTimers()
		{
			WithBuffRows(() =>
			{
				using (LoopbackGame game = new LoopbackGame())
				{
					EntityViewProp self = SelfPlayer(5, 500);
					UndergroundMainUI hud = Hud();
					EngineLoop.RunFrames(1);
					// Row 9 lasts 3 seconds, so the label starts at "counter:3s". After 40 frames
					// the test expects "counter:2s".
					game.Receive("SyncBuffCmd_S {\"id\":9,\"target\":{\"id\":5,\"type\":\"SceneEntry_Player\"}}", () => hud.m_buffTimer.gameObject.activeSelf);
					Assert.Equal("counter:3s", hud.m_buffTimer.m_labelBuffInfo.text);
					EngineLoop.RunFrames(40);
					Assert.Equal("counter:2s", hud.m_buffTimer.m_labelBuffInfo.text);
					game.Receive("SendDelBuffClientCmd_S {\"buff_id\":9}", () => !hud.m_buffTimer.gameObject.activeSelf);

					// A game timer shows as a countdown in the row until the server deletes it; a second one sits beside it.
					// Its countdown steps on wall-clock seconds, so the rows are filled early in one.
					while (System.DateTimeOffset.UtcNow.Millisecond > 500) System.Threading.Thread.Sleep(10);
					game.Receive("SyncGameTimerCmd_S {\"timer_id\":3,\"left_time\":90}", () => hud.stateTimerContainer.stateTimerElementList.Count == 1);
					game.Receive("SyncGameTimerCmd_S {\"timer_id\":4,\"left_time\":20}", () => hud.stateTimerContainer.stateTimerElementList.Count == 2);
					// Rows are pooled by timer id, so the 90-second timer is row 3 and the
					// 20-second one is row 4.
					GameObject first = hud.stateTimerContainer.stateTimerPool[3], second = hud.stateTimerContainer.stateTimerPool[4];
					EngineLoop.RunFrames(1);
					// The 90-second timer is drawn white and the 20-second one red.
					Assert.Equal("[ffffff]01:30", first.GetComponent<UILabel>().text);
					Assert.Equal("[ff0000]00:20", second.GetComponent<UILabel>().text);
					// The second row sits 100 to the right of the first. Once timer 3 is deleted,
					// it moves to x 0.
					Assert.Equal(100f, second.transform.localPosition.x);
					game.Receive("DelGameTimerCmd_S {\"timer_id\":3}", () => !first.activeSelf);
					Assert.Equal(0f, second.transform.localPosition.x);
				}
			});
		}

		[Fact]
		public void CombatSync_ServerFramesSetTheSelfPlayersHpAngerAndBuffs()
		{
			WithBuffRows(() =>
			{
				using (LoopbackGame game = new LoopbackGame())
				{
					EntityViewProp self = SelfPlayer(5, 500);
					// The max anger is set first so the cap can be checked: 150 from the server is
					// stored as 100. The wait on Angry != 0 expects anger to start at 0.
					self.attProp.AngryMax = 100;

					game.Receive("SyncHpCmd_S {\"target\":{\"id\":5,\"type\":\"SceneEntry_Player\"},\"hp\":420}", () => self.attProp.HP != 500);
					Assert.Equal(420, self.attProp.HP);
					// Anger from the server is capped at the player's maximum.
					game.Receive("UpdateAngryClientCmd_S {\"angry\":150}", () => self.attProp.Angry != 0);
					Assert.Equal(100, self.attProp.Angry);
					game.Receive("SyncMoonClientCmd_S {\"moon\":30}", () => self.attProp.Moonlight == 30);
					// The server turns auto-fight on (level 2) and off (level 1) for the battle HUD.
					game.Receive("OpenAutoFightCmd_S {\"is_open\":true}", () => GlobalRuntimeDataMgr.GetInstance().MaxAutoFightLevel == 2);
					game.Receive("OpenAutoFightCmd_S {\"is_open\":false}", () => GlobalRuntimeDataMgr.GetInstance().MaxAutoFightLevel == 1);

					string buff = "SyncBuffCmd_S {\"id\":9,\"target\":{\"id\":5,\"type\":\"SceneEntry_Player\"}}";
					// The same frame twice: the first adds the buff, and the second raises its
					// overlay to 2 instead of adding a second entry.
					game.Receive(buff, () => self.buffManager.buffList.Count == 1);
					game.Receive(buff, () => self.buffManager.buffList[0].overlayCount == 2);
					// A type 302 row becomes a FightBackBuff component on the actor. The list
					// entry and the component are the same object.
					Assert.IsType<FightBackBuff>(self.buffManager.buffList[0]);
					Assert.Same(self.buffManager.buffList[0], self.GetComponent<FightBackBuff>());

					game.Receive("SendDelBuffClientCmd_S {\"buff_id\":9}", () => self.buffManager.buffList.Count == 0);
					// Unity destroys objects at the end of the frame, hence the frame before the
					// check. The == null check uses Unity's equality, which reports a destroyed
					// component as null even while the reference still exists.
					EngineLoop.RunFrames(1);
					Assert.True(self.GetComponent<FightBackBuff>() == null);
				}
			});
		}

		[Fact]
		public void CombatSync_SendsReachTheServerAsTheirCommands()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				CombatSyncNetWork.GetInstance().SendWolfmanChangeShapeRequestMsg();
				game.WaitPrinted("WerwolfTransferClientCmd_C ");
				// The three arguments go out as data1, data2 and data3 in order; the test checks
				// the first and the last.
				CombatSyncNetWork.GetInstance().SendReqSyncEntryNumCmd(1, 2, 3);
				string count = game.WaitPrinted("ReqSyncEntryNumCmd_C ");
				Assert.Contains("\"data1\":1", count);
				Assert.Contains("\"data3\":3", count);
				CombatSyncNetWork.GetInstance().SendRequestRespawnMsg(2);
				// The respawn argument goes out as the command's "type" field.
				Assert.Contains("\"type\":2", game.WaitPrinted("RequestRelivePlayerDeathReliveClientCmd_C "));
			}
		}

		[Fact]
		public void BuffManager_StacksToItsMax_EndsAtTheServersLeftTimeOrItsLife_AndBreaksOnMoving()
		{
			WithBuffRows(() =>
			{
				SceneManagers();
				// No main actor id is set, so actor 7 is not the self player.
				new GameObject("PlayerManager").AddComponent<PlayerManager>();
				EntityViewProp other = Actor(7, 100);
				BuffManager buffs = other.buffManager;

				// Three adds on a row that stacks to 2 leave one entry at overlay 2; the third add
				// does not go past the cap.
				for (int i = 0; i < 3; i++) buffs.AddBuff(StackBuff);
				Assert.Single(buffs.buffList);
				Assert.Equal(2, buffs.buffList[0].overlayCount);

				// The server says one second is left of the three.
				buffs.SetBuffLeftTime(StackBuff, 1f);
				EngineLoop.RunFrames(25);
				Assert.Single(buffs.buffList);
				EngineLoop.RunFrames(10);
				Assert.Empty(buffs.buffList);
				Assert.True(other.GetComponent<FightBackBuff>() == null);

				// A fresh add runs the full 3 seconds: still there after 80 frames and gone by 95.
				buffs.AddBuff(StackBuff);
				EngineLoop.RunFrames(80);
				Assert.Single(buffs.buffList);
				EngineLoop.RunFrames(15);
				Assert.Empty(buffs.buffList);

				// Break-off type 6: moving ends it.
				buffs.AddBuff(StackBuff);
				// OnMove ends a buff of break-off type 6.
				buffs.OnMove();
				Assert.Empty(buffs.buffList);

				// A dead owner takes no buff.
				other.attProp.HP = 0;
				// With HP 0 the owner counts as dead, and AddBuff adds nothing.
				buffs.AddBuff(StackBuff);
				Assert.Empty(buffs.buffList);
			});
		}

		[Fact]
		public void SkillPart_PicksTheFirstSkillOffCooldownInReachThatTheOwnerMayUse()
		{
			EntityViewProp view = Actor(3, 100);
			SkillPart skills = view.gameObject.AddComponent<SkillPart>();
			skills.Init(view);
			// Skill 11 reaches 3 and has attack type 0; skill 12 reaches 10 and has type 1. Both
			// have a 2-second cooldown. ResetSkillCD makes both ready after one frame.
			foreach (int id in new[] { 11, 12 })
			{
				SkillCastInfo info = new SkillCastInfo(id, 1);
				info.m_fSkillCD = 2f;
				info.m_fSkillCastDistance = id == 11 ? 3f : 10f;
				info.m_iAttackType = id == 11 ? 0 : 1;
				skills.skillInfoDic.Add(id, info);
				skills.skillIdList.Add(id);
				skills.ResetSkillCD(id);
			}
			EngineLoop.RunFrames(1);

			// At distance 2 both skills are in reach, and 11 comes first in skillIdList. At
			// distance 5 skill 11's reach of 3 falls short, so 12 is picked.
			Assert.Equal(11, skills.GetFirstValidSkill(2f));
			Assert.Equal(12, skills.GetFirstValidSkill(5f));
			// Casting starts 11's cooldown, so it stops being ready and 12 is picked even at
			// distance 2.
			skills.SetSkillCastTime(11);
			Assert.False(skills.IsSkillReady(11));
			Assert.Equal(12, skills.GetFirstValidSkill(2f));

			// A physics-skill ban leaves only the magic one.
			EngineLoop.RunFrames(61);
			Assert.True(skills.IsSkillReady(11));
			// With CanUsePhysicsSkill off, the type 0 skill 11 counts as not ready. Once 12 is
			// also cast, no skill qualifies and -1 is returned.
			view.CanUsePhysicsSkill = false;
			Assert.Equal(12, skills.GetFirstValidSkill(2f));
			Assert.False(skills.IsSkillReady(11));
			skills.SetSkillCastTime(12);
			Assert.Equal(-1, skills.GetFirstValidSkill(2f));
		}

		[Fact]
		public void EnmityPart_TargetsTheLivingAttackerWithTheMostThreat()
		{
			EnmityPart enmity = new GameObject("monster").AddComponent<EnmityPart>();
			// With an empty threat table there is no target.
			Assert.Null(enmity.GetTargetView());
			EntityViewProp a = Actor(1, 100), b = Actor(2, 100), dead = Actor(3, 0);

			enmity.UpdateEntity(a, EnmityPart.ChangeEntityType.Update, 30);
			enmity.UpdateEntity(b, EnmityPart.ChangeEntityType.Update, 20);
			// The dead actor's 90 is the highest threat but it is passed over, so a with 30 beats
			// b with 20.
			enmity.UpdateEntity(dead, EnmityPart.ChangeEntityType.Update, 90);
			Assert.Same(a, enmity.GetTargetView());

			// Halving a's threat hands the target to b; a destroyed attacker drops out of the table.
			enmity.UpdateEntity(a, EnmityPart.ChangeEntityType.UpdatePercentage, 50);
			Assert.Same(b, enmity.GetTargetView());
			// After the destroy and one frame, b is gone from the table: the target falls back to
			// a, and asking for b's threat returns -1.
			Object.Destroy(b.gameObject);
			EngineLoop.RunFrames(1);
			Assert.Same(a, enmity.GetTargetView());
			Assert.Equal(-1, enmity.GetEnmityValue(b));
		}

		[Fact]
		public void DamageCalculator_HitsForAttackLessWeightedDefenceTimesTheModulus_OrARateOfMaxHp_AndSparesTheInvincible()
		{
			const int skillId = 77;
			SkillCastInfo skill = new SkillCastInfo(skillId, 1);
			Dictionary<int, SkillInfo> skillRows = DictMgr.GetInstance().SkillInfoDic;
			Dictionary<int, HurtPerformanceInfo> hurtRows = DictMgr.GetInstance().hurtPerformanceDic;
			// GetUninitializedObject makes the row without running any constructor, so every field
			// keeps its default value.
			skillRows[skillId] = (SkillInfo)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(SkillInfo));
			// The hurt row holds one array of two empty HurtInfo slots, under key 0.
			hurtRows[skillId] = new HurtPerformanceInfo { hurtInfoArr = new[] { new Dictionary<int, HurtInfo[]> { { 0, new HurtInfo[2] } } } };
			try
			{
				SceneManagers();
				new GameObject("PlayerManager").AddComponent<PlayerManager>();
				EntityViewProp monster = Actor(20, 100);
				monster.livingType = LivingType.Monster;
				((FightProp)monster.attProp).Att_absolute_value = 1000;
				monster.skillPart = monster.gameObject.AddComponent<SkillPart>();
				monster.skillPart.Init(monster);
				// A modulus of 10000 leaves the 500 base damage unscaled, as the range below
				// shows. The anger and buff lists exist so the calculator finds an entry at index
				// 0 and empty buff lists.
				skill.m_lsHitModulus = new List<float> { 10000f };
				skill.m_iAngryGenerateList = new List<int> { 0 };
				skill.m_listHitBuff = new List<int>();
				skill.m_listUseBuff = new List<int>();
				monster.skillPart.skillInfoDic.Add(skillId, skill);
				EntityViewProp box = Actor(21, 20000);
				box.livingType = LivingType.Box;
				box.gameObject.AddComponent<BaseCharacterController>();
				((FightProp)box.attProp).Def_absolute_value = 500;
				DamageCalculator damage = DamageCalculator.GetInstance();

				// 1000 - 500 * (1.2 - 0.2 penetration) = 500, times 0.9 to 1.098.
				Assert.True(damage.CalculateDamage(monster, box, skillId, 1, 1));
				// Base damage 500 times 0.9 gives 450; times just under 1.098 gives under 549.
				Assert.InRange(20000 - box.attProp.HP, 450, 549);

				// HP is reset before each case, because every hit lowers it.
				box.attProp.HP = 20000;
				// As a rate skill, a modulus of 500 takes 500 / 10000 = 5% of the box's 20000 max
				// HP, so 1000. The random factor then gives 900 to 1098.
				skill.skillType = SkillCastInfo.SKILL_TYPE.DoRateDamageSkill;
				skill.m_lsHitModulus[0] = 500f;
				Assert.True(damage.CalculateDamage(monster, box, skillId, 1, 1));
				Assert.InRange(20000 - box.attProp.HP, 900, 1098);

				box.attProp.HP = 20000;
				// Against an invincible target the calculator returns false and the HP stays at
				// 20000.
				box.IsInvicible = true;
				Assert.False(damage.CalculateDamage(monster, box, skillId, 1, 1));
				Assert.Equal(20000, box.attProp.HP);
			}
			finally
			{
				skillRows.Remove(skillId);
				hurtRows.Remove(skillId);
			}
		}

		[Fact]
		public void Trap_TouchedByThePlayerIsReportedAndTheServersAnswerRemovesIt()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				SceneManagers();
				GameObject trap = new GameObject("trap");
				// The trap stays inactive until its effect child and id are set. Unity runs a
				// component's Awake only when its GameObject becomes active, so that start-up code
				// sees them.
				trap.SetActive(false);
				GameObject effect = new GameObject("effect");
				effect.transform.parent = trap.transform;
				trap.AddComponent<Interactive_shengfu>().i_ID = 41;
				trap.SetActive(true);
				EntityViewProp hero = Actor(5, 100);
				// The hero is tagged "Player", since the trap handles contact from a Player-tagged
				// actor.
				hero.tag = "Player";

				// SendMessage calls the trap's OnTriggerEnter directly with the hero's collider.
				// The report sent carries trap id 41 and the hero as a SceneEntry_Player target,
				// and the effect child is hidden.
				trap.SendMessage("OnTriggerEnter", hero.gameObject.AddComponent<BoxCollider>());
				string sent = game.WaitPrinted("TrapClientCmd_C ");
				Assert.Contains("\"id\":41", sent);
				Assert.Contains("\"target\":{\"id\":5,\"type\":\"SceneEntry_Player\"", sent);
				Assert.False(effect.activeSelf);

				// The server's answer with the same id destroys the trap; Unity's equality then
				// reports it as null.
				game.Receive("TrapClientCmd_C {\"id\":41}", () => trap == null);
			}
		}

		[Fact]
		public void VirtualJoyStick_DraggingSendsAMoveOnEachNewSnappedDirection_AndReleasingAStop()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				EntityViewProp self = SelfPlayer(5, 500);
				self.gameObject.AddComponent<Animator>();
				self.gameObject.AddComponent<ActorController>().Init(self);
				GlobalRuntimeDataMgr.GetInstance().SetGameState(GlobalRuntimeDataMgr.GameState.LegionScene);
				FingerGesturesReceiver receiver = new GameObject("FingerGestures").AddComponent<FingerGesturesReceiver>();
				GameObject uiCamera = new GameObject("Camera");
				uiCamera.transform.parent = new GameObject("UI_Root").transform;
				// An orthographic UI camera of size 1 under UI_Root, plus a camera tagged
				// MainCamera, are the cameras the stick uses here.
				uiCamera.AddComponent<Camera>().orthographic = true;
				uiCamera.GetComponent<Camera>().orthographicSize = 1f;
				uiCamera.AddComponent<UICamera>();
				new GameObject("MainCamera").AddComponent<Camera>().tag = "MainCamera";
				VirtualJoyStickUI stick = PrefabWindow.Create<VirtualJoyStickUI>(UIManager.GetInstance(), EnWndID.eVirtualJoyStick_Main);
				// Shown again now that its widgets are in place, as the prefab would be when first shown.
				stick.gameObject.SetActive(false);
				stick.gameObject.SetActive(true);
				EngineLoop.RunFrames(1);
				// The actor's own walk (its move and path parts, the ground check) is engine work: the receiver takes no command.
				receiver.HandleCmd = false;

				// Pressed left of and below the screen's middle, on the stick's base, then dragged straight down.
				Vector3 press = new Vector3(Screen.width * 0.25f, Screen.height * 0.25f, 0f);
				// The stick's base is moved to the world point under the press, so the press lands
				// on it.
				stick.tr_LeftBaseControl.position = uiCamera.GetComponent<Camera>().ScreenToWorldPoint(press);
				PlayerLoop.SetMouse(press, true);
				EngineLoop.RunFrames(1);
				PlayerLoop.SetMouse(press - new Vector3(0f, Screen.height * 0.1f, 0f), true);
				// Dragging down by a tenth of the screen height gives 270 degrees. That lies
				// exactly on one of the 12 directions, which are 30 degrees apart.
				EngineLoop.RunFrames(3);
				// Down (270 degrees) is one of the 12 directions; the server is told the point 30 away that way.
				Assert.Contains("\"pos_dy\":-30}", game.WaitPrinted("PlayerMoveClientCmd_C "));

				// Further down is the same direction: nothing new is sent until the release sends the stop.
				PlayerLoop.SetMouse(press - new Vector3(0f, Screen.height * 0.2f, 0f), true);
				EngineLoop.RunFrames(6);
				PlayerLoop.SetMouse(press, false);
				EngineLoop.RunFrames(1);
				// A zero offset in both axes is the stop.
				Assert.Contains("\"pos_dx\":0,\"pos_dy\":0", game.WaitPrinted("PlayerMoveClientCmd_C "));
			}
		}

		[Fact]
		public void BossFightStateBarUI_SplitsTheBossHpIntoBarsOfTheTablesCount()
		{
			const int model = 880;
			// The boss row is built without a constructor. Only its bar count and name are set,
			// which is what Init and UpdateHp read here.
			MonsterData row = (MonsterData)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(MonsterData));
			row.m_iHpSliderCount = 4;
			row.s_Name = "boss";
			DictMgr.GetInstance().mMonsterDic[model] = row;
			try
			{
				SceneManagers();
				new GameMainApp();
				MonsterProp prop = new MonsterProp();
				// max_hp 4000 split over the row's 4 bars gives bars of 1000 HP.
				prop.Init(new ProtoCmd.MapMonster { npcdata = new ProtoCmd.MapNpc { Base = new ProtoCmd.MapEntryBase { id = 30 }, npc_id = model, max_hp = 4000 } });
				GameObject go = new GameObject("boss");
				EntityViewProp view = go.AddComponent<EntityViewProp>();
				view.livingType = LivingType.Monster;
				view.attProp = prop;
				prop.ViewProp = view;
				GameObject barObject = new GameObject("bossBar");
				BossFightStateBarUI bar = barObject.AddComponent<BossFightStateBarUI>();
				bar.headIcon = new GameObject("head").AddComponent<UISprite>();
				bar.nameLabel = new GameObject("name").AddComponent<UILabel>();
				bar.crossBonesSprite = new GameObject("cross").transform;
				bar.crossBonesSprite.parent = barObject.transform;
				bar.labelHpBarNum = new GameObject("count").AddComponent<UILabel>();
				bar.hpProgressSprite = new GameObject("hp").AddComponent<UISprite>();
				bar.hpProgressSlider = bar.hpProgressSprite.gameObject.AddComponent<UISlider>();
				bar.secondHpProgressSprite = new GameObject("hp2").AddComponent<UISprite>();
				bar.secondHpProgressSlider = bar.secondHpProgressSprite.gameObject.AddComponent<UISlider>();
				bar.sliderBack = new GameObject("back").AddComponent<UISlider>();
				bar.Init(view);
				Assert.Equal("boss", bar.nameLabel.text);

				// Bars of 1000: 2500 is the third bar half full with a second bar behind it.
				prop.HP = 2500;
				// 2500 is two full bars plus 500, so the bar in front is the third ("x3"). It is
				// 500 / 1000 = 0.5 full and blue, with a second bar shown behind it.
				bar.UpdateHp();
				Assert.Equal("x3", bar.labelHpBarNum.text);
				Assert.Equal(0.5f, bar.hpProgressSlider.sliderValue, 3);
				Assert.True(bar.secondHpProgressSlider.gameObject.activeSelf);
				Assert.Equal("xuetiao_lan", bar.hpProgressSprite.spriteName);

				// The last bar is red and has none behind it.
				prop.HP = 800;
				// 800 is under one bar, so only "x1" is left. It is red, and nothing is behind it.
				bar.UpdateHp();
				Assert.Equal("x1", bar.labelHpBarNum.text);
				Assert.Equal("xuetiao_hong", bar.hpProgressSprite.spriteName);
				Assert.False(bar.secondHpProgressSlider.gameObject.activeSelf);
			}
			finally
			{
				DictMgr.GetInstance().mMonsterDic.Remove(model);
			}
		}

		[Fact]
		public void BossFightStateBarUI_ShowsTheFrontBarFull_WhenTheHpFillsWholeBars()
		{
			// A different model id from the test above, so each test adds and removes its own row.
			const int model = 881;
			MonsterData row = (MonsterData)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(MonsterData));
			row.m_iHpSliderCount = 4;
			row.s_Name = "boss";
			DictMgr.GetInstance().mMonsterDic[model] = row;
			try
			{
				SceneManagers();
				new GameMainApp();
				MonsterProp prop = new MonsterProp();
				prop.Init(new ProtoCmd.MapMonster { npcdata = new ProtoCmd.MapNpc { Base = new ProtoCmd.MapEntryBase { id = 31 }, npc_id = model, max_hp = 4000 } });
				GameObject go = new GameObject("boss");
				EntityViewProp view = go.AddComponent<EntityViewProp>();
				view.livingType = LivingType.Monster;
				view.attProp = prop;
				prop.ViewProp = view;
				GameObject barObject = new GameObject("bossBar");
				BossFightStateBarUI bar = barObject.AddComponent<BossFightStateBarUI>();
				bar.headIcon = new GameObject("head").AddComponent<UISprite>();
				bar.nameLabel = new GameObject("name").AddComponent<UILabel>();
				bar.crossBonesSprite = new GameObject("cross").transform;
				bar.crossBonesSprite.parent = barObject.transform;
				bar.labelHpBarNum = new GameObject("count").AddComponent<UILabel>();
				bar.hpProgressSprite = new GameObject("hp").AddComponent<UISprite>();
				bar.hpProgressSlider = bar.hpProgressSprite.gameObject.AddComponent<UISlider>();
				bar.secondHpProgressSprite = new GameObject("hp2").AddComponent<UISprite>();
				bar.secondHpProgressSlider = bar.secondHpProgressSprite.gameObject.AddComponent<UISlider>();
				bar.sliderBack = new GameObject("back").AddComponent<UISlider>();
				bar.Init(view);

				// Bars of 1000: full HP 4000 is four full bars, the front one full.
				prop.HP = 4000;
				// 4000 is an exact multiple of 1000. The front bar shows full as the fourth
				// ("x4"), not empty as a fifth.
				bar.UpdateHp();
				Assert.Equal("x4", bar.labelHpBarNum.text);
				Assert.Equal(1f, bar.hpProgressSlider.sliderValue, 3);
			}
			finally
			{
				DictMgr.GetInstance().mMonsterDic.Remove(model);
			}
		}

		[Fact]
		public void EnmityPart_WhenEveryAttackerIsDead_HasNoTargetAndChangingItsThreatDoesNothing()
		{
			SceneManagers();
			new GameObject("PlayerManager").AddComponent<PlayerManager>();
			EnmityPart enmity = new GameObject("monster").AddComponent<EnmityPart>();
			EntityViewProp a = Actor(1, 100);
			enmity.UpdateEntity(a, EnmityPart.ChangeEntityType.Update, 30);
			Assert.Same(a, enmity.GetTargetView());

			a.attProp.HP = 0;
			// Once the only attacker is dead there is no target, and the change leaves a's threat
			// at 30.
			enmity.ChangeCurTargetEnimty(10);
			Assert.Null(enmity.GetTargetView());
			Assert.Equal(30, enmity.GetEnmityValue(a));
		}

		[Fact]
		public void Evilghost_ADeadGhostGoesBackToThePoolOfItsLevel_AndTheNextMonsterOfThatLevelGetsIt()
		{
			EvilghostManager ghosts = new GameObject("EvilghostManager").AddComponent<EvilghostManager>();
			// One frame runs the manager's start-up before any ghost is hidden.
			EngineLoop.RunFrames(1);
			GameObject ghostObject = new GameObject("ghost5");
			ghostObject.AddComponent<Animation>();
			EvilghostController ghost = ghostObject.AddComponent<EvilghostController>();
			ghost.ghostLevel = 5;

			// Hiding deactivates the ghost and keeps it for level 5.
			ghosts.HideGhost(ghost);
			Assert.False(ghostObject.activeSelf);

			EntityViewProp monster = new GameObject("monster").AddComponent<EntityViewProp>();
			monster.attProp = new MonsterProp { m_nGhostLevel = 5 };
			EntityViewProp player = Actor(1, 100);
			((FightProp)player.attProp).career = 1;
			// A monster of ghost level 5 gets that same object back, active again.
			Assert.Same(ghostObject, ghosts.CreateGhost(monster, player));
			Assert.True(ghostObject.activeSelf);
		}
	}
}
