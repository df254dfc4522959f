using ProtoBuf.Meta;
using ProtoBuf;
using ProtoCmd;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Reads one message payload from source into an object of the type that key stands for. value
    /// is the instance to fill, or null, and it goes to the typed Read overload unchanged. Whatever
    /// that call returns is what the caller gets, so the result may be a different object from the
    /// one passed in.
    /// </summary>
    protected internal override object Deserialize(int key, object value, ProtoReader source)
    {
        // Each key maps to exactly one message type, and the cases run in order from 0 to 1085
        // with no gaps. The key is the type's position in this list, not anything taken from the
        // payload. Adding or moving a case shifts every later key, so any side that assigns these
        // keys must change in step, or payloads will be read as the wrong type.
        switch(key)
        {
            // If value is non-null and is not the named type, the cast throws InvalidCastException
            // before anything is read from source. A null value passes through every cast as null.
            case 0:
                return this.Read((FinishAchievementData)value, source);
            case 1:
                return this.Read((DoingAchievementData)value, source);
            case 2:
                return this.Read((RefreshAchievementListClientCmd)value, source);
            case 3:
                return this.Read((UpdateDoingAchievementDataClientCmd)value, source);
            case 4:
                return this.Read((AddFinishAchievementClientCmd)value, source);
            case 5:
                return this.Read((TakenAchievementRewardClientCmd)value, source);
            case 6:
                return this.Read((ResultTakenAchievementRewardClientCmd)value, source);
            case 7:
                return this.Read((RefreshAllActivityListClientCmd)value, source);
            case 8:
                return this.Read((UpdateActivityElementClientCmd)value, source);
            case 9:
                return this.Read((TakeActivityRewardClientCmd)value, source);
            case 10:
                return this.Read((DelActivityListClientCmd)value, source);
            case 11:
                return this.Read((NotifyActivityClientCmd)value, source);
            case 12:
                return this.Read((UpdateActivityCurValueClientCmd)value, source);
            case 13:
                return this.Read((ActivityRewardData)value, source);
            case 14:
                return this.Read((ActivityElement)value, source);
            case 15:
                return this.Read((DoubleRewardActivity)value, source);
            case 16:
                return this.Read((ActivityData)value, source);
            case 17:
                return this.Read((ActivityElementStatus)value, source);
            case 18:
                return this.Read((ArenaOpenClientCmd)value, source);
            case 19:
                return this.Read((RankRewardClientCmd)value, source);
            case 20:
                return this.Read((RequestFightReportClientCmd)value, source);
            case 21:
                return this.Read((RequestArenaRankClientCmd)value, source);
            case 22:
                return this.Read((ArenaFightPlayerClientCmd)value, source);
            case 23:
                return this.Read((AddArenaPlayerClientCmd)value, source);
            case 24:
                return this.Read((ArenaReturnMatch)value, source);
            case 25:
                return this.Read((ArenaSomething)value, source);
            case 26:
                return this.Read((ArenaReslut)value, source);
            case 27:
                return this.Read((UpdateArenaGive)value, source);
            case 28:
                return this.Read((GiveArenaNumClientCmd)value, source);
            case 29:
                return this.Read((RankData)value, source);
            case 30:
                return this.Read((RankList)value, source);
            case 31:
                return this.Read((GetRankClientCmd)value, source);
            case 32:
                return this.Read((SacrificeRankData)value, source);
            case 33:
                return this.Read((ReqSacrificeRankClientCmd)value, source);
            case 34:
                return this.Read((RspSacrificeRankClientCmd)value, source);
            case 35:
                return this.Read((ReqRankClientCmd)value, source);
            case 36:
                return this.Read((FlowerRankData)value, source);
            case 37:
                return this.Read((RspFlowerRankClientCmd)value, source);
            case 38:
                return this.Read((ReqRankDataClientCmd)value, source);
            case 39:
                return this.Read((RechargeOrConsumeData)value, source);
            case 40:
                return this.Read((RspRechargeOrConsumeClientCmd)value, source);
            case 41:
                return this.Read((WingLevelData)value, source);
            case 42:
                return this.Read((RspWingLevelClientCmd)value, source);
            case 43:
                return this.Read((OrangeEdgeData)value, source);
            case 44:
                return this.Read((RspOrangeEdgeClientCmd)value, source);
            case 45:
                return this.Read((BlessDiamondData)value, source);
            case 46:
                return this.Read((RspBlessDiamondClientCmd)value, source);
            case 47:
                return this.Read((AresLevelData)value, source);
            case 48:
                return this.Read((RspAresLevelClientCmd)value, source);
            case 49:
                return this.Read((BeliefRankData)value, source);
            case 50:
                return this.Read((RspBeleifRankClientCmd)value, source);
            case 51:
                return this.Read((ReqPlayerRankDataClientCmd)value, source);
            case 52:
                return this.Read((RspPlayerBeleifRankCmd)value, source);
            case 53:
                return this.Read((ReqLastWeekTopBeliefClientCmd)value, source);
            case 54:
                return this.Read((RspLastWeekTopBeliefRankCmd)value, source);
            case 55:
                return this.Read((ArenaPlayerData)value, source);
            case 56:
                return this.Read((RankPlayData)value, source);
            case 57:
                return this.Read((ArenaReportData)value, source);
            case 58:
                return this.Read((ArenaGiveData)value, source);
            case 59:
                return this.Read((ArenaExchangeClientCmd)value, source);
            case 60:
                return this.Read((ArenaShopOpenClientCmd)value, source);
            case 61:
                return this.Read((ArenaBuyItem)value, source);
            case 62:
                return this.Read((ArenaGoods)value, source);
            case 63:
                return this.Read((ArenaShopList)value, source);
            case 64:
                return this.Read((GetArenaShopListClientCmd)value, source);
            case 65:
                return this.Read((SendAresCreateClientCmd)value, source);
            case 66:
                return this.Read((SendAreaLeveUpClientCmd)value, source);
            case 67:
                return this.Read((SendAreaClickClientCmd)value, source);
            case 68:
                return this.Read((SendAreaMatComposeClientCmd)value, source);
            case 69:
                return this.Read((ReqAresWorshipClientCmd)value, source);
            case 70:
                return this.Read((SendAresOpTypeClientCmd)value, source);
            case 71:
                return this.Read((AuguryData)value, source);
            case 72:
                return this.Read((AuguryRecord)value, source);
            case 73:
                return this.Read((RefreshAuguryListClientCmd)value, source);
            case 74:
                return this.Read((AuguryClientCmd)value, source);
            case 75:
                return this.Read((UpdateAuguryDataClientCmd)value, source);
            case 76:
                return this.Read((UpdateAuguryRecordClientCmd)value, source);
            case 77:
                return this.Read((ChangeFateClientCmd)value, source);
            case 78:
                return this.Read((GetAuguryRewardClientCmd)value, source);
            case 79:
                return this.Read((ChatDestPlayerInfo)value, source);
            case 80:
                return this.Read((GMCmdData)value, source);
            case 81:
                return this.Read((GMChatClientCmd)value, source);
            case 82:
                return this.Read((ChatParams)value, source);
            case 83:
                return this.Read((ChatTextClientCmd)value, source);
            case 84:
                return this.Read((ChatReturnTextClientCmd)value, source);
            case 85:
                return this.Read((CommonChatClientCmd)value, source);
            case 86:
                return this.Read((ChatOpenPrivateWndClientCmd)value, source);
            case 87:
                return this.Read((ChatPrivateClientCmd)value, source);
            case 88:
                return this.Read((ChatSysClientCmd)value, source);
            case 89:
                return this.Read((ChatItemShowClientCmd)value, source);
            case 90:
                return this.Read((ChatReturnItemShowClientCmd)value, source);
            case 91:
                return this.Read((RefreshWorldChatCountClientCmd)value, source);
            case 92:
                return this.Read((SubmitProblemClientCmd)value, source);
            case 93:
                return this.Read((DailyState)value, source);
            case 94:
                return this.Read((UpdateDaily)value, source);
            case 95:
                return this.Read((GetDailyAward)value, source);
            case 96:
                return this.Read((WitchTip)value, source);
            case 97:
                return this.Read((SendWitchTip)value, source);
            case 98:
                return this.Read((Greed)value, source);
            case 99:
                return this.Read((GetActiveBox)value, source);
            case 100:
                return this.Read((GoldMetallurgy)value, source);
            case 101:
                return this.Read((BuyGameMoneyClientCmd)value, source);
            case 102:
                return this.Read((RequestEnterSingleFbClientCmd)value, source);
            case 103:
                return this.Read((RequestEnterFbClientCmd)value, source);
            case 104:
                return this.Read((RequestCreateMultyFbClientCmd)value, source);
            case 105:
                return this.Read((RequestCreatePvpFbClientCmd)value, source);
            case 106:
                return this.Read((RequestJoinPvpFbClientCmd)value, source);
            case 107:
                return this.Read((RequestFastTeamFbClientCmd)value, source);
            case 108:
                return this.Read((RequestJoinTeamClientCmd)value, source);
            case 109:
                return this.Read((ReqEnterSceneCmd)value, source);
            case 110:
                return this.Read((ReqLeaveFbClientCmd)value, source);
            case 111:
                return this.Read((RequestLeaveFbClientCmd)value, source);
            case 112:
                return this.Read((RspLeaveFbClientCmd)value, source);
            case 113:
                return this.Read((RequestKillAllMonster)value, source);
            case 114:
                return this.Read((RequestKillAllEnemy)value, source);
            case 115:
                return this.Read((RequestClearAllMonster)value, source);
            case 116:
                return this.Read((CastSkillClientCmd)value, source);
            case 117:
                return this.Read((SyncSkillToOtherCmd)value, source);
            case 118:
                return this.Read((PkEntry)value, source);
            case 119:
                return this.Read((SkillTarget)value, source);
            case 120:
                return this.Read((SyncHpCmd)value, source);
            case 121:
                return this.Read((StatusTrigger)value, source);
            case 122:
                return this.Read((SyncBuffCmd)value, source);
            case 123:
                return this.Read((UpdateBuffTimeCmd)value, source);
            case 124:
                return this.Read((TrapClientCmd)value, source);
            case 125:
                return this.Read((FbDropRes)value, source);
            case 126:
                return this.Read((FbLotteryItem)value, source);
            case 127:
                return this.Read((FbRankInfo)value, source);
            case 128:
                return this.Read((FbSettlementDataCmd)value, source);
            case 129:
                return this.Read((BattleFieldRecord)value, source);
            case 130:
                return this.Read((FbBattleFieldSettlementDataCmd)value, source);
            case 131:
                return this.Read((FbYuanSuDongXueElementClientCmd)value, source);
            case 132:
                return this.Read((ResEnterSingleFbClientCmd)value, source);
            case 133:
                return this.Read((ResMapNpcItemLocalClientCmd)value, source);
            case 134:
                return this.Read((ReqBattleMsTeamClientCmd)value, source);
            case 135:
                return this.Read((ResBattleMsTeamClientCmd)value, source);
            case 136:
                return this.Read((ResBattleResultClientCmd)value, source);
            case 137:
                return this.Read((ResLeaveFbClientCmd)value, source);
            case 138:
                return this.Read((ReqEnterNextFbSceneClientCmd)value, source);
            case 139:
                return this.Read((ResEnterNextFbSceneClientCmd)value, source);
            case 140:
                return this.Read((MulteFbRoomListClientCmd)value, source);
            case 141:
                return this.Read((MulteFbInfoClientCmd)value, source);
            case 142:
                return this.Read((ResMulteFbRoomListClientCmd)value, source);
            case 143:
                return this.Read((CreateMulteFbClientCmd)value, source);
            case 144:
                return this.Read((NewPlayerInMultyFbClientCmd)value, source);
            case 145:
                return this.Read((KickingPlayerClientCmd)value, source);
            case 146:
                return this.Read((ShowAllFbListClientCmd)value, source);
            case 147:
                return this.Read((ResShowAllFbListClientCmd)value, source);
            case 148:
                return this.Read((ChooseFbClientCmd)value, source);
            case 149:
                return this.Read((RequestEnterMultyFbClientCmd)value, source);
            case 150:
                return this.Read((EnterMultyFbClientCmd)value, source);
            case 151:
                return this.Read((ShowPlayerListClientCmd)value, source);
            case 152:
                return this.Read((InvitePlayerEnterFbClientCmd)value, source);
            case 153:
                return this.Read((SetOutEnterMultyFbClientCmd)value, source);
            case 154:
                return this.Read((StartEnterMultyFbClientCmd)value, source);
            case 155:
                return this.Read((LeaveMultyFbClientCmd)value, source);
            case 156:
                return this.Read((SetRoomPasswordClientCmd)value, source);
            case 157:
                return this.Read((FbData)value, source);
            case 158:
                return this.Read((PlayerFbData)value, source);
            case 159:
                return this.Read((SendAddBuffClientCmd)value, source);
            case 160:
                return this.Read((SendDelBuffClientCmd)value, source);
            case 161:
                return this.Read((SendMonsterOrganizeClientCmd)value, source);
            case 162:
                return this.Read((SendMonsterDataFinishClientCmd)value, source);
            case 163:
                return this.Read((SyncTriggerMonsterClientCmd)value, source);
            case 164:
                return this.Read((SyncShowMonsterClientCmd)value, source);
            case 165:
                return this.Read((SendPlayerDataFinishClientCmd)value, source);
            case 166:
                return this.Read((SendLoadedSceneClientCmd)value, source);
            case 167:
                return this.Read((SendReadyClientCmd)value, source);
            case 168:
                return this.Read((PlayerRankBase)value, source);
            case 169:
                return this.Read((RepeatedPlayer)value, source);
            case 170:
                return this.Read((ReqQueryTopCmd)value, source);
            case 171:
                return this.Read((RspQueryTopCmd)value, source);
            case 172:
                return this.Read((ReqQuerySelfCmd)value, source);
            case 173:
                return this.Read((RspQuerySelfCmd)value, source);
            case 174:
                return this.Read((ReqQueryRandomCmd)value, source);
            case 175:
                return this.Read((RspQueryRandomCmd)value, source);
            case 176:
                return this.Read((ReqQueryFightRandomCmd)value, source);
            case 177:
                return this.Read((RspQueryFightRandomCmd)value, source);
            case 178:
                return this.Read((ReqInitPvAiCmd)value, source);
            case 179:
                return this.Read((ReqAILoginCmd)value, source);
            case 180:
                return this.Read((RspInitPvAiCmd)value, source);
            case 181:
                return this.Read((ReqStartPvAiCmd)value, source);
            case 182:
                return this.Read((ReqPvAiFightLog)value, source);
            case 183:
                return this.Read((RsqPvAiFightLog)value, source);
            case 184:
                return this.Read((ReqSwapRankCmd)value, source);
            case 185:
                return this.Read((RspSwapRankCmd)value, source);
            case 186:
                return this.Read((ReqTopRankCmd)value, source);
            case 187:
                return this.Read((RspTopRankCmd)value, source);
            case 188:
                return this.Read((ReqFreeQueryPlayerCmd)value, source);
            case 189:
                return this.Read((ReqDeathTowerRankingClientCmd)value, source);
            case 190:
                return this.Read((DeathTowerRankingInfo)value, source);
            case 191:
                return this.Read((RspDeathTowerRankingClientCmd)value, source);
            case 192:
                return this.Read((ReqChallengeNextLayerClientCmd)value, source);
            case 193:
                return this.Read((ReqRefreshDeathTowerClientCmd)value, source);
            case 194:
                return this.Read((RspRefreshDeathTowerClientCmd)value, source);
            case 195:
                return this.Read((RspWorldBossHpCmd)value, source);
            case 196:
                return this.Read((WBossHurt)value, source);
            case 197:
                return this.Read((RspWBossHurtCmd)value, source);
            case 198:
                return this.Read((RspGBossHurtCmd)value, source);
            case 199:
                return this.Read((SendFbVerifyFlagCmd)value, source);
            case 200:
                return this.Read((KillAllMonsterClientCmd)value, source);
            case 201:
                return this.Read((ReqCreateWipeFbClientCmd)value, source);
            case 202:
                return this.Read((ReqInitPVECmd)value, source);
            case 203:
                return this.Read((RspInitPVECmd)value, source);
            case 204:
                return this.Read((ReqStartPVECmd)value, source);
            case 205:
                return this.Read((SendTriggerActivityClientCmd)value, source);
            case 206:
                return this.Read((SendPVPDataCmd)value, source);
            case 207:
                return this.Read((SendEnterPVPCountDownCmd)value, source);
            case 208:
                return this.Read((SendPVPEnemyDataCmd)value, source);
            case 209:
                return this.Read((SendCreatePVPSuccCmd)value, source);
            case 210:
                return this.Read((SendCancelPVPCmd)value, source);
            case 211:
                return this.Read((ReqGetFbStateCmd)value, source);
            case 212:
                return this.Read((FbStateInfo)value, source);
            case 213:
                return this.Read((RspGetFbStateCmd)value, source);
            case 214:
                return this.Read((ReqCreateRoomCmd)value, source);
            case 215:
                return this.Read((RspCreateRoomCmd)value, source);
            case 216:
                return this.Read((RspCloseRoomCmd)value, source);
            case 217:
                return this.Read((ReqJoinRoomCmd)value, source);
            case 218:
                return this.Read((ReqForceLeaveCmd)value, source);
            case 219:
                return this.Read((ReqReadyCmd)value, source);
            case 220:
                return this.Read((ReqStartRoomCmd)value, source);
            case 221:
                return this.Read((RspStartRoomCmd)value, source);
            case 222:
                return this.Read((RspCancelRoomCmd)value, source);
            case 223:
                return this.Read((RoomPlayer)value, source);
            case 224:
                return this.Read((RoomBase)value, source);
            case 225:
                return this.Read((RspSyncRoomCmd)value, source);
            case 226:
                return this.Read((ReqGetRoomListCmd)value, source);
            case 227:
                return this.Read((RspGetRoomListCmd)value, source);
            case 228:
                return this.Read((SendBattleFieldScore)value, source);
            case 229:
                return this.Read((SendFbCamp)value, source);
            case 230:
                return this.Read((WarRune)value, source);
            case 231:
                return this.Read((SendWarRuneCmd)value, source);
            case 232:
                return this.Read((OtherWorldTransmit)value, source);
            case 233:
                return this.Read((SendOtherWorldTransmitCmd)value, source);
            case 234:
                return this.Read((SendOtherWorldTransmitDestoryCmd)value, source);
            case 235:
                return this.Read((PlayerData)value, source);
            case 236:
                return this.Read((ReqInvitePVPCmd)value, source);
            case 237:
                return this.Read((RspInvitePVPCmd)value, source);
            case 238:
                return this.Read((GetBattleScoreRankListClientCmd)value, source);
            case 239:
                return this.Read((GetPvpScoreRankListClientCmd)value, source);
            case 240:
                return this.Read((GetLocalEndLessTowerRankListClientCmd)value, source);
            case 241:
                return this.Read((SendBattleScoreRankListCmd)value, source);
            case 242:
                return this.Read((SendPvpScoreRankListCmd)value, source);
            case 243:
                return this.Read((ReqBattleScoreRankClientCmd)value, source);
            case 244:
                return this.Read((ReqKickMemberCmd)value, source);
            case 245:
                return this.Read((SendClearSkillCoolTimeCmd)value, source);
            case 246:
                return this.Read((ReqSingleQueueCmd)value, source);
            case 247:
                return this.Read((ReqWorldBossHurtRankCmd)value, source);
            case 248:
                return this.Read((WorldBossRank)value, source);
            case 249:
                return this.Read((RspWorldBossHurtRankCmd)value, source);
            case 250:
                return this.Read((ReqQueryWorldBossHurtRewardCmd)value, source);
            case 251:
                return this.Read((RspQueryWorldBossHurtRewardCmd)value, source);
            case 252:
                return this.Read((RspWorldBossRewardMaskCmd)value, source);
            case 253:
                return this.Read((ReqWorldBossHurtRewardCmd)value, source);
            case 254:
                return this.Read((ReqSyncEntryNumCmd)value, source);
            case 255:
                return this.Read((ReqBuyBuffCmd)value, source);
            case 256:
                return this.Read((SyncGameTimerCmd)value, source);
            case 257:
                return this.Read((DelGameTimerCmd)value, source);
            case 258:
                return this.Read((OpenAutoFightCmd)value, source);
            case 259:
                return this.Read((ReqEndLessTowerRankClientCmd)value, source);
            case 260:
                return this.Read((RspEndLessTowerRankClientCmd)value, source);
            case 261:
                return this.Read((RspLocalEndLessTowerRankClientCmd)value, source);
            case 262:
                return this.Read((ReqCampaignChangeCampClientCmd)value, source);
            case 263:
                return this.Read((RspCampaignChangeCampClietCmd)value, source);
            case 264:
                return this.Read((AttrInfo)value, source);
            case 265:
                return this.Read((BattleScoreRankData)value, source);
            case 266:
                return this.Read((PvpScoreRankData)value, source);
            case 267:
                return this.Read((PvAiFightLog)value, source);
            case 268:
                return this.Read((EndLessTowerRankData)value, source);
            case 269:
                return this.Read((CampCampaignData)value, source);
            case 270:
                return this.Read((AdditionAttr)value, source);
            case 271:
                return this.Read((FlowerRecord)value, source);
            case 272:
                return this.Read((FlowerPropGive)value, source);
            case 273:
                return this.Read((RefreshFlowerPropGiveListClientCmd)value, source);
            case 274:
                return this.Read((UpdateFlowerPropGiveClientCmd)value, source);
            case 275:
                return this.Read((RefreshFlowerCountClientCmd)value, source);
            case 276:
                return this.Read((ReqPlayerCharmDataClientCmd)value, source);
            case 277:
                return this.Read((RspPlayerCharmDataClientCmd)value, source);
            case 278:
                return this.Read((GiveFlowerPropClientCmd)value, source);
            case 279:
                return this.Read((RspGiveFlowerPropClientCmd)value, source);
            case 280:
                return this.Read((ReceiveFlowerClientCmd)value, source);
            case 281:
                return this.Read((RespondFriendOperateClientCmd)value, source);
            case 282:
                return this.Read((PlayerBaseData)value, source);
            case 283:
                return this.Read((PlayerEquipData)value, source);
            case 284:
                return this.Read((PlayerWerwolfEquipData)value, source);
            case 285:
                return this.Read((PlayerExtraData)value, source);
            case 286:
                return this.Read((MilitaryExtraData)value, source);
            case 287:
                return this.Read((RequestViewPlayerInfoClientCmd)value, source);
            case 288:
                return this.Read((ReturnViewPlayerInfoClientCmd)value, source);
            case 289:
                return this.Read((FriendData)value, source);
            case 290:
                return this.Read((NewsData)value, source);
            case 291:
                return this.Read((RequestFriendListClientCmd)value, source);
            case 292:
                return this.Read((RefreshFriendListClientCmd)value, source);
            case 293:
                return this.Read((UpdateFriendDataClientCmd)value, source);
            case 294:
                return this.Read((FriendInviteClientCmd)value, source);
            case 295:
                return this.Read((AddFriendInviteClientCmd)value, source);
            case 296:
                return this.Read((CancelFriendInviteClientCmd)value, source);
            case 297:
                return this.Read((DelFriendInviteClientCmd)value, source);
            case 298:
                return this.Read((AddFriendApplyClientCmd)value, source);
            case 299:
                return this.Read((DelFriendApplyClientCmd)value, source);
            case 300:
                return this.Read((AgreeFriendApplyClientCmd)value, source);
            case 301:
                return this.Read((RequestDelFriendClientCmd)value, source);
            case 302:
                return this.Read((ResultDelFriendClientCmd)value, source);
            case 303:
                return this.Read((RequestAddBlacklistClientCmd)value, source);
            case 304:
                return this.Read((ResultAddBlacklistClientCmd)value, source);
            case 305:
                return this.Read((RequestDelBlacklistClientCmd)value, source);
            case 306:
                return this.Read((ResultDelBlacklistClientCmd)value, source);
            case 307:
                return this.Read((FriendOnlineClientCmd)value, source);
            case 308:
                return this.Read((FindPlayerClientCmd)value, source);
            case 309:
                return this.Read((PresentGiftClientCmd)value, source);
            case 310:
                return this.Read((PraiseClientCmd)value, source);
            case 311:
                return this.Read((UpdateNewsDataClientCmd)value, source);
            case 312:
                return this.Read((DeleteNewsClientCmd)value, source);
            case 313:
                return this.Read((RequestRecommendFriendClientCmd)value, source);
            case 314:
                return this.Read((RefreshRecommendFriendClientCmd)value, source);
            case 315:
                return this.Read((DelRecommendFriendClientCmd)value, source);
            case 316:
                return this.Read((GainGoodsData)value, source);
            case 317:
                return this.Read((MonsterLostItemClientCmd)value, source);
            case 318:
                return this.Read((ReqSetAttrCmd)value, source);
            case 319:
                return this.Read((RspSetAttrCmd)value, source);
            case 320:
                return this.Read((ReqGetAttrCmd)value, source);
            case 321:
                return this.Read((RspGetAttrCmd)value, source);
            case 322:
                return this.Read((RspErrorCmd)value, source);
            case 323:
                return this.Read((ReqClearPVAICdCmd)value, source);
            case 324:
                return this.Read((ReqVipRightsBuyCmd)value, source);
            case 325:
                return this.Read((RspVipRightsBuyCmd)value, source);
            case 326:
                return this.Read((BuyPhysicalClientCmd)value, source);
            case 327:
                return this.Read((ReqGetPVAIFightCDCmd)value, source);
            case 328:
                return this.Read((RspGetPVAIFightCDCmd)value, source);
            case 329:
                return this.Read((RspNotifyActivityCmd)value, source);
            case 330:
                return this.Read((SyncTime)value, source);
            case 331:
                return this.Read((GiftItemData)value, source);
            case 332:
                return this.Read((GiftData)value, source);
            case 333:
                return this.Read((GiftList)value, source);
            case 334:
                return this.Read((RefreshAllGiftListClientCmd)value, source);
            case 335:
                return this.Read((UpdateActivityClientCmd)value, source);
            case 336:
                return this.Read((UpdateLoginDaysClientCmd)value, source);
            case 337:
                return this.Read((PickCommonGiftClientCmd)value, source);
            case 338:
                return this.Read((PickMediaGiftClientCmd)value, source);
            case 339:
                return this.Read((ResultPickGiftClientCmd)value, source);
            case 340:
                return this.Read((UpdateGiftStatusClientCmd)value, source);
            case 341:
                return this.Read((SpecialGiftData)value, source);
            case 342:
                return this.Read((RefreshOnlineGiftClientCmd)value, source);
            case 343:
                return this.Read((RefreshPhysicalGiftClientCmd)value, source);
            case 344:
                return this.Read((ReqBuyFundClientCmd)value, source);
            case 345:
                return this.Read((DelTakenGiftClientCmd)value, source);
            case 346:
                return this.Read((ShareBlogClientCmd)value, source);
            case 347:
                return this.Read((PushStarGiftClientCmd)value, source);
            case 348:
                return this.Read((WeekRechargeClientCmd)value, source);
            case 349:
                return this.Read((FiveStarAppraiseClientCmd)value, source);
            case 350:
                return this.Read((GmPlayerBaseData)value, source);
            case 351:
                return this.Read((GmPlayerViewItem)value, source);
            case 352:
                return this.Read((GmNoticeCondition)value, source);
            case 353:
                return this.Read((GmNoticeData)value, source);
            case 354:
                return this.Read((GmAccountData)value, source);
            case 355:
                return this.Read((GmLogCondition)value, source);
            case 356:
                return this.Read((GmLogData)value, source);
            case 357:
                return this.Read((GmSuspendData)value, source);
            case 358:
                return this.Read((GmServerInfo)value, source);
            case 359:
                return this.Read((GmActivityBaseData)value, source);
            case 360:
                return this.Read((GmActivityFinCond)value, source);
            case 361:
                return this.Read((GmLevelTimesData)value, source);
            case 362:
                return this.Read((GmActivityData)value, source);
            case 363:
                return this.Read((GmRewardData)value, source);
            case 364:
                return this.Read((GmPVAIRankPlayer)value, source);
            case 365:
                return this.Read((GmFightRankPlayer)value, source);
            case 366:
                return this.Read((GmPlayerCostInfo)value, source);
            case 367:
                return this.Read((RedirectIpPort)value, source);
            case 368:
                return this.Read((GmKeyInfo)value, source);
            case 369:
                return this.Read((GmKeyNum)value, source);
            case 370:
                return this.Read((GmProblemBase)value, source);
            case 371:
                return this.Read((GmProblem)value, source);
            case 372:
                return this.Read((GmProblemCond)value, source);
            case 373:
                return this.Read((GmMallData)value, source);
            case 374:
                return this.Read((ReqSetGuildAttrCmd)value, source);
            case 375:
                return this.Read((ReqGetGuildAttrCmd)value, source);
            case 376:
                return this.Read((RspGetGuildAttrCmd)value, source);
            case 377:
                return this.Read((RequestCreateGuildClientCmd)value, source);
            case 378:
                return this.Read((RspCreateGuildClientCmd)value, source);
            case 379:
                return this.Read((ChangeGuildStrInfoGuildClientCmd)value, source);
            case 380:
                return this.Read((ChangeLeaderGuildClientCmd)value, source);
            case 381:
                return this.Read((ReqGuildListGuildClientCmd)value, source);
            case 382:
                return this.Read((ReplyGuildListGuildClientCmd)value, source);
            case 383:
                return this.Read((ReqGuildFindGuildClientCmd)value, source);
            case 384:
                return this.Read((RspGuildFindGuildClientCmd)value, source);
            case 385:
                return this.Read((QuitGuildGuildClientCmd)value, source);
            case 386:
                return this.Read((RspQuitGuildGuildClientCmd)value, source);
            case 387:
                return this.Read((KickMemberGuildClientCmd)value, source);
            case 388:
                return this.Read((ApplyGuildGuildClientCmd)value, source);
            case 389:
                return this.Read((ReqPlayerApplyDataGuildClientCmd)value, source);
            case 390:
                return this.Read((AcceptPlayerGuildClientCmd)value, source);
            case 391:
                return this.Read((CancelApplyGuildGuildClientCmd)value, source);
            case 392:
                return this.Read((NoticeCancelApplyGuildSucClientCmd)value, source);
            case 393:
                return this.Read((InvitePlayerGuildClientCmd)value, source);
            case 394:
                return this.Read((AcceptInviteGuildClientCmd)value, source);
            case 395:
                return this.Read((ReqContributeGuildClientCmd)value, source);
            case 396:
                return this.Read((ReqUpgradeSkillGuildClientCmd)value, source);
            case 397:
                return this.Read((ReqUpgradePlayerSkillGuildClientCmd)value, source);
            case 398:
                return this.Read((RspUpgradePlayerSkillGuildClientCmd)value, source);
            case 399:
                return this.Read((GuildSkillLearnGuildClientCmd)value, source);
            case 400:
                return this.Read((BuyItemGuildClientCmd)value, source);
            case 401:
                return this.Read((ReqEventGuildClientCmd)value, source);
            case 402:
                return this.Read((RspEventGuildClientCmd)value, source);
            case 403:
                return this.Read((FinishCoolTimeGuildClientCmd)value, source);
            case 404:
                return this.Read((ReqUpgradeGuildClientCmd)value, source);
            case 405:
                return this.Read((ChangePositionGuildClientCmd)value, source);
            case 406:
                return this.Read((FreshBlessDataGuildClientCmd)value, source);
            case 407:
                return this.Read((ReqBlessResultGuildClientCmd)value, source);
            case 408:
                return this.Read((GainBlessRewardGuildClientCmd)value, source);
            case 409:
                return this.Read((AssignChestGuildClientCmd)value, source);
            case 410:
                return this.Read((BaseDataGuildClientCmd)value, source);
            case 411:
                return this.Read((UpdateMemberListGuildClientCmd)value, source);
            case 412:
                return this.Read((DelMemberListGuildClientCmd)value, source);
            case 413:
                return this.Read((NotifyOperGuildClientCmd)value, source);
            case 414:
                return this.Read((RemoveMemberGuildClientCmd)value, source);
            case 415:
                return this.Read((PlayerApply2OfficerGuildClientCmd)value, source);
            case 416:
                return this.Read((ReqGuildInvitePlayerCmd)value, source);
            case 417:
                return this.Read((RspGuildInvitePlayerCmd)value, source);
            case 418:
                return this.Read((RefreshLearnSkillGuildClientCmd)value, source);
            case 419:
                return this.Read((NoticeAddGuildSucClientCmd)value, source);
            case 420:
                return this.Read((NoticeBeKictGuildSucClientCmd)value, source);
            case 421:
                return this.Read((ReqLevelRankGuildClientCmd)value, source);
            case 422:
                return this.Read((ReqGetGuildWarRankClientCmd)value, source);
            case 423:
                return this.Read((RspLevelRankGuildClientCmd)value, source);
            case 424:
                return this.Read((ReqPlayerRankGuildClientCmd)value, source);
            case 425:
                return this.Read((RspPlayerRankGuildClientCmd)value, source);
            case 426:
                return this.Read((ReqBlessRankGuildClientCmd)value, source);
            case 427:
                return this.Read((RspBlessRankGuildClientCmd)value, source);
            case 428:
                return this.Read((ReqTakeBlessRewardGuildClientCmd)value, source);
            case 429:
                return this.Read((SendMineInfoGuildClientCmd)value, source);
            case 430:
                return this.Read((ReqGuildMinePetWorkClientCmd)value, source);
            case 431:
                return this.Read((ReqGuildMineOperateClientCmd)value, source);
            case 432:
                return this.Read((ReqGetGuildBossHurtRankClientCmd)value, source);
            case 433:
                return this.Read((GBossRank)value, source);
            case 434:
                return this.Read((RspGetGuildBossHurtRankClientCmd)value, source);
            case 435:
                return this.Read((RefreshTreasureListClientCmd)value, source);
            case 436:
                return this.Read((DonateTreasureClientCmd)value, source);
            case 437:
                return this.Read((AddTreasureClientCmd)value, source);
            case 438:
                return this.Read((DelTreasureClientCmd)value, source);
            case 439:
                return this.Read((IdentifyTreasureClientCmd)value, source);
            case 440:
                return this.Read((AddIdentifyRecordClientCmd)value, source);
            case 441:
                return this.Read((GuildPoint)value, source);
            case 442:
                return this.Read((ReqGetGuildStrongHoldCmd)value, source);
            case 443:
                return this.Read((RspGetGuildStrongHoldCmd)value, source);
            case 444:
                return this.Read((RspStrongHoldInfoCmd)value, source);
            case 445:
                return this.Read((RspGuildFbStateCmd)value, source);
            case 446:
                return this.Read((ReqJoinStrongHoldCmd)value, source);
            case 447:
                return this.Read((ReqFightStrongHoldCmd)value, source);
            case 448:
                return this.Read((ReqSignUpCmd)value, source);
            case 449:
                return this.Read((RspSignUpCmd)value, source);
            case 450:
                return this.Read((ReqGenMineCmd)value, source);
            case 451:
                return this.Read((RspGenMineCmd)value, source);
            case 452:
                return this.Read((GuildBaseInfo)value, source);
            case 453:
                return this.Read((ReqGetOpponentInfoCmd)value, source);
            case 454:
                return this.Read((RspGetOpponentInfoCmd)value, source);
            case 455:
                return this.Read((RspGetAttackedStrongHoldTimeCmd)value, source);
            case 456:
                return this.Read((RspNotifyAttackedCmd)value, source);
            case 457:
                return this.Read((RspNotifyWarTimeCmd)value, source);
            case 458:
                return this.Read((GuildWarPlayerMember)value, source);
            case 459:
                return this.Read((GuildWarGuildMember)value, source);
            case 460:
                return this.Read((RspSyncMemberToClientCmd)value, source);
            case 461:
                return this.Read((RspNotifyMatchFailCmd)value, source);
            case 462:
                return this.Read((RspGuildWarResultCmd)value, source);
            case 463:
                return this.Read((ResourceHold)value, source);
            case 464:
                return this.Read((ReqGetAllStrongHoldInfoCmd)value, source);
            case 465:
                return this.Read((RspGetAllStrongHoldInfoCmd)value, source);
            case 466:
                return this.Read((ReqStrongHoldAttackedCmd)value, source);
            case 467:
                return this.Read((ReqStrongHoldSupportCmd)value, source);
            case 468:
                return this.Read((RspStrongHoldSupportCmd)value, source);
            case 469:
                return this.Read((ReqStrongHoldGiveUpCmd)value, source);
            case 470:
                return this.Read((RspStrongHoldGiveUpCmd)value, source);
            case 471:
                return this.Read((RspStrongHoldRatioCmd)value, source);
            case 472:
                return this.Read((GuildWarRank)value, source);
            case 473:
                return this.Read((ReqGuildWarRankCmd)value, source);
            case 474:
                return this.Read((RspGuildWarRankCmd)value, source);
            case 475:
                return this.Read((ReqGuildWarSetReadyCmd)value, source);
            case 476:
                return this.Read((RspGuildWarSetReadyCmd)value, source);
            case 477:
                return this.Read((GetOtherWorldRankListClientCmd)value, source);
            case 478:
                return this.Read((SendOtherWorldScoreRankListCmd)value, source);
            case 479:
                return this.Read((GuildMember)value, source);
            case 480:
                return this.Read((GuildGroup)value, source);
            case 481:
                return this.Read((ReqGetGuildGroupDataCmd)value, source);
            case 482:
                return this.Read((RspGetGuildGroupDataCmd)value, source);
            case 483:
                return this.Read((ReqSetAutoJoinGuildCmd)value, source);
            case 484:
                return this.Read((RspSetAutoJoinGuildCmd)value, source);
            case 485:
                return this.Read((RspJoinGuildCmd)value, source);
            case 486:
                return this.Read((ReqChangeNameCmd)value, source);
            case 487:
                return this.Read((ReqStrongHoldSetTargetCmd)value, source);
            case 488:
                return this.Read((RspStrongHoldSetTargetCmd)value, source);
            case 489:
                return this.Read((ReqGetGuildWarScoreCmd)value, source);
            case 490:
                return this.Read((RspGetGuildWarScoreCmd)value, source);
            case 491:
                return this.Read((GuildBaseData)value, source);
            case 492:
                return this.Read((MemberData)value, source);
            case 493:
                return this.Read((GuildQueryData)value, source);
            case 494:
                return this.Read((GuildPlayerApplyData)value, source);
            case 495:
                return this.Read((GuildEventData)value, source);
            case 496:
                return this.Read((GuildBlessBaseData)value, source);
            case 497:
                return this.Read((GuildLevelRankData)value, source);
            case 498:
                return this.Read((GuildBlessRankData)value, source);
            case 499:
                return this.Read((TreasureData)value, source);
            case 500:
                return this.Read((IdentifyRecord)value, source);
            case 501:
                return this.Read((PlayerRankGuildData)value, source);
            case 502:
                return this.Read((GuildWarMemberData)value, source);
            case 503:
                return this.Read((OtherWorldScoreRankData)value, source);
            case 504:
                return this.Read((GuildMineData)value, source);
            case 505:
                return this.Read((GuildStoreItem)value, source);
            case 506:
                return this.Read((RspGuildOuterStoreClientCmd)value, source);
            case 507:
                return this.Read((BuyGuildOuterStoreClientCmd)value, source);
            case 508:
                return this.Read((RspGuildInnerStoreClientCmd)value, source);
            case 509:
                return this.Read((BuyGuildInnerStoreClientCmd)value, source);
            case 510:
                return this.Read((HintClientCmd)value, source);
            case 511:
                return this.Read((InviteGift)value, source);
            case 512:
                return this.Read((RspInviteGiftListClientCmd)value, source);
            case 513:
                return this.Read((AcceptInviteCodeClientCmd)value, source);
            case 514:
                return this.Read((TakeInviteGiftClientCmd)value, source);
            case 515:
                return this.Read((UpdateInviteGiftClientCmd)value, source);
            case 516:
                return this.Read((AddItemListItemClientCmd)value, source);
            case 517:
                return this.Read((AddDataItemClientCmd)value, source);
            case 518:
                return this.Read((RemoveDataItemClientCmd)value, source);
            case 519:
                return this.Read((SwapItemClientCmd)value, source);
            case 520:
                return this.Read((SplitItemClientCmd)value, source);
            case 521:
                return this.Read((UnionItemClientCmd)value, source);
            case 522:
                return this.Read((RefreshCountItemClientCmd)value, source);
            case 523:
                return this.Read((RefreshLocationItemClientCmd)value, source);
            case 524:
                return this.Read((UseItemClientCmd)value, source);
            case 525:
                return this.Read((MoveItemClientCmd)value, source);
            case 526:
                return this.Read((ResponseItemOperationItemClientCmd)value, source);
            case 527:
                return this.Read((UseItemToNpcClientCmd)value, source);
            case 528:
                return this.Read((SellItemClientCmd)value, source);
            case 529:
                return this.Read((BatchSellItemClientCmd)value, source);
            case 530:
                return this.Read((GuildStorOperItemClientCmd)value, source);
            case 531:
                return this.Read((FreshGuildStorItemClientCmd)value, source);
            case 532:
                return this.Read((EquipSuitAttr)value, source);
            case 533:
                return this.Read((RefreshEquipSuitAttrClientCmd)value, source);
            case 534:
                return this.Read((EquipImproveResponseClientCmd)value, source);
            case 535:
                return this.Read((EquipImproveReformClientCmd)value, source);
            case 536:
                return this.Read((EquipImproveReformConfirmClientCmd)value, source);
            case 537:
                return this.Read((EquipImproveReformResultClientCmd)value, source);
            case 538:
                return this.Read((EquipImproveReformTransferClientCmd)value, source);
            case 539:
                return this.Read((EquipImproveReformClearClientCmd)value, source);
            case 540:
                return this.Read((EquipImproveStrengthenClientCmd)value, source);
            case 541:
                return this.Read((StrengthenWeaponClientCmd)value, source);
            case 542:
                return this.Read((ReformWeaponClientCmd)value, source);
            case 543:
                return this.Read((ReformEquipClientCmd)value, source);
            case 544:
                return this.Read((WingAdvanceClientCmd)value, source);
            case 545:
                return this.Read((ReqWingUnLockCmd)value, source);
            case 546:
                return this.Read((RspWingUnLockCmd)value, source);
            case 547:
                return this.Read((EquipAdvanceClientCmd)value, source);
            case 548:
                return this.Read((EquipImproveInlayClientCmd)value, source);
            case 549:
                return this.Read((EquipImproveTakeOutStoneClientCmd)value, source);
            case 550:
                return this.Read((EquipImproveCutStoneClientCmd)value, source);
            case 551:
                return this.Read((EquipImproveDecomposeClientCmd)value, source);
            case 552:
                return this.Read((RateItemData)value, source);
            case 553:
                return this.Read((ResultEquipDecomposeClientCmd)value, source);
            case 554:
                return this.Read((EquipImproveStoneConvertClientCmd)value, source);
            case 555:
                return this.Read((EquipImproveMergeClientCmd)value, source);
            case 556:
                return this.Read((EquipImproveStoneAdvanceClientCmd)value, source);
            case 557:
                return this.Read((EquipImproveFuseClientCmd)value, source);
            case 558:
                return this.Read((AllLearnedComposeFormulaClientCmd)value, source);
            case 559:
                return this.Read((LearnedComposeFormulaClientCmd)value, source);
            case 560:
                return this.Read((RefreshEquipPartListClientCmd)value, source);
            case 561:
                return this.Read((UpdateEquipPartClientCmd)value, source);
            case 562:
                return this.Read((ReqWingSwapClientCmd)value, source);
            case 563:
                return this.Read((ReqComposeWerwolfEquipClientCmd)value, source);
            case 564:
                return this.Read((ReqAdvanceWerwolfEquipClientCmd)value, source);
            case 565:
                return this.Read((ReqStrengthenWerwolfEquipClientCmd)value, source);
            case 566:
                return this.Read((EquipGoldTransferClientCmd)value, source);
            case 567:
                return this.Read((ReqWingStrengthClientCmd)value, source);
            case 568:
                return this.Read((ReqItemSynthesisCmd)value, source);
            case 569:
                return this.Read((ItemLocation)value, source);
            case 570:
                return this.Read((ItemBase)value, source);
            case 571:
                return this.Read((ItemAttrPair)value, source);
            case 572:
                return this.Read((ItemAttrData)value, source);
            case 573:
                return this.Read((ItemEquipAttrData)value, source);
            case 574:
                return this.Read((EquipRandAttrData)value, source);
            case 575:
                return this.Read((EquipHoleData)value, source);
            case 576:
                return this.Read((BlessData)value, source);
            case 577:
                return this.Read((ItemCommAttrData)value, source);
            case 578:
                return this.Read((ItemSerialize)value, source);
            case 579:
                return this.Read((EquipAttrStarData)value, source);
            case 580:
                return this.Read((EquipStrengthenData)value, source);
            case 581:
                return this.Read((EquipGemstoneData)value, source);
            case 582:
                return this.Read((EquipPartData)value, source);
            case 583:
                return this.Read((LogData)value, source);
            case 584:
                return this.Read((LogSearchDateCliendCmd)value, source);
            case 585:
                return this.Read((ReLogSearchDateClientCmd)value, source);
            case 586:
                return this.Read((StartAnalyseFileClientCmd)value, source);
            case 587:
                return this.Read((ReLogStartAnalyseFileClientCmd)value, source);
            case 588:
                return this.Read((PlayerVerifyVerLoginClientCmd)value, source);
            case 589:
                return this.Read((PlayerRequestLoginClientCmd)value, source);
            case 590:
                return this.Read((ServerReturnLoginClientCmd)value, source);
            case 591:
                return this.Read((ServerReturnLoginSuccessLoginClientCmd)value, source);
            case 592:
                return this.Read((LoginAccessLoginClientCmd)value, source);
            case 593:
                return this.Read((AccountRegisterClientCmd)value, source);
            case 594:
                return this.Read((PasswordLoginClientCmd)value, source);
            case 595:
                return this.Read((RequestClientIPLoginClientCmd)value, source);
            case 596:
                return this.Read((ReturnClientIPLoginClientCmd)value, source);
            case 597:
                return this.Read((ReconnectLoginClientCmd)value, source);
            case 598:
                return this.Read((ReturnReconnectLoginClientCmd)value, source);
            case 599:
                return this.Read((SendReconnectKeyClientCmd)value, source);
            case 600:
                return this.Read((PlayerReLoginClientCmd)value, source);
            case 601:
                return this.Read((RequestUnregLoginClientCmd)value, source);
            case 602:
                return this.Read((RequestServerListLoginClientCmd)value, source);
            case 603:
                return this.Read((ReturnServerListLoginClientCmd)value, source);
            case 604:
                return this.Read((ReqFreshPlayerCmd)value, source);
            case 605:
                return this.Read((ReqTest)value, source);
            case 606:
                return this.Read((RequestPingCClientCmd)value, source);
            case 607:
                return this.Read((RespondPingCClientCmd)value, source);
            case 608:
                return this.Read((RespondPingClientCmd)value, source);
            case 609:
                return this.Read((RequestPingClientCmd)value, source);
            case 610:
                return this.Read((RespondMsgClientCmd)value, source);
            case 611:
                return this.Read((LogoutClientCmd)value, source);
            case 612:
                return this.Read((ReqInitDeviceCmd)value, source);
            case 613:
                return this.Read((ReqActivateAccountClientCmd)value, source);
            case 614:
                return this.Read((RspPlatLoginCmd)value, source);
            case 615:
                return this.Read((ReqChangeCharNameClientCmd)value, source);
            case 616:
                return this.Read((RspChangeCharNameClientCmd)value, source);
            case 617:
                return this.Read((UpdateQueueNumClientCmd)value, source);
            case 618:
                return this.Read((ReqGetTokenCommand)value, source);
            case 619:
                return this.Read((RspGetTokenCommand)value, source);
            case 620:
                return this.Read((RspSuspendSyncToClientCommand)value, source);
            case 621:
                return this.Read((ReqLotteryRankingListClientCmd)value, source);
            case 622:
                return this.Read((RefreshLotteryRankingListClientCmd)value, source);
            case 623:
                return this.Read((UpdateJackpotClientCmd)value, source);
            case 624:
                return this.Read((UpdateMyLotteryCountClientCmd)value, source);
            case 625:
                return this.Read((RefreshScratchRecordClientCmd)value, source);
            case 626:
                return this.Read((ScratchClientCmd)value, source);
            case 627:
                return this.Read((LotteryNumber)value, source);
            case 628:
                return this.Read((ScratchResultCliemtCmd)value, source);
            case 629:
                return this.Read((RefreshLotteryRewardClientCmd)value, source);
            case 630:
                return this.Read((TakeLotteryRewardClientCmd)value, source);
            case 631:
                return this.Read((ReqScratchRecordListClientCmd)value, source);
            case 632:
                return this.Read((RspScratchRecordListClientCmd)value, source);
            case 633:
                return this.Read((LotteryItem)value, source);
            case 634:
                return this.Read((CompassItem)value, source);
            case 635:
                return this.Read((ReqRefreshCompassClientCmd)value, source);
            case 636:
                return this.Read((RspRefreshCompassClientCmd)value, source);
            case 637:
                return this.Read((ReqCompassLotteryClientCmd)value, source);
            case 638:
                return this.Read((RspCompassLotteryClientCmd)value, source);
            case 639:
                return this.Read((SendCompassItemsClientCmd)value, source);
            case 640:
                return this.Read((ReqTreasureChestLotteryClientCmd)value, source);
            case 641:
                return this.Read((TreasureChestLotteryCrit)value, source);
            case 642:
                return this.Read((RspTreasureChestLotteryClientCmd)value, source);
            case 643:
                return this.Read((TreasureChestInfo)value, source);
            case 644:
                return this.Read((SendTreasureChestInfoClientCmd)value, source);
            case 645:
                return this.Read((TreasureItem)value, source);
            case 646:
                return this.Read((ReqOpenTreasureClientCmd)value, source);
            case 647:
                return this.Read((RspOpenTreasureClientCmd)value, source);
            case 648:
                return this.Read((RspNotifyTreasureClientCmd)value, source);
            case 649:
                return this.Read((RespondMailOperateClientCmd)value, source);
            case 650:
                return this.Read((AttachmentData)value, source);
            case 651:
                return this.Read((MailData)value, source);
            case 652:
                return this.Read((RefreshMailListClientCmd)value, source);
            case 653:
                return this.Read((UpdateMailDataClientCmd)value, source);
            case 654:
                return this.Read((ReadMailClientCmd)value, source);
            case 655:
                return this.Read((PickMailItemClientCmd)value, source);
            case 656:
                return this.Read((SendMailClientCmd)value, source);
            case 657:
                return this.Read((DelMailClientCmd)value, source);
            case 658:
                return this.Read((ResultDelMailClientCmd)value, source);
            case 659:
                return this.Read((RespondMallOperateClientCmd)value, source);
            case 660:
                return this.Read((MallRuneData)value, source);
            case 661:
                return this.Read((MallItemBaseData)value, source);
            case 662:
                return this.Read((MallOpenClientCmd)value, source);
            case 663:
                return this.Read((RespondMallOpenClientCmd)value, source);
            case 664:
                return this.Read((UpdateMallItemClientCmd)value, source);
            case 665:
                return this.Read((MallItemBuyClientCmd)value, source);
            case 666:
                return this.Read((StableMarketBuyClientCmd)value, source);
            case 667:
                return this.Read((RefreshMallClientCmd)value, source);
            case 668:
                return this.Read((RechargeClientCmdRt)value, source);
            case 669:
                return this.Read((FirstRecharge)value, source);
            case 670:
                return this.Read((FirstRechargeClientCmd)value, source);
            case 671:
                return this.Read((BusinessData)value, source);
            case 672:
                return this.Read((MerchantData)value, source);
            case 673:
                return this.Read((RefreshMerchantDataClientCmd)value, source);
            case 674:
                return this.Read((OpenBusinessListClientCmd)value, source);
            case 675:
                return this.Read((RefreshBusinessListClientCmd)value, source);
            case 676:
                return this.Read((UpdateBusinessDataClientCmd)value, source);
            case 677:
                return this.Read((RefreshBusinessQualityClientCmd)value, source);
            case 678:
                return this.Read((UpdateBusinessQualityClientCmd)value, source);
            case 679:
                return this.Read((BuyBusinessInsureClientCmd)value, source);
            case 680:
                return this.Read((StartBusinessClientCmd)value, source);
            case 681:
                return this.Read((QuickBusinessClientCmd)value, source);
            case 682:
                return this.Read((EndBusinessClientCmd)value, source);
            case 683:
                return this.Read((BusinessRewardClientCmd)value, source);
            case 684:
                return this.Read((RobBusinessClientCmd)value, source);
            case 685:
                return this.Read((ReduceRobBusinessCDClientCmd)value, source);
            case 686:
                return this.Read((DelBusinessDataClientCmd)value, source);
            case 687:
                return this.Read((NotifyMallCanRefreshClientCmd)value, source);
            case 688:
                return this.Read((RobLogData)value, source);
            case 689:
                return this.Read((RefreshRobLogListClientCmd)value, source);
            case 690:
                return this.Read((AddRobLogClientCmd)value, source);
            case 691:
                return this.Read((RefreshMallItemBuyRecordListClientCmd)value, source);
            case 692:
                return this.Read((UpdateMallItemBuyRecordClientCmd)value, source);
            case 693:
                return this.Read((ClearMallItemBuyRecordListClientCmd)value, source);
            case 694:
                return this.Read((BatchRemovePlayerMapScreenClientCmd)value, source);
            case 695:
                return this.Read((RemovePlayerMapScreenClientCmd)value, source);
            case 696:
                return this.Read((AddPlayerMapScreenClientCmd)value, source);
            case 697:
                return this.Read((BatchAddPlayerMapScreenClientCmd)value, source);
            case 698:
                return this.Read((RspAddPlayerCmd)value, source);
            case 699:
                return this.Read((RspRemovePlayerCmd)value, source);
            case 700:
                return this.Read((AddMapMapScreenClientCmd)value, source);
            case 701:
                return this.Read((UpdateFightPropCmd)value, source);
            case 702:
                return this.Read((AddNpcMapScreenClientCmd)value, source);
            case 703:
                return this.Read((AddItemMonsterMapScreenClientCmd)value, source);
            case 704:
                return this.Read((RemoveNpcMapScreenClientCmd)value, source);
            case 705:
                return this.Read((BatchRemoveNpcMapScreenClientCmd)value, source);
            case 706:
                return this.Read((BatchAddNpcMapScreenClientCmd)value, source);
            case 707:
                return this.Read((AddLostMapScreenClientCmd)value, source);
            case 708:
                return this.Read((RemoveLostMapScreenClientCmd)value, source);
            case 709:
                return this.Read((BatchRemoveLostMapScreenClientCmd)value, source);
            case 710:
                return this.Read((BatchAddLostMapScreenClientCmd)value, source);
            case 711:
                return this.Read((MapEntryBase)value, source);
            case 712:
                return this.Read((MapPlayerData)value, source);
            case 713:
                return this.Read((MapSpriteData)value, source);
            case 714:
                return this.Read((MapMercenaryData)value, source);
            case 715:
                return this.Read((MapWerwolfEquipData)value, source);
            case 716:
                return this.Read((MapPlayer)value, source);
            case 717:
                return this.Read((FightProp)value, source);
            case 718:
                return this.Read((ElementProp)value, source);
            case 719:
                return this.Read((MapNpc)value, source);
            case 720:
                return this.Read((Organize)value, source);
            case 721:
                return this.Read((FbRoomData)value, source);
            case 722:
                return this.Read((MulteFbinfoData)value, source);
            case 723:
                return this.Read((ZhenfaData)value, source);
            case 724:
                return this.Read((TeamPlayerData)value, source);
            case 725:
                return this.Read((MapNpcItemData)value, source);
            case 726:
                return this.Read((MapMonster)value, source);
            case 727:
                return this.Read((MapLost)value, source);
            case 728:
                return this.Read((BidData)value, source);
            case 729:
                return this.Read((BidList)value, source);
            case 730:
                return this.Read((GoodsData)value, source);
            case 731:
                return this.Read((MarketItemPair)value, source);
            case 732:
                return this.Read((RespondMarketOperateClientCmd)value, source);
            case 733:
                return this.Read((RequestMarketGoodsListClientCmd)value, source);
            case 734:
                return this.Read((ReturnMarketGoodsListClientCmd)value, source);
            case 735:
                return this.Read((RequestMyGoodsListClientCmd)value, source);
            case 736:
                return this.Read((RefreshMyGoodsListClientCmd)value, source);
            case 737:
                return this.Read((AuctionGoodsClientCmd)value, source);
            case 738:
                return this.Read((BidMarketGoodsClientCmd)value, source);
            case 739:
                return this.Read((RefreshMarketSingleGoodsClientCmd)value, source);
            case 740:
                return this.Read((SendInfoMRankClientCmd)value, source);
            case 741:
                return this.Read((ReqTrainMRankClientCmd)value, source);
            case 742:
                return this.Read((RspTrainMRankClientCmd)value, source);
            case 743:
                return this.Read((ReqPromoteMRankClientCmd)value, source);
            case 744:
                return this.Read((PlayerMoveClientCmd)value, source);
            case 745:
                return this.Read((RetPlayerMoveClientCmd)value, source);
            case 746:
                return this.Read((PlayerMoveFailClientCmd)value, source);
            case 747:
                return this.Read((NpcMoveClientCmd)value, source);
            case 748:
                return this.Read((PlayerTransmitMoveClientCmd)value, source);
            case 749:
                return this.Read((PlayerTransMapCmd)value, source);
            case 750:
                return this.Read((PlayerJumpMoveClientCmd)value, source);
            case 751:
                return this.Read((OfferRewardData)value, source);
            case 752:
                return this.Read((OfferRewardExtraData)value, source);
            case 753:
                return this.Read((ReqRefreshOfferRewardListClientCmd)value, source);
            case 754:
                return this.Read((RspRefreshOfferRewardListClientCmd)value, source);
            case 755:
                return this.Read((UpdateOfferRewardDataClientCmd)value, source);
            case 756:
                return this.Read((UpdateOfferRewardExtraDataClientCmd)value, source);
            case 757:
                return this.Read((AcceptOfferRewardClientCmd)value, source);
            case 758:
                return this.Read((TakeOfferRewardClientCmd)value, source);
            case 759:
                return this.Read((ReduceOfferRewardCDClientCmd)value, source);
            case 760:
                return this.Read((OfferRewardLuckDrawClientCmd)value, source);
            case 761:
                return this.Read((RspOfferRewardLuckDrawClientCmd)value, source);
            case 762:
                return this.Read((PackageItemLocation)value, source);
            case 763:
                return this.Read((SortPackageClientCmd)value, source);
            case 764:
                return this.Read((SetPackageGridPackageClientCmd)value, source);
            case 765:
                return this.Read((ExtendCapacityPackageClientCmd)value, source);
            case 766:
                return this.Read((PetAttr)value, source);
            case 767:
                return this.Read((PetData)value, source);
            case 768:
                return this.Read((RefreshPetListClientCmd)value, source);
            case 769:
                return this.Read((UpdatePetDataClientCmd)value, source);
            case 770:
                return this.Read((RefreshDomesticationClientCmd)value, source);
            case 771:
                return this.Read((ChangeSoulClientCmd)value, source);
            case 772:
                return this.Read((SoulActiveClientCmd)value, source);
            case 773:
                return this.Read((DomesticateCleintCmd)value, source);
            case 774:
                return this.Read((PetPlayedClientCmd)value, source);
            case 775:
                return this.Read((ChangePetPlayedClientCmd)value, source);
            case 776:
                return this.Read((ActiveMythicalAnimalClientCmd)value, source);
            case 777:
                return this.Read((MythicalAnimalInheritClientCmd)value, source);
            case 778:
                return this.Read((MythicalAnimalExp)value, source);
            case 779:
                return this.Read((RspMythicalAnimalInheritClientCmd)value, source);
            case 780:
                return this.Read((MythicalAnimalEvolveClientCmd)value, source);
            case 781:
                return this.Read((RspMythicalAnimalEvolveClientCmd)value, source);
            case 782:
                return this.Read((MercenaryBaseData)value, source);
            case 783:
                return this.Read((MercenaryItem)value, source);
            case 784:
                return this.Read((MercenaryItemData)value, source);
            case 785:
                return this.Read((MercenaryAttrData)value, source);
            case 786:
                return this.Read((MercenaryData)value, source);
            case 787:
                return this.Read((SyncMercenaryDataToClientCmd)value, source);
            case 788:
                return this.Read((SyncMercenaryMgrAttriToClientCmd)value, source);
            case 789:
                return this.Read((MercenaryAddExpOfflineClientCmd)value, source);
            case 790:
                return this.Read((MercenaryAddExpTrainClientCmd)value, source);
            case 791:
                return this.Read((MercenaryStepUpClientCmd)value, source);
            case 792:
                return this.Read((RspMercenaryStepUpClientCmd)value, source);
            case 793:
                return this.Read((MercenarySetStateClientCmd)value, source);
            case 794:
                return this.Read((MercenaryUseBindItemClientCmd)value, source);
            case 795:
                return this.Read((RspMercenaryUseBindItemClientCmd)value, source);
            case 796:
                return this.Read((MercenaryTranformClientCmd)value, source);
            case 797:
                return this.Read((RspMercenaryTranformClientCmd)value, source);
            case 798:
                return this.Read((ReqMercenaryCallClientCmd)value, source);
            case 799:
                return this.Read((RspMercenaryCallClientCmd)value, source);
            case 800:
                return this.Read((RspMercenaryExpChangecmd)value, source);
            case 801:
                return this.Read((MercenaryAttr)value, source);
            case 802:
                return this.Read((RefreshMoneyDataClientCmd)value, source);
            case 803:
                return this.Read((MoneyChangeClientCmd)value, source);
            case 804:
                return this.Read((UpdatePlayerMainDataClientCmd)value, source);
            case 805:
                return this.Read((UpdateHpClientCmd)value, source);
            case 806:
                return this.Read((UpdatePhysicalClientCmd)value, source);
            case 807:
                return this.Read((UpdateCreditsClientCmd)value, source);
            case 808:
                return this.Read((UpdateCourageClientCmd)value, source);
            case 809:
                return this.Read((UpdateBattleScoreClientCmd)value, source);
            case 810:
                return this.Read((UpdateAngryClientCmd)value, source);
            case 811:
                return this.Read((UpdateSoldierClientCmd)value, source);
            case 812:
                return this.Read((UpdateLevelExpDataClientCmd)value, source);
            case 813:
                return this.Read((UpdatePvpPowerClientCmd)value, source);
            case 814:
                return this.Read((UpdateContribClientCmd)value, source);
            case 815:
                return this.Read((UpdateSysSetDataClientCmd)value, source);
            case 816:
                return this.Read((UpdateClientConfigDataClientCmd)value, source);
            case 817:
                return this.Read((RideVehicleClientCmd)value, source);
            case 818:
                return this.Read((ResponseRideVehicleClientCmd)value, source);
            case 819:
                return this.Read((AddExpDataTipsClientCmd)value, source);
            case 820:
                return this.Read((AddMoneyDataTipsClientCmd)value, source);
            case 821:
                return this.Read((SyncLogicConfigParamClientCmd)value, source);
            case 822:
                return this.Read((RefreshSelectedInfoDataClientCmd)value, source);
            case 823:
                return this.Read((RequestRelivePlayerDeathReliveClientCmd)value, source);
            case 824:
                return this.Read((RelivePlayerDeathReliveClientCmd)value, source);
            case 825:
                return this.Read((RelivePlayerFailClientCmd)value, source);
            case 826:
                return this.Read((RequestReliveClientCmd)value, source);
            case 827:
                return this.Read((RspSyncWishScoreCmd)value, source);
            case 828:
                return this.Read((PlayerMainData)value, source);
            case 829:
                return this.Read((SendRankClientCmd)value, source);
            case 830:
                return this.Read((SendRankStatusClientCmd)value, source);
            case 831:
                return this.Read((DrawBattleRewardCmd)value, source);
            case 832:
                return this.Read((DrawPvpRewardCmd)value, source);
            case 833:
                return this.Read((DrawEndlessTowerRewardCmd)value, source);
            case 834:
                return this.Read((DrawEndlessTowerLocalRewardCmd)value, source);
            case 835:
                return this.Read((RedPacketData)value, source);
            case 836:
                return this.Read((PacketOpener)value, source);
            case 837:
                return this.Read((SentRedPacketData)value, source);
            case 838:
                return this.Read((RspRedPacketListCmd)value, source);
            case 839:
                return this.Read((RspUpdateRedPacketCmd)value, source);
            case 840:
                return this.Read((RspRemoveRedPacketCmd)value, source);
            case 841:
                return this.Read((RspSentRedPacketListCmd)value, source);
            case 842:
                return this.Read((RspUpdateSentRedPacketCmd)value, source);
            case 843:
                return this.Read((RspRemoveSentRedPacketCmd)value, source);
            case 844:
                return this.Read((SendRedPacketCmd)value, source);
            case 845:
                return this.Read((GetRedPacketCmd)value, source);
            case 846:
                return this.Read((RelationClientCmd)value, source);
            case 847:
                return this.Read((RefreshMyReputationClientCmd)value, source);
            case 848:
                return this.Read((ReputationExchangeItemClientCmd)value, source);
            case 849:
                return this.Read((RespondExchangeItemClientCmd)value, source);
            case 850:
                return this.Read((RewardData)value, source);
            case 851:
                return this.Read((RefreshRewardListClientCmd)value, source);
            case 852:
                return this.Read((UpdateRewardDataClientCmd)value, source);
            case 853:
                return this.Read((TakeRewardClientCmd)value, source);
            case 854:
                return this.Read((DelRewardClientCmd)value, source);
            case 855:
                return this.Read((RespondRuneOperateClientCmd)value, source);
            case 856:
                return this.Read((RuneAttr)value, source);
            case 857:
                return this.Read((RuneData)value, source);
            case 858:
                return this.Read((MarkRuneData)value, source);
            case 859:
                return this.Read((RuneLinkAttr)value, source);
            case 860:
                return this.Read((RunePackage)value, source);
            case 861:
                return this.Read((RefreshAllRuneDataClientCmd)value, source);
            case 862:
                return this.Read((PrayClientCmd)value, source);
            case 863:
                return this.Read((PrayRecord)value, source);
            case 864:
                return this.Read((ResultPrayClientCmd)value, source);
            case 865:
                return this.Read((UpdateRuneChipNumClientCmd)value, source);
            case 866:
                return this.Read((UpdateRuneDataClientCmd)value, source);
            case 867:
                return this.Read((RemoveRuneClientCmd)value, source);
            case 868:
                return this.Read((MarkRuneClientCmd)value, source);
            case 869:
                return this.Read((MarkRuneAdvanceClientCmd)value, source);
            case 870:
                return this.Read((RuneAdvanceClientCmd)value, source);
            case 871:
                return this.Read((TakeOutRuneClientCmd)value, source);
            case 872:
                return this.Read((TransformRuneClientCmd)value, source);
            case 873:
                return this.Read((UpdateIntellClientCmd)value, source);
            case 874:
                return this.Read((UpdateMarkRuneDataClientCmd)value, source);
            case 875:
                return this.Read((RefreshRuneLinkAttrClientCmd)value, source);
            case 876:
                return this.Read((ChangeRuneTransformLevelClientCmd)value, source);
            case 877:
                return this.Read((SendAllCardsClientCmd)value, source);
            case 878:
                return this.Read((SendAllSpreadsClientCmd)value, source);
            case 879:
                return this.Read((SendSpreadAttrClientCmd)value, source);
            case 880:
                return this.Read((SendLeftFreeWashEdgeNumClientCmd)value, source);
            case 881:
                return this.Read((ReqCallCardClientCmd)value, source);
            case 882:
                return this.Read((RspCallCardClientCmd)value, source);
            case 883:
                return this.Read((ReqLoadCardClientCmd)value, source);
            case 884:
                return this.Read((RspLoadCardClientCmd)value, source);
            case 885:
                return this.Read((ReqUnloadCardClientCmd)value, source);
            case 886:
                return this.Read((RspUnloadCardClientCmd)value, source);
            case 887:
                return this.Read((ReqUpgradeCardClientCmd)value, source);
            case 888:
                return this.Read((RspUpgradeCardClientCmd)value, source);
            case 889:
                return this.Read((ReqWashCardEdgeClientCmd)value, source);
            case 890:
                return this.Read((RspWashCardEdgeClientCmd)value, source);
            case 891:
                return this.Read((ReqLoadSkillClientCmd)value, source);
            case 892:
                return this.Read((RspLoadSkillClientCmd)value, source);
            case 893:
                return this.Read((DropCardClientCmd)value, source);
            case 894:
                return this.Read((SendPsychicDrawCardsClientCmd)value, source);
            case 895:
                return this.Read((SendCancelDrawCardCDTimeClientCmd)value, source);
            case 896:
                return this.Read((ReqPsychicTurnCardClientCmd)value, source);
            case 897:
                return this.Read((SendPsychicTurnCardClientCmd)value, source);
            case 898:
                return this.Read((ReqPsychicDrawCardClientCmd)value, source);
            case 899:
                return this.Read((SendDrawCardCountDownClientCmd)value, source);
            case 900:
                return this.Read((ReqPsychicChallengeClientCmd)value, source);
            case 901:
                return this.Read((SendPsychicChallengeRemainCountClientCmd)value, source);
            case 902:
                return this.Read((CardInfo)value, source);
            case 903:
                return this.Read((SpreadAttrInfo)value, source);
            case 904:
                return this.Read((CardSlot)value, source);
            case 905:
                return this.Read((SpreadInfo)value, source);
            case 906:
                return this.Read((CardInfoSlot)value, source);
            case 907:
                return this.Read((SpreadDetailInfo)value, source);
            case 908:
                return this.Read((AllSpreadDetailInfo)value, source);
            case 909:
                return this.Read((RspPlatSDKInfoCommand)value, source);
            case 910:
                return this.Read((PayForGoods)value, source);
            case 911:
                return this.Read((ReqPayForGoodsCommand)value, source);
            case 912:
                return this.Read((RspPayForGoodsCommand)value, source);
            case 913:
                return this.Read((ReqGetChargeResultCommand)value, source);
            case 914:
                return this.Read((RspGetChargeResultCommand)value, source);
            case 915:
                return this.Read((ReqQueryPayKeyCommand)value, source);
            case 916:
                return this.Read((RspQueryPayKeyCommand)value, source);
            case 917:
                return this.Read((ReqQueryOrderStatusCmd)value, source);
            case 918:
                return this.Read((RspQueryOrderStatusCmd)value, source);
            case 919:
                return this.Read((ReqSyncBalanceCmd)value, source);
            case 920:
                return this.Read((OrderQuery)value, source);
            case 921:
                return this.Read((WhxTestCmd)value, source);
            case 922:
                return this.Read((PlayerListSelectClientCmd)value, source);
            case 923:
                return this.Read((CreateSelectClientCmd)value, source);
            case 924:
                return this.Read((PlayerSelectClientCmd)value, source);
            case 925:
                return this.Read((CreateRandomRoleNameClientCmd)value, source);
            case 926:
                return this.Read((CheckNameSelectClientCmd)value, source);
            case 927:
                return this.Read((DeleteSelectClientCmd)value, source);
            case 928:
                return this.Read((ReturnDeleteSelectClientCmd)value, source);
            case 929:
                return this.Read((BackSelectClientCmd)value, source);
            case 930:
                return this.Read((ReqPassword2SelectClientCmd)value, source);
            case 931:
                return this.Read((ReturnPassword2SelectClientCmd)value, source);
            case 932:
                return this.Read((LoginStepSelectClientCmd)value, source);
            case 933:
                return this.Read((SendClientIPSelectClientCmd)value, source);
            case 934:
                return this.Read((SendPhysicalAddressSelectClientCmd)value, source);
            case 935:
                return this.Read((CreateSelectResultClientCmd)value, source);
            case 936:
                return this.Read((SelectReturnSelectClientCmd)value, source);
            case 937:
                return this.Read((CreatePlayerData)value, source);
            case 938:
                return this.Read((SelectPlayerEquip)value, source);
            case 939:
                return this.Read((SelectPlayerData)value, source);
            case 940:
                return this.Read((SignInReward)value, source);
            case 941:
                return this.Read((RespondSignInOperatorClientCmd)value, source);
            case 942:
                return this.Read((RefreshSignInDataClientCmd)value, source);
            case 943:
                return this.Read((SignInClientCmd)value, source);
            case 944:
                return this.Read((RefreshSkillLearnTimeClientCmd)value, source);
            case 945:
                return this.Read((SkillBase)value, source);
            case 946:
                return this.Read((SkillInfo)value, source);
            case 947:
                return this.Read((UpdateSkillClientCmd)value, source);
            case 948:
                return this.Read((RefreshSkillSkillClientCmd)value, source);
            case 949:
                return this.Read((AddSkillClientCmd)value, source);
            case 950:
                return this.Read((RecoverSkillLearnTimeClientCmd)value, source);
            case 951:
                return this.Read((SkillRandValueClientCmd)value, source);
            case 952:
                return this.Read((RefreshUseSkillSkillClientCmd)value, source);
            case 953:
                return this.Read((LearnSkillClientCmd)value, source);
            case 954:
                return this.Read((RemoveSkillClientCmd)value, source);
            case 955:
                return this.Read((ChangeUseSkillClientCmd)value, source);
            case 956:
                return this.Read((ClearPointSkillClientCmd)value, source);
            case 957:
                return this.Read((OperSkillClientCmd)value, source);
            case 958:
                return this.Read((RequestSkillLevelUpClientCmd)value, source);
            case 959:
                return this.Read((RspSkillLevelUpClientCmd)value, source);
            case 960:
                return this.Read((RequestSwapSkillClientCmd)value, source);
            case 961:
                return this.Read((GeneResearch)value, source);
            case 962:
                return this.Read((SendMyGeneResearchClientCmd)value, source);
            case 963:
                return this.Read((QueryResearchListClientCmd)value, source);
            case 964:
                return this.Read((SendResearchListClientCmd)value, source);
            case 965:
                return this.Read((ReqBeginResearchClientCmd)value, source);
            case 966:
                return this.Read((ReqRobGeneResearchClientCmd)value, source);
            case 967:
                return this.Read((ReqGeneResearchAwardTakeClientCmd)value, source);
            case 968:
                return this.Read((SendGeneResearchRobLogClientCmd)value, source);
            case 969:
                return this.Read((SkillProperty)value, source);
            case 970:
                return this.Read((GeneResearchRobLog)value, source);
            case 971:
                return this.Read((SpiritStoneAttr)value, source);
            case 972:
                return this.Read((SpiritStoneData)value, source);
            case 973:
                return this.Read((RefreshSpiritStoneListClientCmd)value, source);
            case 974:
                return this.Read((UpdateSpiritStoneDataClientCmd)value, source);
            case 975:
                return this.Read((DelSpiritStoneClientCmd)value, source);
            case 976:
                return this.Read((ReformSpiritStoneClientCmd)value, source);
            case 977:
                return this.Read((ReformSpiritStoneResultClientCmd)value, source);
            case 978:
                return this.Read((SpiritStoneRevertClientCmd)value, source);
            case 979:
                return this.Read((EmbedSpiritStoneClientCmd)value, source);
            case 980:
                return this.Read((TakeOutSpiritStoneClientCmd)value, source);
            case 981:
                return this.Read((SpiritStoneUpgradeClientCmd)value, source);
            case 982:
                return this.Read((RespondSpriteOperateClientCmd)value, source);
            case 983:
                return this.Read((AddGuardianClientCmd)value, source);
            case 984:
                return this.Read((RemoveGuardianClientCmd)value, source);
            case 985:
                return this.Read((SwapGuardianClientCmd)value, source);
            case 986:
                return this.Read((SpriteAttr)value, source);
            case 987:
                return this.Read((SpriteData)value, source);
            case 988:
                return this.Read((RefreshSpriteListClientCmd)value, source);
            case 989:
                return this.Read((UpdateSpriteDataClientCmd)value, source);
            case 990:
                return this.Read((FeedSpriteClientCmd)value, source);
            case 991:
                return this.Read((SpriteFightClientCmd)value, source);
            case 992:
                return this.Read((PromoteSpriteClientCmd)value, source);
            case 993:
                return this.Read((MsgInfo)value, source);
            case 994:
                return this.Read((AddStatLogReq)value, source);
            case 995:
                return this.Read((StoryData)value, source);
            case 996:
                return this.Read((RefreshStoryListClientCmd)value, source);
            case 997:
                return this.Read((RequestFinishStoryClientCmd)value, source);
            case 998:
                return this.Read((AddFinishStoryClientCmd)value, source);
            case 999:
                return this.Read((AddDoingStoryClientCmd)value, source);
            case 1000:
                return this.Read((SendQuestQuestClientCmd)value, source);
            case 1001:
                return this.Read((SendQuestElementQuestClientCmd)value, source);
            case 1002:
                return this.Read((SendQuestListQuestClientCmd)value, source);
            case 1003:
                return this.Read((RefreshQuestStateQuestClientCmd)value, source);
            case 1004:
                return this.Read((DelQuestQuestClientCmd)value, source);
            case 1005:
                return this.Read((FindNPCQuestClientCmd)value, source);
            case 1006:
                return this.Read((RequestAcceptQuestQuestClientCmd)value, source);
            case 1007:
                return this.Read((RequestFinishQuestQuestClientCmd)value, source);
            case 1008:
                return this.Read((QuestNotifyQuestClientCmd)value, source);
            case 1009:
                return this.Read((QuestBase)value, source);
            case 1010:
                return this.Read((QuestRewardPair)value, source);
            case 1011:
                return this.Read((QuestElementNeeds)value, source);
            case 1012:
                return this.Read((QuestElementBase)value, source);
            case 1013:
                return this.Read((QuestData)value, source);
            case 1014:
                return this.Read((TimeLimitedGiftData)value, source);
            case 1015:
                return this.Read((RefreshTimeLimitedGiftListClientCmd)value, source);
            case 1016:
                return this.Read((UpdateTimeLimitedGiftDataClientCmd)value, source);
            case 1017:
                return this.Read((DelTimeLimitedGiftClientCmd)value, source);
            case 1018:
                return this.Read((TimeLimitedGiftSysTriggerClientCmd)value, source);
            case 1019:
                return this.Read((BuyTimeLimitedGiftClientCmd)value, source);
            case 1020:
                return this.Read((TimeLimitedTask)value, source);
            case 1021:
                return this.Read((RefreshTimeLimitedTaskListClientCmd)value, source);
            case 1022:
                return this.Read((GainTitleClientCmd)value, source);
            case 1023:
                return this.Read((LostTitleClientCmd)value, source);
            case 1024:
                return this.Read((SendTitlesClientCmd)value, source);
            case 1025:
                return this.Read((ReqUseTitleClientCmd)value, source);
            case 1026:
                return this.Read((RspUseTitleClientCmd)value, source);
            case 1027:
                return this.Read((RefreshWerwolfDataClientCmd)value, source);
            case 1028:
                return this.Read((ImproveWerwolfIntellClientCmd)value, source);
            case 1029:
                return this.Read((ImproveWerwolfSelfControlClientCmd)value, source);
            case 1030:
                return this.Read((ResponseWerwolfOperationClientCmd)value, source);
            case 1031:
                return this.Read((WerwolfTransferClientCmd)value, source);
            case 1032:
                return this.Read((ResponseWerwolfTransferClientCmd)value, source);
            case 1033:
                return this.Read((WerwolfRestoreClientCmd)value, source);
            case 1034:
                return this.Read((SyncMoonClientCmd)value, source);
            // From key 1035 on, dispatch goes to per-key methods instead of the type-named Read
            // overloads. These methods take value as a plain object, so no cast is done here and
            // any type check is left to the method itself.
            case 1035:
                return this._1035(value, source);
            case 1036:
                return this._1036(value, source);
            case 1037:
                return this._1037(value, source);
            case 1038:
                return this._1038(value, source);
            case 1039:
                return this._1039(value, source);
            case 1040:
                return this._1040(value, source);
            case 1041:
                return this._1041(value, source);
            case 1042:
                return this._1042(value, source);
            case 1043:
                return this._1043(value, source);
            case 1044:
                return this._1044(value, source);
            case 1045:
                return this._1045(value, source);
            case 1046:
                return this._1046(value, source);
            case 1047:
                return this._1047(value, source);
            case 1048:
                return this._1048(value, source);
            case 1049:
                return this._1049(value, source);
            case 1050:
                return this._1050(value, source);
            case 1051:
                return this._1051(value, source);
            case 1052:
                return this._1052(value, source);
            case 1053:
                return this._1053(value, source);
            case 1054:
                return this._1054(value, source);
            case 1055:
                return this._1055(value, source);
            case 1056:
                return this._1056(value, source);
            case 1057:
                return this._1057(value, source);
            case 1058:
                return this._1058(value, source);
            case 1059:
                return this._1059(value, source);
            case 1060:
                return this._1060(value, source);
            case 1061:
                return this._1061(value, source);
            case 1062:
                return this._1062(value, source);
            case 1063:
                return this._1063(value, source);
            case 1064:
                return this._1064(value, source);
            case 1065:
                return this._1065(value, source);
            case 1066:
                return this._1066(value, source);
            case 1067:
                return this._1067(value, source);
            case 1068:
                return this._1068(value, source);
            case 1069:
                return this._1069(value, source);
            case 1070:
                return this._1070(value, source);
            case 1071:
                return this._1071(value, source);
            case 1072:
                return this._1072(value, source);
            case 1073:
                return this._1073(value, source);
            case 1074:
                return this._1074(value, source);
            case 1075:
                return this._1075(value, source);
            case 1076:
                return this._1076(value, source);
            case 1077:
                return this._1077(value, source);
            case 1078:
                return this._1078(value, source);
            case 1079:
                return this._1079(value, source);
            case 1080:
                return this._1080(value, source);
            case 1081:
                return this._1081(value, source);
            case 1082:
                return this._1082(value, source);
            case 1083:
                return this._1083(value, source);
            case 1084:
                return this._1084(value, source);
            case 1085:
                return this._1085(value, source);
        }
        // A key outside 0 through 1085 matches no case. It returns null, reads nothing and leaves
        // source where it was, so callers must tell this apart from a real result.
        return null;
    }
}
