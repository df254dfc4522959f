// Cards and sacrifice, pets, mercenaries: what of these areas is in the build so far, the card, formation and
// combination tables (their network classes, managers and windows wait in the big dependency cycle).
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	[Collection("Engine")]
	public class MercenaryCardTests : IDisposable
	{
		private readonly string m_folder;

		public MercenaryCardTests()
		{
			EngineLoop.Reset();
			m_folder = Path.Combine(Path.GetTempPath(), "game-tests-cards-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(m_folder, "Csv"));
			PlayerLoop.ResourcesFolder = m_folder;
		}

		public void Dispose()
		{
			DictMgr.GetInstance().m_cardDict.Clear();
			DictMgr.GetInstance().m_formationDict.Clear();
			DictMgr.GetInstance().m_CombinationDict.Clear();
			Directory.Delete(m_folder, true);
		}

		private void WriteTable(string name, string columns, params string[] rows)
		{
			string text = "description\n" + columns + "\ntypes\n" + string.Join("\n", rows) + "\n";
			File.WriteAllText(Path.Combine(m_folder, "Csv", name + ".csv"), text);
		}

		// The start loads the card, formation and combination tables; the card files read their columns, the boss
		// card's skill per career and slot, the formation's slot layout and the combination's attributes.
		[Fact]
		public void CardFormationAndCombinationTablesLoadIntoDictMgr()
		{
			WriteTable("Card",
				"ID,Name,Type,Quality,Element,ChipID,Icon,Fight,UpgradeNum,Power,Agile,Intell,Hp,Attack,Defense,Crit,Dodge,Luck,Pierce,Combination,Skill",
				"1101,Wolf king,1,2,3,50110,900,1200,20,1,2,3,4,5,6,7,8,9,10,11;12,1:0:3001;1:1:3002;2:0:3101",
				"1102,Wolf king,1,3,3,50110,900,1500,40,2,2,3,4,5,6,7,8,9,10,11;12,");
			WriteTable("Formation", "ID,Name,OpenLv,Combination,Slots", "7,Cross,30,21;22,0:1:1;1:0:2;1:1:3");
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
			Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, card.GetAllProp());
			Assert.Equal(new[] { 11, 12 }, card.combinationId);
			Assert.Equal(3002, card.FindSkillIdByCarrerAndSlot(1, 1));
			Assert.Equal(3101, card.FindSkillIdByCarrerAndSlot(2, 0));
			Assert.Equal(0, card.FindSkillIdByCarrerAndSlot(2, 1));
			Assert.Equal(0, dict.m_cardDict[1102].FindSkillIdByCarrerAndSlot(1, 0));

			CardFMCSVInfo fm = dict.m_formationDict[7];
			Assert.Equal(new object[] { 7, "Cross", 30 }, new object[] { fm.fmId, fm.name, fm.openLv });
			Assert.Equal(new[] { 21, 22 }, fm.combinationId);
			Assert.Equal(new[] { new[] { 0, 1, 1 }, new[] { 1, 0, 2 }, new[] { 1, 1, 3 } }, fm.slots);

			CombinationCSVInfo combine = dict.m_CombinationDict[21];
			Assert.Equal(3, combine.target);
			Assert.Equal(new[] { 8, 500, 9, 0 }, new[] { combine.attrKey1, combine.attrValue1, combine.attrKey2, combine.attrValue2 });
			List<CombineTypeValue> props = combine.m_PropList;
			Assert.Equal(4, props.Count);
			Assert.Equal(new[] { 8, 9, 0, 0 }, props.ConvertAll(p => p.type));
			Assert.Equal(new[] { 500, 0, 0, 0 }, props.ConvertAll(p => p.value));
		}
	}
}
