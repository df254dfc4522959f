// Items, bag, equipment and forging: the item table rows (ItemData) the bag and the windows read, the item
// guide's table of where an item is found (ItemGuideManager), and the framework timers the gear windows run their
// effects and countdowns on (EngineX.TimeSystem, advanced by EngineX.Engine).
using System;
using System.IO;
using EngineX.Utility;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	[Collection("Engine")]
	public class ItemTests : IDisposable
	{
		public ItemTests()
		{
			EngineLoop.Reset();
		}

		public void Dispose()
		{
			EngineLoop.Reset();
		}

		private static ReadCsvTools ItemTable(params string[] rows)
		{
			string text = "description\nID,Name,ItemLevel,Level,RoleMask,MaxNum,CanSale,SalePrice,Description,Type,SubType,Quality,"
				+ "BuyPrice,AttributeValue,Effect,DropLevel,AttributeType,ValueType\ntypes\n" + string.Join("\n", rows) + "\n";
			return new ReadCsvTools(text, 2, 4, 1);
		}

		[Fact]
		public void ItemGuideReadsWhereEachItemIsFoundOnceFirstRowWinning()
		{
			string folder = Path.Combine(Path.GetTempPath(), "game-tests-items-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "Csv"));
			try
			{
				PlayerLoop.ResourcesFolder = folder;
				string header = "ID";
				string row1 = "1800001";
				string row2 = "1800001";
				for (int i = 1; i <= 22; i++)
				{
					header += ",Col" + i;
					row1 += i % 2 == 1 ? ",INDEXES_WAY" + (i + 1) / 2 : "," + (i == 6 ? 7 : 0);
					row2 += i % 2 == 1 ? ",OTHER" : ",9";
				}
				File.WriteAllText(Path.Combine(folder, "Csv", "MaterialIndexes.csv"), "\n" + header + "\n\n" + row1 + "\n" + row2 + "\n");

				Assert.Null(ItemGuideManager.GetDataByBaseId(1800001));
				ItemGuideData data = ItemGuideManager.GetData()[1800001];

				Assert.Same(data, ItemGuideManager.GetDataByBaseId(1800001));
				Assert.Equal("INDEXES_WAY3", data.list[2].NameIndex);
				Assert.Equal(7, data.list[2].data);
				Assert.Equal(0, data.list[0].data);
				Assert.Null(data.list[11]);
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void TimersTickOnTheEngineUpdateAndStopContinueAndRestart()
		{
			int ticks = 0;
			EngineX.TimeSystem.Timer timer = EngineX.TimeSystem.TimerManager.GetInstance().StartTimer(0.5f, 2, () => ticks++);
			EngineX.Engine engine = EngineX.Engine.Instance();

			engine.Update(0.4f);
			Assert.Equal(0, ticks);
			engine.Update(0.2f);
			Assert.Equal(1, ticks);
			timer.Stop();
			engine.Update(1f);
			Assert.Equal(1, ticks);
			timer.Continue();
			engine.Update(1f);
			Assert.Equal(2, ticks);
			Assert.True(timer.IsTimerTrick());
			engine.Update(1f);
			Assert.Equal(2, ticks);

			timer.Restart();
			engine.Update(0.5f);
			Assert.Equal(3, ticks);
			Assert.False(timer.IsTimerTrick());
		}

		[Fact]
		public void ShippedItemTableReadsIntoItemData()
		{
			ReadCsvTools table = new ReadCsvTools(AssetMgr.Instance.GetCsvData("Item"), 2, 4, 1);

			ItemData sword = new ItemData(table, 0);

			Assert.Equal(2011001, sword.m_baseId);
			Assert.Equal("Fighter sword", sword.m_name);
			Assert.True(sword.IsWeapon());
			Assert.Equal(RoleClass.ROLE_FIGHTER, sword.GetCareer());
		}

		[Fact]
		public void DropLevelsParseEachEntryAndUnreadableOnesAreZero()
		{
			ItemData item = new ItemData(ItemTable("5,Gem,1,1,0,99,1,5,d,6,2,3,0,12,,10;x;30,4,0"), 0);

			Assert.Equal(new[] { 10, 0, 30 }, item.LevelList);
			Assert.Equal("10;x;30", item.m_strDorpDes);
			Assert.Equal(12, item.m_AttributeValue);
			Assert.Equal(item.m_AttributeValue, item.m_iAttributeValue);
		}

		[Fact]
		public void OnlySingleClassMasksNameAClass()
		{
			ReadCsvTools table = ItemTable(
				"1,a,1,1,2,1,1,1,d,4,1,1,0,0,,1,0,0",
				"2,b,1,1,4,1,1,1,d,4,9,1,0,0,,1,0,0",
				"3,c,1,1,16,1,1,1,d,4,2,1,0,0,,1,0,0",
				"4,d,1,1,6,1,1,1,d,4,2,1,0,0,,1,0,0");

			Assert.Equal(RoleClass.ROLE_FIGHTER, new ItemData(table, 0).GetCareer());
			Assert.Equal(RoleClass.ROLE_ASSASSIN, new ItemData(table, 1).GetCareer());
			Assert.Equal(RoleClass.ROLE_MASTER, new ItemData(table, 2).GetCareer());
			Assert.Equal(RoleClass.ROLE_NONE, new ItemData(table, 3).GetCareer());
			Assert.True(new ItemData(table, 1).IsFashion());
			Assert.False(new ItemData(table, 2).IsWeapon());
		}
	}
}
