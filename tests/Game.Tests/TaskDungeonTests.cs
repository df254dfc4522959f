// Tasks, story, achievements, guide, dungeons, tower and world boss: their jobs through the game's own code, the
// tables from a temp Resources folder and the network against the game server stand-in on loopback.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// xUnit runs the tests of one collection one after another and never in parallel. Every test
	/// here shares the "Engine" collection with the other engine tests, so the singletons they
	/// touch (DictMgr, EventsMgr, the managers' GetInstance objects) are never changed by two tests
	/// at once.
	/// </summary>
	[Collection("Engine")]
	public class TaskDungeonTests : IDisposable
	{
		/// <summary>
		/// A GUID-named temp folder, so no two test instances ever write into the same place. Its
		/// Csv subfolder receives the tables from WriteTable, and Dispose deletes the whole folder.
		/// </summary>
		private readonly string m_folder;

		/// <summary>
		/// xUnit builds a new instance of the class for each fact, so this setup runs before every
		/// test, and Dispose runs after it.
		/// </summary>
		public TaskDungeonTests()
		{
			EngineLoop.Reset();
			m_folder = Path.Combine(Path.GetTempPath(), "game-tests-tasks-" + Guid.NewGuid().ToString("N"));
			// The Csv subfolder exists before any test calls WriteTable, which writes into it
			// without creating it.
			Directory.CreateDirectory(Path.Combine(m_folder, "Csv"));
		}

		/// <summary>
		/// The DictMgr tables are singleton state that outlives the test. Each table a test loads
		/// or fills is cleared here, so the next test starts without these rows. Only keys 58010
		/// and 57010 are removed from the activity and level dictionaries, which keeps their other
		/// rows for later tests. Tests that add other keys remove them in their own finally blocks.
		/// </summary>
		public void Dispose()
		{
			// Reset runs again here, as it does in the constructor, before the tables are cleared.
			EngineLoop.Reset();
			DictMgr.GetInstance().m_dicChapter.Clear();
			DictMgr.GetInstance().m_dicUICommonData.Clear();
			DictMgr.GetInstance().m_mapLanguageData.Clear();
			DictMgr.GetInstance().TaskDic.Clear();
			DictMgr.GetInstance().StoryList.Clear();
			DictMgr.GetInstance().m_dicTowerDrop.Clear();
			DictMgr.GetInstance().m_ActivityDic.Remove(58010);
			DictMgr.GetInstance().m_ActivityDic.Remove(57010);
			DictMgr.GetInstance().LevelInfoDic.Remove(57010);
			DictMgr.GetInstance().m_AudioResourceDatas.Clear();
			Msgbox.DestroyAll();
			// The recursive delete also removes the Csv subfolder and every table written into it.
			Directory.Delete(m_folder, true);
		}

		// A table as the game ships it: a description line, the column names, a type line, then the data rows.
		private void WriteTable(string name, string columns, params string[] rows)
		{
			// The file is rewritten on each call. For example, WriteTable("Chapters", "ID,TaskId",
			// "1,10011", "2,10050") writes "description\nID,TaskId\ntypes\n1,10011\n2,10050\n" to
			// Csv/Chapters.csv. With no rows, string.Join gives "", so the file ends in an empty
			// line after the type line.
			File.WriteAllText(Path.Combine(m_folder, "Csv", name + ".csv"),
				"description\n" + columns + "\ntypes\n" + string.Join("\n", rows) + "\n");
			// The resources folder is set on every write, so a test only has to write its table
			// before calling the matching DictMgr load. Setting it to the same folder again
			// changes nothing.
			PlayerLoop.ResourcesFolder = m_folder;
		}

		[Fact]
		public void ChapterBanner_IsTheChapterOfTheQuestJustTaken()
		{
			// Chapter 1 is tied to task 10011 and chapter 2 to task 10050.
			WriteTable("Chapters", "ID,TaskId", "1,10011", "2,10050");
			// The chapter table is cleared before loading, so only the two rows above are present.
			DictMgr.GetInstance().m_dicChapter.Clear();
			DictMgr.GetInstance().LoadChapterTipsData();
			ChapterMgr chapter = ChapterMgr.GetInstance();
			// ChapterMgr is a singleton, so isChapter may still hold an earlier test's value.
			// Setting it to false first means the later assert that it is true can only pass
			// because of CheckHasChapter(10050).
			chapter.isChapter = false;

			// Task 10030 starts no chapter, so the result is 0 and the flag stays false.
			Assert.Equal(0, chapter.CheckHasChapter(10030));
			Assert.False(chapter.isChapter);
			// Task 10050 is chapter 2's task, so the call returns 2, sets the flag and records 2
			// as the current chapter.
			Assert.Equal(2, chapter.CheckHasChapter(10050));
			Assert.True(chapter.isChapter);
			Assert.Equal(2, chapter.m_CurentChapter);
		}

		[Fact]
		public void SignInState_FromTheServer_DecidesTheDailyRewardWindow()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				// The flag starts false, so the wait below can only succeed once the sign-in frame
				// has set it.
				DailyCheck.GetSingleton().bCheckedToday = false;
				game.Receive("RefreshSignInDataClientCmd_S {\"is_sign_today\":true,\"total_sign_days\":5}", () => DailyCheck.GetSingleton().bCheckedToday);
				// The total arrives as an unsigned value, hence 5u.
				Assert.Equal(5u, DailyCheck.GetSingleton().m_iTotalSignDays);
			}
		}

		/// <summary>
		/// A game app with no members of its own, for AppHost to call each frame.
		/// </summary>
		private class App : MainObj.GameApp
		{
		}

		// Stands where GameMain calls the app (and so the engine's timers) each frame.
		private class AppHost : MonoBehaviour
		{
			public MainObj.GameApp App;

			/// <summary>
			/// The engine calls Update once per frame, so every frame run by EngineLoop.RunFrames
			/// also runs App.OnUpdate.
			/// </summary>
			private void Update()
			{
				App.OnUpdate();
			}
		}

		private static void Near(Vector3 expected, Vector3 actual)
		{
			// The check passes when the distance between the two vectors is at most 0.01. For
			// example, (0.005, 0, 0) against zero passes and (0.02, 0, 0) fails.
			Assert.True((expected - actual).magnitude <= 0.01f, $"expected {expected}, got {actual}");
		}

		[Fact]
		public void BattleResultReward_PopsUpInTurnThenFliesIntoItsSlotAndHides()
		{
			// With this host in the scene, each RunFrames step also ticks the app.
			new GameObject("GameMain").AddComponent<AppHost>().App = new App();
			FbGetSItem item = new GameObject("FbGetSItem").AddComponent<FbGetSItem>();
			item.m_spriteIcon = new GameObject("icon").AddComponent<UISprite>();
			item.m_goExplosion = new GameObject("explosion");
			item.m_goBgEffect = new GameObject("bg");
			item.m_goBgEffect.SetActive(false);
			// The item starts at (100, 50, 0), away from the origin. The final Near(Vector3.zero,
			// …) check can therefore only pass because the item moved into the slot.
			item.transform.localPosition = new Vector3(100, 50, 0);
			GameObject slot = new GameObject("slot");
			slot.transform.localScale = new Vector3(2, 2, 2);

			// Index 1 makes this item the second reward in the row.
			item.StartView(slot, 1);
			// At 0.05 s a frame, six frames bring the clock to 0.3 s.
			EngineLoop.RunFrames(6, 0.05f);
			Assert.True(item.m_spriteIcon.enabled);
			Assert.True(item.m_goExplosion.activeSelf);
			// Twelve frames in all bring the clock to 0.6 s, and the explosion has turned off
			// again.
			EngineLoop.RunFrames(6, 0.05f);
			Assert.False(item.m_goExplosion.activeSelf);
			// The second reward (index 1) leaves at 1.4 s, after the first.
			EngineLoop.RunFrames(14, 0.05f);
			// The clock is at 1.3 s, still before the 1.4 s departure. The item has never been
			// given a parent, so its parent is still null.
			Assert.Null(item.transform.parent);

			// Thirty more frames bring the clock to 2.8 s. By then the item is parented to the
			// slot, sits at its origin and is hidden.
			EngineLoop.RunFrames(30, 0.05f);
			Assert.Same(slot.transform, item.transform.parent);
			Near(Vector3.zero, item.transform.localPosition);
			Assert.False(item.gameObject.activeSelf);
		}

		[Fact]
		public void FunctionUnlockNotice_IsLockedBelowTheOpenLevelAndOpenFromIt()
		{
			// Row 54 opens at level 20 (OpenLevel) and has icon_mail as its icon.
			WriteTable("UIManager",
				"ID,ActivityID,ActivityUIID,ShareFrameID,Parent_ID,NeedUIFrame,NeedShowInMainCityUI,NeedShowInFunctionOpen,UIFrameFuncName,UIFrameTitleName,FuncDescript,TipsID,ChildFunctions,InfoShow,UnlockGuideStep,OpenLevel,OpenType,IconPosType,IconPosOrder,IconName,ResourcesPath,MainUIIcon,HelpBoxPos",
				"54,0,0,0,0,0,0,1,Mail,Mail,Mail,0,0,0,0,20,0,0,0,icon_mail,UI/Mail,0,0");
			// Each hint has a Chinese and an English text, and the asserts below expect the
			// Chinese one. AUTO_142 takes the open level through {0}.
			WriteTable("Hint", "UniqueID,CH_Desc,EN_Desc", "AUTO_142,{0}级开启,Opens at level {0}", "AUTO_143,已开启,Open");
			DictMgr.GetInstance().m_dicUICommonData.Clear();
			DictMgr.GetInstance().m_mapLanguageData.Clear();
			DictMgr.GetInstance().LoadUICommonData();
			DictMgr.GetInstance().LoadHidDic();
			FuncItem item = new GameObject("func").AddComponent<FuncItem>();
			item.m_labelPrompt = new GameObject("prompt").AddComponent<UILabel>();
			item.m_spriteIcon = new GameObject("icon").AddComponent<UISprite>();
			item.m_goLock = new GameObject("lock");

			// The player level passed here is 19, one below the open level of 20. The lock shows,
			// the prompt is formatted with 20, and the icon name gets "_hui" appended.
			item.InitData(DictMgr.GetInstance().m_dicUICommonData[54], 19);
			Assert.True(item.m_goLock.activeSelf);
			Assert.Equal("20级开启", item.m_labelPrompt.text);
			Assert.Equal("icon_mail_hui", item.m_spriteIcon.spriteName);

			// At a level equal to OpenLevel the function is open: the lock hides, the AUTO_143
			// text shows, and the plain icon name returns.
			item.UpdateData(20);
			Assert.False(item.m_goLock.activeSelf);
			Assert.Equal("已开启", item.m_labelPrompt.text);
			Assert.Equal("icon_mail", item.m_spriteIcon.spriteName);
		}

		[Fact]
		public void QuestFrames_FillTaskDataMgr_AndSortItsLists()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				// The main city's UIManager, which a side quest notifies.
				new GameObject("UIRoot").AddComponent<UIManager>();
				TaskDataMgr tasks = TaskDataMgr.Instance;
				// TaskDataMgr is a singleton, so the quest lists are emptied first and the counts
				// awaited below start from zero.
				tasks.ClearQuestData();
				// The wait needs exactly one quest in the can-accept list, the side quest 101,
				// which is still unaccepted.
				game.Receive("SendQuestQuestClientCmd_S {\"quest\":{\"base\":{\"quest_id\":101,\"type\":\"QUEST_TYPE_SIDE\",\"state\":\"QUEST_STATE_UNACCEPTED\"},\"elem\":[{\"quest_id\":101}]}}",
					() => tasks.mCanAccQuestList.Count == 1);
				game.Receive("SendQuestElementQuestClientCmd_S {\"elem\":{\"quest_id\":101,\"type\":\"QuestElementType_TriggerOper\"}}",
					() => tasks.mDataList[0].elem[0].type == ProtoCmd.QuestElementType.QuestElementType_TriggerOper);
				// A state change alone leaves the lists as they were, until the next sort.
				game.Receive("RefreshQuestStateQuestClientCmd_S {\"quest_id\":101,\"state\":\"QUEST_STATE_ACCEPT_COMPLETED\"}",
					() => tasks.mDataList[0].@base.state == ProtoCmd.QuestState.QUEST_STATE_ACCEPT_COMPLETED);
				Assert.Single(tasks.mCanAccQuestList);
				// Re-sorting moves quest 101 into the can-submit list, because its state is now
				// ACCEPT_COMPLETED.
				tasks.TraceNewMission();
				Assert.Equal(101u, tasks.mCanSubmitQuestList[0].@base.quest_id);

				// Deleting the quest empties the data list and the can-submit list. The delete
				// command is also appended to delQuestCmd, so the last entry there names 101.
				game.Receive("DelQuestQuestClientCmd_CS {\"quest_id\":101}", () => tasks.mDataList.Count == 0);
				Assert.Empty(tasks.mCanSubmitQuestList);
				Assert.Equal(101u, tasks.delQuestCmd[tasks.delQuestCmd.Count - 1].quest_id);

				// Only a finished result tells the quest is complete.
				List<object> completed = new List<object>();
				// The handler is kept in a variable so that the very same delegate instance can be
				// passed to DetachEvent later.
				EventsMgr.CommonEvent onComplete = completed.Add;
				EventsMgr.GetInstance().AttachEvent("TASK_COMPELETE", onComplete);
				// This wait is always satisfied at once. The next wait, for the event of quest
				// 103, comes after it, and the final assert that only 103 was recorded shows that
				// the ERR_TASK_PLAYERSTATEERR result raised no event.
				game.Receive("QuestNotifyQuestClientCmd_S {\"quest_id\":102,\"ret\":\"ERR_TASK_PLAYERSTATEERR\"}", () => true);
				game.Receive("QuestNotifyQuestClientCmd_S {\"quest_id\":103,\"ret\":\"ERR_TASK_FINISH\"}", () => completed.Count > 0);
				// The handler is detached before the assert, so a failing assert cannot leave it
				// attached to the shared EventsMgr.
				EventsMgr.GetInstance().DetachEvent("TASK_COMPELETE", onComplete);
				Assert.Equal(new object[] { 103 }, completed);
			}
		}

		[Fact]
		public void QuestAndStoryRequests_ReachTheServerAsTheirCommands()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				// Each request is checked by the prefix of its printed line and one JSON field
				// carrying the argument that was passed.
				TaskNetWork.GetInstance().RequestCompleteTask(7);
				Assert.Contains("\"quest_id\":7", game.WaitPrinted("RequestFinishQuestQuestClientCmd_C "));
				TaskNetWork.GetInstance().FindNpcComplete(7, 30);
				Assert.Contains("\"npc_id\":30", game.WaitPrinted("FindNPCQuestClientCmd_C "));
				StoryNetWork.GetInstance().SendRequestFinishStory(12);
				Assert.Contains("\"id\":12", game.WaitPrinted("RequestFinishStoryClientCmd_C "));
				WantedNetwork.GetInstance().SendMessageToReqRefreshOfferRewardListClient(true);
				// For this request only the command line itself is awaited; its argument is not
				// checked.
				game.WaitPrinted("ReqRefreshOfferRewardListClientCmd_C ");
			}
		}

		[Fact]
		public void StoryFrames_KeepTheStoriesStillToTrigger()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				List<int> stories = StoryTriggerMgr.Instance.storyList;
				// The refresh frame sets the list to [3, 4].
				game.Receive("RefreshStoryListClientCmd_S {\"doing_list\":[{\"id\":3},{\"id\":4}]}", () => stories.Count == 2);
				// The added story brings the list to [3, 4, 5].
				game.Receive("AddDoingStoryClientCmd_S {\"data\":{\"id\":5}}", () => stories.Count == 3);
				// The finished story 3 is removed, which leaves [4, 5] in their original order.
				game.Receive("AddFinishStoryClientCmd_S {\"id\":3}", () => !stories.Contains(3));
				Assert.Equal(new[] { 4, 5 }, stories);
			}
		}

		[Fact]
		public void BountyFrames_ReplaceTheListOrMergeOneBounty()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				WantedMgr wanted = WantedMgr.GetInstance();
				// A full list frame replaces the dictionary: ids 1 and 2, where only id 1 carries
				// a star value (3).
				game.Receive("RspRefreshOfferRewardListClientCmd_S {\"extra_data\":{\"num\":2,\"max_num\":5},\"data\":[{\"id\":1,\"star\":3},{\"id\":2}]}",
					() => wanted.m_dicOfferRewardData.Count == 2);
				Assert.Equal(3u, wanted.m_dicOfferRewardData[1].star);
				// A single update merges into the list by id: 1, 2 and 9 give a count of 3.
				game.Receive("UpdateOfferRewardDataClientCmd_S {\"data\":{\"id\":9}}", () => wanted.m_dicOfferRewardData.ContainsKey(9));
				Assert.Equal(3, wanted.m_dicOfferRewardData.Count);
				// Another full list, holding only id 4, replaces all three entries.
				game.Receive("RspRefreshOfferRewardListClientCmd_S {\"extra_data\":{},\"data\":[{\"id\":4}]}", () => wanted.m_dicOfferRewardData.Count == 1);
				Assert.True(wanted.m_dicOfferRewardData.ContainsKey(4));
			}
		}

		[Fact]
		public void DungeonEvents_TheLevelTableMakesTriggers_ThatRunTheirActionsTheirNumberOfTimes()
		{
			// Event 1 listens for MONSTER_BORH, has no judge (0), runs command 5 and has Times 1.
			WriteTable("FBEvent_77", "EventID,TriggerEvent,JudgeID,CommondID,Times,ObjId", "1,MONSTER_BORH,0,5,1,0");
			// The action is put straight into the map under key 5, the CommondID of the table row,
			// so the trigger finds it without loading an action table.
			DictMgr.GetInstance().m_mapEventAction[5] = new FBEventAction { m_iEventID = 5, enum_actionType = ACTIONTYPE.隐藏触发者 };
			try
			{
				// The fight scene, once ready, makes the triggers of its level (GlobalRuntimeDataMgr).
				FBEventTriggerManager.instance.InitTrigger(77);
				GameObject first = new GameObject("monster1");
				GameObject second = new GameObject("monster2");
				// Each event passes its own monster as the object, so the activeSelf checks show
				// which runs the action acted on.
				EventsMgr.GetInstance().TriigerEvent("MONSTER_BORH", new EventTriggerParam(first, first));
				EventsMgr.GetInstance().TriigerEvent("MONSTER_BORH", new EventTriggerParam(second, second));
				Assert.False(first.activeSelf);
				// Times 1: the trigger let go of its event after the first run.
				Assert.True(second.activeSelf);
			}
			finally
			{
				// The trigger and the action are removed even if an assert fails, so no later test
				// sees a MONSTER_BORH handler left behind.
				FBEventTriggerManager.instance.ClearTrigger();
				DictMgr.GetInstance().m_mapEventAction.Remove(5);
			}
		}

		[Fact]
		public void AchievementFrames_GiveEachDoingOneASlot_AndAFinishFreesItForTheNext()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				new GameObject("UIRoot").AddComponent<UIManager>();
				AchievementManager achievements = AchievementManager.GetSingleton();
				// An empty doing list clears the slot dictionary, so the new achievement below
				// takes a known free slot.
				game.Receive("RefreshAchievementListClientCmd_S {\"doing_list\":[]}", () => achievements.dic_AchievementDataId.Count == 0);
				achievements.list_GetAchievementId.Clear();
				game.Receive("UpdateDoingAchievementDataClientCmd_S {\"data\":{\"id\":40,\"value\":2,\"condition\":5,\"status\":\"AchievementStatus_Active\"}}",
					() => achievements.dic_AchievementDataId.ContainsKey(40));
				// Achievement 40 gets slot 40. Its Active status sets the flag checked in the next
				// line, and its condition of 5 becomes the schedule sum.
				Assert.Equal(40, achievements.dic_AchievementDataId[40]);
				Assert.True(achievements.dic_AchievementIdGetIf[40]);
				Assert.Equal(5, achievements.dic_AchievementIDscheduleSum[40]);

				// The finish frame moves 40 into dic_AchievementData and removes its entry from
				// the schedule, which frees its slot.
				game.Receive("AddFinishAchievementClientCmd_S {\"data\":{\"id\":40}}", () => achievements.dic_AchievementData.ContainsKey(40));
				Assert.False(achievements.dic_AchievementIDschedule.ContainsKey(40));
				// The next new achievement takes the freed slot.
				game.Receive("UpdateDoingAchievementDataClientCmd_S {\"data\":{\"id\":41,\"value\":1,\"condition\":3}}",
					() => achievements.dic_AchievementDataId.ContainsKey(41));
				// Achievement 41 lands in slot 40, the one just freed. It was sent without a
				// status, so its flag is false.
				Assert.Equal(40, achievements.dic_AchievementDataId[41]);
				Assert.False(achievements.dic_AchievementIdGetIf[41]);

				FieldSceneNetwork.GetInstance().RequestGetAchievementById(41);
				Assert.Contains("\"id\":41", game.WaitPrinted("TakenAchievementRewardClientCmd_C "));
			}
		}

		[Fact]
		public void DailyTasks_RequestAndClaimReachTheServer_AndTheListReachesWitchMgr()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				new GameObject("UIRoot").AddComponent<UIManager>();
				FieldSceneNetwork.GetInstance().RequestGetDailyFromWitch();
				game.WaitPrinted("GetDailyListClientCmd_C ");
				// With the null-conditional, the wait reads false while m_updateDaily is still
				// null, and turns true only once the frame has set it with active 35.
				game.Receive("UpdateDailyList_S UpdateDaily {\"active\":35,\"remain\":2}", () => WitchMgr.GetInstance().m_updateDaily?.active == 35);
				FieldSceneNetwork.GetInstance().RequestGetDailyAward(6);
				// The stand-in has no DTO named after this command: field 1 (the id) = 6.
				Assert.Contains("bytes: 0806>", game.WaitPrinted("GetDailyAwardClientCmd_C "));
			}
		}

		[Fact]
		public void TowerAndWorldBoss_RequestsReachTheServer_AndRepliesReachTheirManagers()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				WorldBossInfoUI info = PrefabWindow.Create<WorldBossInfoUI>(new GameObject("UIRoot").AddComponent<UIManager>(), EnWndID.eWorldBossInfo);
				FieldSceneNetwork.GetInstance().SendTowerRandking();
				game.WaitPrinted("ReqDeathTowerRankingClientCmd_C ");
				// The refresh count left in the ranking reply, 3, becomes ActivityMgr's
				// countOfTower.
				game.Receive("RspDeathTowerRankingClientCmd_S {\"left_refresh_cnt\":3}", () => ActivityMgr.Instance.countOfTower == 3);

				TeamWorkNet.GetInstance().RequestWorldBossRankList(0, 9);
				Assert.Contains("\"end\":9", game.WaitPrinted("ReqWorldBossHurtRankCmd_C "));
				// rankMask is static and may still hold an earlier value. Setting it to Close
				// first means the wait can only pass because this frame opened it.
				WorldBossInfoUI.rankMask = ProtoCmd.WorldBossMask.WorldBossMask_Close;
				game.Receive("RspWorldBossRewardMaskCmd_S {\"rank_mask\":\"WorldBossMask_Open\",\"luck_mask\":\"WorldBossMask_Close\"}",
					() => WorldBossInfoUI.rankMask == ProtoCmd.WorldBossMask.WorldBossMask_Open);
				// The last-hit reward button shows while its mask is open.
				Assert.False(info.gbLastAttackButton.activeSelf);
				game.Receive("RspWorldBossRewardMaskCmd_S {\"luck_mask\":\"WorldBossMask_Open\"}", () => info.gbLastAttackButton.activeSelf);
			}
		}

		[Fact]
		public void LevelWithFriends_TeamRun_AndTutorialFight_SendTheirLevel()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				FieldSceneNetwork.GetInstance().RequestInFbWithFriends(8, 1203);
				Assert.Contains("\"level_id\":1203", game.WaitPrinted("ReqStartPVECmd_C "));
				// Besides sending the request, the call records level 1203 as the app's next
				// level. The first argument, 8, is not checked.
				Assert.Equal(1203u, game.App.NextLevelID);
				FieldSceneNetwork.GetInstance().RequestInitTeamInFb(1204);
				Assert.Contains("\"level_id\":1204", game.WaitPrinted("ReqInitPVECmd_C "));
				// The tutorial fight is its own level.
				FieldSceneNetwork.GetInstance().RequestEnterFightTeachScene();
				Assert.Contains("\"level_id\":32010", game.WaitPrinted("RequestEnterFbClientCmd_C "));
			}
		}

		[Fact]
		public void BattleResult_AWinMarksTheLevelsStars_OutsideAFightTheResultGoesNoFurther()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				new GameObject("UIRoot").AddComponent<UIManager>();
				new GameObject("GlobalRuntimeData").AddComponent<GlobalRuntimeDataMgr>();
				WorldMapManager map = WorldMapManager.GetSingleton();
				map.playerLevelData.Clear();
				// LastPassLevelId is set to 0 first, so the final assert shows that this result
				// did not change it.
				GlobalRuntimeDataMgr.GetInstance().LastPassLevelId = 0;
				// A win of type 1 for level 1101 with new_target [1, 2, 2] adds a single entry to
				// the level data, whose pos is [1, 2].
				game.Receive("FbSettlementDataCmd_S {\"win\":1,\"type\":1,\"fb_id\":1101,\"new_target\":[1,2,2]}", () => map.playerLevelData.Count == 1);
				Assert.Equal(new[] { 1, 2 }, map.playerLevelData[0].pos);
				Assert.False(FbResultNetWork.GetInstance().ShowPowerUpEffect);
				Assert.Equal(0, GlobalRuntimeDataMgr.GetInstance().LastPassLevelId);
			}
		}

		[Fact]
		public void DungeonEventConditions_AnyGroupWhoseJudgesAllHold_AndTimesZeroKeepsTheTrigger()
		{
			// Story judges (type 13): 1 the story is 5; 2 it is above 8; 3 it is below 10.
			WriteTable("EventJudgeCodition", "ID,JudgeTarget,JudgeType,JudgeOperate,JudgeParam", "1,1,13,2,5", "2,1,13,3,8", "3,1,13,4,10");
			// The JudgeID "1|2&3" holds two groups. The trigger fires when judge 1 holds, or when
			// judges 2 and 3 both hold. Times 0 keeps the trigger listening after it has run.
			WriteTable("FBEvent_78", "EventID,TriggerEvent,JudgeID,CommondID,Times,ObjId", "1,STORY_COMPELETE2,1|2&3,5,0,0");
			// The judge table is loaded here, so the trigger built by InitTrigger can look up
			// judges 1 to 3.
			DictMgr.GetInstance().LoadFBJudegeCsv();
			DictMgr.GetInstance().m_mapEventAction[5] = new FBEventAction { m_iEventID = 5, enum_actionType = ACTIONTYPE.隐藏触发者 };
			try
			{
				FBEventTriggerManager.instance.InitTrigger(78);
				// Each call makes a fresh object to pass as the trigger, so its activeSelf
				// reflects only that call. The story number travels as the event's third argument.
				Func<int, bool> hides = story =>
				{
					GameObject trigger = new GameObject("trigger");
					EventsMgr.GetInstance().TriigerEvent("STORY_COMPELETE2", new EventTriggerParam(null, trigger, story));
					return !trigger.activeSelf;
				};
				// Story 5 meets judge 1.
				Assert.True(hides(5));
				// Story 9 is above 8 and below 10, so the second group holds.
				Assert.True(hides(9));
				// Story 6 is not 5, and it is not above 8.
				Assert.False(hides(6));
				// Story 10 is above 8 but not below 10, so judge 3 fails the second group.
				Assert.False(hides(10));
				// A story 5 after four runs still acts, showing that Times 0 never releases the
				// event.
				Assert.True(hides(5));
			}
			finally
			{
				FBEventTriggerManager.instance.ClearTrigger();
				DictMgr.GetInstance().m_mapEventAction.Remove(5);
				// The judges loaded by this test are cleared along with the trigger and the
				// action.
				DictMgr.GetInstance().m_DicFbJudege.Clear();
			}
		}

		[Fact]
		public void BountyWindow_RedrawsOnTheUpdateFromTheServer_AndOpensTheChestOnTheLuckDraw()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				// PlayerManager.Instance may already exist from an earlier setup, so a new one is
				// only made when none exists.
				if (PlayerManager.Instance == null)
				{
					new GameObject("PlayerManager").AddComponent<PlayerManager>();
				}
				WantedUI ui = PrefabWindow.Create<WantedUI>(new GameObject("UIRoot").AddComponent<UIManager>(), EnWndID.eTask_Wanted);
				// The label is hidden first, so the wait can only succeed if the extra-data frame
				// shows it again.
				ui.m_labelFreeRefresh.gameObject.SetActive(false);
				// The free refresh is due (refresh time 0 has passed).
				game.Receive("UpdateOfferRewardExtraDataClientCmd_S {\"extra_data\":{}}", () => ui.m_labelFreeRefresh.gameObject.activeSelf);
				// While a free refresh is due, the paid refresh label stays hidden.
				Assert.False(ui.m_labelRefreshWanted.gameObject.activeSelf);
				// The draw's reply opens the chest and shows the reward.
				game.Receive("RspOfferRewardLuckDrawClientCmd_S {\"type\":20,\"item_id\":5,\"value\":2}", () => ui.m_spriteLuckyBox.spriteName == "chest_open");
				Assert.True(ui.m_panelRewardRoot.activeSelf);
			}
		}

		[Fact]
		public void EndlessTowerRanks_FindThePlayersOwnRank_AndTheTrialElementsArriveForTheAbyss()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				if (PlayerManager.Instance == null)
				{
					new GameObject("PlayerManager").AddComponent<PlayerManager>();
				}
				// Id 77 marks the player's own character, which is looked for in the rank replies
				// below.
				PlayerManager.Instance.m_uintMainActorId = 77;
				EndlessTowerRankManager ranks = EndlessTowerRankManager.GetInstance();
				ranks.SendReqEndlessTowerRankClientCmd();
				game.WaitPrinted("ReqEndLessTowerRankClientCmd_C ");
				// The player's id 77 appears with rank 2, so curRawRank becomes 2.
				game.Receive("RspEndLessTowerRankClientCmd_S {\"data\":[{\"rank\":1,\"charid\":5},{\"rank\":2,\"charid\":77}]}", () => ranks.curRawRank == 2);
				// A list without the player gives rank 0.
				game.Receive("RspEndLessTowerRankClientCmd_S {\"data\":[{\"rank\":1,\"charid\":5}]}", () => ranks.curRawRank == 0);
				// The first-three list holds only the single entry that the last reply carried.
				Assert.Single(ranks.GetFirst3RankItemDatas());

				game.Receive("FbYuanSuDongXueElementClientCmd_S {\"element\":[3,1]}", () => MagicDicsMgr.GetInstance().ElementList.Count == 2);
				// The element ids keep the order the server sent, 3 then 1.
				Assert.Equal(new uint[] { 3, 1 }, MagicDicsMgr.GetInstance().ElementList);
			}
		}

		// The client on loopback with the UI root's UIManager, the runtime data, the camera and the tips the scene holds.
		private static LoopbackGame StartGame(out UIManager ui)
		{
			// The caller owns the returned game and disposes it, as the tests do with using.
			LoopbackGame game = new LoopbackGame();
			ui = new GameObject("UIRoot").AddComponent<UIManager>();
			new GameObject("GlobalRuntimeData").AddComponent<GlobalRuntimeDataMgr>();
			new GameObject("MainCamera").AddComponent<Camera>();
			new GameObject("TipsMessage").AddComponent<TipsMessageMgr>();
			// The self player standing in the scene.
			PlayerManager players = new GameObject("PlayerManager").AddComponent<PlayerManager>();
			// The main player has id 5, with a scene view and base properties under the same key.
			// Its name, Leo, appears in the story window's speaker label.
			players.m_uintMainActorId = 5;
			players.MapSceneView[5] = new GameObject("self").AddComponent<EntityViewProp>();
			players.m_mapBasePropDic[5] = new FightProp(5) { name = "Leo" };
			// The view's attribute property points at the same FightProp object as the base
			// property dictionary.
			players.MapSceneView[5].attProp = players.m_mapBasePropDic[5];
			return game;
		}

		private static string Quest(int id, string type, string state)
		{
			// The one element has a need at 1 of 3. For example, Quest(10011, "QUEST_TYPE_MAIN",
			// "QUEST_STATE_ACCEPT_NOT_FINISH") gives a main quest whose row shows progress "1/3".
			return "SendQuestQuestClientCmd_S {\"quest\":{\"base\":{\"quest_id\":" + id + ",\"type\":\"" + type + "\",\"state\":\"" + state +
				"\"},\"elem\":[{\"quest_id\":" + id + ",\"needs\":[{\"cur_num\":1,\"num\":3}]}]}}";
		}

		[Fact]
		public void QuestLog_ListsTheMainQuests_FindGoesToTheQuestsLevel_AndADeletedQuestLeavesTheLog()
		{
			// Task 10011's element id is 3101, the level that finding the quest enters. Task 10012
			// has 0 there.
			WriteTable("Task", "id,name,rev_id,sub_id,descrip,target,elementType,elementSubType,elementID", "10011,Trial,0,0,d,Beat,1,1,3101", "10012,Side,0,0,d,Go,1,1,0");
			// The button click sound row is loaded so that clicks in the window find their audio
			// entry.
			WriteTable("AudioResource", "UniqueID,ResourcePath,AudioType,AudioVolume,DelayPlay", "UICLIPS_COMMON_BUTTON,Audio/click,1,1,0");
			DictMgr.GetInstance().TaskDic.Clear();
			DictMgr.GetInstance().LoadTask();
			DictMgr.GetInstance().m_AudioResourceDatas.Clear();
			DictMgr.GetInstance().LoadAudioResourceData();
			using (LoopbackGame game = StartGame(out UIManager uiManager))
			{
				TaskDataMgr.Instance.ClearQuestData();
				game.Receive(Quest(10011, "QUEST_TYPE_MAIN", "QUEST_STATE_ACCEPT_NOT_FINISH"), () => TaskDataMgr.Instance.mDataList.Count == 1);
				game.Receive(Quest(10012, "QUEST_TYPE_SIDE", "QUEST_STATE_UNACCEPTED"), () => TaskDataMgr.Instance.mDataList.Count == 2);
				TaskUI ui = PrefabWindow.Create<TaskUI>(uiManager, EnWndID.eTask_Main);
				ui.GridTask.gameObject.AddComponent<UIGrid>();
				PrefabWindow.Widget<ItemStory>(ui.ItemTask).m_goRewardList.AddComponent<UIGrid>();
				ui.ItemTask.AddComponent<BoxCollider>();
				uiManager.ShowWndUI(EnWndID.eTask_Main);
				// Only main quest 10011 gets a row. Side quest 10012, which is unaccepted, is not
				// listed.
				ItemStory row = Assert.Single(ui.GridTask.GetComponentsInChildren<ItemStory>());
				Assert.Equal(10011u, row.taskId);
				Assert.Equal("1/3", row.label_progress.text);

				// The trial quest goes straight to its level (the task table's element).
				uiManager.SendMsgToWndUI(EnWndID.eTask_Main, EnWndMsgID.WndMsg_OnClickFindTask, 10011u);
				Assert.Contains("\"level_id\":3101", game.WaitPrinted("RequestEnterFbClientCmd_C "));
				// The wait for the grid to empty shows that the delete frame also removes the row
				// from the open log.
				game.Receive("DelQuestQuestClientCmd_CS {\"quest_id\":10011}", () => ui.GridTask.childCount == 0);
			}
		}

		[Fact]
		public void Tower_TheRankingGivesTheNextFloor_TheRankListIsPaddedToTen_AndWipingRestartsAtTheFirst()
		{
			// Floors 1 and 6 both use level 58010.
			WriteTable("LayerLevel", "ID,DropItem,FixFactor,LevelID,Layer,CostDiamond", "1,0,0,58010,1,0", "6,0,0,58010,6,0");
			DictMgr.GetInstance().m_dicTowerDrop.Clear();
			DictMgr.GetInstance().LoadTowerDropData();
			// GetUninitializedObject builds the Activity without running any constructor. Every
			// field except nTimeId, set next, keeps its default value.
			Activity tower = (Activity)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(Activity));
			tower.nTimeId = 7;
			DictMgr.GetInstance().m_ActivityDic[58010] = tower;
			using (LoopbackGame game = StartGame(out UIManager uiManager))
			{
				TowerUI ui = PrefabWindow.Create<TowerUI>(uiManager, EnWndID.eMagic_Tower);
				ui.m_Grid.AddComponent<UIGrid>();
				foreach (GameObject button in new[] { ui.button_Wipe, ui.button_Challenge })
				{
					button.AddComponent<BoxCollider>();
					button.AddComponent<UIImageButton>();
				}
				PrefabWindow.Widget<ItemName>(ui.ItemRank);
				PrefabWindow.Widget<ItemTower>(ui.ItemTower);
				uiManager.ShowWndUI(EnWndID.eMagic_Tower);
				game.WaitPrinted("ReqDeathTowerRankingClientCmd_C ");
				// Five floors are finished, so the next floor is 6. The ranking holds one entry,
				// the player Leo.
				game.Receive("RspDeathTowerRankingClientCmd_S {\"fin_layer_cnt\":5,\"left_refresh_cnt\":1,\"info\":[{\"name\":\"Leo\",\"fin_layer_cnt\":5}]}",
					() => TowerLogic.Instance.m_curLevel == 6);
				// The rank grid always ends with 10 children, although the reply named only one
				// player.
				Assert.Equal(10, ui.grid_Rank.transform.childCount);
				Assert.True(ui.button_Challenge.GetComponent<UIImageButton>().isEnabled);
				EngineLoop.RunFrames(1);
				ui.button_Challenge.SendMessage("OnClick");
				// The challenge click enters the current floor's level, 58010.
				Assert.Contains("\"level_id\":58010", game.WaitPrinted("RequestEnterFbClientCmd_C "));

				ui.button_Wipe.SendMessage("OnClick");
				game.WaitPrinted("ReqRefreshDeathTowerClientCmd_C ");
				// The wipe button is disabled as soon as the refresh is requested.
				Assert.False(ui.button_Wipe.GetComponent<UIImageButton>().isEnabled);
				// After wiping, the floor restarts at 1. With no refreshes left, the wipe button
				// stays disabled.
				game.Receive("RspRefreshDeathTowerClientCmd_S {\"left_refresh_cnt\":0}", () => TowerLogic.Instance.m_curLevel == 1);
				Assert.False(ui.button_Wipe.GetComponent<UIImageButton>().isEnabled);
			}
		}

		[Fact]
		public void TowerWindow_ShowsTheTimesLeftFromTheAttributesTheServerSent()
		{
			Activity tower = (Activity)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(Activity));
			tower.nTimeId = 7;
			DictMgr.GetInstance().m_ActivityDic[58010] = tower;
			LauguageData text = (LauguageData)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(LauguageData));
			text.strCH_Desc = "{0}/{1}";
			// Only this language key is given a format string, "{0}/{1}".
			DictMgr.GetInstance().m_mapLanguageData["AUTO_352"] = text;
			using (LoopbackGame game = StartGame(out UIManager uiManager))
			{
				TowerUI ui = PrefabWindow.Create<TowerUI>(uiManager, EnWndID.eMagic_Tower);
				// The wait comes before ShowWndUI, so the window is shown with both attributes,
				// keys 7 and 4007, already held by CommonAttrMgr.
				game.Receive("RspGetAttrCmd_S {\"attrs\":[{\"key\":7,\"value\":1},{\"key\":4007,\"value\":3}]}",
					() => CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey(4007) == 3);
				uiManager.ShowWndUI(EnWndID.eMagic_Tower);
				Assert.Equal("AUTO_3512/3", ui.label_times.text);
			}
		}

		[Fact]
		public void WorldBossWindow_ShowsTheBossAndTheTimesTheServerSent()
		{
			// Only the name, description and prize list are set; every other field of the level
			// keeps its default.
			LevelInfo boss = (LevelInfo)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(LevelInfo));
			boss.levelName = "Dragon";
			boss.Desc = "";
			boss.PrizeList = new int[0];
			DictMgr.GetInstance().LevelInfoDic[57010] = boss;
			Activity activity = (Activity)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(Activity));
			activity.nTimeId = 9;
			activity.times = 3;
			// The open-time list is seven "0" strings.
			activity.strOpenTime = Enumerable.Repeat("0", 7).ToList();
			DictMgr.GetInstance().m_ActivityDic[57010] = activity;
			using (LoopbackGame game = StartGame(out UIManager uiManager))
			{
				WorldBossUI ui = PrefabWindow.Create<WorldBossUI>(uiManager, EnWndID.eMagic_WorldBoss);
				ui.ItemBoss = PrefabWindow.Widget<ItemBoss>(new GameObject("ItemBoss"));
				ui.ItemBoss.buttonEnter1.AddComponent<UIImageButton>();
				// Attribute key 9 matches the activity's nTimeId of 9 set above.
				game.Receive("RspGetAttrCmd_S {\"attrs\":[{\"key\":9,\"value\":1}]}", () => CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey(9) == 1);
				uiManager.ShowWndUI(EnWndID.eMagic_WorldBoss);
				Assert.Equal("Dragon", ui.ItemBoss.label_name.text);
				Assert.Equal("AUTO_3431/3", ui.ItemBoss.label_times.text);
			}
		}

		[Fact]
		public void StoryWindow_ShowsEachLineInTurn_AndTheLastClickEndsTheStoryAndCallsBack()
		{
			// Story 3 has two dialogue cells, C1 and C2, and the remaining cells are 0. In the
			// first cell "Hi|there", the '|' shows as a line break in the label.
			WriteTable("StoryDialog", "ID,Type,Condition,SubCondition,PreID,TaskID,Delay,C1,C2,C3,C4,C5,C6", "3,1,0,0,0,0,0,0;1;Hi|there,8;2;Bye,0,0,0,0");
			DictMgr.GetInstance().StoryList.Clear();
			DictMgr.GetInstance().LoadStory();
			using (LoopbackGame game = StartGame(out UIManager uiManager))
			{
				StoryUI ui = PrefabWindow.Create<StoryUI>(uiManager, EnWndID.eStory_Dialog);
				List<object> finished = new List<object>();
				EventsMgr.CommonEvent onFinish = finished.Add;
				EventsMgr.GetInstance().AttachEvent("STORY_COMPELETE", onFinish);
				bool calledBack = false;
				// The speaker name is the self player's name from StartGame, Leo, wrapped in a
				// colour tag.
				StoryTriggerMgr.Instance.ShowStory(3, () => calledBack = true);
				Assert.Equal("Hi\nthere", ui.labelDesc.text);
				Assert.Equal("[f18719]Leo：[-]", ui.labelName.text);
				Assert.True(ui.TextureLeft.gameObject.activeSelf);

				EngineLoop.RunFrames(1);
				// The first click moves to "Bye" and swaps the portrait from left to right. No
				// finish event is raised yet.
				ui.gameObject.SendMessage("OnClick");
				Assert.Equal("Bye", ui.labelDesc.text);
				Assert.True(ui.TextureRight.gameObject.activeSelf && !ui.TextureLeft.gameObject.activeSelf);
				Assert.Empty(finished);
				// The click on the last line raises STORY_COMPELETE with story id 3, runs the
				// callback and hides the window.
				ui.gameObject.SendMessage("OnClick");
				EventsMgr.GetInstance().DetachEvent("STORY_COMPELETE", onFinish);
				Assert.Equal(new object[] { 3 }, finished);
				Assert.True(calledBack);
				Assert.False(ui.gameObject.activeSelf);
			}
		}

		[Fact]
		public void SweepResults_EachRunAddsItsRowInTurn_AndTheseLevelsCannotBeSweptAgainFromIt()
		{
			LevelInfo level = (LevelInfo)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(LevelInfo));
			level.levelName = "Cave";
			DictMgr.GetInstance().LevelInfoDic[35010] = level;
			try
			{
				using (LoopbackGame game = StartGame(out UIManager uiManager))
				{
					QuickClearUI ui = PrefabWindow.Create<QuickClearUI>(uiManager, EnWndID.eQuickClearLevelResult);
					ui.Button_Return.AddComponent<BoxCollider>();
					ui.button_QuickClear.AddComponent<BoxCollider>();
					ui.button_QuickClear.AddComponent<UIImageButton>();
					PrefabWindow.Widget<QuickClearResultInfoUI>(ui.quickClearResultInfoPrefab).gameObject.AddComponent<BoxCollider>();
					ui.gameObject.SetActive(false);
					// A settlement of type 11 for level 35010 opens the hidden window.
					game.Receive("FbSettlementDataCmd_S {\"type\":11,\"fb_id\":35010}", () => ui.gameObject.activeSelf);
					// The return button's collider is off right after the window opens, and turns
					// on once the first result row is in the grid.
					Assert.False(ui.Button_Return.collider.enabled);
					LoopbackGame.RunUntil(() => ui.quickClearResultInfoGrid.transform.childCount == 1);
					Assert.Equal("Cave", ui.label_levelName.text);
					Assert.True(ui.Button_Return.collider.enabled);
					// From this result window the quick clear button is disabled.
					Assert.False(ui.button_QuickClear.GetComponent<UIImageButton>().isEnabled);

					// A second settlement adds a second row, named "2".
					game.Receive("FbSettlementDataCmd_S {\"type\":11,\"fb_id\":35010}", () => ui.quickClearResultInfoGrid.transform.childCount == 2);
					Assert.NotNull(ui.quickClearResultInfoGrid.transform.Find("2"));
				}
			}
			finally
			{
				// Level 35010 is removed even when an assert fails, since Dispose does not clear
				// it.
				DictMgr.GetInstance().LevelInfoDic.Remove(35010);
			}
		}

		[Fact]
		public void LevelDetail_StartWithAFullBagAsksFirst_GoingOnEntersTheLevelShown_AndExtraEntriesAreBoughtAtTheVipPrice()
		{
			LevelInfo level = (LevelInfo)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(LevelInfo));
			level.id = 1101;
			level.levelName = "Cave";
			DictMgr.GetInstance().LevelInfoDic[1101] = level;
			WriteTable("AudioResource", "UniqueID,ResourcePath,AudioType,AudioVolume,DelayPlay", "UICLIPS_COMMON_BUTTON,Audio/click,1,1,0");
			DictMgr.GetInstance().m_AudioResourceDatas.Clear();
			DictMgr.GetInstance().LoadAudioResourceData();
			try
			{
				using (LoopbackGame game = StartGame(out UIManager uiManager))
				{
					LevelDetail ui = PrefabWindow.Create<LevelDetail>(uiManager, EnWndID.eLevelDetail);
					foreach (GameObject button in new[] { ui.button_QuickClear, ui.multiQuickClearCheckBox.gameObject, ui.button_StartLevel })
					{
						button.AddComponent<BoxCollider>();
					}
					ui.gameObject.SetActive(false);
					WorldMapManager.GetSingleton().mapCach.currentMapLevel = new MapLevel(level);
					MessageBox box = PrefabWindow.PooledMessageBox();
					uiManager.ShowWndUI(EnWndID.eLevelDetail, true);
					EngineLoop.RunFrames(1);
					// The bag is full (no free slot): the player is asked first.
					PlayerManager.Instance.m_bagVolume.volume = 0;
					ui.button_StartLevel.SendMessage("OnClick");
					Assert.True(box.gameObject.activeSelf);
					// At this point, while the box is up, no enter request has been printed.
					Assert.Empty(game.Printed.ToArray().Where(line => line.StartsWith("RequestEnterFbClientCmd_C ")));
					// Answering yes goes on and requests the level shown, 1101.
					box.MsgBoxCallback(MessageBox.EnButtonClick.eYes);
					Assert.Contains("\"level_id\":1101", game.WaitPrinted("RequestEnterFbClientCmd_C "));

					// VIP 1 buys an entry for 20 diamonds (the level entries' VIP row, 22003).
					DictMgr.GetInstance().m_ActivityDic[1101] = (Activity)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(Activity));
					VIPLimitData vip = (VIPLimitData)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(VIPLimitData));
					// VIP 1 is given 20 diamonds per entry in row 22003.
					vip.m_arrayVipData = new[] { "0", "1#20" };
					DictMgr.GetInstance().m_dicVIPLimitData[22003] = vip;
					PlayerManager.Instance.GetMainPlayerProp().VIPlvl = 1;
					AddActivityMore buy = PrefabWindow.Widget<AddActivityMore>(new GameObject("MessageBox2"));
					buy.m_goLabelAndSprite.AddComponent<UILabelAndSprite>();
					new GameObject("label").AddComponent<UILabel>().transform.parent = buy.m_goLabelAndSprite.transform;
					// The buy box is hidden first; clicking the buy button fills it, and its gem
					// label then shows the price of 20.
					Msgbox.Hide(buy);
					UIEventListener.Get(ui.buyTimesButton).onClick(ui.buyTimesButton);
					Assert.Equal("20", buy.m_LabelGem.text);
					// Confirming sends a purchase of one entry for level 1101.
					buy.MsgBoxCallback(AddActivityMore.EnButtonClick.eYes);
					Assert.Contains("\"id\":1101,\"num\":1", game.WaitPrinted("ReqVipRightsBuyCmd_C "));
				}
			}
			finally
			{
				DictMgr.GetInstance().LevelInfoDic.Remove(1101);
				DictMgr.GetInstance().m_ActivityDic.Remove(1101);
				DictMgr.GetInstance().m_dicVIPLimitData.Remove(22003);
			}
		}

		[Fact]
		public void BeginnerGuide_TheServersRecordStartsEachGuideAtItsFirstStep_EvenWhenLeftPartway()
		{
			// The shared tail starts with a comma so that it follows each row's step number. For
			// example, "10100,1300,10001,1" + row is guide 10001, step 1.
			string row = ",99,0,PLAYER_LEVEL_UP,0,50,0,0,NONE,0,0,0,0,0,0,0,tip,0,0,0,0,0";
			WriteTable("BeginnerGuide", "ID,GuidePart,GuideKey,GuideStep,GuideLevel,NextOpenFunctionID,TriggerCondition,TriggerType,TriggerValue,TriggerSpecial,TriggerSpecialValue,FinishCondition,FinishType,FinishValue,FinishSpecial,ArrowType,PositionPart,RelativePos,GuideTipsPos,GuideTips,IfLockUI,PreconditionType,Precondition,IsPlayMoveAni,Sounds",
				"10100,1300,10001,1" + row, "10101,1300,10001,2" + row, "10200,1300,10002,1" + row, "10201,1300,10002,2" + row);
			BeginnerGuideMgr guide = BeginnerGuideMgr.GetInstance();
			// The guide manager is a singleton, so its data is destroyed before the table loads
			// and again in the finally block.
			guide.DestroyData();
			DictMgr.GetInstance().LoadBeginnerGuideData();
			try
			{
				using (LoopbackGame game = StartGame(out UIManager uiManager))
				{
					GlobalRuntimeDataMgr.GetInstance().m_bOpenBeginnerGuide = true;
					guide.Init();
					// The attribute request names guide key 10002, the key the reply below
					// returns.
					Assert.Contains("10002", game.WaitPrinted("ReqGetAttrCmd_C "));
					// Guide 10001 not begun; guide 10002 left after its first step.
					game.Receive("RspGetAttrCmd_S {\"attrs\":[{\"key\":10001,\"value\":0},{\"key\":10002,\"value\":1}]}", () => guide.IsContainKey(10100));
					Assert.True(guide.IsContainKey(10200));
					Assert.False(guide.IsContainKey(10101) || guide.IsContainKey(10201));
				}
			}
			finally
			{
				guide.DestroyData();
				DictMgr.GetInstance().m_dicBeginnerGuideData.Clear();
			}
		}

		[Fact]
		public void WorldBossBuff_TheBuyButtonSendsTheBuffsPurchase()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				new GameObject("UIRoot").AddComponent<UIManager>();
				BuffInfoChildItem item = new GameObject("buff").AddComponent<BuffInfoChildItem>();
				item.buyButton = new GameObject("buy");
				// Buff 3 is the id that the purchase request then carries.
				item.InitData(3);
				EngineLoop.RunFrames(1);
				UIEventListener.Get(item.buyButton).onClick(item.buyButton);
				Assert.Contains("\"buff_id\":3", game.WaitPrinted("ReqBuyBuffCmd_C "));
			}
		}

		[Fact]
		public void AchievementFrames_ANewDoingOneAfterAFullListTakesAFreeSlot_EvenWhenItsIdIsATakenSlot()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				new GameObject("UIRoot").AddComponent<UIManager>();
				AchievementManager achievements = AchievementManager.GetSingleton();
				// The full list puts its two doing ones in slots 0 and 1.
				game.Receive("RefreshAchievementListClientCmd_S {\"doing_list\":[{\"id\":50,\"value\":1,\"condition\":3},{\"id\":51,\"value\":1,\"condition\":3}]}",
					() => achievements.dic_AchievementDataId.ContainsKey(51));
				achievements.list_GetAchievementId.Clear();
				// Id 1 is the same number as slot 1, which 51 already holds.
				game.Receive("UpdateDoingAchievementDataClientCmd_S {\"data\":{\"id\":1,\"value\":2,\"condition\":5}}",
					() => achievements.dic_AchievementIDschedule.ContainsKey(1));
				// Id 1 is placed in a slot that maps back to 1, while slot 1 still maps to 51, so
				// the taken slot keeps its achievement.
				Assert.Equal(1, achievements.dic_AchievementIdData[achievements.dic_AchievementDataId[1]]);
				Assert.Equal(51, achievements.dic_AchievementIdData[1]);
				Assert.Equal(5, achievements.dic_AchievementIDscheduleSum[1]);
			}
		}
	}
}
