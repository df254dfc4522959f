// Cards and sacrifice, pets, mercenaries: the card, formation and combination tables, and the areas' network
// classes as the program's start registers them, on loopback against the game server stand-in (LoopbackGame).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// xUnit runs the tests of one collection one after another, never in parallel. These tests
	/// share process-wide singletons such as DictMgr, SacrificeMgr, MercenaryMgr and the engine
	/// loop, so they must not overlap.
	/// </summary>
	[Collection("Engine")]
	public class MercenaryCardTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets its own temporary folder.
		/// The table loaders read from its Csv subfolder.
		/// </summary>
		private readonly string m_folder;

		/// <summary>
		/// Resets the engine loop first. Then it creates the folder with its Csv subfolder and
		/// points PlayerLoop.ResourcesFolder at it, so the Load*Csv calls read the files this test
		/// writes.
		/// </summary>
		public MercenaryCardTests()
		{
			EngineLoop.Reset();
			// The "N" format gives the GUID as 32 hex digits without dashes, so test runs never
			// share or reuse a folder name.
			m_folder = Path.Combine(Path.GetTempPath(), "game-tests-cards-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(m_folder, "Csv"));
			PlayerLoop.ResourcesFolder = m_folder;
		}

		/// <summary>
		/// DictMgr.GetInstance is shared by every test, so the three dictionaries this test fills
		/// are emptied before the folder and its files are deleted recursively.
		/// </summary>
		public void Dispose()
		{
			DictMgr.GetInstance().m_cardDict.Clear();
			DictMgr.GetInstance().m_formationDict.Clear();
			DictMgr.GetInstance().m_CombinationDict.Clear();
			Directory.Delete(m_folder, true);
		}

		private void WriteTable(string name, string columns, params string[] rows)
		{
			// Each table is a description line, the column-name line, a types line, then one line
			// per row, each ending in a newline. For example, ("Formation", "ID,Name", "7,Cross")
			// writes "description\nID,Name\ntypes\n7,Cross\n".
			string text = "description\n" + columns + "\ntypes\n" + string.Join("\n", rows) + "\n";
			File.WriteAllText(Path.Combine(m_folder, "Csv", name + ".csv"), text);
		}

		// The start loads the card, formation and combination tables; the card files read their columns, the boss
		// card's skill per career and slot, the formation's slot layout and the combination's attributes.
		[Fact]
		public void CardFormationAndCombinationTablesLoadIntoDictMgr()
		{
			// Row 1101 has two combination ids split by ';'. Its Skill field holds
			// career:slot:skill triples, so (1,1) maps to 3002 and (2,0) to 3101. Row 1102 has the
			// same name at quality 3 and an empty Skill field.
			WriteTable("Card",
				"ID,Name,Type,Quality,Element,ChipID,Icon,Fight,UpgradeNum,Power,Agile,Intell,Hp,Attack,Defense,Crit,Dodge,Luck,Pierce,Combination,Skill",
				"1101,Wolf king,1,2,3,50110,900,1200,20,1,2,3,4,5,6,7,8,9,10,11;12,1:0:3001;1:1:3002;2:0:3101",
				"1102,Wolf king,1,3,3,50110,900,1500,40,2,2,3,4,5,6,7,8,9,10,11;12,");
			// The Slots field is three ':'-separated triples, and the test expects them back as
			// three int arrays in the same order.
			WriteTable("Formation", "ID,Name,OpenLv,Combination,Slots", "7,Cross,30,21;22,0:1:1;1:0:2;1:1:3");
			// Only the first key/value pair is complete. AttrValue2 and both later pairs are empty
			// fields, which the assertions expect to read as 0.
			WriteTable("Combination",
				"ID,Target,AttrKey1,AttrValue1,AttrKey2,AttrValue2,AttrKey3,AttrValue3,AttrKey4,AttrValue4",
				"21,3,8,500,9,,,,,");

			DictMgr dict = DictMgr.GetInstance();
			dict.LoadCardCsv();
			dict.LoadFormationCsv();
			dict.LoadCombinationCsv();

			CardCSVInfo card = dict.m_cardDict[1101];
			Assert.Equal(new[] { 1101, 1102 }, dict.m_cardDict.Keys);
			Assert.Equal("Wolf king", card.name);
			Assert.Equal(new object[] { 1, 2, 3, 50110, 900, 1200, 20 },
				new object[] { card.type, card.quality, card.element, card.chipId, card.icon, card.fight, card.upgradeNum });
			// GetAllProp gives the ten stat columns Power through Pierce in column order, here 1
			// to 10.
			Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, card.GetAllProp());
			Assert.Equal(new[] { 11, 12 }, card.combinationId);
			Assert.Equal(3002, card.FindSkillIdByCarrerAndSlot(1, 1));
			Assert.Equal(3101, card.FindSkillIdByCarrerAndSlot(2, 0));
			// Career 2 has no skill in slot 1, and the lookup gives 0 rather than failing.
			Assert.Equal(0, card.FindSkillIdByCarrerAndSlot(2, 1));
			// A card with an empty Skill field also gives 0 for a pair that row 1101 does have.
			Assert.Equal(0, dict.m_cardDict[1102].FindSkillIdByCarrerAndSlot(1, 0));

			CardFMCSVInfo fm = dict.m_formationDict[7];
			Assert.Equal(new object[] { 7, "Cross", 30 }, new object[] { fm.fmId, fm.name, fm.openLv });
			Assert.Equal(new[] { 21, 22 }, fm.combinationId);
			Assert.Equal(new[] { new[] { 0, 1, 1 }, new[] { 1, 0, 2 }, new[] { 1, 1, 3 } }, fm.slots);

			CombinationCSVInfo combine = dict.m_CombinationDict[21];
			Assert.Equal(3, combine.target);
			// The empty AttrValue2 field comes back as 0.
			Assert.Equal(new[] { 8, 500, 9, 0 }, new[] { combine.attrKey1, combine.attrValue1, combine.attrKey2, combine.attrValue2 });
			List<CombineTypeValue> props = combine.m_PropList;
			// m_PropList keeps one entry per key/value column pair, four in all, even when a pair
			// is empty. Empty pairs appear as type 0 and value 0 after the filled ones.
			Assert.Equal(4, props.Count);
			Assert.Equal(new[] { 8, 9, 0, 0 }, props.ConvertAll(p => p.type));
			Assert.Equal(new[] { 500, 0, 0, 0 }, props.ConvertAll(p => p.value));
		}
	}

	[Collection("Engine")]
	public class MercenaryCardNetworkTests : IDisposable
	{
		/// <summary>
		/// Each test gets its own LoopbackGame. WaitPrinted returns the printed line of a sent
		/// command, so its body can be checked. Receive takes a server line plus a condition that
		/// must hold once it is handled.
		/// </summary>
		private readonly LoopbackGame m_game;

		public MercenaryCardNetworkTests()
		{
			m_game = new LoopbackGame();
			// Gives the window code a UIManager in the scene. The RecordingWnd and PrefabWindow
			// helpers register windows with it.
			new GameObject("UI Root").AddComponent<UIManager>();
		}

		public void Dispose()
		{
			// Disposes the loopback game. It is the only thing this class creates that outlives a
			// test.
			m_game.Dispose();
		}

		[Fact]
		public void MercenaryRequests_ReachTheServer_AndTheListSyncMergesByThisId()
		{
			MercenaryNetwork net = MercenaryNetwork.Instance;
			// Seven requests are sent back to back. The waits below read the printed commands in
			// the same order they were sent.
			net.RecuritMercenary(5u);
			net.SetmercenaryState(31u, ProtoCmd.MercenaryState.MercenaryState_Battle);
			net.GetMercenaryExpByItems(31u, new List<uint> { 2001, 2002 });
			net.GetMercenaryExpByOffline(31u, default(ProtoCmd.MercenaryAddExpType));
			net.MercenaryUpgardeStage(31u);
			net.EquipItemInMercenary(31u, 1u, 3001u);
			net.MercenaryChangeLife(31u);

			// Each prefix ends in a space, so a command whose name merely begins with the same
			// text is not matched.
			m_game.WaitPrinted("ReqMercenaryCallClientCmd_C ");
			Assert.Contains("MercenaryState_Battle", m_game.WaitPrinted("MercenarySetStateClientCmd_C "));
			// The item list {2001, 2002} reaches the body. Only the second id is checked.
			Assert.Contains("2002", m_game.WaitPrinted("MercenaryAddExpTrainClientCmd_C "));
			m_game.WaitPrinted("MercenaryAddExpOfflineClientCmd_C ");
			m_game.WaitPrinted("MercenaryStepUpClientCmd_C ");
			Assert.Contains("3001", m_game.WaitPrinted("MercenaryUseBindItemClientCmd_C "));
			m_game.WaitPrinted("MercenaryTranformClientCmd_C ");

			MercenaryMgr mgr = MercenaryMgr.Instance;
			RecordingWnd heroes = RecordingWnd.Open(EnWndID.eMercenary);
			RecordingWnd bag = RecordingWnd.Open(EnWndID.eMercenaryBag);
			// The bag window is registered but made inactive. The empty assertion further down
			// then shows that inactive windows get no sync messages.
			bag.gameObject.SetActive(false);
			try
			{
				// The first sync brings in heroes 31 and 32. The wait checks for null first
				// because the teardown leaves the dictionary null.
				m_game.Receive("SyncMercenaryDataToClientCmd_S {\"mercenary\":[{\"base_data\":{\"thisid\":31,\"id\":5}},{\"base_data\":{\"thisid\":32,\"id\":6}}]}",
					() => mgr.m_dicMercenaryData != null && mgr.m_dicMercenaryData.Count == 2);
				// The second sync lists only hero 31, now with id 7. Hero 32 still being there
				// with id 6 shows that entries merge by thisid instead of the list being replaced.
				m_game.Receive("SyncMercenaryDataToClientCmd_S {\"mercenary\":[{\"base_data\":{\"thisid\":31,\"id\":7}}]}",
					() => mgr.m_dicMercenaryData[31].base_data.id == 7);
				Assert.Equal(6u, mgr.m_dicMercenaryData[32].base_data.id);
				// Only a shown window is told of a sync.
				Assert.Equal(new[] { EnWndMsgID.WND_MSG_MERCENARY_UPDATE_MERCENARY, EnWndMsgID.WND_MSG_MERCENARY_UPDATE_MERCENARY }, heroes.Msgs);
				Assert.Empty(bag.Msgs);
				// The bind-item reply adds a third message to the same window, an UPDATE_PROP one.
				m_game.Receive("RspMercenaryUseBindItemClientCmd_S {\"index\":1}", () => heroes.Msgs.Count == 3);
				Assert.Equal(EnWndMsgID.WND_MSG_MERCENARY_UPDATE_PROP, heroes.Msgs[2]);
			}
			finally
			{
				// MercenaryMgr.Instance outlives the test, so its data is reset to null for the
				// next test's null-checking waits.
				mgr.m_dicMercenaryData = null;
			}
		}

		[Fact]
		public void MercenaryStateReply_BringsAFightingHeroIntoTheMainCityOnly()
		{
			new GameObject("GlobalRuntimeDataMgr").AddComponent<GlobalRuntimeDataMgr>();
			new GameObject("PlayerManager").AddComponent<PlayerManager>();
			// The scene manager whose m_mapBasePropDic records the heroes brought into the scene.
			LansquenetManager scene = new GameObject("LansquenetManager").AddComponent<LansquenetManager>();
			MercenaryMgr mgr = MercenaryMgr.Instance;
			try
			{
				m_game.Receive("SyncMercenaryDataToClientCmd_S {\"mercenary\":[{\"base_data\":{\"thisid\":31,\"id\":5,\"level\":9}}]}",
					() => mgr.m_dicMercenaryData != null && mgr.m_dicMercenaryData.ContainsKey(31));
				// Outside the main city the hero is not brought in (the sync after it shows it was handled).
				GlobalRuntimeDataMgr.GetInstance().SetGameState(GlobalRuntimeDataMgr.GameState.Underground);
				// SendLine has no wait condition of its own. The level change from 9 to 10 in the
				// next sync gives a condition that turns true only after that later line, and so
				// after this reply.
				m_game.Server.SendLine("RspMercenaryCallClientCmd_S {\"id\":31,\"state\":1}");
				m_game.Receive("SyncMercenaryDataToClientCmd_S {\"mercenary\":[{\"base_data\":{\"thisid\":31,\"id\":5,\"level\":10}}]}",
					() => mgr.m_dicMercenaryData[31].base_data.level == 10);
				// The reply in Underground state added nothing.
				Assert.Empty(scene.m_mapBasePropDic);

				GlobalRuntimeDataMgr.GetInstance().SetGameState(GlobalRuntimeDataMgr.GameState.MainCity);
				// In MainCity the same reply adds hero 31. The entry takes modelID 5 from the
				// hero's id and level 10 from the latest sync.
				m_game.Receive("RspMercenaryCallClientCmd_S {\"id\":31,\"state\":1}", () => scene.m_mapBasePropDic.ContainsKey(31));
				Assert.Equal(new[] { 5, 10 }, new[] { scene.m_mapBasePropDic[31].modelID, scene.m_mapBasePropDic[31].level });
			}
			finally
			{
				mgr.m_dicMercenaryData = null;
			}
		}

		[Fact]
		public void FormationAndSkillReplies_FieldTheCards_SwitchTheClickedSlotsCard_AndEquipTheWolfSkills()
		{
			// This class has no folder of its own, so the test makes one and deletes it in its
			// finally block.
			string folder = Path.Combine(Path.GetTempPath(), "game-tests-cards-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "Csv"));
			// Two cards of type 2 with empty Combination and Skill fields.
			File.WriteAllText(Path.Combine(folder, "Csv", "Card.csv"),
				"description\nID,Name,Type,Quality,Element,ChipID,Icon,Fight,UpgradeNum,Power,Agile,Intell,Hp,Attack,Defense,Crit,Dodge,Luck,Pierce,Combination,Skill\ntypes\n"
				+ "1101,Wolf,2,2,3,50110,900,1200,20,1,2,3,4,5,6,7,8,9,10,,\n1201,Bear,2,2,3,50120,900,1500,40,2,2,3,4,5,6,7,8,9,10,,\n");
			// Formation 7 has no combinations and two slots, and opens at level 30.
			File.WriteAllText(Path.Combine(folder, "Csv", "Formation.csv"), "description\nID,Name,OpenLv,Combination,Slots\ntypes\n7,Cross,30,,0:1:2;1:0:2\n");
			PlayerLoop.ResourcesFolder = folder;
			SacrificeMgr sacrifice = SacrificeMgr.GetInstance();
			try
			{
				DictMgr.GetInstance().LoadCardCsv();
				DictMgr.GetInstance().LoadFormationCsv();
				SacrificeCSVMgr cards = SacrificeCSVMgr.GetInstance();
				// Clearing first makes FindCardById build its cards from the tables just loaded.
				cards.Clear();
				// The references are kept because the later assertions use Assert.Same and ==. The
				// replies must therefore update these same Card objects.
				Card wolf = cards.FindCardById(1101), bear = cards.FindCardById(1201);
				// The wait is on the bear, the last card in the list.
				m_game.Receive("SendAllCardsClientCmd_S {\"card\":[{\"comp_id\":1101},{\"comp_id\":1201}]}", () => bear.State != ECardState.EN_CARD_STATE_NOT_ACT);

				// The login's formations: the open one with its cards, and the wolf skills loaded.
				CardFormation fm = cards.FindFMById(7);
				// A level-up short of the formation's open level (30) leaves it locked.
				EventsMgr.GetInstance().TriigerEvent("PLAYER_UPGRADE", 20);
				// 20 is below the open level 30, so the formation stays locked.
				Assert.Equal(ECardFMState.EN_CARD_FM_LOCK, fm.State);
				// Spread 99 matches no loaded formation. The test still expects formation 7 to
				// unlock, its slot 0 to hold the wolf, and the reply's skill list to be stored.
				m_game.Receive("SendAllSpreadsClientCmd_S {\"spread\":[{\"id\":7,\"card\":[{\"slot\":0,\"comp_id\":1101}]},{\"id\":99}],\"skill_id\":[3001]}",
					() => fm.State == ECardFMState.EN_CARD_FM_STATE_UNLOCK);
				Assert.Same(wolf, fm.slotList[0].Card);
				Assert.Equal(new[] { 3001 }, sacrifice.WolfSkillId);

				// A load into slot 1 empties the slot last clicked.
				sacrifice.cachSlot = fm.slotList[0];
				m_game.Receive("RspLoadCardClientCmd_S {\"spread_id\":7,\"comp_id\":1201,\"slot\":1,\"skill_id\":[3001,3002]}", () => fm.slotList[1].Card == bear);
				Assert.Null(fm.slotList[0].Card);
				// The loaded skills replace the earlier list; the new list is 3001, 3002.
				Assert.Equal(new[] { 3001, 3002 }, sacrifice.WolfSkillId);

				int updates = 0;
				EventHandler counted = (o, e) => updates++;
				// The handler counts updateHandler calls. It is removed right after, so the
				// singleton does not keep it for later tests.
				sacrifice.updateHandler += counted;
				m_game.Receive("RspLoadSkillClientCmd_S {\"skill_id\":[3003]}", () => updates == 1);
				sacrifice.updateHandler -= counted;
				// The skill reply replaces the whole list with its single id.
				Assert.Equal(new[] { 3003 }, sacrifice.WolfSkillId);
			}
			finally
			{
				sacrifice.cachSlot = null;
				// An empty list resets the equipped wolf skills held by the shared SacrificeMgr.
				sacrifice.EquipSkill(new List<int>());
				DictMgr.GetInstance().m_cardDict.Clear();
				DictMgr.GetInstance().m_formationDict.Clear();
				SacrificeCSVMgr.GetInstance().Clear();
				Directory.Delete(folder, true);
			}
		}

		// A part of a window's prefab: the component with each widget it names as an object of its own.
		private static T Part<T>(bool active = true) where T : Component
		{
			// Active state is set before AddComponent. An inactive part's Awake then waits until
			// it is activated, so the test can set its fields first.
			GameObject go = new GameObject(typeof(T).Name);
			go.SetActive(active);
			T part = go.AddComponent<T>();
			// GetFields with no flags returns only public fields. Each GameObject field gets a new
			// object named after the field, and each Component field gets a new object carrying
			// that component type. Other fields keep their values, and the new objects have no
			// parent.
			foreach (System.Reflection.FieldInfo f in typeof(T).GetFields())
			{
				if (f.FieldType == typeof(GameObject)) f.SetValue(part, new GameObject(f.Name));
				else if (typeof(Component).IsAssignableFrom(f.FieldType)) f.SetValue(part, new GameObject(f.Name).AddComponent(f.FieldType));
			}
			return part;
		}

		[Fact]
		public void SacrificeWindow_OpensOnTheFormationOverview_ShowingTheWolfSkillsLoaded()
		{
			SacrificeUI ui = PrefabWindow.Create<SacrificeUI>(UIManager.GetInstance(), EnWndID.eSacrifice);
			// Both sub-views start inactive and are put under cardFMUI, so the window's own code
			// decides which one is shown and where.
			ui.cardFMUI.detailUI = Part<CardFMDetailUI>(false);
			ui.cardFMUI.overviewUI = Part<CardFMOverViewUI>(false);
			ui.cardFMUI.detailUI.transform.parent = ui.cardFMUI.overviewUI.transform.parent = ui.cardFMUI.transform;
			// The 0 in the second entry is expected to leave skill icon 2 hidden, so the window
			// treats a 0 skill as no skill.
			SacrificeMgr.GetInstance().EquipSkill(new List<int> { 3001, 0 });
			try
			{
				UIManager.GetInstance().ShowWndUI(EnWndID.eSacrifice, true);
				// One frame lets the newly shown window run its start-up code before the checks.
				EngineLoop.RunFrames(1);
				Assert.Equal(new[] { false, true, false }, new[] { ui.cardUI.gameObject.activeSelf, ui.cardFMUI.gameObject.activeSelf, ui.psyUI.gameObject.activeSelf });
				Assert.Equal(Vector3.zero, ui.cardFMUI.overviewUI.transform.localPosition);
				// The overview sits at the origin, and the detail view is moved out to y = -2000.
				Assert.Equal(-2000f, ui.cardFMUI.detailUI.transform.localPosition.y);
				Assert.True(ui.cardFMUI.overviewUI.sp_skill_1.gameObject.activeSelf);
				Assert.False(ui.cardFMUI.overviewUI.sp_skill_2.gameObject.activeSelf);
			}
			finally
			{
				SacrificeMgr.GetInstance().EquipSkill(new List<int>());
			}
		}

		/// <summary>
		/// Invokes the onClick delegate directly. If the window never set one for that object,
		/// invoking the null delegate throws NullReferenceException and the test fails.
		/// </summary>
		private static void Click(GameObject button) => UIEventListener.Get(button).onClick(button);

		// From the card's tips the wash window opens on the card of the slot last clicked in the current formation.
		[Fact]
		public void WashWindow_LocksAtMostTwoEdges_AsksToWashTheOthers_AndShowsTheWashOnceTheNewEdgesArrive()
		{
			string folder = Path.Combine(Path.GetTempPath(), "game-tests-cards-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "Csv"));
			File.WriteAllText(Path.Combine(folder, "Csv", "Card.csv"),
				"description\nID,Name,Type,Quality,Element,ChipID,Icon,Fight,UpgradeNum,Power,Agile,Intell,Hp,Attack,Defense,Crit,Dodge,Luck,Pierce,Combination,Skill\ntypes\n"
				+ "1101,Wolf,2,2,3,50110,900,1200,20,1,2,3,4,5,6,7,8,9,10,,\n");
			File.WriteAllText(Path.Combine(folder, "Csv", "Formation.csv"), "description\nID,Name,OpenLv,Combination,Slots\ntypes\n7,Cross,30,,0:1:2;1:0:2\n");
			PlayerLoop.ResourcesFolder = folder;
			SacrificeMgr sacrifice = SacrificeMgr.GetInstance();
			try
			{
				DictMgr.GetInstance().LoadCardCsv();
				DictMgr.GetInstance().LoadFormationCsv();
				// The window reads the shipped item table (loaded once, when first asked for).
				PlayerLoop.ResourcesFolder = EngineLoop.ResourcesFolder;
				SacrificeCSVMgr cards = SacrificeCSVMgr.GetInstance();
				cards.Clear();
				Card wolf = cards.FindCardById(1101);
				CardFormation fm = cards.FindFMById(7);
				// edge_types 259 is 0x0103: low byte 3, then 1. This is the same packing the album
				// test asserts as {3, 1, 0, 0}.
				m_game.Receive("SendAllCardsClientCmd_S {\"card\":[{\"comp_id\":1101,\"edge_types\":259}]}", () => wolf.State != ECardState.EN_CARD_STATE_NOT_ACT);
				m_game.Receive("SendAllSpreadsClientCmd_S {\"spread\":[{\"id\":7,\"card\":[{\"slot\":0,\"comp_id\":1101}]}]}", () => fm.slotList[0].Card == wolf);
				sacrifice.currentFM = fm;
				sacrifice.cachSlot = fm.slotList[0];
				// The Icon is made without running its constructor. Only the atlas path and icon
				// name are set, and it goes under 900, the wolf row's Icon column.
				Icon icon = (Icon)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(Icon));
				icon.m_atlasPath = "Atlas/Cards";
				icon.m_IconName = "wolf";
				DictMgr.GetInstance().m_IconDic[900] = icon;
				Selector selector = Part<Selector>();
				XiBianUI ui = Part<XiBianUI>(false);
				ui.cardTempInFM = Part<CardTemplateInFM>();
				// The template already framed at the card's quality: a new frame would play a burst, an effect prefab.
				ui.cardTempInFM.sp_card_quality.spriteName = CommonTool.GetCardQualitySprite(wolf.data.quality);
				// The UIImageButton lets the test read whether the wash button is enabled.
				UIImageButton washButton = ui.btn_xibian.AddComponent<UIImageButton>();
				selector.xibianTemplate = ui.gameObject;
				// The selector's template is the inactive wash window, which CreateXiBianSelector
				// opens for the wolf.
				Selector.GetSingleton().CreateXiBianSelector(wolf);

				// Two locks hide the other edges' locks; the wash asks for the bottom and left edges (a byte each).
				Click(ui.btn_lock_up);
				Click(ui.btn_lock_right);
				// Up and right stay visible because they are locked. Down and left are hidden.
				Assert.Equal(new[] { true, true, false, false }, new[] { ui.btn_lock_up, ui.btn_lock_right, ui.btn_lock_down, ui.btn_lock_left }.Select(b => b.activeSelf));
				Click(ui.btn_xibian);
				Assert.False(washButton.isEnabled);
				// 16842752 is 0x01010000, so bytes 2 and 3 are 1 and bytes 0 and 1 are 0. The
				// button is disabled while the request is pending.
				Assert.Contains("\"wash_edges\":16842752", m_game.WaitPrinted("ReqWashCardEdgeClientCmd_C "));
				// The new edge_types 66305 is 0x010301, which reads low byte first as 1, 3, 1, 0.
				// The test waits for the success effect to become active.
				m_game.Receive("RspWashCardEdgeClientCmd_S {\"card\":{\"comp_id\":1101,\"edge_types\":66305}}", () => ui.effect_xibian_suc.activeSelf);
				Assert.Equal(new byte[] { 1, 3, 1, 0 }, wolf.EdgeElem);
			}
			finally
			{
				// Clears the shared formation and slot state so no later test sees this wolf.
				sacrifice.currentFM = null;
				sacrifice.cachSlot = null;
				DictMgr.GetInstance().m_IconDic.Remove(900);
				DictMgr.GetInstance().m_cardDict.Clear();
				DictMgr.GetInstance().m_formationDict.Clear();
				SacrificeCSVMgr.GetInstance().Clear();
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void PetWindow_ChoosingAnOwnedMythicalBeast_PutsTheFiveSpiritsBackInTheirRowOnceTheTweenEnds()
		{
			SpriteLayer layer = PrefabWindow.Create<SpriteLayer>(UIManager.GetInstance(), EnWndID.eSpriter_Main);
			// The helper is assumed to fill the window's array fields with 24 entries, as its name
			// and count suggest.
			ArenaAttributeTests.FillArrays(layer, 24);
			GameObject go = new GameObject("ItemMythicalPet");
			// The beast is flagged as owned and mythical while inactive. Its start-up then runs
			// with those flags once it is activated.
			go.SetActive(false);
			ItemSprite beast = go.AddComponent<ItemSprite>();
			ArenaAttributeTests.FillArrays(beast, 8);
			beast.bIfMythicalAnimal = true;
			beast.bIfGet = true;
			go.SetActive(true);
			EngineLoop.RunFrames(1);

			UIEventListener.Get(go).onClick(go);
			// Right after the click, the first five spirit items are hidden.
			Assert.All(layer.goItemSpiritInfo.Take(5), item => Assert.False(item.activeSelf));
			EngineLoop.RunFrames(20);
			// Twenty frames later they are shown again, and their left-side counterparts stay
			// hidden.
			Assert.All(layer.goItemSpiritInfo.Take(5), item => Assert.True(item.activeSelf));
			Assert.All(layer.goItemSpiritLeftInfo.Take(5), item => Assert.False(item.activeSelf));
		}

		/// <summary>
		/// Builds a table row without running its constructor, so only the fields the test sets
		/// carry values.
		/// </summary>
		private static T Row<T>() => (T)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(T));

		// The beast tables' rows of beast 7: levels 1 to 3 (100 exp each) and its first quality (50 luck, a next one).
		[Fact]
		public void MythicalBeastWindow_AsksToLevelUpAndRaiseTheQualityOfItsBeast_AndTheServersNewDataRedrawsIt()
		{
			new GameObject("PlayerManager").AddComponent<PlayerManager>();
			new GameObject("TipsMessageMgr").AddComponent<TipsMessageMgr>();
			EntityViewProp actor = new GameObject("MainActor").AddComponent<EntityViewProp>();
			actor.isFollow = new SpriteIsFollow();
			PlayerManager.Instance.m_uintMainActorId = 90;
			// Registers actor 90 as the main actor's scene view, with a follow object set on it.
			PlayerManager.Instance.AddSceneView(90, actor);
			DictMgr dict = DictMgr.GetInstance();
			for (int level = 1; level <= 3; level++)
			{
				MythicalPetInfo row = Row<MythicalPetInfo>();
				row.strName = "Qilin";
				row.iMaxExp = 100;
				row.strLimitText = "";
				// Rows 7001 to 7003 each hold 100 as the maximum exp.
				dict.MythicalPetDic[7000 + level] = row;
			}
			MythicalPetQuaData qua = Row<MythicalPetQuaData>();
			qua.strName = "Qilin";
			qua.iNextQua = 2;
			qua.iMaxLuck = 50;
			// The quality row, stored under key 71, has a maximum luck of 50 and a next quality of
			// 2.
			dict.MythicalQuaDataDic[71] = qua;
			SpriteDataMgr pets = SpriteDataMgr.GetInstance();
			// Pet 7 is at level 2 with 30 exp, so label 3 should read 30 of the row's 100.
			pets.PetDic[7] = new ProtoCmd.PetData { id = 7, level = 2, quality = 1, exp = 30 };
			MythicalAnimalMain ui = PrefabWindow.Create<MythicalAnimalMain>(UIManager.GetInstance(), EnWndID.eSpriter_MythicalAnimal);
			ArenaAttributeTests.FillArrays(ui, 12);
			foreach (GameObject button in ui.buttons) button.AddComponent<UIImageButton>();
			foreach (GameObject beast in ui.goItemMythicalPet) ArenaAttributeTests.FillArrays(beast.AddComponent<ItemSprite>(), 8);
			// Each array entry gets the component the window's code expects on it.
			foreach (GameObject soul in ui.goItemSoulPet) soul.AddComponent<Item2DSpirit>();
			try
			{
				UIManager.GetInstance().ShowWndUI(EnWndID.eSpriter_MythicalAnimal, true);
				EngineLoop.RunFrames(1);
				Assert.Equal("[ffffff]30/ 100[-]", ui.labels[3].text);
				Click(ui.buttons[2]);
				// Buttons 2 and 4 send the inherit and evolve requests for beast 7.
				Click(ui.buttons[4]);
				Assert.Contains("\"id\":7", m_game.WaitPrinted("MythicalAnimalInheritClientCmd_C "));
				Assert.Contains("\"id\":7", m_game.WaitPrinted("MythicalAnimalEvolveClientCmd_C "));
				// The numbered form of the reply. Luck 10 against maximum 50 gives "10/ 50" in
				// label 5, and exp 20 gives "20/ 100" in label 3.
				m_game.Receive("682 UpdatePetDataClientCmd {\"pet\":{\"id\":7,\"level\":3,\"quality\":1,\"exp\":20,\"luck\":10}}",
					() => ui.labels[5].text == "[ffffff]10/ 50[-]");
				Assert.Equal("[ffffff]20/ 100[-]", ui.labels[3].text);
			}
			finally
			{
				// Clears the shared pet data and both beast tables so later tests start empty.
				pets.PetDic.Clear();
				pets.CurPetData = null;
				dict.MythicalPetDic.Clear();
				dict.MythicalQuaDataDic.Clear();
			}
		}

		[Fact]
		public void BondsWindow_ShowsTheBondStepTheHeroesReached_AndTheNextStepsCondition()
		{
			string folder = Path.Combine(Path.GetTempPath(), "game-tests-cards-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "Csv"));
			// Two steps of one bond between heroes 5 and 6: both at level 10, then both at level 20.
			File.WriteAllText(Path.Combine(folder, "Csv", "MercenaryRelation.csv"),
				"description\nID,Name,Introduction,ConditionText,Relation,Condition,Target,Attribute\ntypes\n"
				+ "1,Brothers,Sworn,Both at 10,5;6,1,10,0\n2,Brothers,Sworn,Both at 20,5;6,1,20,0\n");
			PlayerLoop.ResourcesFolder = folder;
			MercenaryMgr mgr = MercenaryMgr.Instance;
			try
			{
				DictMgr.GetInstance().LoadMercenaryFetterData();
				// The hero table's rows 5 and 6, each its own series.
				foreach (uint id in new uint[] { 5, 6 })
				{
					// Hero rows are built without a constructor, with only the base id set.
					MercenaryCsvData hero = (MercenaryCsvData)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(MercenaryCsvData));
					hero.m_iBaseid = id;
					DictMgr.GetInstance().m_dicMercenaryData[id] = hero;
				}
				m_game.Receive("SyncMercenaryDataToClientCmd_S {\"mercenary\":[{\"base_data\":{\"thisid\":31,\"id\":5,\"level\":15}},{\"base_data\":{\"thisid\":32,\"id\":6,\"level\":12}}]}",
					() => mgr.m_dicMercenaryData != null && mgr.m_dicMercenaryData.Count == 2);
				UIFetter ui = PrefabWindow.Create<UIFetter>(UIManager.GetInstance(), EnWndID.eMercenaryFetter);
				// The fetter item prefab comes from Part, so each widget it names exists.
				ui.m_goFetterPrefab = Part<MercenaryFetterItem>().gameObject;
				UIManager.GetInstance().ShowWndUI(EnWndID.eMercenaryFetter, true);

				MercenaryFetterItem item = ui.m_goListRoot.GetComponentInChildren<MercenaryFetterItem>();
				// The first listed item is step 1, and it is selected.
				Assert.Equal(1, item.mData.m_iId);
				Assert.True(item.m_goSel.activeSelf);
				// The title and intro come from the reached step. The condition text is step 2's,
				// the next one to reach.
				Assert.Equal(new[] { "Brothers", "Sworn", "Both at 20" }, new[] { ui.m_labelTitle.text, ui.m_labelIntro.text, ui.m_labelCondition.text });
			}
			finally
			{
				mgr.m_dicMercenaryData = null;
				DictMgr.GetInstance().m_dicMercenaryData.Clear();
				DictMgr.GetInstance().m_dicMercenaryFetter.Clear();
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void PsychicWindow_ShowsTheServersCountLeft_AndItsDealButtonAsksForADealOnceTheWaitIsOver()
		{
			DictMgr dict = DictMgr.GetInstance();
			GlobalVariablesData buyTimes = (GlobalVariablesData)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(GlobalVariablesData));
			buyTimes.m_iIntValue = 2;
			// Sets BUY_PSYCHIC_TIMES to 2 in the shared global-variables table.
			dict.m_GlobalVariablesDatas["BUY_PSYCHIC_TIMES"] = buyTimes;
			LauguageData text = (LauguageData)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(LauguageData));
			// A format string. The server's remaining count fills {0}, so 3 reads "3 left".
			text.strCH_Desc = "{0} left";
			dict.m_mapLanguageData["PSYCHIC_TIMES"] = text;
			// The tips table's Tongling tip (type 18), one of which the window shows.
			TipsTable tip = (TipsTable)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(TipsTable));
			tip.type = 18;
			tip.content = "Turn a card";
			// The tip is stored under key -18 for type 18.
			dict.mTipsTable[-18] = tip;
			try
			{
				PsychicUI ui = Part<PsychicUI>(false);
				ui.cardPreViewList = new List<GameObject> { new GameObject("card") };
				// The preview card gets a parent object.
				ui.cardPreViewList[0].transform.parent = new GameObject("0").transform;
				ui.gameObject.SetActive(true);
				// The part is activated and run for one frame, so the window's start-up can fill
				// the tip label.
				EngineLoop.RunFrames(1);

				Assert.Equal("Turn a card", ui.lb_tips.text);
				m_game.Receive("SendPsychicChallengeRemainCountClientCmd_S {\"remain\":3}", () => ui.lb_times.text == "3 left");
				UIEventListener.Get(ui.btn_DisperseCard).onClick(ui.btn_DisperseCard);
				m_game.WaitPrinted("ReqPsychicDrawCardClientCmd_C ");
				// After the click the deal button is disabled until the next reply.
				Assert.False(ui.btn_Img.isEnabled);
			}
			finally
			{
				dict.m_GlobalVariablesDatas.Remove("BUY_PSYCHIC_TIMES");
				dict.m_mapLanguageData.Remove("PSYCHIC_TIMES");
				dict.mTipsTable.Remove(-18);
				// Resets the shared remaining count that the reply set.
				SacrificeMgr.GetInstance().TongLingRemainTimes = 0;
			}
		}

		[Fact]
		public void PetRequests_ReachTheServer_AndTheNumberedRepliesFillSpriteDataMgr()
		{
			SpriteNetWork net = SpriteNetWork.GetInstance();
			// Six pet requests are sent in order. The waits below check the printed fields they
			// carry.
			net.SendIsFight(3u, true);
			net.RequestTrainPet(true, false);
			net.SoulUpSpirit(3u);
			net.RequestGetMythicalAnimalById(8u);
			net.RequestLevUpMythicalAnimalById(8u, true, 10u);
			net.RequestQuaUpMythicalAnimalById(8u, false, 1u);

			Assert.Contains("\"is_fight\":true", m_game.WaitPrinted("PetPlayedClientCmd_C "));
			Assert.Contains("\"is_free\":true", m_game.WaitPrinted("DomesticateCleintCmd_C "));
			m_game.WaitPrinted("SoulActiveClientCmd_C ");
			m_game.WaitPrinted("ActiveMythicalAnimalClientCmd_C ");
			Assert.Contains("\"num\":10", m_game.WaitPrinted("MythicalAnimalInheritClientCmd_C "));
			m_game.WaitPrinted("MythicalAnimalEvolveClientCmd_C ");

			SpriteDataMgr pets = SpriteDataMgr.GetInstance();
			try
			{
				// The numbered reply sets the soul value, the fighting pet (3), and the pet
				// dictionary keys 3 and 4.
				m_game.Receive("681 RefreshPetListClientCmd {\"soul\":40,\"played_id\":3,\"pet\":[{\"id\":3},{\"id\":4}]}",
					() => pets.iSoulSpiritValue == 40);
				Assert.Equal(3, pets.iFightPetId);
				Assert.Equal(new[] { 3, 4 }, pets.PetDic.Keys);
				m_game.Receive("687 ChangePetPlayedClientCmd {\"played_id\":4}", () => pets.iFightPetId == 4);
				m_game.Receive("688 ChangeSoulClientCmd {\"soul\":55}", () => pets.iSoulSpiritValue == 55);
				m_game.Receive("683 RefreshDomesticationClientCmd {\"domestication\":12,\"is_self\":true}", () => pets.iTrainValue == 12);
				RecordingWnd beasts = RecordingWnd.Open(EnWndID.eSpriter_MythicalAnimal);
				// The inherit reply sends the beast window its success-effect message.
				m_game.Receive("1743 RspMythicalAnimalInheritClientCmd {}", () => beasts.Msgs.Count == 1);
				Assert.Equal(EnWndMsgID.MSG_MYTHICAL_SUCCESS_EFFECT, beasts.Msgs[0]);
			}
			finally
			{
				// Resets the shared pet counters and dictionary.
				pets.PetDic.Clear();
				pets.iFightPetId = 0;
				pets.iSoulSpiritValue = 0;
				pets.iTrainValue = 0;
			}
		}

		[Fact]
		public void TheServersCardList_CallsTheCardsOfTheAlbum_AtTheQualityReached()
		{
			string folder = Path.Combine(Path.GetTempPath(), "game-tests-cards-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "Csv"));
			File.WriteAllText(Path.Combine(folder, "Csv", "Card.csv"),
				"description\nID,Name,Type,Quality,Element,ChipID,Icon,Fight,UpgradeNum,Power,Agile,Intell,Hp,Attack,Defense,Crit,Dodge,Luck,Pierce,Combination,Skill\ntypes\n"
				+ "1101,Wolf king,1,2,3,50110,900,1200,20,1,2,3,4,5,6,7,8,9,10,,\n1102,Wolf king,1,3,3,50110,900,1500,40,2,2,3,4,5,6,7,8,9,10,,\n");
			PlayerLoop.ResourcesFolder = folder;
			try
			{
				DictMgr.GetInstance().LoadCardCsv();
				SacrificeCSVMgr.GetInstance().Clear();
				Card card = SacrificeCSVMgr.GetInstance().FindCardOnlyCardId(1101);
				// Before any server list, the album card is not yet active.
				Assert.Equal(ECardState.EN_CARD_STATE_NOT_ACT, card.State);

				// The card reached its second quality; its edges come packed one byte each.
				m_game.Receive("SendAllCardsClientCmd_S {\"card\":[{\"comp_id\":1102,\"edge_types\":259},{\"comp_id\":9999}]}",
					() => card.State != ECardState.EN_CARD_STATE_NOT_ACT);
				// The album card for 1101 now carries row 1102's data, including its UpgradeNum of
				// 40.
				Assert.Equal(1102, card.data.id);
				Assert.Equal(40, card.UpgradeNum);
				// 259 is 0x0103, so the edge bytes read low first as 3, 1, 0, 0.
				Assert.Equal(new byte[] { 3, 1, 0, 0 }, card.EdgeElem);
			}
			finally
			{
				DictMgr.GetInstance().m_cardDict.Clear();
				SacrificeCSVMgr.GetInstance().Clear();
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void CardRequests_ReachTheServer_AndTheFreeWashCountReachesSacrificeMgr()
		{
			SacrificeNetwork net = SacrificeNetwork.GetInstance();
			net.OnReqCallCardMsg(1101u);
			net.OnReqLoadCardMsg(7u, 1101u, 2u);
			net.OnReqUpgradeCardMsg(1101u);
			net.OnReqWashCardEdgeMsg(1101u, 5u);
			net.OnReqLoadSkillMsg(3001u, 1u);
			net.OnReqCardFPMsg();
			// Sends the turn-card request with 2.
			net.OnReqTurnCardMsg(2);
			net.OnReqPsyChallengeMsg(1);

			Assert.Contains("\"comp_id\":1101", m_game.WaitPrinted("ReqCallCardClientCmd_C "));
			Assert.Contains("1101", m_game.WaitPrinted("ReqLoadCardClientCmd_C "));
			m_game.WaitPrinted("ReqUpgradeCardClientCmd_C ");
			Assert.Contains("\"wash_edges\":5", m_game.WaitPrinted("ReqWashCardEdgeClientCmd_C "));
			Assert.Contains("\"skill_id\":3001", m_game.WaitPrinted("ReqLoadSkillClientCmd_C "));
			m_game.WaitPrinted("ReqPsychicDrawCardClientCmd_C ");
			// The command's name is not its DTO's, so the stand-in prints this one as bytes.
			m_game.WaitPrinted("ReqPsychicTurnCard_C ");
			Assert.Contains("\"index\":1", m_game.WaitPrinted("ReqPsychicChallengeClientCmd_C "));

			SacrificeMgr mgr = SacrificeMgr.GetInstance();
			// Both values are saved so the finally block can restore the shared manager.
			int savedTimes = mgr.FeeWashTimes, savedCost = mgr.WashCost;
			try
			{
				// num and cost become the free wash count and the wash cost.
				m_game.Receive("SendLeftFreeWashEdgeNumClientCmd_S {\"num\":2,\"cost\":50}", () => mgr.FeeWashTimes == 2);
				Assert.Equal(50, mgr.WashCost);
				// The Tongling game's counts left, and the sacrifice ranking for its board.
				m_game.Receive("SendPsychicChallengeRemainCountClientCmd_S {\"remain\":3,\"extra\":1}", () => mgr.TongLingRemainTimes == 3);
				// The reply's extra field becomes TongLingBuyTimes.
				Assert.Equal(1, mgr.TongLingBuyTimes);
				RecordingWnd board = RecordingWnd.Open(EnWndID.eSacrifice_Top);
				m_game.Receive("RspSacrificeRankClientCmd_S {\"data\":[{},{}]}", () => board.Msgs.Count == 1);
				Assert.Equal(EnWndMsgID.WM_CARD_TOP_LIST, board.Msgs[0]);
				// Each entry in the rank reply becomes one entry in the shared TopSacList.
				Assert.Equal(2, NeoTopModel.GetSingleton().TopSacList.Count);
			}
			finally
			{
				mgr.FeeWashTimes = savedTimes;
				mgr.WashCost = savedCost;
				mgr.TongLingRemainTimes = 0;
				mgr.TongLingBuyTimes = 0;
				// Restores the shared sacrifice counters and empties the ranking list.
				NeoTopModel.GetSingleton().TopSacList.Clear();
			}
		}

		// A free wash costs no diamonds: locking an edge asks for the paid wash, and unlocking it again brings the free one back.
		[Fact]
		public void WashWindow_WithAFreeWashLeft_UnlockingTheLockedEdgeEnablesTheFreeWashAgain()
		{
			string folder = Path.Combine(Path.GetTempPath(), "game-tests-cards-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "Csv"));
			File.WriteAllText(Path.Combine(folder, "Csv", "Card.csv"),
				"description\nID,Name,Type,Quality,Element,ChipID,Icon,Fight,UpgradeNum,Power,Agile,Intell,Hp,Attack,Defense,Crit,Dodge,Luck,Pierce,Combination,Skill\ntypes\n"
				+ "1101,Wolf,2,2,3,50110,900,1200,20,1,2,3,4,5,6,7,8,9,10,,\n");
			File.WriteAllText(Path.Combine(folder, "Csv", "Formation.csv"), "description\nID,Name,OpenLv,Combination,Slots\ntypes\n7,Cross,30,,0:1:2;1:0:2\n");
			PlayerLoop.ResourcesFolder = folder;
			SacrificeMgr sacrifice = SacrificeMgr.GetInstance();
			int savedTimes = sacrifice.FeeWashTimes, savedCost = sacrifice.WashCost;
			// The diamond count is process-wide, so it is saved and restored.
			ulong savedDiamond = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond;
			try
			{
				DictMgr.GetInstance().LoadCardCsv();
				DictMgr.GetInstance().LoadFormationCsv();
				PlayerLoop.ResourcesFolder = EngineLoop.ResourcesFolder;
				SacrificeCSVMgr cards = SacrificeCSVMgr.GetInstance();
				cards.Clear();
				Card wolf = cards.FindCardById(1101);
				CardFormation fm = cards.FindFMById(7);
				m_game.Receive("SendAllCardsClientCmd_S {\"card\":[{\"comp_id\":1101,\"edge_types\":259}]}", () => wolf.State != ECardState.EN_CARD_STATE_NOT_ACT);
				m_game.Receive("SendAllSpreadsClientCmd_S {\"spread\":[{\"id\":7,\"card\":[{\"slot\":0,\"comp_id\":1101}]}]}", () => fm.slotList[0].Card == wolf);
				// One free wash is left, at a cost of 50.
				m_game.Receive("SendLeftFreeWashEdgeNumClientCmd_S {\"num\":1,\"cost\":50}", () => sacrifice.FeeWashTimes == 1);
				GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond = 10;
				sacrifice.currentFM = fm;
				sacrifice.cachSlot = fm.slotList[0];
				Icon icon = (Icon)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(Icon));
				icon.m_atlasPath = "Atlas/Cards";
				icon.m_IconName = "wolf";
				DictMgr.GetInstance().m_IconDic[900] = icon;
				Selector selector = Part<Selector>();
				XiBianUI ui = Part<XiBianUI>(false);
				ui.cardTempInFM = Part<CardTemplateInFM>();
				ui.cardTempInFM.sp_card_quality.spriteName = CommonTool.GetCardQualitySprite(wolf.data.quality);
				// In NGUI, UIImageButton.isEnabled reports the object's collider state, so without
				// this collider it would read false whatever the window set.
				ui.btn_xibian.AddComponent<BoxCollider>();
				UIImageButton washButton = ui.btn_xibian.AddComponent<UIImageButton>();
				selector.xibianTemplate = ui.gameObject;
				Selector.GetSingleton().CreateXiBianSelector(wolf);
				// With a free wash left and no edge locked, the wash is enabled when the window
				// opens.
				Assert.True(washButton.isEnabled);

				// The locked edge needs a rune the bag lacks; once unlocked, the free wash is there again for 10 diamonds.
				Click(ui.btn_lock_up);
				Assert.False(washButton.isEnabled);
				Click(ui.btn_lock_up);
				Assert.True(washButton.isEnabled);
			}
			finally
			{
				sacrifice.FeeWashTimes = savedTimes;
				sacrifice.WashCost = savedCost;
				GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond = savedDiamond;
				sacrifice.currentFM = null;
				sacrifice.cachSlot = null;
				DictMgr.GetInstance().m_IconDic.Remove(900);
				DictMgr.GetInstance().m_cardDict.Clear();
				DictMgr.GetInstance().m_formationDict.Clear();
				SacrificeCSVMgr.GetInstance().Clear();
				// Deletes the temporary folder after the shared state is restored.
				Directory.Delete(folder, true);
			}
		}
	}
}
