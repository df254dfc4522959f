// Items, bag, equipment and forging: the bag kept in step by GameItemNetWork's handlers, the item, gear and rune
// requests reaching the server as their commands, the gear slots and runes GearNetwork and EquSoulManager fill;
// the item table rows (ItemData) the bag and the windows read, the item guide's table of where an item is found
// (ItemGuideManager), and the framework timers the gear windows run their effects and countdowns on.
using System;
using System.Collections.Generic;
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

		/// <summary>
		/// Reset also deletes this test's temp prefs file and points Resources back at the shipped
		/// folder. That undoes a test that moved ResourcesFolder elsewhere, as the item guide test
		/// does.
		/// </summary>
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

		/// <summary>
		/// Checks that the guide table is only loaded by GetData(), and that a second row with the
		/// same ID is ignored rather than overwriting the first.
		/// </summary>
		[Fact]
		public void ItemGuideReadsWhereEachItemIsFoundOnceFirstRowWinning()
		{
			// A unique temp folder holds the only MaterialIndexes.csv the guide can find, so the
			// shipped Resources play no part in this test.
			string folder = Path.Combine(Path.GetTempPath(), "game-tests-items-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "Csv"));
			try
			{
				// Only this test moves Resources away; Dispose's Reset points it back at the
				// shipped folder.
				PlayerLoop.ResourcesFolder = folder;
				string header = "ID";
				string row1 = "1800001";
				string row2 = "1800001";
				// The 22 columns after ID form 11 (name, number) pairs. Odd columns hold names:
				// i=5 gives (5+1)/2 = 3, so "INDEXES_WAY3". The even column after it, i=6, holds
				// 7, and every other number in row1 is 0. Row2 repeats the ID with OTHER and 9 in
				// every pair.
				for (int i = 1; i <= 22; i++)
				{
					header += ",Col" + i;
					row1 += i % 2 == 1 ? ",INDEXES_WAY" + (i + 1) / 2 : "," + (i == 6 ? 7 : 0);
					row2 += i % 2 == 1 ? ",OTHER" : ",9";
				}
				// The file starts with an empty line, then the header, then another empty line
				// before the two data rows.
				File.WriteAllText(Path.Combine(folder, "Csv", "MaterialIndexes.csv"), "\n" + header + "\n\n" + row1 + "\n" + row2 + "\n");

				// Before GetData() runs, the lookup by base ID finds nothing, so it does not load
				// the table on its own.
				Assert.Null(ItemGuideManager.GetDataByBaseId(1800001));
				ItemGuideData data = ItemGuideManager.GetData()[1800001];

				// After loading, the lookup returns the same instance GetData() holds.
				Assert.Same(data, ItemGuideManager.GetDataByBaseId(1800001));
				// Pair index 2 is columns 5 and 6 of row1. It keeps row1's values, not row2's
				// OTHER/9, so the first row wins.
				Assert.Equal("INDEXES_WAY3", data.list[2].NameIndex);
				Assert.Equal(7, data.list[2].data);
				Assert.Equal(0, data.list[0].data);
				// The 11 pairs fill slots 0 to 10, and slot 11 is left null.
				Assert.Null(data.list[11]);
			}
			finally
			{
				// Deleted recursively so the Csv subfolder and its file go with it, even when an
				// assertion fails.
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void TimersTickOnTheEngineUpdateAndStopContinueAndRestart()
		{
			int ticks = 0;
			// Starts a 0.5-second timer with 2 as its second argument. The asserts below show it
			// stops after its second tick. It advances only when the engine's Update is called;
			// the test drives it directly instead of through EngineLoop.
			EngineX.TimeSystem.Timer timer = EngineX.TimeSystem.TimerManager.GetInstance().StartTimer(0.5f, 2, () => ticks++);
			EngineX.Engine engine = EngineX.Engine.Instance();

			// 0.4 s is short of the 0.5 s interval, so there is no tick yet. Another 0.2 s brings
			// the total to 0.6 s, which gives the first tick.
			engine.Update(0.4f);
			Assert.Equal(0, ticks);
			engine.Update(0.2f);
			Assert.Equal(1, ticks);
			// While stopped, a full second passes without a tick.
			timer.Stop();
			engine.Update(1f);
			Assert.Equal(1, ticks);
			// After Continue, one second, enough for two intervals, adds only one tick. That is
			// the second and last, and IsTimerTrick then reports the run finished.
			timer.Continue();
			engine.Update(1f);
			Assert.Equal(2, ticks);
			Assert.True(timer.IsTimerTrick());
			engine.Update(1f);
			Assert.Equal(2, ticks);

			// Restart clears the finished state: one more 0.5 s interval ticks again, and the
			// timer is not reported finished.
			timer.Restart();
			engine.Update(0.5f);
			Assert.Equal(3, ticks);
			Assert.False(timer.IsTimerTrick());
		}

		[Fact]
		public void ShippedItemTableReadsIntoItemData()
		{
			// Reads the shipped Item table from the Resources folder Reset set up. Row 0 is the
			// fighter sword, and other tests use its base ID 2011001 as a known weapon.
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
			// The row's DropLevel field is "10;x;30" and its AttributeValue is 12. Each
			// ';'-separated entry becomes an int, the unreadable "x" reads as 0, and the raw
			// string is kept as given.
			ItemData item = new ItemData(ItemTable("5,Gem,1,1,0,99,1,5,d,6,2,3,0,12,,10;x;30,4,0"), 0);

			Assert.Equal(new[] { 10, 0, 30 }, item.LevelList);
			Assert.Equal("10;x;30", item.m_strDorpDes);
			Assert.Equal(12, item.m_AttributeValue);
			Assert.Equal(item.m_AttributeValue, item.m_iAttributeValue);
		}

		[Fact]
		public void OnlySingleClassMasksNameAClass()
		{
			// RoleMask values 2, 4 and 16 each have a single bit and map to fighter, assassin and
			// master. The mask 6 (2|4) has two bits and names no class. The rows also differ in
			// SubType: 1, 9, 2 and 2.
			ReadCsvTools table = ItemTable(
				"1,a,1,1,2,1,1,1,d,4,1,1,0,0,,1,0,0",
				"2,b,1,1,4,1,1,1,d,4,9,1,0,0,,1,0,0",
				"3,c,1,1,16,1,1,1,d,4,2,1,0,0,,1,0,0",
				"4,d,1,1,6,1,1,1,d,4,2,1,0,0,,1,0,0");

			Assert.Equal(RoleClass.ROLE_FIGHTER, new ItemData(table, 0).GetCareer());
			Assert.Equal(RoleClass.ROLE_ASSASSIN, new ItemData(table, 1).GetCareer());
			Assert.Equal(RoleClass.ROLE_MASTER, new ItemData(table, 2).GetCareer());
			Assert.Equal(RoleClass.ROLE_NONE, new ItemData(table, 3).GetCareer());
			// The row with SubType 9 counts as fashion, and the row with SubType 2 is not a
			// weapon.
			Assert.True(new ItemData(table, 1).IsFashion());
			Assert.False(new ItemData(table, 2).IsWeapon());
		}
		/// <summary>
		/// Builds one item as the server sends it. pos.z is the bag (package type) and pos.x the
		/// place in that bag. The attribute objects are left empty.
		/// </summary>
		private static string Item(int thisid, int baseid, int num, int pack, int x = 0)
		{
			return "{\"base_data\":{\"thisid\":" + thisid + ",\"baseid\":" + baseid + ",\"num\":" + num
				+ ",\"pos\":{\"x\":" + x + ",\"z\":" + pack + "}},\"comm_attr\":{},\"equip_attr\":{}}";
		}

		// The player and window managers sit in the scene, an engine asset: the test puts them on objects; and the
		// main player the login gives.
		private static FightProp SceneManagers()
		{
			// Registers the main player as actor 77 in PlayerManager. Handlers that look up the
			// main player then find this FightProp, and the returned prop lets tests read its gear
			// slots.
			new GameObject("PlayerManager").AddComponent<PlayerManager>();
			new GameObject("UIManager").AddComponent<UIManager>();
			new GameObject("TipsMessageMgr").AddComponent<TipsMessageMgr>();
			FightProp prop = new FightProp(77);
			PlayerManager.Instance.m_uintMainActorId = 77;
			PlayerManager.Instance.m_mapBasePropDic[77] = prop;
			return prop;
		}

		[Fact]
		public void BagFramesAddCountAndRemoveItems_AndAnItemOutsideTheTableIsNotAdded()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				SceneManagers();
				// The used count is read first because the bag may not start empty. The asserts
				// compare against it.
				int used = PlayerManager.Instance.m_bagVolume.usedNum;
				// Adding a stack of 3 to bag 3 uses one place, and the last change is recorded as
				// +3.
				game.Receive("AddDataItemClientCmd_S {\"data\":" + Item(9101, 1800001, 3, 3) + "}", () => BagDataMgr.Contains(9101));
				Assert.Equal(used + 1, PlayerManager.Instance.m_bagVolume.usedNum);
				Assert.Equal(3, BagDataMgr.Get(9101).m_iLastChangeNum);

				// Sent without waiting. The test then waits on the grid-size frame sent after it,
				// so by the time the size reads 77 the unknown-item frame (base ID 42) has been
				// handled. Its absence shows it was refused, and the used count is unchanged.
				game.Server.SendLine("AddDataItemClientCmd_S {\"data\":" + Item(9102, 42, 1, 3) + "}");
				game.Receive("SetPackageGridPackageClientCmd_S {\"pack_type\":3,\"num\":77}", () => BagDataMgr.GetInstance().GetBagMaxNumByType(3) == 77);
				Assert.False(BagDataMgr.Contains(9102));
				Assert.Equal(used + 1, PlayerManager.Instance.m_bagVolume.usedNum);

				// The count drops from 3 to 1, so the last change is 1 - 3 = -2.
				game.Receive("RefreshCountItemClientCmd_S {\"thisid\":9101,\"num\":1}", () => BagDataMgr.Get(9101).num == 1);
				Assert.Equal(-2, BagDataMgr.Get(9101).m_iLastChangeNum);
				game.Receive("RemoveDataItemClientCmd_CS {\"thisid\":9101}", () => !BagDataMgr.Contains(9101));
			}
		}

		[Fact]
		public void EquippingAndUnequippingFillTheSlots_AndARenameRenamesTheMainPlayer()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				FightProp prop = SceneManagers();
				try
				{
					// The fighter sword goes into bag 3 first, then the swap moves it to place 2
					// of bag 1. That fills equipment slot 2 and sets the item's bag position to 2.
					game.Receive("AddDataItemClientCmd_S {\"data\":" + Item(9201, 2011001, 1, 3) + "}", () => BagDataMgr.Contains(9201));
					game.Receive("SwapItemClientCmd_CS {\"dest_thisid\":9201,\"dest_swap_pos\":{\"x\":2,\"z\":1}}", () => prop.GetPlayerAllEquipmentID()[2] == 9201);
					Assert.Equal(2, BagDataMgr.Get(9201).posOfBag);
					game.Receive("RefreshLocationItemClientCmd_S {\"thisid\":9201,\"loc\":{\"x\":5,\"z\":3},\"oldloc\":{\"x\":2,\"z\":1}}", () => BagDataMgr.Get(9201).posOfBag == 5);
					// only a move into the gear bags (weapon, equip-common) takes the item off its slot
					Assert.Equal(9201, prop.GetPlayerAllEquipmentID()[2]);
					// A move out of place 2 into the EquipCommon bag empties equipment slot 2,
					// unlike the move to bag 3 above.
					game.Receive("RefreshLocationItemClientCmd_S {\"thisid\":9201,\"loc\":{\"x\":6,\"z\":" + (int)ProtoCmd.PackageSubType.PackageSubType_EquipCommon + "},\"oldloc\":{\"x\":2,\"z\":1}}", () => prop.GetPlayerAllEquipmentID()[2] == 0);

					// The rename reply changes the name on the main player's FightProp registered
					// by SceneManagers.
					game.Receive("RspChangeCharNameClientCmd_S {\"newname\":\"Neo\"}", () => prop.name == "Neo");
				}
				finally
				{
					// Items added through the loopback are removed from BagDataMgr by hand, in
					// finally, so they are gone even when a wait or assert fails. Every bag test
					// here does the same.
					BagDataMgr.RemoveBagInfo(9201);
				}
			}
		}

		[Fact]
		public void ItemRequestsReachTheServerAsTheirCommands()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				// Each request is checked by the command name it prints and the fields its JSON
				// carries.
				GameItemNetWork net = GameItemNetWork.GetInstance();
				net.SendSellGameItem(9302, 4);
				Assert.Contains("\"thisid\":9302,\"num\":4", game.WaitPrinted("SellItemClientCmd_C "));
				net.CompoundItem(1800001);
				Assert.Contains("\"baseid\":1800001", game.WaitPrinted("ReqItemSynthesisCmd_C "));
				net.SendChangeName("Neo");
				Assert.Contains("Neo", game.WaitPrinted("ReqChangeCharNameClientCmd_C "));
				net.SendStrengthenWerewolfEquip(9308);
				Assert.Contains("9308", game.WaitPrinted("ReqStrengthenWerwolfEquipClientCmd_C "));
			}
		}

		[Fact]
		public void GearRequestsReachTheServer_AndSlotFramesFillGearUIMgr()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				GearNetwork gear = GearNetwork.GetInstance();
				gear.StrengthenEquipPosition(ProtoCmd.EquipPostion.EquipPosition_Helmet, true);
				// The helmet position is sent as pos 2, and the auto flag as is_auto.
				Assert.Contains("\"pos\":2,\"is_auto\":true", game.WaitPrinted("EquipImproveStrengthenClientCmd_C "));
				gear.GradeEquipPosition(ProtoCmd.EquipPostion.EquipPosition_Helmet);
				game.WaitPrinted("EquipAdvanceClientCmd_C ");
				gear.MosaicEquipPosition(ProtoCmd.EquipPostion.EquipPosition_Helmet, 1800001, 1);
				Assert.Contains("1800001", game.WaitPrinted("EquipImproveInlayClientCmd_C "));
				gear.sendWeaponEnhanceCmd(9402, true, false);
				Assert.Contains("9402", game.WaitPrinted("StrengthenWeaponClientCmd_C "));
				gear.SpiritStoneEmbed(9402, 9403);
				Assert.Contains("9403", game.WaitPrinted("EmbedSpiritStoneClientCmd_C "));
				gear.sendEquipmentMagicWash(9404);
				Assert.Contains("9404", game.WaitPrinted("ReformEquipClientCmd_C "));

				// The full list of two parts fills entries 0 and 1.
				game.Receive("RefreshEquipPartListClientCmd_S {\"part_data\":[{},{}]}", () => GearUIMgr.GetInstance().m_lstEquipPartData.Count == 2);
				// An update for position 3 grows the list to four entries. Entry 2 is left null,
				// as the next assert shows, and entry 3 holds the new part.
				game.Receive("UpdateEquipPartClientCmd_S {\"pos\":3,\"part_data\":{}}", () => GearUIMgr.GetInstance().m_lstEquipPartData.Count == 4);
				Assert.Null(GearUIMgr.GetInstance().GetEquipPartData(2));
				Assert.NotNull(GearUIMgr.GetInstance().GetEquipPartData(3));
			}
		}

		[Fact]
		public void RuneFramesKeepTheRunePackAndChips_AndAPrayReachesTheServer()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				SceneManagers();
				EquSoulManager souls = EquSoulManager.GetSingleton();
				// The pray request carries the auto flag as is_auto.
				souls.RequestPray(true);
				Assert.Contains("\"is_auto\":true", game.WaitPrinted("PrayClientCmd_C "));

				// A full refresh replaces the rune pack with its single rune and sets the chip
				// count to 5.
				game.Receive("RefreshAllRuneDataClientCmd_S {\"rune_package\":{\"rune\":[{\"thisid\":1,\"level\":1}]},\"chip_num\":5}", () => souls.Chips == 5);
				Assert.Single(souls.PlayerSoulPack);
				// a held rune is updated in place, a new one is added
				game.Receive("UpdateRuneDataClientCmd_S {\"rune\":[{\"thisid\":2},{\"thisid\":1,\"level\":2}]}", () => souls.PlayerSoulPack.Count == 2);
				// After the update, rune 1 keeps its first place with level 2, and rune 2 is added
				// after it.
				Assert.Equal(new uint[] { 1, 2 }, souls.PlayerSoulPack.ConvertAll(r => r.thisid));
				Assert.Equal(2u, souls.PlayerSoulPack[0].level);
				// Of the IDs 1 and 9, only rune 1 is held. Removing it leaves rune 2, and the
				// unknown 9 is skipped.
				game.Receive("RemoveRuneClientCmd_S {\"thisid\":[1,9]}", () => souls.PlayerSoulPack.Count == 1);
				Assert.Equal(2u, souls.PlayerSoulPack[0].thisid);
				game.Receive("UpdateRuneChipNumClientCmd_S {\"chip_num\":15}", () => souls.Chips == 15);
			}
		}
		[Fact]
		public void TheItemListFillsTheBagAndTheSlotsUpToItsCount_AndOnlyAnAcceptedExtensionGrowsTheBag()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				FightProp prop = SceneManagers();
				try
				{
					// The list says item_num 2 but carries three items. Only the first two are
					// taken, so 9503 is not added. Item 9502 arrives at place 4 of bag 1 and so
					// fills equipment slot 4.
					game.Receive("AddItemListItemClientCmd_S {\"item_num\":2,\"data\":[" + Item(9501, 1800001, 1, 3) + "," + Item(9502, 2011001, 1, 1, 4)
						+ "," + Item(9503, 1800001, 1, 3) + "]}", () => prop.GetPlayerAllEquipmentID()[4] == 9502);
					Assert.True(BagDataMgr.Contains(9501));
					Assert.True(BagDataMgr.Contains(9502));
					Assert.False(BagDataMgr.Contains(9503));

					int volume = PlayerManager.Instance.m_bagVolume.volume;
					// The ret 3 reply is sent first and not waited on; the wait is on the ret 0
					// reply after it.
					game.Server.SendLine("ExtendCapacityPackageClientCmd_CS {\"ret\":3}");
					game.Receive("ExtendCapacityPackageClientCmd_CS {\"ret\":0}", () => PlayerManager.Instance.m_bagVolume.volume != volume);
					// Two more frames pass before the check. The volume is still exactly one more
					// than before, so the ret 3 reply grew nothing and nothing grows it later.
					EngineLoop.RunFrames(2);
					Assert.Equal(volume + 1, PlayerManager.Instance.m_bagVolume.volume);
				}
				finally
				{
					BagDataMgr.RemoveBagInfo(9501);
					BagDataMgr.RemoveBagInfo(9502);
				}
			}
		}

		[Fact]
		public void ImproveRepliesRaiseTheirEvents_AndAFailedOneRaisesOnlyItsFailure()
		{
			List<object> strengthened = new List<object>();
			List<object> wings = new List<object>();
			// The handlers are kept in locals so the same delegate instances can be detached in
			// finally. EventsMgr's single instance outlives the test.
			EventsMgr.CommonEvent onStrength = data => strengthened.Add(data);
			EventsMgr.CommonEvent onWings = data => wings.Add(data);
			EventsMgr.GetInstance().AttachEvent("STRENGTH_OVER", onStrength);
			EventsMgr.GetInstance().AttachEvent("UPGRADE_WINGS_OVER", onWings);
			try
			{
				using (LoopbackGame game = new LoopbackGame())
				{
					SceneManagers();
					// A failed strengthen (optype 2, ret 3) is sent first, then a failed wings
					// upgrade (optype 25, ret 3) is awaited. The strengthen event is never raised
					// for the failure. The wings event is raised with 1 as its data.
					game.Server.SendLine("EquipImproveResponseClientCmd_S {\"optype\":2,\"ret\":3}");
					game.Receive("EquipImproveResponseClientCmd_S {\"optype\":25,\"ret\":3}", () => wings.Count == 1);
					Assert.Empty(strengthened);
					Assert.Equal(1, wings[0]);
					// A successful strengthen (ret 0) raises STRENGTH_OVER with 0 as its data.
					game.Receive("EquipImproveResponseClientCmd_S {\"optype\":2,\"ret\":0}", () => strengthened.Count == 1);
					Assert.Equal(0, strengthened[0]);
				}
			}
			finally
			{
				// Detached even when the test fails, so later tests don't feed these lists.
				EventsMgr.GetInstance().DetachEvent("STRENGTH_OVER", onStrength);
				EventsMgr.GetInstance().DetachEvent("UPGRADE_WINGS_OVER", onWings);
			}
		}
		[Fact]
		public void BulkSellSendsTheCheckedQualitiesOfTheUnwornGear_AndRemembersTheChoice()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				FightProp prop = SceneManagers();
				int gearBag = (int)ProtoCmd.PackageSubType.PackageSubType_EquipCommon;
				try
				{
					// white swords in the gear bag, one of them worn, one in the common bag, and a material
					game.Server.SendLine("AddDataItemClientCmd_S {\"data\":" + Item(9601, 2011001, 1, gearBag) + "}");
					game.Server.SendLine("AddDataItemClientCmd_S {\"data\":" + Item(9602, 2011001, 1, gearBag) + "}");
					game.Server.SendLine("AddDataItemClientCmd_S {\"data\":" + Item(9603, 2011001, 1, 3) + "}");
					game.Receive("AddDataItemClientCmd_S {\"data\":" + Item(9604, 1800001, 1, gearBag) + "}", () => BagDataMgr.Contains(9604));
					prop.SetPlayerEquipByPart(0, 9602);

					// the dialog as its prefab holds it: four quality boxes (white first), sure, cancel, background
					EquipSellLayer layer = new GameObject("EquipSellLayer").AddComponent<EquipSellLayer>();
					// All four boxes start unchecked and are wired in the order the layer's list
					// expects.
					layer.m_checkList = new List<UICheckbox>();
					for (int i = 0; i < 4; i++)
					{
						UICheckbox box = new GameObject("box" + i).AddComponent<UICheckbox>();
						box.startsChecked = false;
						layer.m_checkList.Add(box);
					}
					layer.btn_Sure = new GameObject("sure").AddComponent<UIImageButton>();
					// The sure button gets a collider alongside its image button.
					layer.btn_Sure.gameObject.AddComponent<BoxCollider>();
					layer.btn_Cancle = new GameObject("cancel").AddComponent<UIImageButton>();
					layer.btn_bg = new GameObject("bg");
					// One frame runs before the first check. With no quality checked, the sure
					// button is off.
					EngineLoop.RunFrames(1);
					Assert.False(layer.btn_Sure.isEnabled);

					// Checking the first (white) box turns the sure button on.
					layer.m_checkList[0].gameObject.SendMessage("OnClick");
					Assert.True(layer.btn_Sure.isEnabled);
					layer.btn_Sure.gameObject.SendMessage("OnClick");
					// The batch sell lists only the unworn white gear in the gear bag: [9601].
					string sent = game.WaitPrinted("BatchSellItemClientCmd_C ");
					Assert.Contains("[9601]", sent);
					// The white choice is stored in PlayerPrefs as 1, which lands in this test's
					// temp prefs file.
					Assert.Equal(1, PlayerPrefsManager.GetIntValue(enum_Int_PlayerPrefs.enum_Int_QuickStall_White));
				}
				finally
				{
					for (int id = 9601; id <= 9604; id++) BagDataMgr.RemoveBagInfo(id);
				}
			}
		}
		[Fact]
		public void SpiritStoneFramesFillWeaponMgr_AndOnlyAHeldStoneIsWashed()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				SceneManagers();
				WeaponMgr weapons = WeaponMgr.GetInstance();
				try
				{
					// The refresh fills WeaponMgr with both stones. A missing level reads as
					// unset, and the given level 2 is kept for 9701.
					game.Receive("RefreshSpiritStoneListClientCmd_S {\"spirit_stone\":[{\"thisid\":9701,\"level\":2},{\"thisid\":9702}]}", () => weapons.Contains(9702));
					Assert.Equal(2u, weapons.GetSpiritStoneData(9701).level);

					// A wash whose material 9799 is not held returns -2 and sends nothing. With
					// 9702 as the material it returns 0 and sends the request.
					Assert.Equal(-2, weapons.WashSpiritStone(true, 9701, 9799));
					Assert.Equal(0, weapons.WashSpiritStone(true, 9701, 9702));
					// the refused wash sent nothing: the first wash the server sees is the second one
					Assert.Contains("\"material_thisid\":9702", game.WaitPrinted("ReformSpiritStoneClientCmd_C "));

					// Deleting IDs 9701 and 9799 removes only the held 9701. The unknown ID is
					// skipped and 9702 stays.
					game.Receive("DelSpiritStoneClientCmd_S {\"thisid\":[9701,9799]}", () => !weapons.Contains(9701));
					Assert.True(weapons.Contains(9702));
				}
				finally
				{
					// Removes the stones even when an assert fails, as WaitPrinted or Receive may
					// throw before the delete frame arrives.
					weapons.DeleteSpiritStone(new List<uint> { 9701, 9702 });
				}
			}
		}
		[Fact]
		public void TheWeaponWindowDecomposesAnUnstrengthenedItemAtOnce_AndIgnoresAnItemNotHeld()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				SceneManagers();
				try
				{
					// The sword is put into the weapon bag, which the window decomposes from.
					game.Receive("AddDataItemClientCmd_S {\"data\":" + Item(9801, 2011001, 1, (int)ProtoCmd.PackageSubType.PackageSubType_Weapon) + "}", () => BagDataMgr.Contains(9801));
					WeaponUI window = new GameObject("WeaponUI").AddComponent<WeaponUI>();

					// A message for item 9899, which is not held, still reports as handled but
					// sends nothing. The decompose printed next is for 9801.
					Assert.True(window.OnMsg(EnWndMsgID.WND_MSG_DECOMPOSE_EQUIP_SINGLE, 9899));
					window.OnMsg(EnWndMsgID.WND_MSG_DECOMPOSE_EQUIP_SINGLE, 9801);
					Assert.Contains("[9801]", game.WaitPrinted("EquipImproveDecomposeClientCmd_C "));
				}
				finally
				{
					BagDataMgr.RemoveBagInfo(9801);
				}
			}
		}
		[Fact]
		public void ChangingGearWearsOnlyWhatThePlayerMayWear_AndTakingItOffPicksTheFirstFreePlace()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				FightProp prop = SceneManagers();
				int weaponBag = (int)ProtoCmd.PackageSubType.PackageSubType_Weapon;
				// the tip a refused wear shows (a row of the tips table)
				DictMgr.GetInstance().mMessageTipsTable[11003] = new MessageTipsTable(new ReadCsvTools("d\nID,a,Text,Type,b,Color\nt\n11003,,x,4,,\n", 2, 4, 1), 0);
				try
				{
					// a level 1 fighter sword at places 0 and 1 of the weapon bag, and one worn
					game.Server.SendLine("AddDataItemClientCmd_S {\"data\":" + Item(9901, 2011001, 1, weaponBag, 0) + "}");
					game.Server.SendLine("AddDataItemClientCmd_S {\"data\":" + Item(9902, 2011001, 1, weaponBag, 1) + "}");
					game.Receive("AddDataItemClientCmd_S {\"data\":" + Item(9903, 2011001, 1, 1) + "}", () => BagDataMgr.Contains(9903));
					ChangeEquipUI window = new GameObject("ChangeEquipUI").AddComponent<ChangeEquipUI>();

					// With the main player's level and career still unset, this wear is refused
					// and sends nothing. After they are set to level 1 and fighter, the next wear
					// sends its UseItem request.
					window.ChangeEquipment(9901);
					prop.level = 1;
					prop.career = (int)RoleClass.ROLE_FIGHTER;
					window.ChangeEquipment(9902);
					Assert.Contains("\"thisid\":9902", game.WaitPrinted("UseItemClientCmd_C "));

					// Taking off 9903 moves it to place 2 of the weapon bag, the first free place.
					// Places 0 and 1 still hold 9901 and 9902, as no server reply moved them.
					GearUIMgr.GetInstance().UnEquip(9903);
					Assert.Contains("\"dst\":{\"x\":2,\"z\":" + weaponBag + "}", game.WaitPrinted("MoveItemClientCmd_C "));
				}
				finally
				{
					for (int id = 9901; id <= 9903; id++) BagDataMgr.RemoveBagInfo(id);
					DictMgr.GetInstance().mMessageTipsTable.Remove(11003);
				}
			}
		}
		[Fact]
		public void TheRerollWindowRerollsOnlyAChosenAttributeTransfersAndConfirms()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				SceneManagers();
				// the window as its prefab holds it: the two items' attribute panels and the buttons
				SuccinctUI window = new GameObject("SuccinctUI").AddComponent<SuccinctUI>();
				// The left panel holds the item being rerolled, 9305. The right panel holds the
				// item it costs, 9306.
				AttrUI left = (window.LeftPart = new GameObject("left")).AddComponent<AttrUI>();
				AttrUI right = (window.RightPart = new GameObject("right")).AddComponent<AttrUI>();
				left.thisId = 9305;
				right.thisId = 9306;
				window.BtnSuccinct = new GameObject("reroll");
				window.BtnSuccinct.AddComponent<UIImageButton>();
				// The reroll button gets a collider alongside its image button.
				window.BtnSuccinct.AddComponent<BoxCollider>();
				window.BtnRecover = new GameObject("recover");
				window.BtnSure = new GameObject("sure");
				window.BtnBack = new GameObject("back");
				window.messageUI = new GameObject("result");
				window.m_goAniCollision = new GameObject("collision");
				// The animation collision object starts inactive, so the transfer's activating it
				// can be checked.
				window.m_goAniCollision.SetActive(false);
				EngineLoop.RunFrames(1);

				SuccinctMgr.GetInstance().type = TypeOfSuccinct.Succinct;
				// This first click, with no attribute chosen on the left, sends nothing.
				window.BtnSuccinct.SendMessage("OnClick");
				left.CurSelItem = new GameObject("attr").AddComponent<ItemAttr>();
				left.CurSelItem.id = 2;
				// With attribute 2 chosen, the reroll sends the left item, the attribute, and the
				// right item as cost. The button is then turned off.
				window.BtnSuccinct.SendMessage("OnClick");
				// nothing went out before an attribute was chosen
				Assert.Contains("\"equip_id\":9305,\"attr_id\":2,\"cost_equip_id\":9306", game.WaitPrinted("EquipImproveReformClientCmd_CS "));
				Assert.False(window.BtnSuccinct.GetComponent<UIImageButton>().isEnabled);

				SuccinctMgr.GetInstance().type = TypeOfSuccinct.Transfer;
				// In transfer mode, the same button sends the transfer request and turns on the
				// animation collision object.
				window.BtnSuccinct.SendMessage("OnClick");
				// the command's name is not its DTO's (EquipImproveReformTransferClientCmd), so the stand-in prints bytes
				game.WaitPrinted("EquipImproveTransferClientCmd_C ");
				Assert.True(window.m_goAniCollision.activeSelf);

				// Sure sends the confirmation for the left item and hides the whole window.
				window.BtnSure.SendMessage("OnClick");
				Assert.Contains("\"equip_id\":9305,\"is_confirm\":true", game.WaitPrinted("EquipImproveReformConfirmClientCmd_C "));
				Assert.False(window.gameObject.activeSelf);
			}
		}

		private static void Click(GameObject button)
		{
			// Calls the handler registered through UIEventListener directly, instead of sending an
			// OnClick message as the other window tests do.
			UIEventListener.Get(button).onClick(button);
		}

		[Fact]
		public void TheItemTipShownForABagItemUsesMergesAndSellsIt_AndPutsOnARune()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				FightProp prop = SceneManagers();
				DictMgr dict = DictMgr.GetInstance();
				// Supplies the button-click sound row, a merge row (three of 1800001 make one
				// 2011001), and a rune item 9959 with SubType 10. All three are removed in
				// finally.
				dict.m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"] = new AudioResourceData(new ReadCsvTools("d\nUniqueID,ResourcePath,AudioType,AudioVolume,DelayPlay\nt\nUICLIPS_COMMON_BUTTON,Audio/click,1,1,0\n", 2, 4, 1), 0);
				dict.GemMergeList[1800001] = new GemMerge(new ReadCsvTools("d\nID,NextID,Num\nt\n1800001,2011001,3\n", 2, 4, 1), 0);
				GlobalDataMgr.instance.ItemDic[9959] = new ItemData(ItemTable("9959,Rune,1,1,0,1,0,0,d,4,10,1,0,0,,1,0,0"), 0);
				try
				{
					game.Server.SendLine("AddDataItemClientCmd_S {\"data\":" + Item(9951, 1800001, 3, 3) + "}");
					game.Receive("AddDataItemClientCmd_S {\"data\":" + Item(9952, 9959, 1, 3) + "}", () => BagDataMgr.Contains(9952));
					// The tip window comes from its prefab. The equ_Attr object still needs a
					// UILabelAndSprite added before the window's first frame.
					ItemTipsUI tips = PrefabWindow.Create<ItemTipsUI>(UIManager.GetInstance(), EnWndID.eItemTips);
					tips.equ_Attr.AddComponent<UILabelAndSprite>();
					EngineLoop.RunFrames(1);
					// For the stack of 3 talismans, the tip shows its name and count, with use and
					// sell buttons and no put button.
					UIManager.GetInstance().SendMsgToWndUI(EnWndID.eItemTips, EnWndMsgID.WM_SHOW_ITEM_TIP, BagDataMgr.Get(9951));
					Assert.Equal("Talisman", tips.LabelName.text);
					Assert.Equal("3", tips.LabelItemNum1.text);
					Assert.True(tips.UseButton.activeSelf && tips.SellButton.activeSelf && !tips.PutButton.activeSelf);

					// Use sends one of the stack, and Mix sends a merge of base 1800001.
					Click(tips.UseButton);
					Assert.Contains("\"thisid\":9951,\"num\":1", game.WaitPrinted("UseItemClientCmd_C "));
					Click(tips.MixButton);
					Assert.Contains("\"baseid\":1800001", game.WaitPrinted("EquipImproveMergeClientCmd_C "));
					// a stack sells from a count that starts at 1 and stops at the stack's size
					Click(tips.SellButton);
					// The sell count starts at 1. Three Add clicks stop at 3, the stack size. The
					// total of 30 is three items at 10 each.
					for (int i = 0; i < 3; i++) Click(tips.AddButton);
					Assert.Equal("30", tips.LabelTotlePrice.text);
					// OK sells all three and hides the sell panel.
					Click(tips.OkButton);
					Assert.Contains("\"thisid\":9951,\"num\":3", game.WaitPrinted("SellItemClientCmd_C "));
					Assert.False(tips.SellItem.activeSelf);

					// For the rune, the tip shows only the put button.
					UIManager.GetInstance().SendMsgToWndUI(EnWndID.eItemTips, EnWndMsgID.WM_SHOW_ITEM_TIP, BagDataMgr.Get(9952));
					Assert.True(tips.PutButton.activeSelf && !tips.UseButton.activeSelf && !tips.SellButton.activeSelf);
					// The put goes out once the main player is level 1 and a camera tagged
					// MainCamera exists.
					prop.level = 1;
					// a rune is put on from the window's frame, which goes back to the scene's camera
					new GameObject("Main Camera").AddComponent<Camera>().gameObject.tag = "MainCamera";
					Click(tips.PutButton);
					Assert.Contains("\"thisid\":9952,\"num\":1", game.WaitPrinted("UseItemClientCmd_C "));
				}
				finally
				{
					BagDataMgr.RemoveBagInfo(9951);
					BagDataMgr.RemoveBagInfo(9952);
					GlobalDataMgr.instance.ItemDic.Remove(9959);
					dict.GemMergeList.Remove(1800001);
					dict.m_AudioResourceDatas.Remove("UICLIPS_COMMON_BUTTON");
				}
			}
		}

		[Fact]
		public void AGemCutReachesTheServer_AndItsReplyShowsTheSumOfTheAddedValuesOnItsHole()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				SceneManagers();
				UIGemIncision window = PrefabWindow.Create<UIGemIncision>(UIManager.GetInstance(), EnWndID.eGear_GemIncision);
				window.m_gemIncision = new GemIncisionItem[3];
				for (int i = 0; i < 3; i++)
				{
					window.m_gemIncision[i] = new GameObject("hole" + i).AddComponent<GemIncisionItem>();
					// Each of the three holes gets a prompt label, which the reply writes into.
					window.m_gemIncision[i].m_labelPrompt = new GameObject("prompt").AddComponent<UILabel>();
				}

				GearNetwork.GetInstance().GemIncision(ProtoCmd.EquipPostion.EquipPosition_Helmet, 1, 2);
				// The helmet is sent as pos 2, with the hole ID and count as given.
				Assert.Contains("\"pos\":2,\"hole_id\":1,\"num\":2", game.WaitPrinted("EquipImproveCutStoneClientCmd_CS "));
				// The reply's values 3 + 5 + 2 = 10 are shown as "+10" on hole 1's prompt, which
				// is switched on.
				game.Receive("EquipImproveCutStoneClientCmd_CS {\"hole_id\":1,\"value\":[3,5,2]}", () => window.m_gemIncision[1].m_labelPrompt.text == "+10");
				Assert.True(window.m_gemIncision[1].m_labelPrompt.gameObject.activeSelf);
			}
		}

		[Fact]
		public void TheGemCompoundPanelCompoundsOneOrAllTheThreesHeld_AndShowsTheGuideBelowThree()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				SceneManagers();
				// One merge takes three of 1800001 and makes 2011001, the fighter sword.
				DictMgr.GetInstance().GemMergeList[1800001] = new GemMerge(new ReadCsvTools("d\nID,NextID,Num\nt\n1800001,2011001,3\n", 2, 4, 1), 0);
				try
				{
					game.Receive("AddDataItemClientCmd_S {\"data\":" + Item(9961, 1800001, 8, 3) + "}", () => BagDataMgr.Contains(9961));
					// the panel as its prefab holds it
					UIGemCompound panel = new GameObject("UIGemCompound").AddComponent<UIGemCompound>();
					// Gives every public GameObject field a new object, and every public field of
					// another type except int a new object holding that component.
					foreach (System.Reflection.FieldInfo f in typeof(UIGemCompound).GetFields())
					{
						if (f.FieldType == typeof(GameObject)) f.SetValue(panel, new GameObject(f.Name));
						else if (f.FieldType != typeof(int)) f.SetValue(panel, new GameObject(f.Name).AddComponent(f.FieldType));
					}
					EngineLoop.RunFrames(1);
					// With 8 talismans and 3 needed per merge, the panel names the result (the
					// fighter sword). The guide stays hidden because at least three are held.
					panel.InitUI(9961);
					Assert.Equal("Fighter sword", panel.m_labelAfter.text);
					Assert.False(panel.m_ItemGuidePos.activeSelf);

					// A single compound asks for one of the result's base ID, 2011001.
					UIEventListener.Get(panel.m_btnCompound).onClick(panel.m_btnCompound);
					Assert.Contains("\"baseid\":2011001,\"num\":1", game.WaitPrinted("EquipImproveMergeClientCmd_C "));
					// The max compound asks for 8 / 3 = 2, still counting all 8 since no reply
					// arrived. Afterwards the panel is destroyed, which Unity's == reports as
					// null.
					UIEventListener.Get(panel.m_btnCompoundMax).onClick(panel.m_btnCompoundMax);
					Assert.Contains("\"baseid\":2011001,\"num\":2", game.WaitPrinted("EquipImproveMergeClientCmd_C "));
					Assert.True(panel == null);
				}
				finally
				{
					BagDataMgr.RemoveBagInfo(9961);
					DictMgr.GetInstance().GemMergeList.Remove(1800001);
				}
			}
		}

		[Fact]
		public void ACardPutIntoAFilledSlotReleasesTheCardItReplaces()
		{
			ReadCsvTools table = new ReadCsvTools("d\nID,Name,Type,Quality,Element,ChipID,Icon,Fight,UpgradeNum,Power,Agile,Intell,Hp,Attack,Defense,Crit,Dodge,Luck,Pierce,Combination,Skill\nt\n"
				+ "1101,Wolf,2,2,3,50110,900,1200,20,1,2,3,4,5,6,7,8,9,10,,\n1201,Bear,2,2,3,50120,900,1200,20,1,2,3,4,5,6,7,8,9,10,,\n", 2, 4, 1);
			Card wolf = new Card(new CardCSVInfo(table, 0), ECardState.EN_CARD_STATE_CALLED);
			Card bear = new Card(new CardCSVInfo(table, 1), ECardState.EN_CARD_STATE_CALLED);
			CardSlot slot = new CardSlot(Vector3.zero, ECardType.EN_CARD_TYPE_BEAST);

			// Equipping bear into the slot that already holds wolf replaces it. Wolf is released
			// and bear is held.
			slot.EquipCard(wolf);
			slot.EquipCard(bear);
			Assert.Same(bear, slot.Card);
			Assert.Equal(ECardHoldState.EN_CARD_STATE_UNHOLD, wolf.HoldState);
			Assert.Equal(ECardHoldState.EN_CARD_STATE_HOLD, bear.HoldState);
		}

		[Fact]
		public void AWerewolfItemMovedToTheAttireBagLeavesItsSlotEmpty()
		{
			using (LoopbackGame game = new LoopbackGame())
			{
				FightProp prop = SceneManagers();
				int wolfEquip = (int)ProtoCmd.PackageSubType.PackageSubType_WerwolfEquip;
				int attire = (int)ProtoCmd.PackageSubType.PackageSubType_WerwolfCommon;
				try
				{
					// The item starts at place 7 of the attire bag.
					game.Receive("AddDataItemClientCmd_S {\"data\":" + Item(9971, 2011001, 1, attire, 7) + "}", () => BagDataMgr.Contains(9971));
					// A move to place 2 of the werewolf equip bag fills werewolf slot 2.
					game.Receive("RefreshLocationItemClientCmd_S {\"thisid\":9971,\"loc\":{\"x\":2,\"z\":" + wolfEquip + "},\"oldloc\":{\"x\":7,\"z\":" + attire + "}}", () => prop.GetAllWerewolfEquipmetID()[2] == 9971);
					// Moving it back to place 1 of the attire bag empties that slot. All six
					// werewolf slots then read 0.
					game.Receive("RefreshLocationItemClientCmd_S {\"thisid\":9971,\"loc\":{\"x\":1,\"z\":" + attire + "},\"oldloc\":{\"x\":2,\"z\":" + wolfEquip + "}}", () => BagDataMgr.Get(9971).posOfBag == 1);
					Assert.Equal(new int[6], prop.GetAllWerewolfEquipmetID());
				}
				finally
				{
					BagDataMgr.RemoveBagInfo(9971);
				}
			}
		}

		[Fact]
		public void AFormationTileOpensTheDetailTheParentAsksForAfterTheOverviewStarted()
		{
			// Formation 7 is added, unlocked, to the table the overview reads, and removed in
			// finally.
			CardFormation fm = new CardFormation(new CardFMCSVInfo(new ReadCsvTools("d\nID,Name,OpenLv,Combination,Slots\nt\n7,Cross,30,,\n", 2, 4, 1), 0), ECardFMState.EN_CARD_FM_STATE_UNLOCK);
			SacrificeCSVMgr.GetInstance().cardFMDict[7] = fm;
			try
			{
				// the overview as its prefab holds it, with the formation tile it copies
				CardFMOverViewUI overview = PrefabWindow.Widget<CardFMOverViewUI>(new GameObject("CardFMOverViewUI"));
				overview.fmInfo = PrefabWindow.Widget<CardFMInfo>(new GameObject("fmInfo"));
				PrefabWindow.Widget<CardFmTemplate>(overview.cardFMTemplate);
				// One frame runs, in which the overview copies the template into a tile under
				// gridRoot for formation 7.
				EngineLoop.RunFrames(1);

				// the parent window's Start, which may run after the overview's
				List<int> opened = new List<int>();
				// The delegate is attached only after the overview's frame ran. Clicking the first
				// tile still reaches it with ID 7, so the tile reads the delegate at click time.
				overview.detailDelegate += id => opened.Add(id);
				Click(overview.gridRoot.transform.GetChild(0).GetComponent<CardFmTemplate>().btn_Fm);
				Assert.Equal(new[] { 7 }, opened);
			}
			finally
			{
				SacrificeCSVMgr.GetInstance().cardFMDict.Remove(7);
			}
		}
	}
}
