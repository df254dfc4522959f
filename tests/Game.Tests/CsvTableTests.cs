// The data tables: CSV text from the Resources folder through AssetMgr and ReadCsvTools into the row classes,
// DictMgr's dictionaries, CsvTemplateManager and LanguageMgr.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	[Collection("Engine")]
	public class CsvTableTests : IDisposable
	{
		private readonly string m_folder;

		public CsvTableTests()
		{
			EngineLoop.Reset();
			m_folder = Path.Combine(Path.GetTempPath(), "game-tests-csv-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(m_folder, "Csv"));
			PlayerLoop.ResourcesFolder = m_folder;
		}

		// The tables these tests fill are emptied again, so that a later load of the shipped tables starts clean.
		public void Dispose()
		{
			DictMgr.GetInstance().MedicineDic.Clear();
			DictMgr.GetInstance().m_mapLanguageData.Clear();
			Directory.Delete(m_folder, true);
		}

		// A table as the game ships it: a description line, the column names, a type line, then the data rows.
		private void WriteTable(string name, string columns, params string[] rows)
		{
			string text = "description\n" + columns + "\ntypes\n" + string.Join("\n", rows) + "\n";
			File.WriteAllText(Path.Combine(m_folder, "Csv", name + ".csv"), text);
		}

		[Fact]
		public void MedicineTableLoadsIntoDictMgrByColumnIndexAndName()
		{
			DictMgr.GetInstance().MedicineDic.Clear();
			WriteTable("Medicine",
				"BaseId,Name,ResumeInterTime,ResumeTimes,Weight,Coldtype,ColdTime,Hp,HpPer,Angry,AngryPer,BuffId,PhysicalPer",
				"7001,Small potion,1,3,10,1,30,500,5,0,0,0,15",
				",,,,,,,,,,,,",
				"7002,\"Big potion, red\",2,5,20,1,60,2000,10,0,0,9,25");

			DictMgr.GetInstance().LoadMedicineDic();

			Dictionary<int, Medicine> dic = DictMgr.GetInstance().MedicineDic;
			Assert.Equal(new[] { 7001, 7002 }, dic.Keys);
			Assert.Equal("Big potion, red", dic[7002].Name);
			Assert.Equal(2000, dic[7002].Hp);
			Assert.Equal(9, dic[7002].BuffId);
			Assert.Equal(25, dic[7002].PhysicalPer);
		}

		[Fact]
		public void MissingTableLoadsNoRows()
		{
			DictMgr.GetInstance().m_dicChapter.Clear();

			DictMgr.GetInstance().LoadChapterTipsData();

			Assert.Empty(DictMgr.GetInstance().m_dicChapter);
		}

		[Fact]
		public void RowsAreKeyedByTheNumberInColumnZero()
		{
			WriteTable("CsvTestRepeatedId", "ID,Name", "1,a", "1,b");
			WriteTable("CsvTestTextId", "ID,Name", "x1,a");

			Assert.Throws<ArgumentException>(() => CsvTemplateManager.LoadCsv("CsvTestRepeatedId"));
			Assert.Throws<FormatException>(() => CsvTemplateManager.LoadCsv("CsvTestTextId"));
			// The rows before the repeated one stay loaded; a table with no registered row type keeps nulls.
			Dictionary<int, ICsvTemplate> loaded = CsvTemplateManager.GetCsvDic("CsvTestRepeatedId");
			Assert.Single(loaded);
			Assert.Null(loaded[1]);
		}

		[Fact]
		public void RowsAreClonesOfTheRegisteredTemplate()
		{
			WriteTable("WeaponEffects", "WeaponID", "4890040", "4890041");

			ICsvTemplate template = CsvTemplateManager.GetTemplateInsDic()["WeaponEffects"];
			CsvTemplateManager.LoadCsv("WeaponEffects");

			Dictionary<int, ICsvTemplate> rows = CsvTemplateManager.GetCsvDic("WeaponEffects");
			Assert.Equal(4890041, Assert.IsType<WeaponEffectsCSV>(rows[4890041]).iWeaponID);
			Assert.NotSame(template, rows[4890040]);
			Assert.Equal(0, ((WeaponEffectsCSV)template).iWeaponID);
			Assert.Null(CsvTemplateManager.GetCsvDic("CsvTestNeverLoaded"));
		}

		[Theory]
		[InlineData("", true)]
		[InlineData("0", true)]
		[InlineData("10", false)]
		public void IsNullCSVStringTakesEmptyAndZeroAsEmpty(string cell, bool empty)
		{
			Assert.Equal(empty, CsvTemplateManager.IsNullCSVString(cell));
		}

		[Fact]
		public void LanguageMgrGivesTheTextOfAKeyAndTheKeyItselfWhenUnknown()
		{
			DictMgr.GetInstance().m_mapLanguageData.Clear();
			WriteTable("Hint", "UniqueID,CH_Desc,EN_Desc", "TEXT_PROMPT,提示,Prompt", "BUY_LEFTTIME,\"剩余次数, {0}\",Left {0}");
			DictMgr.GetInstance().LoadHidDic();

			Assert.Equal("提示", LanguageMgr.Instance.GetText("TEXT_PROMPT"));
			Assert.Equal("剩余次数, 3", LanguageMgr.Instance.GetText(LocalTextType.BUY_LEFTTIME, 3));
			Assert.Equal("NO_SUCH_KEY", LanguageMgr.Instance.GetText("NO_SUCH_KEY"));
		}

		// The seven day cells run Monday to Sunday; the activity's time list is indexed by DayOfWeek, Sunday first.
		[Fact]
		public void ActivityRowGivesATimeForEachOfTheSevenDays()
		{
			WriteTable("activity",
				"ID,TimesID,Times,Tips,VipBuy,VipReward,Cooling,DayRange,ActivityBuyType,Col9,Col10,Col11,Col12,Col13,Col14,Col15",
				"91001,9,3,Tip,0,0,0,,0,10:00/11:00,0,0,0,0,13:00/14:00,20:00/21:00");
			try
			{
				DictMgr.GetInstance().LoadActivityDic();

				List<Activity.ActivityTime> days = DictMgr.GetInstance().m_ActivityDic[91001].m_activityTimeList;
				Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6 }, days.ConvertAll(d => d.dayOfWeek));
				Assert.Equal("20:00", days[(int)DayOfWeek.Sunday].startTime[0]);
				Assert.Equal("10:00", days[(int)DayOfWeek.Monday].startTime[0]);
				Assert.True(days[(int)DayOfWeek.Tuesday].isClose);
				Assert.Equal("13:00", days[(int)DayOfWeek.Saturday].startTime[0]);
			}
			finally
			{
				DictMgr.GetInstance().m_ActivityDic.Remove(91001);
			}
		}

		// A timer is paid for when it has a price, whatever its target.
		[Fact]
		public void TimerRowNeedsPayOnlyWhenItHasAPrice()
		{
			WriteTable("Timer", "ID,Name,Desc,Type,Owner,Target,Price,Time,Action,param1,param2,param3,Icon",
				"91001,Free,,1,1,2,0,60,1,,,,", "91002,Paid,,1,1,0,50,60,1,,,,");
			try
			{
				DictMgr.GetInstance().LoadTimerInfoData();

				Assert.False(DictMgr.GetInstance().m_dicTimerInfoData[91001].needPay);
				Assert.True(DictMgr.GetInstance().m_dicTimerInfoData[91002].needPay);
			}
			finally
			{
				DictMgr.GetInstance().m_dicTimerInfoData.Remove(91001);
				DictMgr.GetInstance().m_dicTimerInfoData.Remove(91002);
			}
		}

		// A sacrifice rank row's four class rewards go to the fighter, assassin, archer and mage in that order.
		[Fact]
		public void SacrificeRankRowGivesEachRoleItsClassReward()
		{
			WriteTable("SacrificeRank", "ID,Min,Max,CareerItem,RewardID1,RewardNum1,RewardID2,RewardNum2,RewardID3,RewardNum3",
				"91001,1,10,11;12;13;14,0,0,0,0,0,0");
			try
			{
				DictMgr.GetInstance().LoadSacrificeRankGift();

				SacrificeRank rank = DictMgr.GetInstance().m_dicSacRank[91001];
				Assert.Equal(13, rank.GetRoleRewardId(RoleClass.ROLE_ARCHER));
				Assert.Equal(14, rank.GetRoleRewardId(RoleClass.ROLE_MASTER));
			}
			finally
			{
				DictMgr.GetInstance().m_dicSacRank.Remove(91001);
			}
		}

		// A row's crick column says whether the hit is critical and its log column the target kind (1 a monster).
		[Fact]
		public void HurtPerformanceRowIsFoundByItsTargetKindAndCriticalHit()
		{
			WriteTable("HurtPerformance",
				"hurtId,skillId,index,crick,log,distance,angle,crickType,strSpeed,effect,hurtClip,freezeTime,hurtClipprobability,hurtrangeType",
				"5001,91002,1,0,1,3,90,0,,,,0,0,0",
				"5002,91002,1,0,0,2,90,0,,,,0,0,0",
				"5003,91002,1,1,2,4,90,0,,,,0,0,0");
			try
			{
				DictMgr.GetInstance().LoadHurtPerformanceInfo();

				HurtPerformanceInfo info = DictMgr.GetInstance().hurtPerformanceDic[91002];
				Assert.Equal(5001, info.GetHurtInfo(1, LivingType.Monster).hurtId);
				Assert.Equal(5002, info.GetHurtInfo(1, LivingType.Actor).hurtId);
				Assert.Equal(5003, info.GetHurtInfo(1, LivingType.Monster, true).hurtId);
				Assert.Equal(3f, info.GetHurtInfo(1, LivingType.Monster).hurtDistance);
			}
			finally
			{
				DictMgr.GetInstance().hurtPerformanceDic.Remove(91002);
			}
		}
	}
}
