// Friends, chat, social, red envelopes and mail on loopback against the game server stand-in: the sends arrive as
// their CmdNumber and DTO, and the server's frames reach the handlers GameMainApp.OnStart registered and fill the
// managers the windows read.
using System;
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	[Collection("Engine")]
	public class SocialMailTests : IDisposable
	{
		private readonly LoopbackGame m_Game = new LoopbackGame();

		public SocialMailTests()
		{
			ChatNetWork.GetInstance().ChatList.Clear();
			MailManager.GetInstance().MailList.Clear();
		}

		public void Dispose()
		{
			FriendUIData data = FriendUIData.GetSingleton();
			data.m_uintMaxFriendsCount = 30;
			data.m_listFriendData = new List<FriendData>();
			data.m_listNewMessage = new List<NewsData>();
			NeoTopModel.GetSingleton().Inforev = null;
			NeoTopModel.GetSingleton().ShowSelfInfo = true;
			PlayerManager.Instance = null;
			ChatNetWork.GetInstance().ChatList.Clear();
			FriendDataMgr.GetInstance().mPrivateChatQueue.Clear();
			FriendDataMgr.GetInstance().mPrivateMainQueue.Clear();
			RedPacketMgr.Instance.m_lstRedPacket = null;
			RedPacketMgr.Instance.m_lstSentRedPacket.Clear();
			MailManager.GetInstance().MailList.Clear();
			m_Game.Dispose();
		}

		[Fact]
		public void Blacklist_TheBlacklistRowsDeleteButtonAndTheAddSendTheirRequests()
		{
			ItemBlack row = new GameObject("ItemBlack").AddComponent<ItemBlack>();
			row.buttonDelete = new GameObject("Delete");
			row.playerId = 42;
			EngineLoop.RunFrames(1);
			UIEventListener.Get(row.buttonDelete).onClick(row.buttonDelete);
			Assert.Contains("\"playerid\":42", m_Game.WaitPrinted("RequestDelBlacklistClientCmd_C "));

			FriendNetWork.GetInstance().SendAddBlack(7);
			Assert.Contains("\"playerid\":7", m_Game.WaitPrinted("RequestAddBlacklistClientCmd_C "));
		}

		[Fact]
		public void FriendList_AddSendsUnderTheLimit_TheFullListReplacesTheCache_AndAFullListBlocksAddingButNotRefusing()
		{
			new GameObject("TipsMessageMgr").AddComponent<TipsMessageMgr>();
			FriendUIData data = FriendUIData.GetSingleton();
			data.OnRequestAddFriendByName("bob");
			Assert.Contains("\"playername\":\"bob\"", m_Game.WaitPrinted("FriendInviteClientCmd_C "));

			m_Game.Receive("RefreshFriendListClientCmd_S {\"max_friend\":2,\"friend_list\":[{\"playerid\":5},{\"playerid\":6}],"
				+ "\"news\":[{\"id\":1,\"is_praise\":true},{\"id\":2,\"is_praise\":true},{\"id\":3}]}",
				() => data.m_listFriendData.Count == 2);
			// Praised news is dropped, two in a row included.
			Assert.Equal(3u, Assert.Single(data.m_listNewMessage).id);

			// At the server's limit an invite goes nowhere; a refusal still goes.
			data.OnRequestAddFriendByName("carl");
			data.ReplyAddFriendClient(9, false);
			string line;
			do
			{
				line = m_Game.WaitPrinted("");
				Assert.DoesNotContain("FriendInviteClientCmd_C ", line);
			} while (!line.StartsWith("AgreeFriendApplyClientCmd_C "));
		}

		[Fact]
		public void ViewPlayer_TheRequestGoesOut_AndTheReplyFillsTheModelTheInfoWindowsRead()
		{
			FriendUIData.GetSingleton().OnRequestViewPlayerInfoByID(77);
			Assert.Contains("\"playerid\":77", m_Game.WaitPrinted("RequestViewPlayerInfoClientCmd_C "));

			m_Game.Receive("ReturnViewPlayerInfoClientCmd_S {\"basedata\":{\"playerid\":77,\"name\":\"ann\"}}", () => NeoTopModel.GetSingleton().Inforev != null);
			Assert.Equal("ann", NeoTopModel.GetSingleton().Inforev.basedata.name);
			Assert.False(NeoTopModel.GetSingleton().ShowSelfInfo);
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
			FriendNetWork.GetInstance().SendChatPrivateClientData("bob", "hi");
			string sent = m_Game.WaitPrinted("ChatPrivateClientCmd_CS ");
			Assert.Contains("\"srcPlayername\":\"me\"", sent);
			Assert.Contains("\"destPlayerName\":\"bob\"", sent);

			m_Game.Receive("ChatPrivateClientCmd_CS {\"srcPlayername\":\"me\",\"destPlayerName\":\"bob\",\"data\":\"hi\",\"src_playerid\":100,\"dest_playerid\":200}",
				() => ChatNetWork.GetInstance().ChatList.Count == 1);
			CommonChatClientCmd line = ChatNetWork.GetInstance().ChatList[0].chatMessage;
			Assert.Equal(200u, line.playerid);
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
			Assert.Contains("\"is_guild\":true", m_Game.WaitPrinted("SendRedPacketCmd_C "));
			RedPacketNetWrok.Instance.GetRedPacket(8);
			Assert.Contains("\"id\":8", m_Game.WaitPrinted("GetRedPacketCmd_C "));

			RedPacketMgr mgr = RedPacketMgr.Instance;
			m_Game.Receive("RspRedPacketListCmd_S {\"rp_lst\":[{\"data_id\":3,\"num\":1}]}", () => mgr.m_lstRedPacket != null && mgr.m_lstRedPacket.Count == 1);
			m_Game.Receive("RspUpdateRedPacketCmd_S {\"data\":{\"data_id\":3,\"num\":4}}", () => mgr.m_lstRedPacket[0].num == 4);
			m_Game.Receive("RspUpdateRedPacketCmd_S {\"data\":{\"data_id\":5,\"num\":1}}", () => mgr.m_lstRedPacket.Count == 2);
			m_Game.Receive("RspRemoveRedPacketCmd_S {\"data_id\":3}", () => mgr.m_lstRedPacket.Count == 1);

			// Without a legion only the world envelope (guild id 0) is kept.
			m_Game.Receive("RspSentRedPacketListCmd_S {\"srp_lst\":[{\"id\":1,\"guild_id\":9},{\"id\":2,\"guild_id\":0}]}", () => mgr.m_lstSentRedPacket.Count > 0);
			Assert.Equal(2u, Assert.Single(mgr.m_lstSentRedPacket).id);
		}

		[Fact]
		public void Mail_ReadTakeAndDeleteGoOut_AndTheUpdatesAndTheDeleteResultKeepTheListAndItsBadge()
		{
			MailManager mail = MailManager.GetInstance();
			mail.ReadMail(4);
			Assert.Contains("\"mailid\":4", m_Game.WaitPrinted("ReadMailClientCmd_C "));
			mail.PickUpMailAttachement(0, true);
			Assert.Contains("\"pick_all\":true", m_Game.WaitPrinted("PickMailItemClientCmd_C "));
			mail.DeleteMail(4);
			Assert.Contains("\"mailid\":4", m_Game.WaitPrinted("DelMailClientCmd_C "));

			m_Game.Receive("RefreshMailListClientCmd_S {\"mail\":[{\"mailid\":4}]}", () => mail.HasMail());
			Assert.Equal(0, mail.CheckHasMailPrompt());
			// An update replaces a known mail and adds an unknown one; a new mail lights the badge.
			m_Game.Receive("UpdateMailDataClientCmd_S {\"data\":{\"mailid\":4,\"is_new\":true}}", () => mail.MailList[4].is_new);
			m_Game.Receive("UpdateMailDataClientCmd_S {\"data\":{\"mailid\":5}}", () => mail.MailList.Count == 2);
			Assert.Equal(1, mail.CheckHasMailPrompt());
			m_Game.Receive("ResultDelMailClientCmd_S {\"mailid\":4}", () => mail.MailList.Count == 1);
			Assert.Equal(0, mail.CheckHasMailPrompt());
		}
	}
}
