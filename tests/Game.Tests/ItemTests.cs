// Items, bag, equipment and forging: the item table rows (ItemData) the bag and the windows read.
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
