// The shared framework and UI widgets of 003 (UIManager, the frames, message boxes, tips): each widget is put on a
// GameObject as its prefab would hold it, the frame loop runs, and the result is read off the objects.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// Tests drive the game's UI framework through a simulated engine loop. Each test builds
	/// GameObjects and components by hand, writes the CSV or XML data that the DictMgr and
	/// NoticeUIMgr loaders read, then calls the UI code or advances time with EngineLoop.RunFrames
	/// and checks the resulting object state. The constructor resets the engine and points
	/// PlayerLoop.ResourcesFolder at a fresh temp folder. Dispose clears the singleton tables and
	/// the message-box pool that the tests fill, resets the engine again and deletes the folder, so
	/// one test's data does not reach the next. The xUnit "Engine" collection keeps these tests
	/// from running in parallel with other tests in that collection, since they all share the
	/// engine and its static singletons.
	/// </summary>
	[Collection("Engine")]
	public class UiFrameworkTests : IDisposable
	{
		/// <summary>
		/// Per-test root that the loaders read from. WriteTable puts tables under its Csv
		/// subfolder, and the notice test writes Notice.xml directly in it.
		/// </summary>
		private readonly string m_folder;

		public UiFrameworkTests()
		{
			// Resets before anything is created, so each test starts from whatever state Reset
			// gives, whichever test ran before it.
			EngineLoop.Reset();
			// The "N" format gives 32 hex digits with no dashes, so every test instance gets its
			// own folder name.
			m_folder = Path.Combine(Path.GetTempPath(), "game-tests-ui-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(m_folder, "Csv"));
			PlayerLoop.ResourcesFolder = m_folder;
		}

		/// <summary>
		/// xUnit makes a new instance for each test and calls Dispose after it, but DictMgr,
		/// NoticeUIMgr, UILogicMgr and Msgbox are singletons or statics that outlive the instance.
		/// Each one a test can fill is emptied here; Msgbox's pool is a private static Queue, so it
		/// is reached by reflection.
		/// </summary>
		public void Dispose()
		{
			DictMgr.GetInstance().mTipsTable.Clear();
			DictMgr.GetInstance().mMessageTipsTable.Clear();
			DictMgr.GetInstance().m_dicUICommonData.Clear();
			DictMgr.GetInstance().m_AudioResourceDatas.Clear();
			NoticeUIMgr.GetInstance().m_lstNotice.Clear();
			// Undoes the current and cached window state that ShowWndUIAndCacheCurUI and
			// ShowCacheWndId change.
			UILogicMgr.GetInstance().SetDefault();
			((Queue<MessageBox>)typeof(Msgbox).GetField("m_MessageBoxPool", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
			EngineLoop.Reset();
			// Recursive delete, so the Csv subfolder and its files go too. It runs after the
			// engine reset.
			Directory.Delete(m_folder, true);
		}

		// A window that keeps the messages it gets.
		public class TestWnd : WndBase
		{
			/// <summary>
			/// Holds every message in the order it arrived, with its parameter. Tests use
			/// Assert.Single on it to prove a message arrived exactly once.
			/// </summary>
			public readonly List<KeyValuePair<EnWndMsgID, object>> Got = new List<KeyValuePair<EnWndMsgID, object>>();

			/// <summary>
			/// Records the message and returns true for every message ID.
			/// </summary>
			public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
			{
				Got.Add(new KeyValuePair<EnWndMsgID, object>(eMsgID, objParam));
				return true;
			}
		}

		// The UI root of the scene, with the anchor boxes go under, and the scene's runtime data (the guide switch).
		private static UIManager NewUIManager()
		{
			new GameObject("GlobalRuntimeDataMgr").AddComponent<GlobalRuntimeDataMgr>();
			// Tests call PrefabWindow.Create with UIManager.GetInstance() right after this, and
			// use it interchangeably with the returned component.
			UIManager ui = new GameObject("UIRoot").AddComponent<UIManager>();
			ui.CenterZ200Anchor = new GameObject("CenterZ200");
			return ui;
		}

		// A row of the window table (UIManager.csv): the window, its share frame, its sub-windows and its frame type.
		private void WriteWindows(params string[] idShareChildren)
		{
			var rows = new List<string>();
			foreach (string r in idShareChildren)
			{
				string[] f = r.Split(',');
				// Each argument is "id,share,children[,frameType]". The fields land in ID,
				// ShareFrameID, ChildFunctions and NeedUIFrame (which defaults to "0"); every
				// other column of the 23 gets a fixed filler and ResourcesPath stays empty.
				// Because the argument is split on ',', a child list has to use ';', e.g. "a;b;0".
				// For example, "7,7,0,1" gives "7,0,0,7,0,1,0,0,f,t,d,0,0,0,0,0,0,0,0,icon,,0,0".
				rows.Add(f[0] + ",0,0," + f[1] + ",0," + (f.Length > 3 ? f[3] : "0") + ",0,0,f,t,d,0," + f[2] + ",0,0,0,0,0,0,icon,,0,0");
			}
			WriteTable("UIManager", "ID,ActivityID,ActivityUIID,ShareFrameID,Parent_ID,NeedUIFrame,NeedShowInMainCityUI,NeedShowInFunctionOpen,UIFrameFuncName,UIFrameTitleName,FuncDescript,TipsID,ChildFunctions,InfoShow,UnlockGuideStep,OpenLevel,OpenType,IconPosType,IconPosOrder,IconName,ResourcesPath,MainUIIcon,HelpBoxPos", rows.ToArray());
			// Emptied before loading, so the dictionary holds only these rows whether
			// LoadUICommonData adds to it or replaces it.
			DictMgr.GetInstance().m_dicUICommonData.Clear();
			DictMgr.GetInstance().LoadUICommonData();
		}

		// The tips window as its prefab holds it, and the notice table (id, -, text, type, -, colour).
		private TipsMessageMgr NewTips(params string[] rows)
		{
			WriteTable("information", "id,key,text,type,note,color", rows);
			DictMgr.GetInstance().mMessageTipsTable.Clear();
			// The loader's name is used as it is spelled. Clearing first keeps rows from an
			// earlier NewTips call out.
			DictMgr.GetInstance().LoadMessageTipsTalbe();
			TipsMessageMgr tips = new GameObject("TipsMessageMgr").AddComponent<TipsMessageMgr>();
			// The prefab's send-button field gets an empty object, as the component is otherwise
			// created bare.
			tips.buttonSendId = new GameObject("send");
			return tips;
		}

		// A table as the game ships it: a description line, the column names, a type line, then the data rows.
		private void WriteTable(string name, string columns, params string[] rows)
		{
			// Data rows start on the fourth line. For example, name "Tips", columns
			// "id,content,type" and one row "1,Rest at the inn,1" give "description",
			// "id,content,type", "types", "1,Rest at the inn,1", each ending in '\n'. With no
			// rows, an empty line follows "types".
			string text = "description\n" + columns + "\ntypes\n" + string.Join("\n", rows) + "\n";
			File.WriteAllText(Path.Combine(m_folder, "Csv", name + ".csv"), text);
		}

		private static T Widget<T>(string name, GameObject parent) where T : Component
		{
			var go = new GameObject(name);
			// The widget is parented, so the parent's SetActive, and GetComponentsInChildren on
			// the parent, reach it.
			go.transform.parent = parent.transform;
			return go.AddComponent<T>();
		}

		[Fact]
		public void TipsForSlider_FloatsTheValueToItsPlaceFadesItAndGoesAway()
		{
			var go = new GameObject("TipsForSlider");
			go.SetActive(false);
			TipsForSlider tip = go.AddComponent<TipsForSlider>();
			tip.labelValue = Widget<UILabel>("label", go);
			go.SetActive(true);

			tip.ShowFadeMissingMessage("[24c833]+30[-]", 0.9f);
			// The two checks bracket the 0.9 passed in: 6 frames of 0.1 s is 0.6 s, and by then
			// the text is set and the alpha has started falling. After 7 more frames (1.3 s in
			// all), the tip is at its end point and destroyed.
			EngineLoop.RunFrames(6, 0.1f);
			Assert.Equal("[24c833]+30[-]", tip.labelValue.text);
			Assert.True(tip.labelValue.color.a < 1f);
			Assert.True(go != null);

			EngineLoop.RunFrames(7, 0.1f);
			Assert.True((go.transform.localPosition - new Vector3(188, -99, 0)).magnitude < 0.01f);
			// Unity's overloaded == makes a destroyed object compare equal to null.
			Assert.True(go == null);
		}

		[Fact]
		public void TipsShockAni_GrowsFadesOutAndHidesShrunkForTheNextShow()
		{
			var go = new GameObject("TipsShockAni");
			go.SetActive(false);
			TipsShockAni shock = go.AddComponent<TipsShockAni>();
			shock.spriteShock = Widget<UISprite>("shock", go).gameObject;
			shock.labelNum = Widget<UILabel>("num", go);
			// Set before activation, so the "x3" text is already there once SetActive runs.
			shock.iNumTimes = 3;
			go.SetActive(true);

			Assert.Equal("x3", shock.labelNum.text);
			// After 10 × 0.03 = 0.3 s the object is still up and scaled to about 2.3. After 5 more
			// frames (0.45 s) it is hidden with scale 0.1 and a transparent label, ready for the
			// next show.
			EngineLoop.RunFrames(10, 0.03f);
			Assert.True(go.activeSelf);
			Assert.True(Mathf.Abs(go.transform.localScale.x - 2.3f) < 0.01f);

			EngineLoop.RunFrames(5, 0.03f);
			Assert.False(go.activeSelf);
			Assert.Equal(0.1f, go.transform.localScale.x);
			Assert.Equal(0f, shock.labelNum.color.a);
		}

		[Fact]
		public void UIFrameTipsMgr_GivesATipOfTheAskedTypeFromTheTipsTable()
		{
			// Two rows have type 1 and one row has type 2.
			WriteTable("Tips", "id,content,type", "1,Rest at the inn,1", "2,Forge at the smith,1", "3,Gems add power,2");
			DictMgr.GetInstance().LoadTipsTable();

			UIFrameTipsMgr tips = UIFrameTipsMgr.GetInstance();
			Assert.Equal("Gems add power", tips.GetTipsByType(2));
			Assert.Contains(tips.GetTipsByType(1), new[] { "Rest at the inn", "Forge at the smith" });
			// A type that has no rows gives string.Empty rather than null. Type 1 may return
			// either of its two rows, so that check only requires one of them.
			Assert.Equal(string.Empty, tips.GetTipsByType(7));
		}

		[Fact]
		public void ShowWndUI_OpensTheWindowUnderItsShareFrame_MessagesReachIt_AndOneToNoWindowIsReported()
		{
			// The team-info window has no prefab of its own. It shares eTeamWork's frame and has
			// no children.
			WriteWindows((int)EnWndID.eTeamWorkTeamInfo + "," + (int)EnWndID.eTeamWork + ",0");
			UIManager ui = NewUIManager();
			// The window is registered under the share ID and starts hidden.
			TestWnd wnd = PrefabWindow.Create<TestWnd>(UIManager.GetInstance(), EnWndID.eTeamWork);
			wnd.gameObject.SetActive(false);

			// Showing the sharing ID returns the share frame's window and activates it. The
			// window's own ID becomes the one asked for, and myShareID becomes the frame's ID.
			Assert.Same(wnd, ui.ShowWndUI(EnWndID.eTeamWorkTeamInfo));
			Assert.True(wnd.gameObject.activeSelf);
			Assert.Equal(EnWndID.eTeamWorkTeamInfo, wnd.GetMyID());
			Assert.Equal(EnWndID.eTeamWork, wnd.myShareID);

			// Messages are addressed by the share ID, which is the ID the window was created
			// under.
			ui.SendMsgToWndUI(EnWndID.eTeamWork, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM, "team");
			Assert.Equal(new KeyValuePair<EnWndMsgID, object>(EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM, "team"), Assert.Single(wnd.Got));

			var logged = new List<string>();
			Action<LogType, string> log = (t, m) => logged.Add(m);
			// The handler is removed in finally, so it does not stay attached to the static event
			// if the send throws.
			PlayerLoop.Logged += log;
			try
			{
				// No window exists under eChat_Main, so the send is expected to log a line that
				// names that ID and to deliver nothing.
				ui.SendMsgToWndUI(EnWndID.eChat_Main, EnWndMsgID.MSG_TEAMP_SHOW_SELF_TEAM);
			}
			finally
			{
				PlayerLoop.Logged -= log;
			}
			Assert.Contains(logged, m => m.Contains(EnWndID.eChat_Main.ToString()));
			Assert.Single(wnd.Got);
		}

		[Fact]
		public void ShowWndUIAndCacheCurUI_HidesTheCurrentWindow_AndTheCacheBringsItBackOnce()
		{
			int team = (int)EnWndID.eTeamWork, info = (int)EnWndID.eTeamWorkTeamInfo;
			// Each window is its own share frame here, so opening one does not reuse the other.
			WriteWindows(team + "," + team + ",0", info + "," + info + ",0");
			UIManager ui = NewUIManager();
			TestWnd teamWnd = PrefabWindow.Create<TestWnd>(UIManager.GetInstance(), EnWndID.eTeamWork);
			TestWnd infoWnd = PrefabWindow.Create<TestWnd>(UIManager.GetInstance(), EnWndID.eTeamWorkTeamInfo);
			ui.ShowWndUI(EnWndID.eTeamWork);

			// Opens the info window, hides the current team window and remembers it in UILogicMgr.
			ui.ShowWndUIAndCacheCurUI(EnWndID.eTeamWorkTeamInfo);
			Assert.False(teamWnd.gameObject.activeSelf);
			Assert.True(infoWnd.gameObject.activeSelf);
			Assert.Equal(EnWndID.eTeamWorkTeamInfo, UILogicMgr.GetInstance().m_curShowWnId);

			// Brings the cached window back and makes it current again. HasCacheWndId then being
			// false shows that the cache is used up after one restore.
			UILogicMgr.GetInstance().ShowCacheWndId();
			Assert.True(teamWnd.gameObject.activeSelf);
			Assert.Equal(EnWndID.eTeamWork, UILogicMgr.GetInstance().m_curShowWnId);
			Assert.False(UILogicMgr.GetInstance().HasCacheWndId());
		}

		[Fact]
		public void AWindowOpensInsideItsFrame_ItsSubButtonsSwitchTheWindow_AndClosingTheFrameGivesTheWorldBack()
		{
			int team = (int)EnWndID.eTeamWork, info = (int)EnWndID.eTeamWorkTeamInfo, inTeam = (int)EnWndID.eTeamWorkInTeam;
			// Frame type 1: the full-screen frame, which covers the world camera. The team and its info share one window.
			WriteWindows(team + "," + team + ",0,1", info + "," + team + ",0,1", inTeam + "," + inTeam + ",0,1");
			// Gives the audio table the UICLIPS_COMMON_BUTTON entry, with the sub-buttons clicked
			// below. The last Msgbox test loads no audio rows.
			WriteTable("AudioResource", "UniqueID,ResourcePath,AudioType,AudioVolume,DelayPlay", "UICLIPS_COMMON_BUTTON,Audio/click,1,1,0");
			DictMgr.GetInstance().m_AudioResourceDatas.Clear();
			DictMgr.GetInstance().LoadAudioResourceData();
			UIManager ui = NewUIManager();
			// Gives the scene a tips window and an empty notice table.
			NewTips();
			new GameObject("HUDRoot").AddComponent<HUDRoot>();
			var camGo = new GameObject("Main Camera");
			// Camera.main finds a camera by the "MainCamera" tag, so the tag must be set for the
			// frame to locate this one.
			camGo.tag = "MainCamera";
			Camera cam = camGo.AddComponent<Camera>();
			// The frame window is registered under eFrameEx.
			UIFrameBase frame = PrefabWindow.Create<UIFrameBase>(UIManager.GetInstance(), EnWndID.eFrameEx);
			TestWnd teamWnd = PrefabWindow.Create<TestWnd>(UIManager.GetInstance(), EnWndID.eTeamWork);
			TestWnd inTeamWnd = PrefabWindow.Create<TestWnd>(UIManager.GetInstance(), EnWndID.eTeamWorkInTeam);
			frame.gameObject.SetActive(false);
			teamWnd.gameObject.SetActive(false);
			inTeamWnd.gameObject.SetActive(false);

			// Opening a frame-type-1 window is expected to show the frame as well, and to turn off
			// the world camera and the HUD root.
			ui.ShowWndUI(EnWndID.eTeamWork);
			Assert.True(frame.gameObject.activeSelf && teamWnd.gameObject.activeSelf);
			Assert.False(cam.enabled);
			Assert.False(HUDRoot.go.activeSelf);

			var button = new GameObject("subButton").AddComponent<SubFuncButton>();
			button.label_FunName = Widget<UILabel>("name", button.gameObject);
			button.m_spritePrompt = Widget<UISprite>("prompt", button.gameObject);
			button.Init("Info", EnWndID.eTeamWorkTeamInfo);
			// SendMessage calls OnClick on every component of the object, which is how NGUI
			// delivers a click.
			button.gameObject.SendMessage("OnClick");
			// The info entry shares the team frame, so clicking it switches nothing. It only tells
			// the shown team window which sub-ID is now open.
			Assert.Equal(new KeyValuePair<EnWndMsgID, object>(EnWndMsgID.ID_WND_MSG_UIFRAME_UPDATE_NEW_WND_ID, EnWndID.eTeamWorkTeamInfo), Assert.Single(teamWnd.Got));
			// The same button is re-initialised. In-team has its own share ID, so this click hides
			// the team window and shows the in-team window inside the frame, which stays up.
			button.Init("In team", EnWndID.eTeamWorkInTeam);
			button.gameObject.SendMessage("OnClick");
			Assert.False(teamWnd.gameObject.activeSelf);
			Assert.True(inTeamWnd.gameObject.activeSelf && frame.gameObject.activeSelf);

			// Closing the frame hides it and its window, and turns the camera and the HUD back on.
			UIFrameMgr.GetInstance().returnToMainCity();
			Assert.False(frame.gameObject.activeSelf || inTeamWnd.gameObject.activeSelf);
			Assert.True(cam.enabled);
			Assert.True(HUDRoot.go.activeSelf);
		}

		[Fact]
		public void HiddenWindows_AreDestroyedInOneBatchOnlyOnceEnoughHaveWaitedTheDestroyTime()
		{
			UIManager ui = NewUIManager();
			TestWnd a = PrefabWindow.Create<TestWnd>(UIManager.GetInstance(), EnWndID.eTeamWork);
			TestWnd b = PrefabWindow.Create<TestWnd>(UIManager.GetInstance(), EnWndID.eChat_Main);
			TestWnd c = PrefabWindow.Create<TestWnd>(UIManager.GetInstance(), EnWndID.eFriend_Message);
			// The batch size is 3: hidden windows are only destroyed once three of them qualify.
			Assert.Equal(3, ui.m_iMaxDestroyCount);

			ui.HideWndUI(EnWndID.eTeamWork);
			ui.HideWndUI(EnWndID.eChat_Main);
			Assert.False(a.gameObject.activeSelf);
			// After 12 s only two windows are hidden, so both survive however long they have
			// waited.
			EngineLoop.RunFrames(12, 1f);
			Assert.True(ui.hasWndUI(EnWndID.eTeamWork) && ui.hasWndUI(EnWndID.eChat_Main));

			ui.HideWndUI(EnWndID.eFriend_Message);
			// Worked timing: at this point a and b have waited 17 s but c only 5 s, and nothing is
			// destroyed. The batch waits for the third window to reach the destroy time as well.
			EngineLoop.RunFrames(5, 1f);
			Assert.True(a != null && c != null);

			// At 11 s after c was hidden, all three go in the same pass, and their hasWndUI
			// entries go with them.
			EngineLoop.RunFrames(6, 1f);
			Assert.False(ui.hasWndUI(EnWndID.eTeamWork) || ui.hasWndUI(EnWndID.eChat_Main) || ui.hasWndUI(EnWndID.eFriend_Message));
			Assert.True(a == null && b == null && c == null);
		}

		[Fact]
		public void UIFrameMgr_OpensTheFirstSubWindowThatMayOpen_AndReportsWhyAWindowMayNot()
		{
			int news = (int)EnWndID.eFriend_Message, chat = (int)EnWndID.eChat_Main, team = (int)EnWndID.eTeamWork;
			// No new messages and no friends: the message and chat windows may not open.
			FriendUIData.GetSingleton().m_listNewMessage.Clear();
			// Both friend lists are emptied here, and these are the conditions the message and
			// chat windows check.
			FriendUIData.GetSingleton().m_listFriendData.Clear();
			// The message window lists news, chat and team as children, the chat window lists chat
			// and team, and the team window has none. None of them has a share frame.
			WriteWindows(news + ",0," + news + ";" + chat + ";" + team + ";0", chat + ",0," + chat + ";0;" + team, team + ",0,0");
			UIFrameMgr frames = UIFrameMgr.GetInstance();
			NewUIManager();

			Assert.Equal(EnWndID.eFriend_Message, frames.GetPriorOpenWID(EnWndID.eFriend_Message));
			// For the message window, news and chat are skipped because they may not open, so its
			// first child that may open is team.
			Assert.Equal(EnWndID.eTeamWork, frames.GetCanOpenWID(EnWndID.eFriend_Message));
			Assert.Equal(EnWndID.eChat_Main, frames.GetCanOpenWID(EnWndID.eChat_Main));
			Assert.Equal(EnWndID.eTeamWork, frames.GetCanOpenWID(EnWndID.eTeamWork));

			TestWnd addFriend = PrefabWindow.Create<TestWnd>(UIManager.GetInstance(), EnWndID.eFrend_AddFriend);
			addFriend.gameObject.SetActive(false);
			// Row 19012 has type 4 and a red colour. Only that row is used by the call below.
			TipsMessageMgr tips = NewTips("19012,k,Make some friends first,4,n,[ff0000]", "19013,k,-,2,n,[00ff00]");
			// The text argument is not used when a table ID is given. The tip is wrapped as colour
			// + text + "[-]" and queued on list_TipsGetItem, and the add-friend window opens as
			// well.
			frames.ProcessOpenWndResult("ignored", 19012);
			Assert.Equal("[ff0000]Make some friends first[-]", Assert.Single(tips.list_TipsGetItem));
			Assert.True(addFriend.gameObject.activeSelf);

			// With code 0, the passed text itself goes to the GM tips queue, with no colour.
			frames.ProcessOpenWndResult("Opens at level 20", 0);
			Assert.Equal("Opens at level 20", Assert.Single(tips.list_GMTips));
		}

		[Fact]
		public void Msgbox_ShowsAPooledBox_ItsButtonsCallBackAndHideIt_AndAMaskClickKeepsANoCloseBox()
		{
			NewUIManager();
			var go = new GameObject("MessageBox2");
			go.SetActive(false);
			MessageBox box = go.AddComponent<MessageBox>();
			box.BtnYes = Widget<UIButton>("yes", go);
			box.BtnNo = Widget<UIButton>("no", go);
			box.BtnOk = Widget<UIButton>("ok", go);
			box.labelYes = Widget<UILabel>("yesLabel", go);
			box.labelNo = Widget<UILabel>("noLabel", go);
			box.labelOk = Widget<UILabel>("okLabel", go);
			box.LableTitle = Widget<UILabel>("title", go);
			box.m_goLabelAndSprite = Widget<UILabelAndSprite>("text", go).gameObject;
			Widget<UILabel>("label", box.m_goLabelAndSprite);
			box.m_spriteMessageMask = new GameObject("mask");
			go.SetActive(true);
			// One frame lets the box run its startup before it is hidden into the pool.
			EngineLoop.RunFrames(1);
			// A box shown and hidden before waits in the pool for the next Show.
			Msgbox.Hide(box);

			var clicks = new List<MessageBox.EnButtonClick>();
			// Show returns the pooled box. The final "Sell" becomes the Yes label, and a YesNo box
			// hides its Ok button.
			Assert.Same(box, Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, "Sell", "Sell the sword?", clicks.Add, "Sell"));
			Assert.True(go.activeSelf && box.BtnYes.gameObject.activeSelf && !box.BtnOk.gameObject.activeSelf);
			Assert.Equal("Sell", box.labelYes.text);
			// The callback gets eYes and the box is hidden. The clicks list keeps accumulating
			// across both shows.
			box.BtnYes.gameObject.SendMessage("OnClick");
			Assert.Equal(new[] { MessageBox.EnButtonClick.eYes }, clicks);
			Assert.False(go.activeSelf);

			Assert.Same(box, Msgbox.Show(MessageBox.EnMsgBoxType.eTouchMaskNoClose, true, "Quit", "Quit the dungeon?", clicks.Add));
			// With eTouchMaskNoClose, a click on the mask leaves the box up and adds nothing to
			// clicks. Only a button closes it.
			box.m_spriteMessageMask.SendMessage("OnClick");
			Assert.True(go.activeSelf);
			box.BtnNo.gameObject.SendMessage("OnClick");
			Assert.Equal(new[] { MessageBox.EnButtonClick.eYes, MessageBox.EnButtonClick.eNo }, clicks);
			Assert.False(go.activeSelf);
		}

		[Fact]
		public void Msgbox_AShowWhileABoxIsUpRefillsThatBox_AndLeavesThePooledBoxesForLaterShows()
		{
			// Starts with an empty pool, so only the boxes made here can be taken.
			Msgbox.DestroyAll();
			NewUIManager();
			// The pool is a Queue, so first comes out before second.
			MessageBox first = PrefabWindow.PooledMessageBox(), second = PrefabWindow.PooledMessageBox();
			var clicks = new List<MessageBox.EnButtonClick>();
			Assert.Same(first, Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, "Note", "The mail was sent.", clicks.Add));
			// A second Show while first is still up refills first instead of taking second.
			Assert.Same(first, Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, "Sell", "Sell the sword?", clicks.Add));
			Assert.False(second.gameObject.activeSelf);
			first.BtnYes.gameObject.SendMessage("OnClick");
			Assert.False(first.gameObject.activeSelf);
			// Hidden once, the box is no longer up: the next Show takes the other pooled box.
			Assert.Same(second, Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, "Note", "The mail was sent.", clicks.Add));
			// The Ok click on the second box follows the Yes click on first, so clicks reads eYes,
			// eOk.
			second.BtnOk.gameObject.SendMessage("OnClick");
			Assert.Equal(new[] { MessageBox.EnButtonClick.eYes, MessageBox.EnButtonClick.eOk }, clicks);

			// The purchase-style box keeps to the same rules.
			AddActivityMore buy1 = PrefabWindow.Widget<AddActivityMore>(new GameObject("MessageBox2")), buy2 = PrefabWindow.Widget<AddActivityMore>(new GameObject("MessageBox2"));
			foreach (AddActivityMore buy in new[] { buy1, buy2 })
			{
				// The purchase box's text object gets the same UILabelAndSprite and child label
				// that a MessageBox gets.
				buy.m_goLabelAndSprite.AddComponent<UILabelAndSprite>();
				Widget<UILabel>("label", buy.m_goLabelAndSprite);
				// Hiding each box puts it in the pool, buy1 before buy2, so ShowMode takes buy1
				// first.
				Msgbox.Hide(buy);
			}
			Assert.Same(buy1, Msgbox.ShowMode(AddActivityMore.EnMsgBoxType.eMsgOnly, true, "Note", "Sold out.", 0, 0, null));
			Assert.Same(buy1, Msgbox.ShowMode(AddActivityMore.EnMsgBoxType.eMsgOnly, true, "Note", "Sold out.", 0, 0, null));
			Assert.False(buy2.gameObject.activeSelf);
			Msgbox.Hide(buy1);
			Assert.Same(buy2, Msgbox.ShowMode(AddActivityMore.EnMsgBoxType.eMsgOnly, true, "Note", "Sold out.", 0, 0, null));
			// A box last shown as a purchase with no message shows the message of the Ok box that refills it.
			Assert.Same(buy2, Msgbox.ShowMode(AddActivityMore.EnMsgBoxType.YesNo, true, "Buy", "", 10, 5, null));
			// Refilling buy2 with an Ok box after a YesNo purchase with an empty message must make
			// the message object visible again.
			Assert.Same(buy2, Msgbox.ShowMode(AddActivityMore.EnMsgBoxType.eMsgOnly, true, "Note", "Sold out.", 0, 0, null));
			Assert.True(buy2.m_goLabelAndSprite.activeSelf);
			// Leaves no pooled boxes behind for other tests. Dispose also empties the MessageBox
			// queue.
			Msgbox.DestroyAll();
		}

		[Fact]
		public void BuildVersion_BumpsTheBuildNumberOfTheVersionInTheVersionFile()
		{
			string folder = Path.Combine(m_folder, "Assets", "Scripts", "Common", "GameCommon");
			Directory.CreateDirectory(folder);
			// The APP_VERSION line is the third line (index 2), which is the one read back below.
			File.WriteAllText(Path.Combine(folder, "GameVersion.cs"), "class GameVersion\n{\n\t\tpublic const string APP_VERSION = \"1.0.0101.7\";\n}\n");
			// BuildVersion finds the file through a path relative to the current directory. That
			// directory belongs to the whole process, so it is restored in finally.
			string current = Directory.GetCurrentDirectory();
			try
			{
				Directory.SetCurrentDirectory(m_folder);
				CommonTool.BuildVersion();
				// Two calls raise the last component twice, 7 → 8 → 9, so the line must end in
				// ".9\";".
				CommonTool.BuildVersion();
			}
			finally
			{
				Directory.SetCurrentDirectory(current);
			}
			Assert.EndsWith(".9\";", File.ReadAllLines(Path.Combine(folder, "GameVersion.cs"))[2]);
		}

		[Fact]
		public void DisplayTipsById_PutsAKnownNoticeColouredOnItsTypesQueue_AndAnUnknownOneOnlyOnWindowsOnScreen()
		{
			NewUIManager();
			// Row 5000 has two placeholders and type 4.
			TipsMessageMgr tips = NewTips("5000,k,Got {0} x{1},4,n,[ffcc00]", "13005,k,-,2,n,[00ff00]");
			// The arguments fill {0} and {1}, giving "Got Gem x2", and the result is wrapped in
			// the row's colour and "[-]".
			tips.DisplayTipsById(5000, "Gem", 2);
			Assert.Equal("[ffcc00]Got Gem x2[-]", Assert.Single(tips.list_TipsGetItem));

			// The platform is static and is restored in finally.
			RuntimePlatform platform = PlayerLoop.Platform;
			try
			{
				// On a Linux player, an ID missing from the table produces nothing.
				PlayerLoop.Platform = RuntimePlatform.LinuxPlayer;
				tips.DisplayTipsById(777);
				Assert.Empty(tips.list_GMTips);
				// On a Windows player, the same missing ID gives one GM tip that contains the ID.
				PlayerLoop.Platform = RuntimePlatform.WindowsPlayer;
				tips.DisplayTipsById(777);
				Assert.Contains("777", Assert.Single(tips.list_GMTips) as string);
			}
			finally
			{
				PlayerLoop.Platform = platform;
			}
			// The unknown ID never adds to the item queue, which still holds only the Gem tip.
			Assert.Single(tips.list_TipsGetItem);
		}

		[Fact]
		public void AMultiPlayerBattleResultFromTheServer_OpensTheResultWindowWithItAfterTheTipsDelay()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				NewUIManager();
				// The same wiring NewTips does, but without writing or loading a notice table.
				new GameObject("TipsMessageMgr").AddComponent<TipsMessageMgr>().buttonSendId = new GameObject("send");
				TestWnd result = PrefabWindow.Create<TestWnd>(UIManager.GetInstance(), EnWndID.eTeamActPvP_Result);
				result.gameObject.SetActive(false);
				// The start time of the wait, compared with Time.time once the window has its
				// message.
				float sent = Time.time;

				// FbResultNetWork's handler hands the result to TipsMessageMgr, which opens the window 0.55 s later.
				game.Receive("FbBattleFieldSettlementDataCmd_S {\"winner\":[{\"kill_num\":3}]}", () => result.Got.Count > 0);
				// Receive returns once the condition holds, and by then at least 0.55 s of game
				// time has passed.
				Assert.True(Time.time - sent >= 0.55f);
				Assert.True(result.gameObject.activeSelf);
				Assert.Equal(EnWndMsgID.WND_MSG_RESULTMULTIPVP, result.Got[0].Key);
				// The window gets the parsed command object itself, and the payload's kill_num of
				// 3 survives the parse.
				Assert.Equal(3L, (long)Assert.IsType<ProtoCmd.FbBattleFieldSettlementDataCmd>(result.Got[0].Value).winner[0].kill_num);
			}
		}

		[Fact]
		public void TheGuildStoreShowsTheTabTheFrameSwitchesTo_AndItsConfirmBuysTheEntryTheBuyDialogNamed()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				UIManager ui = NewUIManager();
				ArmyMallMain store = PrefabWindow.Create<ArmyMallMain>(ui, EnWndID.eMallLegion);
				// Index 0 is the outside tab and index 1 the inside tab.
				store.uiWindows = new[] { new GameObject("outside"), new GameObject("inside") };
				// One frame so the store runs its startup before it gets messages.
				EngineLoop.RunFrames(1);

				// As UIFrameMgr tells the shared window the tab a sub-button opened, and BuyInfoDlg the entry it shows.
				ui.SendMsgToWndUI(EnWndID.eMallLegion, EnWndMsgID.ID_WND_MSG_UIFRAME_UPDATE_NEW_WND_ID, EnWndID.eMallLegionOutside);
				// Switching to the outside sub-ID shows tab 0 and hides tab 1.
				Assert.True(store.uiWindows[0].activeSelf && !store.uiWindows[1].activeSelf);
				// Opening the outside tab also asks the server for that store's list. The trailing
				// space separates the command name from its payload.
				game.WaitPrinted("ReqGuildOuterStoreClientCmd_C ");
				// Names entry 42 as the one the buy dialog shows, and the Yes click buys it.
				ui.SendMsgToWndUI(EnWndID.eMallLegion, EnWndMsgID.WND_MSG_ARMY_INDENTIFYMESSAGE, 42);
				store.m_goPromptBtnYes.SendMessage("OnClick");
				// The buy request's payload must carry the ID given in the message.
				Assert.Contains("\"id\":42", game.WaitPrinted("BuyGuildOuterStoreClientCmd_CS "));
			}
		}

		[Fact]
		public void TheBuyDialogShowsAGuildEntryWithItsOnePriceAlone_AfterAMallItemWithASecondPrice()
		{
			// The shipped item table (the Talisman), which GlobalDataMgr reads once.
			PlayerLoop.ResourcesFolder = EngineLoop.ResourcesFolder;
			// This test reads from EngineLoop.ResourcesFolder, but m_folder still exists and is
			// deleted in Dispose.
			NewUIManager();
			BuyInfoDlg dlg = PrefabWindow.Widget<BuyInfoDlg>(new GameObject("BuyInfoDlg"));
			ItemMall2 item = PrefabWindow.Widget<ItemMall2>(new GameObject("ItemMall2"));
			// A mall item with a second price (price2 = 50) is expected to show the third currency
			// sprite.
			item.m_mallData = new StaticMallItemData { item_baseid = 1800001, price = 100, money_type = 1, price2 = 50, money_type2 = 0, m_iDiscouts = 100 };
			dlg.SetData(ProtoCmd.MallType.MallType_Common, item, true);
			Assert.True(dlg.m_spriteCurrency3.gameObject.activeSelf);

			// GetUninitializedObject makes the instance without running any constructor, so every
			// field starts zero or null apart from the two set next.
			item.guildStoreData = (GuildStoreInfo)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(GuildStoreInfo));
			item.guildStoreData.iItemBaseId = 1800001;
			item.guildStoreData.iOutsideShopPrice = 30;
			// Switched to the guild store, the entry has one price, so the third currency is
			// hidden and its cost label is emptied.
			dlg.SetNewData(ProtoCmd.MallType.MallType_Guild, item, true);
			Assert.False(dlg.m_spriteCurrency3.gameObject.activeSelf);
			Assert.Equal(string.Empty, dlg.m_labelCost3.text);
		}

		[Fact]
		public void DiamondCounter_FollowsTheMoneyTheServerSends_AndItsPlusOpensTheTopUpWindow()
		{
			// The player's money is static and the server message changes it, so both values are
			// saved here and restored in finally.
			ulong diamond = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond, coin = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money;
			try
			{
				using (LoopbackGame game = new LoopbackGame())
				{
					NewUIManager();
					// Set before Init, so the label starts at "100".
					GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond = 100;
					var go = new GameObject("Diamond");
					UIFramePlayerProperty counter = go.AddComponent<UIFramePlayerProperty>();
					counter.m_labelValue = Widget<UILabel>("value", go);
					counter.m_labelValueChange = Widget<UILabel>("change", go);
					counter.m_goClickAdd = new GameObject("add");
					counter.m_spriteBg = Widget<UIImageButton>("bg", go);
					Widget<UISprite>("backgroundSprite", counter.m_spriteBg.gameObject);
					counter.Init((int)PlayerProperty.EnPropType.EnPropType_Diamond);
					Assert.Equal("100", counter.m_labelValue.text);

					// PlayerAttributeNetWork's handler stores the money and raises UPDATE_DIAMOND, which the counter follows.
					game.Receive("RefreshMoneyDataClientCmd_S {\"money\":[0,150]}", () => counter.m_labelValue.text == "150");
					// The change label shows the difference in green: 150 − 100 = 50.
					Assert.Equal("[00ff00]+50[-]", counter.m_labelValueChange.text);

					TestWnd pay = PrefabWindow.Create<TestWnd>(UIManager.GetInstance(), EnWndID.ePay);
					pay.gameObject.SetActive(false);
					// A click on the plus object is expected to open the ePay window.
					counter.m_goClickAdd.SendMessage("OnClick");
					Assert.True(pay.gameObject.activeSelf);
				}
			}
			finally
			{
				GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond = diamond;
				GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money = coin;
			}
		}

		[Fact]
		public void TheNoticeWindowListsTheNotices_TheOneChosenShowsItsTextAndIsKeptAsRead_AndCloseHidesIt()
		{
			// Notice.xml goes in the resources root, not under Csv. Both notices are marked new.
			File.WriteAllText(Path.Combine(m_folder, "Notice.xml"), "<Notices><Notice tag=\"Update\" new=\"1\">New maps</Notice><Notice tag=\"Event\" new=\"1\">Double drops</Notice></Notices>");
			NoticeUIMgr.GetInstance().LoadNoticeData();
			NoticeUI notice = PrefabWindow.Create<NoticeUI>(NewUIManager(), EnWndID.eNotice);
			// Gives the tag prefab its NoticeTagItem, so the tags the window builds from it can be
			// found below.
			PrefabWindow.Widget<NoticeTagItem>(notice.m_goTagItemPrefab);
			notice.gameObject.SetActive(false);

			// As the login window's notice button opens it.
			NoticeUIMgr.GetInstance().ShowNoticeUI();
			// Tags are built from the prefab in file order: Update, then Event.
			NoticeTagItem[] tags = notice.m_gridTag.GetComponentsInChildren<NoticeTagItem>();
			Assert.Equal(new[] { "Update", "Event" }, Array.ConvertAll(tags, t => t.m_labelTag.text));
			Assert.True(notice.gameObject.activeSelf && tags[1].m_goNew.activeSelf);

			// Choosing a tag shows its text and records it as read. Its new mark goes, and the two
			// tags' backgrounds take different sprite names.
			tags[1].gameObject.SendMessage("OnClick");
			Assert.Equal("Double drops", notice.m_labelContent.text);
			Assert.Equal(1, NoticeUIMgr.GetInstance().GetTagIsRead("Event"));
			Assert.False(tags[1].m_goNew.activeSelf);
			Assert.Equal("yeqian-dangqianchakan", tags[1].m_spriteBg.spriteName);
			Assert.Equal("yeqian-weichakan", tags[0].m_spriteBg.spriteName);

			// One frame before the close click.
			EngineLoop.RunFrames(1);
			notice.m_buttonClose.SendMessage("OnClick");
			Assert.False(notice.gameObject.activeSelf);
		}

		[Fact]
		public void Msgbox_ItsOkButtonAndItsCancellingMaskCallBackAndHideIt_WithNoButtonSoundInTheAudioTable()
		{
			NewUIManager();
			var go = new GameObject("MessageBox2");
			go.SetActive(false);
			MessageBox box = go.AddComponent<MessageBox>();
			box.BtnYes = Widget<UIButton>("yes", go);
			box.BtnNo = Widget<UIButton>("no", go);
			box.BtnOk = Widget<UIButton>("ok", go);
			box.labelYes = Widget<UILabel>("yesLabel", go);
			box.labelNo = Widget<UILabel>("noLabel", go);
			box.labelOk = Widget<UILabel>("okLabel", go);
			box.LableTitle = Widget<UILabel>("title", go);
			box.m_goLabelAndSprite = Widget<UILabelAndSprite>("text", go).gameObject;
			Widget<UILabel>("label", box.m_goLabelAndSprite);
			box.m_spriteMessageMask = new GameObject("mask");
			// The box starts with this type already set before it is activated, unlike the box in
			// the earlier Msgbox test.
			box.currentBoxType = MessageBox.EnMsgBoxType.eYesNoMaskCancel;
			go.SetActive(true);
			// One frame lets the box run its startup before it is hidden into the pool.
			EngineLoop.RunFrames(1);
			Msgbox.Hide(box);

			var clicks = new List<MessageBox.EnButtonClick>();
			Assert.Same(box, Msgbox.Show(MessageBox.EnMsgBoxType.eMsgOnly, true, "Note", "The mail was sent.", clicks.Add));
			box.BtnOk.gameObject.SendMessage("OnClick");
			Assert.Equal(new[] { MessageBox.EnButtonClick.eOk }, clicks);
			Assert.False(go.activeSelf);

			// Unlike eTouchMaskNoClose, in this type a mask click counts as eCancel and hides the
			// box.
			Assert.Same(box, Msgbox.Show(MessageBox.EnMsgBoxType.eYesNoMaskCancel, true, "Leave", "Leave the team?", clicks.Add));
			box.m_spriteMessageMask.SendMessage("OnClick");
			Assert.Equal(new[] { MessageBox.EnButtonClick.eOk, MessageBox.EnButtonClick.eCancel }, clicks);
			Assert.False(go.activeSelf);
		}

		[Fact]
		public void TheMultiPlayerResultWithNoWinnerAndTwoLosers_FillsTheirRowsAndShowsTheDefeat()
		{
			UIManager ui = NewUIManager();
			// PlayerManager is created only if no instance exists yet.
			if (PlayerManager.Instance == null) new GameObject("PlayerManager").AddComponent<PlayerManager>();
			// The main actor, named Leo, is one of the two losers below. The finally block removes
			// this entry and resets the ID, since the singleton lives on after the test.
			PlayerManager.Instance.m_uintMainActorId = 9001;
			PlayerManager.Instance.m_mapBasePropDic[9001] = new FightProp(9001) { name = "Leo" };
			try
			{
				MultiPvPResultMain result = PrefabWindow.Create<MultiPvPResultMain>(ui, EnWndID.eTeamActPvP_Result);
				// Builds three rows, each with six labels. It is called twice to fill the friend
				// side and the rival side.
				GameObject[] Rows()
				{
					GameObject[] rows = new GameObject[3];
					for (int i = 0; i < rows.Length; i++)
					{
						ItemMultiPvP row = PrefabWindow.Widget<ItemMultiPvP>(new GameObject("row" + i));
						row.labels = new UILabel[6];
						for (int k = 0; k < row.labels.Length; k++) row.labels[k] = Widget<UILabel>("label" + k, row.gameObject);
						rows[i] = row.gameObject;
					}
					return rows;
				}
				result.goFriendItem = Rows();
				result.goRivalItem = Rows();
				EngineLoop.RunFrames(1);

				ProtoCmd.FbBattleFieldSettlementDataCmd data = new ProtoCmd.FbBattleFieldSettlementDataCmd();
				// Names are bytes in the command, so they are UTF-8 encoded.
				data.loser.Add(new ProtoCmd.BattleFieldRecord { name = System.Text.Encoding.UTF8.GetBytes("Leo"), kill_num = 2 });
				data.loser.Add(new ProtoCmd.BattleFieldRecord { name = System.Text.Encoding.UTF8.GetBytes("Kai"), kill_num = 1 });
				// The result goes straight to the window's handler, with no winners and two
				// losers.
				result.OnMsg(EnWndMsgID.WND_MSG_RESULTMULTIPVP, data);
				// One second of frames, so the result's rows and sprite appear.
				EngineLoop.RunFrames(10, 0.1f);

				// Even though the main actor is among them, the losers fill the rival rows in the
				// order they were sent.
				Assert.Equal("Leo", result.goRivalItem[0].GetComponent<ItemMultiPvP>().labels[0].text);
				Assert.Equal("Kai", result.goRivalItem[1].GetComponent<ItemMultiPvP>().labels[0].text);
				Assert.Equal("guankajiesuan_zhandoushibai", result.goResultSprite.spriteName);
				Assert.True(result.goResultSprite.gameObject.activeSelf);
			}
			finally
			{
				PlayerManager.Instance.m_mapBasePropDic.Remove(9001);
				PlayerManager.Instance.m_uintMainActorId = 0;
			}
		}
	}
}
