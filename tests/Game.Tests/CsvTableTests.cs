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
	}
}
