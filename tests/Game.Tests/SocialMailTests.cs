// Friends, chat, social, red envelopes and mail on loopback against the game server stand-in: the sends arrive as
// their CmdNumber and DTO, and the server's frames reach the handlers GameMainApp.OnStart registered and fill the
// managers the windows read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoCmd;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// Shares the "Engine" collection with the scene tests, so the two never run in parallel over
	/// the engine loop and the shared singletons.
	/// </summary>
	[Collection("Engine")]
	public class SocialMailTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance per test, so each test gets its own loopback game, which
		/// Dispose closes last.
		/// </summary>
		private readonly LoopbackGame m_Game = new LoopbackGame();

		public SocialMailTests()
		{
			// Chat and mail are also cleared before each test, so any count a test waits on starts
			// at zero.
			ChatNetWork.GetInstance().ChatList.Clear();
			MailManager.GetInstance().MailList.Clear();
		}

		/// <summary>
		/// Puts the singletons the tests fill back to empty lists, a null red packet list and a
		/// friend limit of 30, so that, for example, the max_friend of 2 one test receives cannot
		/// block another test's invite. The red packet list goes back to null because the red
		/// packet tests wait for it to become non-null.
		/// </summary>
		public void Dispose()
		{
			FriendUIData data = FriendUIData.GetSingleton();
			data.m_uintMaxFriendsCount = 30;
			data.m_listFriendData = new List<FriendData>();
			data.m_listNewMessage = new List<NewsData>();
			data.m_listMyApplyPlayerBaseData = new List<PlayerBaseData>();
			data.m_listMyInvitingPlayerBaseData = new List<PlayerBaseData>();
			data.m_dicBlackInfoFriend.Clear();
			NeoTopModel.GetSingleton().Inforev = null;
			NeoTopModel.GetSingleton().ShowSelfInfo = true;
			PlayerManager.Instance = null;
			PlayersInteraction.Instance = null;
			PopMenuFriendInfo.Instance = null;
			ChatNetWork.GetInstance().ChatList.Clear();
			FriendDataMgr.GetInstance().mPrivateChatQueue.Clear();
			FriendDataMgr.GetInstance().mPrivateMainQueue.Clear();
			RedPacketMgr.Instance.m_lstRedPacket = null;
			data.m_listPlayerBaseData = new List<PlayerBaseData>();
			RedPacketMgr.Instance.m_lstSentRedPacket.Clear();
			MailManager.GetInstance().MailList.Clear();
			DictMgr.GetInstance().m_dicFlowerProps.Clear();
			FlowerCharmRankManager.GetInstance().m_listGiveNumberList = new List<FlowerPropGive>();
			m_Game.Dispose();
		}

		// A tap on a button, as NGUI hands it to the listener the button's script set.
		private static void Click(GameObject button)
		{
			// Invokes the delegate directly, so the button's script must already have set it; most
			// tests run a frame first for that.
			UIEventListener.Get(button).onClick(button);
		}

		// The next line the server printed that starts with start; none before it may start with notSent.
		private string NextSentWithout(string start, string notSent)
		{
			string line;
			do
			{
				// An empty start matches any line, so each pass takes the next printed line,
				// whatever it is. The loop ends at the first line that starts with start and fails
				// on any earlier line that starts with notSent; a test proves a send did not
				// happen by waiting this way for a later send.
				line = m_Game.WaitPrinted("");
				Assert.False(line.StartsWith(notSent), line);
			} while (!line.StartsWith(start));
			return line;
		}

		[Fact]
		public void Blacklist_TheBlacklistRowsDeleteButtonAndTheAddSendTheirRequests()
		{
			ItemBlack row = new GameObject("ItemBlack").AddComponent<ItemBlack>();
			row.buttonDelete = new GameObject("Delete");
			row.playerId = 42;
			EngineLoop.RunFrames(1);
			Click(row.buttonDelete);
			// The delete sends the row's playerId, 42, in the request's JSON.
			Assert.Contains("\"playerid\":42", m_Game.WaitPrinted("RequestDelBlacklistClientCmd_C "));

			FriendNetWork.GetInstance().SendAddBlack(7);
			Assert.Contains("\"playerid\":7", m_Game.WaitPrinted("RequestAddBlacklistClientCmd_C "));
		}

		[Fact]
		public void ChatBlacklist_ChatLinesFromABlacklistedPlayerAreDropped_UntilTheNameLeavesTheList()
		{
			new GameObject("UIManager").AddComponent<UIManager>();
			// As the player pop-up's blacklist buttons do.
			FriendUIData.GetSingleton().AddBlackList("troll");
			// A dropped line changes nothing to wait on, so its condition is just true; ann's line
			// after it is the one waited for, and a ChatList holding only ann shows that the
			// troll's line never went in.
			m_Game.Receive("CommonChatClientCmd_S {\"playername\":\"troll\",\"data\":\"x\"}", () => true);
			m_Game.Receive("CommonChatClientCmd_S {\"playername\":\"ann\",\"data\":\"y\"}", () => ChatNetWork.GetInstance().ChatList.Count > 0);
			Assert.Equal("ann", Assert.Single(ChatNetWork.GetInstance().ChatList).chatMessage.playername);

			FriendUIData.GetSingleton().RemoveBlackList("troll");
			// Once the name is off the list, the troll's next line is kept, which makes two.
			m_Game.Receive("CommonChatClientCmd_S {\"playername\":\"troll\",\"data\":\"z\"}", () => ChatNetWork.GetInstance().ChatList.Count == 2);
		}

		[Fact]
		public void FriendList_AddSendsUnderTheLimit_TheFullListReplacesTheCache_AndAFullListBlocksAddingButNotRefusing()
		{
			new GameObject("TipsMessageMgr").AddComponent<TipsMessageMgr>();
			FriendUIData data = FriendUIData.GetSingleton();
			// Under the limit, an add by name sends an invite carrying the name.
			data.OnRequestAddFriendByName("bob");
			Assert.Contains("\"playername\":\"bob\"", m_Game.WaitPrinted("FriendInviteClientCmd_C "));

			// The server's limit of 2 with two friends listed leaves the list full; the wait is
			// for the cache to hold the frame's two friends.
			m_Game.Receive("RefreshFriendListClientCmd_S {\"max_friend\":2,\"friend_list\":[{\"playerid\":5},{\"playerid\":6}],"
				+ "\"news\":[{\"id\":1,\"is_praise\":true},{\"id\":2,\"is_praise\":true},{\"id\":3}]}",
				() => data.m_listFriendData.Count == 2);
			// Praised news is dropped, two in a row included.
			Assert.Equal(3u, Assert.Single(data.m_listNewMessage).id);

			// At the server's limit an invite goes nowhere; a refusal still goes.
			data.OnRequestAddFriendByName("carl");
			data.ReplyAddFriendClient(9, false);
			// Waits for the refusal and fails if carl's invite was printed before it.
			NextSentWithout("AgreeFriendApplyClientCmd_C ", "FriendInviteClientCmd_C ");
		}

		// A request or invite row as its prefab holds it.
		private static T NewRow<T>() where T : ItemInvite
		{
			T row = new GameObject(typeof(T).Name).AddComponent<T>();
			row.m_spriteHeadIcon = new GameObject("Head").AddComponent<UISprite>();
			row.m_labelName = new GameObject("Name").AddComponent<UILabel>();
			row.m_labelLevel = new GameObject("Level").AddComponent<UILabel>();
			row.m_labelDescription = new GameObject("Description").AddComponent<UILabel>();
			row.m_goButton1 = new GameObject("Button1");
			return row;
		}

		[Fact]
		public void Requests_AResentRequestOrInviteIsListedOnce_TheAnswerAndTheCancelGoOut_AndTheServersDeleteTakesThemOff()
		{
			// The scene's manager objects, as the main scene holds them.
			new GameObject("GlobalRuntimeDataMgr").AddComponent<GlobalRuntimeDataMgr>();
			new GameObject("TipsMessageMgr").AddComponent<TipsMessageMgr>();
			FriendUIData data = FriendUIData.GetSingleton();
			// The first apply from 9 and the first invite to 5 each make one entry.
			m_Game.Receive("AddFriendApplyClientCmd_S {\"apply_friend\":{\"playerid\":9}}", () => data.m_listMyApplyPlayerBaseData.Count == 1);
			m_Game.Receive("AddFriendInviteClientCmd_S {\"invite_friend\":{\"playerid\":5}}", () => data.m_listMyInvitingPlayerBaseData.Count == 1);
			// Repeats of the same two change no count, so their waits are just true. The apply
			// from 10 after them is what the test waits on, and the counts of 2 and 1 then show
			// that the repeats were not listed again.
			m_Game.Receive("AddFriendApplyClientCmd_S {\"apply_friend\":{\"playerid\":9}}", () => true);
			m_Game.Receive("AddFriendInviteClientCmd_S {\"invite_friend\":{\"playerid\":5}}", () => true);
			m_Game.Receive("AddFriendApplyClientCmd_S {\"apply_friend\":{\"playerid\":10}}", () => data.m_listMyApplyPlayerBaseData.Count > 1);
			Assert.Equal(2, data.m_listMyApplyPlayerBaseData.Count);
			Assert.Single(data.m_listMyInvitingPlayerBaseData);

			// The rows the request and invite windows build from these lists answer and cancel them.
			ItemAgree agree = NewRow<ItemAgree>();
			agree.m_goButton2 = new GameObject("Agree");
			// Entry 0 of the apply list is player 9, the first apply received.
			agree.InitItem(data.m_listMyApplyPlayerBaseData[0]);
			ItemInvite invite = NewRow<ItemInvite>();
			invite.InitItem(data.m_listMyInvitingPlayerBaseData[0]);
			EngineLoop.RunFrames(1);
			Click(agree.m_goButton2);
			string answer = m_Game.WaitPrinted("AgreeFriendApplyClientCmd_C ");
			// Agree sends player 9 with is_agree true; the invite row's first button then cancels
			// the invite to 5.
			Assert.Contains("\"playerid\":9", answer);
			Assert.Contains("\"is_agree\":true", answer);
			Click(invite.m_goButton1);
			Assert.Contains("\"playerid\":5", m_Game.WaitPrinted("CancelFriendInviteClientCmd_C "));

			m_Game.Receive("DelFriendApplyClientCmd_S {\"playerid\":9}", () => data.m_listMyApplyPlayerBaseData.Count == 1);
			m_Game.Receive("DelFriendInviteClientCmd_S {\"playerid\":5}", () => data.m_listMyInvitingPlayerBaseData.Count == 0);
			// The server deleting the apply from 9 leaves only 10.
			Assert.Equal(10u, data.m_listMyApplyPlayerBaseData[0].playerid);
		}

		[Fact]
		public void PraiseAndGift_TheyGoOut_AndTheServersDeletedOrPraisedNewsLeavesTheList()
		{
			FriendUIData data = FriendUIData.GetSingleton();
			// A row of the news window, as its prefab holds it.
			ItemPraise news = new GameObject("ItemPraise").AddComponent<ItemPraise>();
			news.m_labeDescription = new GameObject("Text").AddComponent<UILabel>();
			news.m_goButtonPraise = new GameObject("Praise");
			news.InitItem(new NewsData { id = 3, text = "a bob c" });
			EngineLoop.RunFrames(1);
			Click(news.m_goButtonPraise);
			// The praise button sends the news id, 3.
			Assert.Contains("\"news_id\":3", m_Game.WaitPrinted("PraiseClientCmd_C "));
			data.OnRequestSendGiftToFriend("bob", 501, 2);
			string gift = m_Game.WaitPrinted("PresentGiftClientCmd_C ");
			// A gift by friend name sends the gift's base id and count.
			Assert.Contains("\"gift_baseid\":501", gift);
			Assert.Contains("\"num\":2", gift);

			data.m_listNewMessage = new List<NewsData> { new NewsData { id = 3 }, new NewsData { id = 4 } };
			// The delete carries a list of ids; removing 3 leaves 4.
			m_Game.Receive("DeleteNewsClientCmd_S {\"news_id\":[3]}", () => data.m_listNewMessage.Count == 1);
			Assert.Equal(4u, data.m_listNewMessage[0].id);
			// The server's update of listed news marks it praised, and praised news leaves the list.
			data.m_listNewMessage.Add(new NewsData { id = 5 });
			// After the add the list holds 4 and 5, so the wait is for the count to move off 2;
			// marking 5 praised takes it out and leaves 4 alone.
			m_Game.Receive("UpdateNewsDataClientCmd_S {\"news\":{\"id\":5,\"is_praise\":true}}", () => data.m_listNewMessage.Count != 2);
			Assert.Equal(4u, data.m_listNewMessage.Single().id);
		}

		[Fact]
		public void Flowers_TheGiveGoesOut_AndTheGiveCountsTheServerKeepsDecideWhatMayBeGiven()
		{
			// A throwaway resources folder holding only Csv/FlowerProp.csv; it is deleted right
			// after LoadFlowerProp, so everything the test needs is read at load.
			string folder = Path.Combine(Path.GetTempPath(), "game-tests-social-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "Csv"));
			// Three header rows (a description, the column names, the types), then rose, id 1,
			// with a VIP level of 0 and a limit of 2, and egg, id 2, which needs VIP level 3.
			File.WriteAllText(Path.Combine(folder, "Csv", "FlowerProp.csv"),
				"description\nID,Name,Type,NeedVipLevel,IsFree,NumLimit,Charm,Physical,Aroma,MoneyCost,DiamondCost\ntypes\n"
				+ "1,rose,1,0,0,2,1,0,0,0,0\n2,egg,2,3,0,0,-1,0,0,0,0\n");
			PlayerLoop.ResourcesFolder = folder;
			DictMgr.GetInstance().LoadFlowerProp();
			Directory.Delete(folder, true);
			new GameObject("PlayerManager").AddComponent<PlayerManager>();
			// The player's VIP level is 1: enough for the rose, below the egg's 3.
			PlayerManager.Instance.m_mapBasePropDic[0] = new FightProp(0) { VIPlvl = 1 };

			FlowerCharmRankManager flowers = FlowerCharmRankManager.GetInstance();
			flowers.SendFlowerPropWithoutCheck(8, 1, 1);
			// Without the check, the give goes out whatever the counts are.
			Assert.Contains("\"prop_id\":1", m_Game.WaitPrinted("GiveFlowerPropClientCmd_C "));

			m_Game.Receive("RefreshFlowerPropGiveListClientCmd_S {\"data\":[{\"prop_id\":1,\"num\":1}]}", () => flowers.GetFlowerPropSendedCount(1) == 1);
			// One of the rose's two gives used: CheckCanSendFlowerProp returns 0, allowed.
			Assert.Equal(0, flowers.CheckCanSendFlowerProp(1));
			m_Game.Receive("UpdateFlowerPropGiveClientCmd_S {\"data\":{\"prop_id\":1,\"num\":2}}", () => flowers.GetFlowerPropSendedCount(1) == 2);
			// The server's count of 2 reaches the rose's limit of 2, the egg fails on VIP 1
			// against 3, and id 3 is in no row.
			Assert.Equal(FlowerCharmRankManager.RESULT_COUNT_USED_UP, flowers.CheckCanSendFlowerProp(1));
			Assert.Equal((int)ErrorCode.ERR_VIP_LEVEL_LIMIT, flowers.CheckCanSendFlowerProp(2));
			Assert.Equal(FlowerCharmRankManager.RESULT_UNKNOWN_PROP, flowers.CheckCanSendFlowerProp(3));
		}

		[Fact]
		public void FriendTraining_TheTrainButtonsTrainTheFriendsPet_AndTheWardRowsDeleteSendsTheRemoval()
		{
			// The window and the row as their prefabs hold them: the buttons and the four closing colliders.
			FriendTrainUI train = new GameObject("FriendTrainUI").AddComponent<FriendTrainUI>();
			train.buttonBasicTrain = new GameObject("Basic");
			train.buttonSoulTrain = new GameObject("Soul");
			train.goExitCollider = new[] { new GameObject("1"), new GameObject("2"), new GameObject("3"), new GameObject("4") };
			// iMId goes out as the playerid of both trainings.
			train.iMId = 12;
			ItemWard ward = new GameObject("ItemWard").AddComponent<ItemWard>();
			ward.buttonGift = new GameObject("Gift");
			ward.buttonDelete = new GameObject("Delete");
			ward.buttonChat = new GameObject("Chat");
			EngineLoop.RunFrames(1);

			Click(train.buttonBasicTrain);
			string basic = m_Game.WaitPrinted("DomesticateCleintCmd_C ");
			Assert.Contains("\"playerid\":12", basic);
			Assert.Contains("\"is_free\":true", basic);
			Click(train.buttonSoulTrain);
			// Basic training goes out as free and soul training as not free.
			Assert.Contains("\"is_free\":false", m_Game.WaitPrinted("DomesticateCleintCmd_C "));

			Click(ward.buttonDelete);
			// Only the command is checked, since the ward row was given no id.
			m_Game.WaitPrinted("RemoveGuardianClientCmd_C ");
		}

		// The pop-up over a player tapped in the peaceful field, as its prefab holds it, for the player PlayersInteraction
		// recorded.
		private static UIInteraction NewInteractionPopup()
		{
			UIInteraction popup = new GameObject("UIInteraction").AddComponent<UIInteraction>();
			popup.ChatButton = new GameObject("Chat");
			popup.FindButton = new GameObject("Find");
			popup.AddFriend = new GameObject("Add");
			EngineLoop.RunFrames(1);
			return popup;
		}

		[Fact]
		public void Interaction_ThePopupOverATappedPlayerAddsHimAsAFriend_OrAsksForHisInfo_AndCloses()
		{
			new GameObject("UIManager").AddComponent<UIManager>();
			new GameObject("PlayerManager").AddComponent<PlayerManager>();
			PlayerManager.Instance.m_mapBasePropDic[55] = new FightProp(55) { name = "zed" };
			// The pop-up acts on PlayersInteraction's PlayerID, 55, whose name PlayerManager's
			// props hold.
			new GameObject("PlayersInteraction").AddComponent<PlayersInteraction>().PlayerID = 55;

			UIInteraction popup = NewInteractionPopup();
			Click(popup.AddFriend);
			Assert.Contains("\"playerid\":55", m_Game.WaitPrinted("FriendInviteClientCmd_C "));
			EngineLoop.RunFrames(1);
			// One frame after the invite the pop-up has been destroyed, which Unity's == reports
			// as null.
			Assert.True(popup == null);

			popup = NewInteractionPopup();
			Click(popup.FindButton);
			// Viewing info asks by the name from PlayerManager, not by id.
			Assert.Contains("\"name\":\"zed\"", m_Game.WaitPrinted("RequestViewPlayerInfoClientCmd_C "));
		}

		// A prefab's script with each widget it names as a child, so that a copy of it brings its own widgets.
		private static T Prefab<T>() where T : Component
		{
			T script = new GameObject(typeof(T).Name).AddComponent<T>();
			// Type.GetFields() returns the public fields; fields that are neither GameObject nor a
			// Component type get no child.
			foreach (FieldInfo f in typeof(T).GetFields())
			{
				if (f.FieldType != typeof(GameObject) && !typeof(Component).IsAssignableFrom(f.FieldType)) continue;
				GameObject child = new GameObject(f.Name);
				// Parented, so copying the script's object copies the widgets along with it.
				child.transform.parent = script.transform;
				// A GameObject field gets the child itself, a Transform field the child's
				// transform, and any other Component field a new component of that type on the
				// child.
				if (f.FieldType == typeof(GameObject)) f.SetValue(script, child);
				else f.SetValue(script, f.FieldType == typeof(Transform) ? child.transform : child.AddComponent(f.FieldType));
			}
			return script;
		}

		[Fact]
		public void ViewPlayer_TheRequestGoesOut_AndTheReplyFillsTheModelTheInfoTabsShow()
		{
			UIManager ui = new GameObject("UI_Root").AddComponent<UIManager>();
			new GameObject("PlayerManager").AddComponent<PlayerManager>();
			FriendUIData.GetSingleton().OnRequestViewPlayerInfoByID(77);
			// The request carries the viewed id, 77.
			Assert.Contains("\"playerid\":77", m_Game.WaitPrinted("RequestViewPlayerInfoClientCmd_C "));

			m_Game.Receive("ReturnViewPlayerInfoClientCmd_S {\"basedata\":{\"playerid\":77,\"name\":\"ann\"},"
				+ "\"extradata\":{\"mercenary\":[{\"id\":3,\"state\":1,\"attrs\":[{\"key\":8,\"value\":100}]}],"
				+ "\"spread\":{\"spread\":[{\"id\":1,\"attr\":[{\"key\":8,\"value\":10}]},{\"id\":2,\"attr\":[{\"key\":8,\"value\":5}]}]}}}",
				() => NeoTopModel.GetSingleton().Inforev != null);
			// The reply fills Inforev and switches the model away from showing one's own info.
			Assert.False(NeoTopModel.GetSingleton().ShowSelfInfo);

			// The mercenary tab, opened as the info frame's tab opens it, shows the viewed player against oneself.
			CheckInfoMercenary tab = PrefabWindow.Create<CheckInfoMercenary>(ui, EnWndID.eCheckInfo_Mercenary);
			tab.m_goMercenaryListRoot.AddComponent<UIGrid>();
			tab.m_goFetterRoot.AddComponent<UITable>();
			tab.m_goMercenaryItemPrefab = Prefab<MercenaryViewItem>().gameObject;
			// Ten arrows and ten difference labels; index 0 belongs to the first attribute, which
			// the asserts read.
			tab.m_goSpriteUpdown = Enumerable.Range(0, 10).Select(i => new GameObject("Arrow").AddComponent<UISprite>()).ToArray();
			tab.m_labelUpdown = Enumerable.Range(0, 10).Select(i => new GameObject("Diff").AddComponent<UILabel>()).ToArray();
			ui.ShowWndUI(EnWndID.eCheckInfo_Mercenary);
			Assert.Contains("ann", tab.m_labelUserBaseInfo.text);
			Assert.Single(tab.m_goMercenaryListRoot.GetComponentsInChildren<MercenaryViewItem>());
			// His fighting mercenary's 100 HP (the first attribute) is 100 more than one's own none.
			Assert.Equal("icon_sanjiao_red", tab.m_goSpriteUpdown[0].spriteName);
			Assert.Equal("100", tab.m_labelUpdown[0].text);

			// The formation tab adds up his formations' bonuses by attribute: 10 and 5 HP show as 15.
			CheckInfoSacrifice formations = PrefabWindow.Create<CheckInfoSacrifice>(ui, EnWndID.eCheckInfo_sacrifice);
			formations.fmInfo = Prefab<CardFMInfo>();
			formations.PaiZhenGrid.AddComponent<UIGrid>();
			formations.skillNameList = new List<UILabel> { new GameObject("Skill1").AddComponent<UILabel>(), new GameObject("Skill2").AddComponent<UILabel>() };
			formations.skillPngList = new List<UISprite> { new GameObject("Icon1").AddComponent<UISprite>(), new GameObject("Icon2").AddComponent<UISprite>() };
			ui.ShowWndUI(EnWndID.eCheckInfo_sacrifice);
			// [cbcfd6] and [-] are NGUI colour markup around the summed 15.
			Assert.Contains("[cbcfd6]15[-]", formations.fmInfo.lb_line.text);
		}

		[Fact]
		public void ChatWindow_AChatLineFromTheServerBecomesARowNamingItsSpeaker()
		{
			ChatUI1 chat = PrefabWindow.Create<ChatUI1>(new GameObject("UI_Root").AddComponent<UIManager>(), EnWndID.eChat_Main);
			chat.m_goChatItemPrefab = Prefab<ChatItem1>().gameObject;
			m_Game.Receive("CommonChatClientCmd_S {\"type\":256,\"playername\":\"ann\",\"data\":\"hello\"}",
				() => chat.m_gridChatList.GetComponentsInChildren<ChatItem1>().Length == 1);
			ChatItem1 row = chat.m_gridChatList.GetComponentInChildren<ChatItem1>();
			Assert.Equal("ann", row.labelName.text);
			// The content ends with the text after a closing [-] colour tag.
			Assert.EndsWith("[-]hello", row.labelContent.text);
		}

		// The chat window, as its prefab holds it, with its row prefab; the main player "me" (uid 100).
		private static ChatUI1 NewChatWindowForMe()
		{
			new GameObject("TipsMessageMgr").AddComponent<TipsMessageMgr>();
			new GameObject("PlayerManager").AddComponent<PlayerManager>();
			PlayerManager.Instance.m_uintMainActorId = 100;
			PlayerManager.Instance.m_mapBasePropDic[100] = new FightProp(100) { name = "me" };
			ChatUI1 chat = PrefabWindow.Create<ChatUI1>(new GameObject("UI_Root").AddComponent<UIManager>(), EnWndID.eChat_Main);
			chat.m_goChatItemPrefab = Prefab<ChatItem1>().gameObject;
			EngineLoop.RunFrames(1);
			return chat;
		}

		[Fact]
		public void ChatWindow_APrivateLineFromTheServerBecomesARowNamingItsSpeaker()
		{
			ChatUI1 chat = NewChatWindowForMe();
			// A line from bob, 200, to me, 100, makes a row named for bob.
			m_Game.Receive("ChatPrivateClientCmd_CS {\"srcPlayername\":\"bob\",\"destPlayerName\":\"me\",\"data\":\"hi\",\"src_playerid\":200,\"dest_playerid\":100}",
				() => chat.m_gridChatList.GetComponentsInChildren<ChatItem1>().Length == 1);
			ChatItem1 row = chat.m_gridChatList.GetComponentInChildren<ChatItem1>();
			Assert.Equal("bob", row.labelName.text);
			Assert.EndsWith("hi", row.labelContent.text);
		}

		[Fact]
		public void ChatWindow_AfterAPopupsChatButtonNamesAPlayer_SendSaysTheTypedTextToHimPrivately()
		{
			ChatUI1 chat = NewChatWindowForMe();
			ChatTips tips = Prefab<ChatTips>();
			tips.Name = "bob";
			EngineLoop.RunFrames(1);
			// The pop-up's chat button makes bob the private target, so the typed text then goes
			// to him privately.
			Click(tips.button_Chat);
			chat.m_inputChat.text = "hello";
			Click(chat.m_goButtonSend);
			string sent = m_Game.WaitPrinted("ChatPrivateClientCmd_CS ");
			Assert.Contains("\"destPlayerName\":\"bob\"", sent);
			Assert.Contains("\"data\":\"hello\"", sent);

			// A world line's channel link selects the world tab again.
			m_Game.Receive("CommonChatClientCmd_S {\"type\":256,\"playername\":\"ann\",\"data\":\"hey\"}",
				() => chat.m_gridChatList.GetComponentsInChildren<ChatItem1>().Length == 1);
			// The line's content label gets OnClick by SendMessage, the way NGUI delivers a tap.
			chat.m_gridChatList.GetComponentInChildren<ChatItem1>().labelContent.gameObject.SendMessage("OnClick");
			chat.m_inputChat.text = "all";
			Click(chat.m_goButtonSend);
			// The world line goes out as ChatTextClientCmd_C with type 256, and no private line
			// may be printed before it.
			Assert.Contains("\"type\":256", NextSentWithout("ChatTextClientCmd_C ", "ChatPrivateClientCmd_CS "));
		}

		[Fact]
		public void ChatWindow_TheLegionWindowsChatButtonSpeaksOnTheLegionChannel_AndLeavingTheLegionDropsItsLines()
		{
			ChatUI1 chat = NewChatWindowForMe();
			UILegionMain legion = PrefabWindow.Widget<UILegionMain>(new GameObject("LegionMain"));
			EngineLoop.RunFrames(1);
			// The legion window's chat button puts the chat window on the legion channel, so the
			// send carries type 8192.
			Click(legion.m_btnChat);
			chat.m_inputChat.text = "legion hi";
			Click(chat.m_goButtonSend);
			Assert.Contains("\"type\":8192", m_Game.WaitPrinted("ChatTextClientCmd_C "));

			m_Game.Receive("CommonChatClientCmd_S {\"type\":8192,\"playername\":\"ann\",\"data\":\"ours\"}",
				() => chat.m_gridChatList.GetComponentsInChildren<ChatItem1>().Length == 1);
			m_Game.Receive("CommonChatClientCmd_S {\"type\":256,\"playername\":\"ann\",\"data\":\"all\"}",
				() => chat.m_gridChatList.GetComponentsInChildren<ChatItem1>().Length == 2);
			// The server keeps a member's treasure list, which quitting clears.
			m_Game.Receive("RefreshTreasureListClientCmd_S {\"treasure\":[]}", () => LegionMgr.Instance.m_lstTreasure != null);
			// Quitting drops the legion line and keeps the world line, which leaves one row whose
			// content ends in "all".
			m_Game.Receive("RspQuitGuildGuildClientCmd_S {}", () => chat.m_gridChatList.GetComponentsInChildren<ChatItem1>().Length == 1);
			Assert.EndsWith("all", chat.m_gridChatList.GetComponentInChildren<ChatItem1>().labelContent.text);
		}

		[Fact]
		public void ChatWindow_APlayersNameInALineAsksToViewHim()
		{
			ChatUI1 chat = NewChatWindowForMe();
			UiSuperLineButton name = PrefabWindow.Widget<UiSuperLineButton>(new GameObject("Name"));
			name.buttonName = "ann";
			name.id = 77;
			EngineLoop.RunFrames(1);
			// The name button sends its id, 77, as the player to view.
			Click(name.gameObject);
			Assert.Contains("\"playerid\":77", m_Game.WaitPrinted("RequestViewPlayerInfoClientCmd_C "));
		}

		[Fact]
		public void RedPacketWindow_ListsOnlyEnvelopesWithATemplate_AndClosesWhenTheLastIsGone()
		{
			new GameObject("GlobalRuntimeDataMgr").AddComponent<GlobalRuntimeDataMgr>();
			UIRedPacket packets = PrefabWindow.Create<UIRedPacket>(new GameObject("UI_Root").AddComponent<UIManager>(), EnWndID.eRedPacket);
			packets.m_goPacketRoot.AddComponent<UIGrid>();
			packets.m_goPacketRoot.transform.parent = new GameObject("Panel").AddComponent<UIDraggablePanel>().transform;
			// No template for data_id 3 is set up in this test, so no row is made and the window
			// stays open.
			m_Game.Receive("RspRedPacketListCmd_S {\"rp_lst\":[{\"data_id\":3,\"num\":2}]}", () => RedPacketMgr.Instance.m_lstRedPacket != null);
			Assert.Equal(0, packets.m_goPacketRoot.transform.childCount);
			Assert.True(packets.gameObject.activeSelf);

			// Removing the only envelope closes the window.
			m_Game.Receive("RspRemoveRedPacketCmd_S {\"data_id\":3}", () => !packets.gameObject.activeSelf);
		}

		[Fact]
		public void FriendPopup_AddInvitesTheFriendAndCloses_AndShowInfoAsksForHisInfoByName()
		{
			PopMenuFriendInfo menu = Prefab<PopMenuFriendInfo>();
			menu.InitPopMenu(new FriendData { playerid = 5, playername = "bob" });
			EngineLoop.RunFrames(1);
			Click(menu.m_goButtonAdd);
			Assert.Contains("\"playerid\":5", m_Game.WaitPrinted("FriendInviteClientCmd_C "));
			EngineLoop.RunFrames(1);
			// Add invites player 5, and the menu is gone one frame later.
			Assert.True(menu == null);

			menu = Prefab<PopMenuFriendInfo>();
			menu.InitPopMenu(new FriendData { playerid = 5, playername = "bob" });
			Click(menu.m_goButtonShowInfo);
			// Show info asks by name, bob.
			Assert.Contains("\"name\":\"bob\"", m_Game.WaitPrinted("RequestViewPlayerInfoClientCmd_C "));
		}

		[Fact]
		public void FriendWindows_TheInviteCountAndADeletionReachTheFriendWindow_AndTheRecommendListResetsTheAddWindowsList()
		{
			UIManager ui = new GameObject("UI_Root").AddComponent<UIManager>();
			new GameObject("PlayerManager").AddComponent<PlayerManager>();
			PlayerManager.Instance.m_mapBasePropDic[0] = new FightProp(0);
			FriendInfoUI friends = PrefabWindow.Create<FriendInfoUI>(ui, EnWndID.eFriendInfo);
			// The invite count label starts with the count, 1, before the slash.
			m_Game.Receive("AddFriendInviteClientCmd_S {\"invite_friend\":{\"playerid\":5}}", () => friends.m_labelInviteCount.text.StartsWith("1/"));
			// A deletion from the server hands the window the friend list without him (the window reads no other list).
			var errors = new List<string>();
			// Collects every logged message that mentions InvalidCast while the deletion is
			// handled; the handler is unhooked straight after, so later logging does not add to
			// it.
			Action<LogType, string> log = (type, text) => { if (text.Contains("InvalidCast")) errors.Add(text); };
			PlayerLoop.Logged += log;
			// Friend 7 is put in the list so that the deletion has someone to remove.
			FriendUIData.GetSingleton().m_listFriendData.Add(new ProtoCmd.FriendData { playerid = 7 });
			m_Game.Receive("ResultDelFriendClientCmd_S {\"playerid\":7}", () => FriendUIData.GetSingleton().m_listFriendData.Count == 0);
			PlayerLoop.Logged -= log;
			Assert.Empty(errors);

			AddFriendUI add = PrefabWindow.Create<AddFriendUI>(ui, EnWndID.eFrend_AddFriend);
			add.m_goListRoot.AddComponent<UIGrid>();
			add.m_goListRoot.transform.parent = new GameObject("Panel").AddComponent<UIPanel>().transform;
			add.m_goButtonAddALl.AddComponent<UIImageButton>();
			EngineLoop.RunFrames(1);
			// Scrolled away; the server's new list brings the list back to its start.
			add.m_goListRoot.transform.parent.localPosition = new Vector3(0f, 50f, 0f);
			// The wait passes only once the refresh has put the panel back at zero.
			m_Game.Receive("RefreshRecommendFriendClientCmd_S {}", () => add.m_goListRoot.transform.parent.localPosition == Vector3.zero);
		}

		[Fact]
		public void PrivateChat_TheSendCarriesTheMainPlayersName_AndAReceivedLineIsLoggedUnderTheOtherParty()
		{
			// The scene's manager objects, as the main scene holds them.
			new GameObject("TipsMessageMgr").AddComponent<TipsMessageMgr>();
			new GameObject("PlayerManager").AddComponent<PlayerManager>();
			new GameObject("UIManager").AddComponent<UIManager>();
			PlayerManager.Instance.m_uintMainActorId = 100;
			PlayerManager.Instance.m_mapBasePropDic[100] = new FightProp(100) { name = "me" };
			// The send takes the main player's name, me, from PlayerManager's props for id 100.
			FriendNetWork.GetInstance().SendChatPrivateClientData("bob", "hi");
			string sent = m_Game.WaitPrinted("ChatPrivateClientCmd_CS ");
			Assert.Contains("\"srcPlayername\":\"me\"", sent);
			Assert.Contains("\"destPlayerName\":\"bob\"", sent);

			m_Game.Receive("ChatPrivateClientCmd_CS {\"srcPlayername\":\"me\",\"destPlayerName\":\"bob\",\"data\":\"hi\",\"src_playerid\":100,\"dest_playerid\":200}",
				() => ChatNetWork.GetInstance().ChatList.Count == 1);
			CommonChatClientCmd line = ChatNetWork.GetInstance().ChatList[0].chatMessage;
			Assert.Equal(200u, line.playerid);
			// A line from me to bob is logged under the other party's id, 200, with his name in
			// brackets ahead of the text.
			Assert.Equal("[bob]hi", line.data);
			// No private chat or main window is open: the line waits in both queues.
			Assert.Single(FriendDataMgr.GetInstance().mPrivateChatQueue);
			Assert.Single(FriendDataMgr.GetInstance().mPrivateMainQueue);

			// An error code ends the handling: nothing is logged.
			m_Game.Receive("ChatPrivateClientCmd_CS {\"errCode\":217,\"src_playerid\":200}", () => true);
			m_Game.Receive("RefreshMailListClientCmd_S {\"mail\":[{\"mailid\":92}]}", () => MailManager.GetInstance().MailList.ContainsKey(92));
			Assert.Single(ChatNetWork.GetInstance().ChatList);
		}

		[Fact]
		public void RedPackets_SendAndClaimGoOut_TheListAndItsUpdatesFillTheManager_AndOtherLegionsSentPacketsAreDropped()
		{
			RedPacketNetWrok.Instance.SendRedPacketCmd(3, true);
			// Sending envelope 3 to the legion sets is_guild.
			Assert.Contains("\"is_guild\":true", m_Game.WaitPrinted("SendRedPacketCmd_C "));
			RedPacketNetWrok.Instance.GetRedPacket(8);
			// Claiming sends the envelope's id, 8.
			Assert.Contains("\"id\":8", m_Game.WaitPrinted("GetRedPacketCmd_C "));

			RedPacketMgr mgr = RedPacketMgr.Instance;
			m_Game.Receive("RspRedPacketListCmd_S {\"rp_lst\":[{\"data_id\":3,\"num\":1}]}", () => mgr.m_lstRedPacket != null && mgr.m_lstRedPacket.Count == 1);
			m_Game.Receive("RspUpdateRedPacketCmd_S {\"data\":{\"data_id\":3,\"num\":4}}", () => mgr.m_lstRedPacket[0].num == 4);
			// An update for a listed envelope changes its count in place; one for an unlisted
			// envelope, 5, adds it.
			m_Game.Receive("RspUpdateRedPacketCmd_S {\"data\":{\"data_id\":5,\"num\":1}}", () => mgr.m_lstRedPacket.Count == 2);
			// Removing 3 leaves only 5.
			m_Game.Receive("RspRemoveRedPacketCmd_S {\"data_id\":3}", () => mgr.m_lstRedPacket.Count == 1);

			// Without a legion only the world envelope (guild id 0) is kept.
			m_Game.Receive("RspSentRedPacketListCmd_S {\"srp_lst\":[{\"id\":1,\"guild_id\":9},{\"id\":2,\"guild_id\":0}]}", () => mgr.m_lstSentRedPacket.Count > 0);
			// Of the two sent envelopes, the one for guild 9 is dropped and the one for guild 0 is
			// kept.
			Assert.Equal(2u, Assert.Single(mgr.m_lstSentRedPacket).id);
		}

		// The mailbox as its prefab holds it: the row list with its grid and row prefab, the empty-box sign, the
		// take-all button and the open mail's panel.
		private static MailUI NewMailWindow()
		{
			MailUI ui = new GameObject("MailUI").AddComponent<MailUI>();
			ui.m_goMailListPanel = new GameObject("List");
			ui.m_goMailListPanel.AddComponent<UIGrid>();
			ui.m_goMailItemPrefab = new GameObject("MailItem");
			ui.m_goMailItemPrefab.AddComponent<MailUnit>();
			ui.m_goNoMailObj = new GameObject("NoMail");
			ui.m_btnGetAll = new GameObject("GetAll");
			ui.m_goMailContent = new GameObject("Content");
			ui.m_goMailCloseBtn = new GameObject("Close");
			ui.m_goMailGet = new GameObject("Get");
			ui.m_goMailAttachPanel = new GameObject("Attach");
			ui.m_labelSender = new GameObject("Sender").AddComponent<UILabel>();
			ui.m_labelContent = new GameObject("Text").AddComponent<UILabel>();
			ui.m_labelAttach = new GameObject("AttachLabel").AddComponent<UILabel>();
			return ui;
		}

		[Fact]
		public void MailWindow_ARowsClickReadsTheMail_TheButtonDeletesAPlainMail_AndTakeAllGoesOutWhileAttachmentsWait()
		{
			MailManager mail = MailManager.GetInstance();
			// Mail 4 is new and plain; mail 5 carries one attachment.
			mail.MailList[4] = new MailData { mailid = 4, sender_name = "ann", text = "hello", is_new = true };
			MailData gift = new MailData { mailid = 5, sender_name = "bob" };
			gift.attachment.Add(new AttachmentData());
			mail.MailList[5] = gift;
			MailUI ui = NewMailWindow();
			EngineLoop.RunFrames(1);
			// A frame of start-up runs before OnInitUIData builds the rows, and another runs
			// before they are read.
			ui.OnInitUIData();
			EngineLoop.RunFrames(1);

			// The row for mail 4 is found by its mailId, not by its place in the list.
			MailUnit row = ui.m_goMailListPanel.GetComponentsInChildren<MailUnit>().Single(r => r.mailId == 4);
			Click(row.gameObject);
			Assert.Contains("\"mailid\":4", m_Game.WaitPrinted("ReadMailClientCmd_C "));
			Assert.False(mail.MailList[4].is_new);
			// Clicking the row sends the read, clears is_new and shows the text.
			Assert.Equal("hello", ui.m_labelContent.text);

			// No attachments: the open mail's button deletes it.
			Click(ui.m_goMailGet);
			Assert.Contains("\"mailid\":4", m_Game.WaitPrinted("DelMailClientCmd_C "));
			Click(ui.m_btnGetAll);
			// Mail 5's attachment still waits, so take-all sends pick_all.
			Assert.Contains("\"pick_all\":true", m_Game.WaitPrinted("PickMailItemClientCmd_C "));

			// With the attachments taken nothing waits: take-all stays quiet.
			gift.attachment.Clear();
			Click(ui.m_btnGetAll);
			mail.ReadMail(6);
			// The read of 6 is the next line and no pick was printed before it, so the second
			// take-all sent nothing.
			Assert.Contains("\"mailid\":6", NextSentWithout("ReadMailClientCmd_C ", "PickMailItemClientCmd_C "));
		}

		[Fact]
		public void MailUpdates_KeepTheListAndItsBadge_AndTheDeleteResultTakesTheMailOff()
		{
			MailManager mail = MailManager.GetInstance();
			m_Game.Receive("RefreshMailListClientCmd_S {\"mail\":[{\"mailid\":4}]}", () => mail.HasMail());
			// A listed mail that is not new leaves the badge off, so CheckHasMailPrompt returns 0.
			Assert.Equal(0, mail.CheckHasMailPrompt());
			// An update replaces a known mail and adds an unknown one; a new mail lights the badge.
			m_Game.Receive("UpdateMailDataClientCmd_S {\"data\":{\"mailid\":4,\"is_new\":true}}", () => mail.MailList[4].is_new);
			m_Game.Receive("UpdateMailDataClientCmd_S {\"data\":{\"mailid\":5}}", () => mail.MailList.Count == 2);
			// Mail 4, now new, lights the badge, so the call returns 1.
			Assert.Equal(1, mail.CheckHasMailPrompt());
			m_Game.Receive("ResultDelMailClientCmd_S {\"mailid\":4}", () => mail.MailList.Count == 1);
			// Deleting 4 leaves only 5, which is not new, so the badge goes off.
			Assert.Equal(0, mail.CheckHasMailPrompt());
		}

		[Fact]
		public void FriendPopup_WithNoGiftInTheBag_TheSendGiftButtonOpensAnEmptyGiftList()
		{
			PopMenuFriendInfo menu = Prefab<PopMenuFriendInfo>();
			menu.InitPopMenu(new FriendData { playerid = 5, playername = "bob" });
			EngineLoop.RunFrames(1);
			// With no gift in the bag, the menu's gift list is empty.
			Assert.Empty(menu.m_listGift);

			Click(menu.m_goButtonSendGift);
			Assert.True(menu.m_goGiftRoot.activeSelf);
			// Send gift opens the gift list in place of the buttons.
			Assert.False(menu.m_goButtonRoot.activeSelf);
			Click(menu.m_goButtonSendGiftMessage);
			// With the list empty, the send-message button leaves the gift list open.
			Assert.True(menu.m_goGiftRoot.activeSelf);
		}
	}
}
