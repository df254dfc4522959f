// The legion (guild) area's code in the build: the player's guild (LegionDetail) with the caps and costs of its
// level from the Legion table, its applications, and the guild store's table. The guild's network classes,
// managers and windows are in the big dependency cycle and not in the build yet.
using System;
using System.Collections.Generic;
using System.IO;
using ProtoCmd;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	[Collection("Engine")]
	public class LegionTests : IDisposable
	{
		private readonly string m_folder;

		public LegionTests()
		{
			EngineLoop.Reset();
			m_folder = Path.Combine(Path.GetTempPath(), "game-tests-legion-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(m_folder, "Csv"));
			PlayerLoop.ResourcesFolder = m_folder;
		}

		public void Dispose()
		{
			DictMgr.GetInstance().m_dicLegionExp.Clear();
			DictMgr.GetInstance().DicGuildStoreInfo.Clear();
			Directory.Delete(m_folder, true);
		}

		private void WriteTable(string name, string columns, params string[] rows)
		{
			string text = "description\n" + columns + "\ntypes\n" + string.Join("\n", rows) + "\n";
			File.WriteAllText(Path.Combine(m_folder, "Csv", name + ".csv"), text);
		}

		private static MemberData Member(uint id)
		{
			MemberData m = new MemberData();
			m.id = id;
			return m;
		}

		[Fact]
		public void GuildLevelGivesCapsAndUpgradeCostFromLegionTable()
		{
			WriteTable("Legion", "ID,MemberNum,ViceChairmanNum,OfficerNum,UpgradeExp,MaxHold,UpgradeMoney",
				"1,20,1,2,1000,1,5000",
				"2,30,2,4,3000,2,9000");
			DictMgr.GetInstance().LoadLegionExp();

			// No member_limit from the server: the level's MemberNum is the cap.
			LegionDetail detail = new LegionDetail();
			detail.LegionLvl = 2;
			detail.CalculateLimitCount();
			Assert.Equal(30, detail.m_iLimitCount);
			Assert.Equal(2, detail.m_iViceChairmanMaxCount);
			Assert.Equal(4, detail.m_iOfficerMaxCount);
			Assert.Equal(3000, detail.m_iNeedExp);
			Assert.Equal(9000, detail.m_iNeedMoney);

			// The server's member_limit stays; a level the table lacks leaves the values as they were.
			LegionDetail sent = new LegionDetail();
			sent.LegionLvl = 1;
			sent.m_iLimitCount = 25;
			sent.CalculateLimitCount();
			Assert.Equal(25, sent.m_iLimitCount);
			sent.LegionLvl = 9;
			sent.CalculateLimitCount();
			Assert.Equal(1000, sent.m_iNeedExp);
			Assert.Equal(2, sent.m_iOfficerMaxCount);
		}

		[Fact]
		public void UpgradeNeedsBothExperienceAndFunds()
		{
			LegionDetail detail = new LegionDetail();
			detail.m_iNeedExp = 1000;
			detail.m_iNeedMoney = 5000;

			detail.exp = 1000;
			detail.m_iMoney = 4999;
			Assert.False(detail.CanUpgrade);
			detail.exp = 999;
			detail.m_iMoney = 5000;
			Assert.False(detail.CanUpgrade);
			detail.exp = 1000;
			Assert.True(detail.CanUpgrade);
		}

		[Fact]
		public void ApplicantsWhoBecameMembersLeaveTheApplicationList()
		{
			LegionDetail detail = new LegionDetail();
			detail.m_lstApplication = new List<MemberData> { Member(7), Member(8) };
			detail.m_dicMember.Add(1, Member(1));
			Assert.False(detail.UpdateApplicationList());
			Assert.Equal(2, detail.ApplicationCount());

			detail.m_dicMember.Add(7, Member(7));
			Assert.True(detail.UpdateApplicationList());
			Assert.Equal(new uint[] { 8 }, detail.m_lstApplication.ConvertAll(m => m.id));
			Assert.True(detail.HasApplication);
			Assert.Equal(2, detail.LegionMemberNum);

			// An applicant list the server never sent counts as none.
			detail.m_lstApplication = null;
			Assert.False(detail.HasApplication);
			Assert.False(detail.UpdateApplicationList());
		}

		[Fact]
		public void GuildStoreTableLoadsByItemId()
		{
			WriteTable("GuildStore", "ID,ItemID,ItemName,NumPerGroup,Price1,Price2,GuildLevel",
				"3,20001,Stone,5,100,150,2");
			DictMgr.GetInstance().LoadGuildStoreInfo();

			GuildStoreInfo info = DictMgr.GetInstance().DicGuildStoreInfo[3];
			Assert.Equal(20001, info.iItemBaseId);
			Assert.Equal(100, info.iInsideShopPrice);
			Assert.Equal(150, info.iOutsideShopPrice);
			Assert.Equal(2, info.iGuildLevel);
		}
	}
}
