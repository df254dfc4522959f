/*
 * Picks the reader for one protobuf-net payload from an integer key and returns whatever that
 * reader produces. The TypeModel base calls this override with a key, an optional instance to fill
 * and the ProtoReader positioned at the data, and the single switch below sends all three on to
 * one reader. Keys 0 through 1034 reach a Read overload chosen at compile time by casting value to
 * a named type. Keys 1035 through 1085 reach methods whose names carry the key number and which
 * take value uncast. The method uses no fields, so it keeps no state between calls.
 */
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
    protected override object Deserialize(int key, object value, ProtoReader source)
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
                // With value null this becomes Read((FinishAchievementData)null, source). The cast
                // still fixes the compile-time type of the argument, so the FinishAchievementData
                // overload is the one called even when there is no instance to fill. The same
                // holds for every typed case below.
                return Read((FinishAchievementData)value, source);
            case 1:
                return Read((DoingAchievementData)value, source);
            case 2:
                // Types whose names end in Data, such as keys 0 and 1, share one numbering with
                // types whose names end in ClientCmd, such as keys 2 to 6. There is no separate
                // range for either kind, so every readable type takes exactly one key and is
                // dispatched the same way.
                return Read((RefreshAchievementListClientCmd)value, source);
            case 3:
                return Read((UpdateDoingAchievementDataClientCmd)value, source);
            case 4:
                return Read((AddFinishAchievementClientCmd)value, source);
            case 5:
                return Read((TakenAchievementRewardClientCmd)value, source);
            case 6:
                // Keys 5 and 6 hold two types whose names differ only by the Result prefix. Each
                // has its own Read overload. A payload written as one of them and read under the
                // other's key goes through the wrong field reader, and nothing in this switch
                // notices, because only the key is looked at.
                return Read((ResultTakenAchievementRewardClientCmd)value, source);
            case 7:
                return Read((RefreshAllActivityListClientCmd)value, source);
            case 8:
                return Read((UpdateActivityElementClientCmd)value, source);
            case 9:
                return Read((TakeActivityRewardClientCmd)value, source);
            case 10:
                return Read((DelActivityListClientCmd)value, source);
            case 11:
                return Read((NotifyActivityClientCmd)value, source);
            case 12:
                return Read((UpdateActivityCurValueClientCmd)value, source);
            case 13:
                // Keys 13 to 17 return to activity data types after the activity commands at 7 to
                // 12. The code enforces no alphabet or grouping on this list, so find a type by
                // searching for its name rather than working out its key from its neighbours.
                return Read((ActivityRewardData)value, source);
            case 14:
                return Read((ActivityElement)value, source);
            case 15:
                return Read((DoubleRewardActivity)value, source);
            case 16:
                return Read((ActivityData)value, source);
            case 17:
                return Read((ActivityElementStatus)value, source);
            case 18:
                // ArenaOpenClientCmd at 18 starts a run of arena and rank types. The case label,
                // not the type, decides which reader a key gets: if the type named in this cast
                // were renamed, 18 would still lead to the same overload under its new name.
                return Read((ArenaOpenClientCmd)value, source);
            case 19:
                return Read((RankRewardClientCmd)value, source);
            case 20:
                return Read((RequestFightReportClientCmd)value, source);
            case 21:
                return Read((RequestArenaRankClientCmd)value, source);
            case 22:
                return Read((ArenaFightPlayerClientCmd)value, source);
            case 23:
                return Read((AddArenaPlayerClientCmd)value, source);
            case 24:
                return Read((ArenaReturnMatch)value, source);
            case 25:
                // Trace for key 25. value is cast to ArenaSomething, the Read overload taking
                // ArenaSomething is called with the same source, and its result is handed straight
                // back as object. Nothing runs between the switch and the return, so any
                // validation of the payload has to happen inside that overload.
                return Read((ArenaSomething)value, source);
            case 26:
                return Read((ArenaReslut)value, source);
            case 27:
                return Read((UpdateArenaGive)value, source);
            case 28:
                return Read((GiveArenaNumClientCmd)value, source);
            case 29:
                // Keys 29 to 54 hold many types with Rank in their names. RankData at 29 and
                // RankList at 30 each keep their own key and overload even though the names
                // suggest one holds the other. Reading a RankList payload as key 29 does not read
                // its items; it runs RankData's reader over the whole payload.
                return Read((RankData)value, source);
            case 30:
                return Read((RankList)value, source);
            case 31:
                return Read((GetRankClientCmd)value, source);
            case 32:
                return Read((SacrificeRankData)value, source);
            case 33:
                return Read((ReqSacrificeRankClientCmd)value, source);
            case 34:
                return Read((RspSacrificeRankClientCmd)value, source);
            case 35:
                // ReqRankClientCmd at 35 and ReqRankDataClientCmd at 38 differ in name by one
                // word. A caller that passes 35 for the second type gets the first type's reader,
                // and with value null nothing here shows the mix-up.
                return Read((ReqRankClientCmd)value, source);
            case 36:
                return Read((FlowerRankData)value, source);
            case 37:
                return Read((RspFlowerRankClientCmd)value, source);
            case 38:
                return Read((ReqRankDataClientCmd)value, source);
            case 39:
                return Read((RechargeOrConsumeData)value, source);
            case 40:
                return Read((RspRechargeOrConsumeClientCmd)value, source);
            case 41:
                // From 39 to 48 the list alternates a data type with the Rsp command named after
                // it, for example WingLevelData at 41 and RspWingLevelClientCmd at 42. The code
                // does not require this pattern, and it stops at 49 to 54, where requests and
                // responses are mixed in as well.
                return Read((WingLevelData)value, source);
            case 42:
                return Read((RspWingLevelClientCmd)value, source);
            case 43:
                return Read((OrangeEdgeData)value, source);
            case 44:
                return Read((RspOrangeEdgeClientCmd)value, source);
            case 45:
                return Read((BlessDiamondData)value, source);
            case 46:
                return Read((RspBlessDiamondClientCmd)value, source);
            case 47:
                return Read((AresLevelData)value, source);
            case 48:
                return Read((RspAresLevelClientCmd)value, source);
            case 49:
                return Read((BeliefRankData)value, source);
            case 50:
                // The names in these casts are used exactly as the type declarations give them, so
                // RspBeleifRankClientCmd at 50 sits next to BeliefRankData at 49. Renaming a type
                // changes only the cast here and leaves its key at 50, because keys come from case
                // labels and not from names.
                return Read((RspBeleifRankClientCmd)value, source);
            case 51:
                return Read((ReqPlayerRankDataClientCmd)value, source);
            case 52:
                return Read((RspPlayerBeleifRankCmd)value, source);
            case 53:
                return Read((ReqLastWeekTopBeliefClientCmd)value, source);
            case 54:
                return Read((RspLastWeekTopBeliefRankCmd)value, source);
            case 55:
                // From 55 to 64 the list goes back to arena types after the ranking run that began
                // at 29. A data type and a command named after the same feature can sit many keys
                // apart, so the gap between two keys says nothing about how their types relate.
                return Read((ArenaPlayerData)value, source);
            case 56:
                return Read((RankPlayData)value, source);
            case 57:
                return Read((ArenaReportData)value, source);
            case 58:
                return Read((ArenaGiveData)value, source);
            case 59:
                // Keys 59 to 64 mix shop commands with the goods and list types named after them.
                // ArenaGoods at 62 and ArenaShopList at 63 are read by their own overloads.
                // Reading an ArenaShopList payload never calls key 62's reader from this switch;
                // any nested reading is up to the overload itself.
                return Read((ArenaExchangeClientCmd)value, source);
            case 60:
                return Read((ArenaShopOpenClientCmd)value, source);
            case 61:
                return Read((ArenaBuyItem)value, source);
            case 62:
                return Read((ArenaGoods)value, source);
            case 63:
                return Read((ArenaShopList)value, source);
            case 64:
                return Read((GetArenaShopListClientCmd)value, source);
            case 65:
                // Every case from 0 to 1034 has the same shape: one cast and one call, whose
                // result is returned at once. Because each case returns, a case can only be moved
                // together with its return line. Moving the label alone would change which key
                // reaches which reader.
                return Read((SendAresCreateClientCmd)value, source);
            case 66:
                return Read((SendAreaLeveUpClientCmd)value, source);
            case 67:
                return Read((SendAreaClickClientCmd)value, source);
            case 68:
                return Read((SendAreaMatComposeClientCmd)value, source);
            case 69:
                return Read((ReqAresWorshipClientCmd)value, source);
            case 70:
                return Read((SendAresOpTypeClientCmd)value, source);
            case 71:
                // Keys 71 to 78 hold types with Augury in their names. As a worked case, one new
                // type put at 72 would push AuguryRecord to 73 and every later type up by one, so
                // a payload still tagged 72 for AuguryRecord would go to the new type's reader
                // instead.
                return Read((AuguryData)value, source);
            case 72:
                return Read((AuguryRecord)value, source);
            case 73:
                return Read((RefreshAuguryListClientCmd)value, source);
            case 74:
                return Read((AuguryClientCmd)value, source);
            case 75:
                return Read((UpdateAuguryDataClientCmd)value, source);
            case 76:
                return Read((UpdateAuguryRecordClientCmd)value, source);
            case 77:
                // ChangeFateClientCmd at 77 keeps its key only while exactly 77 cases come before
                // it. Deleting any earlier case and renumbering the rest would move it to 76,
                // which changes what every sender of 77 gets back.
                return Read((ChangeFateClientCmd)value, source);
            case 78:
                return Read((GetAuguryRewardClientCmd)value, source);
            case 79:
                return Read((ChatDestPlayerInfo)value, source);
            case 80:
                // GMCmdData at 80 and GMChatClientCmd at 81 go through the same cast and call as
                // every other key. No key is handled differently because of its name, so there is
                // no separate path for these types.
                return Read((GMCmdData)value, source);
            case 81:
                return Read((GMChatClientCmd)value, source);
            case 82:
                return Read((ChatParams)value, source);
            case 83:
                return Read((ChatTextClientCmd)value, source);
            case 84:
                return Read((ChatReturnTextClientCmd)value, source);
            case 85:
                // Keys 79 to 92 hold chat types, with ChatParams at 82 between the chat commands.
                // A key that reaches the wrong chat reader, for example 83 for a
                // ChatReturnTextClientCmd payload, still returns an object of the type for 83, so
                // the caller gets a result of a type it did not expect rather than null.
                return Read((CommonChatClientCmd)value, source);
            case 86:
                return Read((ChatOpenPrivateWndClientCmd)value, source);
            case 87:
                return Read((ChatPrivateClientCmd)value, source);
            case 88:
                return Read((ChatSysClientCmd)value, source);
            case 89:
                return Read((ChatItemShowClientCmd)value, source);
            case 90:
                return Read((ChatReturnItemShowClientCmd)value, source);
            case 91:
                return Read((RefreshWorldChatCountClientCmd)value, source);
            case 92:
                return Read((SubmitProblemClientCmd)value, source);
            case 93:
                // Keys 93 to 100 use short names without a Data or ClientCmd ending, such as
                // DailyState and Greed. The switch reads them the same way as the others, so a
                // name's ending is no guide to whether a type is a command or a part of one.
                return Read((DailyState)value, source);
            case 94:
                return Read((UpdateDaily)value, source);
            case 95:
                return Read((GetDailyAward)value, source);
            case 96:
                return Read((WitchTip)value, source);
            case 97:
                return Read((SendWitchTip)value, source);
            case 98:
                return Read((Greed)value, source);
            case 99:
                return Read((GetActiveBox)value, source);
            case 100:
                return Read((GoldMetallurgy)value, source);
            case 101:
                return Read((BuyGameMoneyClientCmd)value, source);
            case 102:
                // Keys 102 to 158 hold many types with Fb in their names, mixing requests,
                // responses and data records. Within this run the Request, Req, Res and Rsp forms
                // of a similar name each have their own key and their own overload.
                return Read((RequestEnterSingleFbClientCmd)value, source);
            case 103:
                return Read((RequestEnterFbClientCmd)value, source);
            case 104:
                return Read((RequestCreateMultyFbClientCmd)value, source);
            case 105:
                return Read((RequestCreatePvpFbClientCmd)value, source);
            case 106:
                return Read((RequestJoinPvpFbClientCmd)value, source);
            case 107:
                return Read((RequestFastTeamFbClientCmd)value, source);
            case 108:
                return Read((RequestJoinTeamClientCmd)value, source);
            case 109:
                return Read((ReqEnterSceneCmd)value, source);
            case 110:
                // Four types for leaving sit at 110, 111, 112 and 137: ReqLeaveFbClientCmd,
                // RequestLeaveFbClientCmd, RspLeaveFbClientCmd and ResLeaveFbClientCmd. Each is a
                // separate overload, so choosing among them by how close the names look can pick a
                // reader whose field layout does not match the payload.
                return Read((ReqLeaveFbClientCmd)value, source);
            case 111:
                return Read((RequestLeaveFbClientCmd)value, source);
            case 112:
                return Read((RspLeaveFbClientCmd)value, source);
            case 113:
                return Read((RequestKillAllMonster)value, source);
            case 114:
                return Read((RequestKillAllEnemy)value, source);
            case 115:
                return Read((RequestClearAllMonster)value, source);
            case 116:
                // CastSkillClientCmd at 116 and SyncSkillToOtherCmd at 117 are followed by PkEntry
                // and SkillTarget at 118 and 119. Those two records have keys of their own, so
                // each can be read on its own here as well as through whatever other type holds
                // it.
                return Read((CastSkillClientCmd)value, source);
            case 117:
                return Read((SyncSkillToOtherCmd)value, source);
            case 118:
                return Read((PkEntry)value, source);
            case 119:
                return Read((SkillTarget)value, source);
            case 120:
                return Read((SyncHpCmd)value, source);
            case 121:
                return Read((StatusTrigger)value, source);
            case 122:
                return Read((SyncBuffCmd)value, source);
            case 123:
                return Read((UpdateBuffTimeCmd)value, source);
            case 124:
                return Read((TrapClientCmd)value, source);
            case 125:
                // Keys 125 to 128 hold FbDropRes, FbLotteryItem, FbRankInfo and
                // FbSettlementDataCmd in that order. Swapping two of these lines without swapping
                // their case labels would swap their keys, and each would then read the other's
                // payloads.
                return Read((FbDropRes)value, source);
            case 126:
                return Read((FbLotteryItem)value, source);
            case 127:
                return Read((FbRankInfo)value, source);
            case 128:
                return Read((FbSettlementDataCmd)value, source);
            case 129:
                return Read((BattleFieldRecord)value, source);
            case 130:
                return Read((FbBattleFieldSettlementDataCmd)value, source);
            case 131:
                return Read((FbYuanSuDongXueElementClientCmd)value, source);
            case 132:
                // Trace for key 132: value is cast to ResEnterSingleFbClientCmd, which succeeds
                // for null or for an instance the cast accepts, then the matching Read overload
                // runs on source and its result is returned. Key 102 names the request type, so
                // the request and the result with similar names are 30 keys apart.
                return Read((ResEnterSingleFbClientCmd)value, source);
            case 133:
                return Read((ResMapNpcItemLocalClientCmd)value, source);
            case 134:
                return Read((ReqBattleMsTeamClientCmd)value, source);
            case 135:
                return Read((ResBattleMsTeamClientCmd)value, source);
            case 136:
                return Read((ResBattleResultClientCmd)value, source);
            case 137:
                return Read((ResLeaveFbClientCmd)value, source);
            case 138:
                return Read((ReqEnterNextFbSceneClientCmd)value, source);
            case 139:
                return Read((ResEnterNextFbSceneClientCmd)value, source);
            case 140:
                // MulteFbRoomListClientCmd at 140 and ResMulteFbRoomListClientCmd at 142 are
                // separated by MulteFbInfoClientCmd at 141. Pairs in this range do not always sit
                // next to each other, so check each key against its case rather than assuming a
                // response sits one key after its request.
                return Read((MulteFbRoomListClientCmd)value, source);
            case 141:
                return Read((MulteFbInfoClientCmd)value, source);
            case 142:
                return Read((ResMulteFbRoomListClientCmd)value, source);
            case 143:
                return Read((CreateMulteFbClientCmd)value, source);
            case 144:
                return Read((NewPlayerInMultyFbClientCmd)value, source);
            case 145:
                return Read((KickingPlayerClientCmd)value, source);
            case 146:
                // ShowAllFbListClientCmd at 146 and ResShowAllFbListClientCmd at 147 are adjacent,
                // which differs from the 140 to 142 pair just above. Each key has to be checked
                // against its own case line.
                return Read((ShowAllFbListClientCmd)value, source);
            case 147:
                return Read((ResShowAllFbListClientCmd)value, source);
            case 148:
                return Read((ChooseFbClientCmd)value, source);
            case 149:
                return Read((RequestEnterMultyFbClientCmd)value, source);
            case 150:
                return Read((EnterMultyFbClientCmd)value, source);
            case 151:
                return Read((ShowPlayerListClientCmd)value, source);
            case 152:
                return Read((InvitePlayerEnterFbClientCmd)value, source);
            case 153:
                return Read((SetOutEnterMultyFbClientCmd)value, source);
            case 154:
                return Read((StartEnterMultyFbClientCmd)value, source);
            case 155:
                return Read((LeaveMultyFbClientCmd)value, source);
            case 156:
                return Read((SetRoomPasswordClientCmd)value, source);
            case 157:
                // When the named type is a class, the cast accepts an instance of any class
                // derived from it. Passing such an object with key 157 fills it through FbData's
                // overload instead of failing, so the cast is not a strict test of the exact type
                // for class types.
                return Read((FbData)value, source);
            case 158:
                return Read((PlayerFbData)value, source);
            case 159:
                return Read((SendAddBuffClientCmd)value, source);
            case 160:
                return Read((SendDelBuffClientCmd)value, source);
            case 161:
                // Keys 159 to 167 hold send commands that carry no Fb in their names, though they
                // sit right after the Fb run. The run boundary is only in the names; the switch
                // sees one continuous set of integers.
                return Read((SendMonsterOrganizeClientCmd)value, source);
            case 162:
                return Read((SendMonsterDataFinishClientCmd)value, source);
            case 163:
                return Read((SyncTriggerMonsterClientCmd)value, source);
            case 164:
                return Read((SyncShowMonsterClientCmd)value, source);
            case 165:
                return Read((SendPlayerDataFinishClientCmd)value, source);
            case 166:
                return Read((SendLoadedSceneClientCmd)value, source);
            case 167:
                return Read((SendReadyClientCmd)value, source);
            case 168:
                // Keys 168 to 188 hold the ranking query and PvAi types, mostly as a request
                // followed by its response, such as ReqQueryTopCmd at 170 and RspQueryTopCmd at
                // 171. PlayerRankBase and RepeatedPlayer at 168 and 169 come first and are read
                // like any command.
                return Read((PlayerRankBase)value, source);
            case 169:
                return Read((RepeatedPlayer)value, source);
            case 170:
                return Read((ReqQueryTopCmd)value, source);
            case 171:
                return Read((RspQueryTopCmd)value, source);
            case 172:
                return Read((ReqQuerySelfCmd)value, source);
            case 173:
                return Read((RspQuerySelfCmd)value, source);
            case 174:
                return Read((ReqQueryRandomCmd)value, source);
            case 175:
                return Read((RspQueryRandomCmd)value, source);
            case 176:
                return Read((ReqQueryFightRandomCmd)value, source);
            case 177:
                return Read((RspQueryFightRandomCmd)value, source);
            case 178:
                // ReqInitPvAiCmd at 178 and RspInitPvAiCmd at 180 are split by ReqAILoginCmd at
                // 179. Assuming a response always sits at its request's key plus one would send
                // 179 payloads to the wrong place here.
                return Read((ReqInitPvAiCmd)value, source);
            case 179:
                return Read((ReqAILoginCmd)value, source);
            case 180:
                return Read((RspInitPvAiCmd)value, source);
            case 181:
                return Read((ReqStartPvAiCmd)value, source);
            case 182:
                return Read((ReqPvAiFightLog)value, source);
            case 183:
                // RsqPvAiFightLog at 183 follows ReqPvAiFightLog at 182. They are two distinct
                // types with two overloads, and the one-letter difference in their names is the
                // only thing that tells the two casts apart when reading the list.
                return Read((RsqPvAiFightLog)value, source);
            case 184:
                return Read((ReqSwapRankCmd)value, source);
            case 185:
                return Read((RspSwapRankCmd)value, source);
            case 186:
                return Read((ReqTopRankCmd)value, source);
            case 187:
                return Read((RspTopRankCmd)value, source);
            case 188:
                return Read((ReqFreeQueryPlayerCmd)value, source);
            case 189:
                // Keys 189 to 194 hold death tower types, with DeathTowerRankingInfo at 190 placed
                // between the ranking request at 189 and response at 191. A record type sitting
                // between a request and its response is a pattern that repeats through the list,
                // for example at 212 and 248.
                return Read((ReqDeathTowerRankingClientCmd)value, source);
            case 190:
                return Read((DeathTowerRankingInfo)value, source);
            case 191:
                return Read((RspDeathTowerRankingClientCmd)value, source);
            case 192:
                return Read((ReqChallengeNextLayerClientCmd)value, source);
            case 193:
                return Read((ReqRefreshDeathTowerClientCmd)value, source);
            case 194:
                return Read((RspRefreshDeathTowerClientCmd)value, source);
            case 195:
                // Keys 195 to 198 hold boss damage types. RspWBossHurtCmd at 197 and
                // RspGBossHurtCmd at 198 differ in one letter and sit on adjacent keys, so an
                // off-by-one key in a sender sends one of them straight through the other's
                // reader.
                return Read((RspWorldBossHpCmd)value, source);
            case 196:
                return Read((WBossHurt)value, source);
            case 197:
                return Read((RspWBossHurtCmd)value, source);
            case 198:
                return Read((RspGBossHurtCmd)value, source);
            case 199:
                return Read((SendFbVerifyFlagCmd)value, source);
            case 200:
                return Read((KillAllMonsterClientCmd)value, source);
            case 201:
                // Keys 199 to 205 are single commands with no matching response near them. A key
                // with no partner is still complete on its own: the switch needs nothing more than
                // the case and its cast to read it.
                return Read((ReqCreateWipeFbClientCmd)value, source);
            case 202:
                return Read((ReqInitPVECmd)value, source);
            case 203:
                return Read((RspInitPVECmd)value, source);
            case 204:
                return Read((ReqStartPVECmd)value, source);
            case 205:
                return Read((SendTriggerActivityClientCmd)value, source);
            case 206:
                // Keys 206 to 210 hold PVP send commands. Like every typed case, each takes the
                // same source object, so the reader left after one of these calls is the one the
                // caller goes on using.
                return Read((SendPVPDataCmd)value, source);
            case 207:
                return Read((SendEnterPVPCountDownCmd)value, source);
            case 208:
                return Read((SendPVPEnemyDataCmd)value, source);
            case 209:
                return Read((SendCreatePVPSuccCmd)value, source);
            case 210:
                return Read((SendCancelPVPCmd)value, source);
            case 211:
                return Read((ReqGetFbStateCmd)value, source);
            case 212:
                return Read((FbStateInfo)value, source);
            case 213:
                return Read((RspGetFbStateCmd)value, source);
            case 214:
                // Keys 214 to 227 hold room types, including RoomPlayer at 223 and RoomBase at 224
                // placed between the room commands. A RoomBase payload tagged with 223 would be
                // read by RoomPlayer's overload, and the object returned would be a RoomPlayer.
                return Read((ReqCreateRoomCmd)value, source);
            case 215:
                return Read((RspCreateRoomCmd)value, source);
            case 216:
                return Read((RspCloseRoomCmd)value, source);
            case 217:
                return Read((ReqJoinRoomCmd)value, source);
            case 218:
                return Read((ReqForceLeaveCmd)value, source);
            case 219:
                return Read((ReqReadyCmd)value, source);
            case 220:
                return Read((ReqStartRoomCmd)value, source);
            case 221:
                return Read((RspStartRoomCmd)value, source);
            case 222:
                return Read((RspCancelRoomCmd)value, source);
            case 223:
                return Read((RoomPlayer)value, source);
            case 224:
                return Read((RoomBase)value, source);
            case 225:
                return Read((RspSyncRoomCmd)value, source);
            case 226:
                return Read((ReqGetRoomListCmd)value, source);
            case 227:
                return Read((RspGetRoomListCmd)value, source);
            case 228:
                return Read((SendBattleFieldScore)value, source);
            case 229:
                return Read((SendFbCamp)value, source);
            case 230:
                // WarRune at 230 and SendWarRuneCmd at 231, then OtherWorldTransmit at 232 and its
                // two send commands at 233 and 234, follow the pattern of a record placed just
                // before the command named after it.
                return Read((WarRune)value, source);
            case 231:
                return Read((SendWarRuneCmd)value, source);
            case 232:
                return Read((OtherWorldTransmit)value, source);
            case 233:
                return Read((SendOtherWorldTransmitCmd)value, source);
            case 234:
                return Read((SendOtherWorldTransmitDestoryCmd)value, source);
            case 235:
                // Several types follow a Player...Data naming pattern at keys far apart:
                // PlayerData at 235, PlayerBaseData at 282, PlayerExtraData at 285, PlayerMainData
                // at 828 and SelectPlayerData at 939. Each has its own key and overload, so a
                // similar name is not enough to pick the key when wiring a new sender.
                return Read((PlayerData)value, source);
            case 236:
                return Read((ReqInvitePVPCmd)value, source);
            case 237:
                return Read((RspInvitePVPCmd)value, source);
            case 238:
                return Read((GetBattleScoreRankListClientCmd)value, source);
            case 239:
                return Read((GetPvpScoreRankListClientCmd)value, source);
            case 240:
                return Read((GetLocalEndLessTowerRankListClientCmd)value, source);
            case 241:
                return Read((SendBattleScoreRankListCmd)value, source);
            case 242:
                return Read((SendPvpScoreRankListCmd)value, source);
            case 243:
                return Read((ReqBattleScoreRankClientCmd)value, source);
            case 244:
                // ReqKickMemberCmd at 244 and KickMemberGuildClientCmd at 387 both carry
                // KickMember in their names but are separate types with separate keys. Only the
                // key that the sender used decides which layout is read.
                return Read((ReqKickMemberCmd)value, source);
            case 245:
                return Read((SendClearSkillCoolTimeCmd)value, source);
            case 246:
                return Read((ReqSingleQueueCmd)value, source);
            case 247:
                return Read((ReqWorldBossHurtRankCmd)value, source);
            case 248:
                // WorldBossRank at 248 sits between ReqWorldBossHurtRankCmd at 247 and
                // RspWorldBossHurtRankCmd at 249. GBossRank at 433 is a different type with its
                // own key, even though the two names follow the same pattern.
                return Read((WorldBossRank)value, source);
            case 249:
                return Read((RspWorldBossHurtRankCmd)value, source);
            case 250:
                return Read((ReqQueryWorldBossHurtRewardCmd)value, source);
            case 251:
                return Read((RspQueryWorldBossHurtRewardCmd)value, source);
            case 252:
                return Read((RspWorldBossRewardMaskCmd)value, source);
            case 253:
                return Read((ReqWorldBossHurtRewardCmd)value, source);
            case 254:
                return Read((ReqSyncEntryNumCmd)value, source);
            case 255:
                return Read((ReqBuyBuffCmd)value, source);
            case 256:
                // SyncGameTimerCmd at 256 and DelGameTimerCmd at 257 are adjacent. As everywhere
                // in this switch, each is read by its own overload, and the result object of one
                // is never reused for the other.
                return Read((SyncGameTimerCmd)value, source);
            case 257:
                return Read((DelGameTimerCmd)value, source);
            case 258:
                return Read((OpenAutoFightCmd)value, source);
            case 259:
                return Read((ReqEndLessTowerRankClientCmd)value, source);
            case 260:
                return Read((RspEndLessTowerRankClientCmd)value, source);
            case 261:
                return Read((RspLocalEndLessTowerRankClientCmd)value, source);
            case 262:
                // RspCampaignChangeCampClietCmd at 263 is cast by its name as declared. The key
                // stays 263 whatever the type is called, so renaming it touches this line only.
                return Read((ReqCampaignChangeCampClientCmd)value, source);
            case 263:
                return Read((RspCampaignChangeCampClietCmd)value, source);
            case 264:
                return Read((AttrInfo)value, source);
            case 265:
                // Keys 264 to 270 hold data types whose names match command names from 238 to 263,
                // such as BattleScoreRankData at 265 and the battle score commands at 238, 241 and
                // 243. Distance between keys has no effect on reading, since every key jumps
                // straight to its case.
                return Read((BattleScoreRankData)value, source);
            case 266:
                return Read((PvpScoreRankData)value, source);
            case 267:
                return Read((PvAiFightLog)value, source);
            case 268:
                return Read((EndLessTowerRankData)value, source);
            case 269:
                return Read((CampCampaignData)value, source);
            case 270:
                return Read((AdditionAttr)value, source);
            case 271:
                // Keys 271 to 281 hold flower types, with the data records FlowerRecord and
                // FlowerPropGive at 271 and 272 ahead of their commands. The same feature's
                // records can come before or after its commands depending on the run.
                return Read((FlowerRecord)value, source);
            case 272:
                return Read((FlowerPropGive)value, source);
            case 273:
                return Read((RefreshFlowerPropGiveListClientCmd)value, source);
            case 274:
                return Read((UpdateFlowerPropGiveClientCmd)value, source);
            case 275:
                return Read((RefreshFlowerCountClientCmd)value, source);
            case 276:
                return Read((ReqPlayerCharmDataClientCmd)value, source);
            case 277:
                return Read((RspPlayerCharmDataClientCmd)value, source);
            case 278:
                return Read((GiveFlowerPropClientCmd)value, source);
            case 279:
                return Read((RspGiveFlowerPropClientCmd)value, source);
            case 280:
                return Read((ReceiveFlowerClientCmd)value, source);
            case 281:
                return Read((RespondFriendOperateClientCmd)value, source);
            case 282:
                // Keys 282 to 288 hold player view types. PlayerBaseData, PlayerEquipData,
                // PlayerWerwolfEquipData, PlayerExtraData and MilitaryExtraData at 282 to 286 come
                // before the request and return commands at 287 and 288.
                return Read((PlayerBaseData)value, source);
            case 283:
                return Read((PlayerEquipData)value, source);
            case 284:
                return Read((PlayerWerwolfEquipData)value, source);
            case 285:
                return Read((PlayerExtraData)value, source);
            case 286:
                return Read((MilitaryExtraData)value, source);
            case 287:
                return Read((RequestViewPlayerInfoClientCmd)value, source);
            case 288:
                return Read((ReturnViewPlayerInfoClientCmd)value, source);
            case 289:
                // Keys 289 to 315 hold friend types, with FriendData and NewsData at 289 and 290
                // leading the run. A key for one friend command never reaches another command's
                // reader, because each case calls a single overload.
                return Read((FriendData)value, source);
            case 290:
                return Read((NewsData)value, source);
            case 291:
                return Read((RequestFriendListClientCmd)value, source);
            case 292:
                return Read((RefreshFriendListClientCmd)value, source);
            case 293:
                return Read((UpdateFriendDataClientCmd)value, source);
            case 294:
                return Read((FriendInviteClientCmd)value, source);
            case 295:
                return Read((AddFriendInviteClientCmd)value, source);
            case 296:
                return Read((CancelFriendInviteClientCmd)value, source);
            case 297:
                return Read((DelFriendInviteClientCmd)value, source);
            case 298:
                // AddFriendApplyClientCmd at 298, DelFriendApplyClientCmd at 299 and
                // AgreeFriendApplyClientCmd at 300 sit next to the invite commands at 294 to 297.
                // Add and Del pairs for invites and applies are four separate keys, not two.
                return Read((AddFriendApplyClientCmd)value, source);
            case 299:
                return Read((DelFriendApplyClientCmd)value, source);
            case 300:
                return Read((AgreeFriendApplyClientCmd)value, source);
            case 301:
                return Read((RequestDelFriendClientCmd)value, source);
            case 302:
                return Read((ResultDelFriendClientCmd)value, source);
            case 303:
                return Read((RequestAddBlacklistClientCmd)value, source);
            case 304:
                return Read((ResultAddBlacklistClientCmd)value, source);
            case 305:
                return Read((RequestDelBlacklistClientCmd)value, source);
            case 306:
                return Read((ResultDelBlacklistClientCmd)value, source);
            case 307:
                // FriendOnlineClientCmd at 307 through DelRecommendFriendClientCmd at 315 close
                // the friend run. GainGoodsData at 316 starts an unrelated run, so the next key
                // after a feature's last type can belong to anything.
                return Read((FriendOnlineClientCmd)value, source);
            case 308:
                return Read((FindPlayerClientCmd)value, source);
            case 309:
                return Read((PresentGiftClientCmd)value, source);
            case 310:
                return Read((PraiseClientCmd)value, source);
            case 311:
                return Read((UpdateNewsDataClientCmd)value, source);
            case 312:
                return Read((DeleteNewsClientCmd)value, source);
            case 313:
                return Read((RequestRecommendFriendClientCmd)value, source);
            case 314:
                return Read((RefreshRecommendFriendClientCmd)value, source);
            case 315:
                return Read((DelRecommendFriendClientCmd)value, source);
            case 316:
                // GainGoodsData at 316 and MonsterLostItemClientCmd at 317 are followed by
                // ReqSetAttrCmd to RspGetAttrCmd at 318 to 321, two request and response pairs in
                // order.
                return Read((GainGoodsData)value, source);
            case 317:
                return Read((MonsterLostItemClientCmd)value, source);
            case 318:
                return Read((ReqSetAttrCmd)value, source);
            case 319:
                return Read((RspSetAttrCmd)value, source);
            case 320:
                return Read((ReqGetAttrCmd)value, source);
            case 321:
                return Read((RspGetAttrCmd)value, source);
            case 322:
                // RspErrorCmd at 322 is read the same way as every other key. This switch never
                // looks inside the payload, so an error type gets no special treatment here and
                // whatever its overload returns is passed back as it is.
                return Read((RspErrorCmd)value, source);
            case 323:
                return Read((ReqClearPVAICdCmd)value, source);
            case 324:
                return Read((ReqVipRightsBuyCmd)value, source);
            case 325:
                return Read((RspVipRightsBuyCmd)value, source);
            case 326:
                return Read((BuyPhysicalClientCmd)value, source);
            case 327:
                return Read((ReqGetPVAIFightCDCmd)value, source);
            case 328:
                return Read((RspGetPVAIFightCDCmd)value, source);
            case 329:
                return Read((RspNotifyActivityCmd)value, source);
            case 330:
                return Read((SyncTime)value, source);
            case 331:
                // Keys 331 to 349 hold gift types, starting with the records GiftItemData,
                // GiftData and GiftList at 331 to 333. SpecialGiftData at 341 is placed in the
                // middle of the gift commands instead of with the other records.
                return Read((GiftItemData)value, source);
            case 332:
                return Read((GiftData)value, source);
            case 333:
                return Read((GiftList)value, source);
            case 334:
                return Read((RefreshAllGiftListClientCmd)value, source);
            case 335:
                return Read((UpdateActivityClientCmd)value, source);
            case 336:
                return Read((UpdateLoginDaysClientCmd)value, source);
            case 337:
                return Read((PickCommonGiftClientCmd)value, source);
            case 338:
                return Read((PickMediaGiftClientCmd)value, source);
            case 339:
                return Read((ResultPickGiftClientCmd)value, source);
            case 340:
                return Read((UpdateGiftStatusClientCmd)value, source);
            case 341:
                return Read((SpecialGiftData)value, source);
            case 342:
                return Read((RefreshOnlineGiftClientCmd)value, source);
            case 343:
                return Read((RefreshPhysicalGiftClientCmd)value, source);
            case 344:
                // ReqBuyFundClientCmd at 344 through FiveStarAppraiseClientCmd at 349 are single
                // commands placed at the end of the gift run. Their keys depend on every case
                // above them, so inserting a gift record earlier would move all of them.
                return Read((ReqBuyFundClientCmd)value, source);
            case 345:
                return Read((DelTakenGiftClientCmd)value, source);
            case 346:
                return Read((ShareBlogClientCmd)value, source);
            case 347:
                return Read((PushStarGiftClientCmd)value, source);
            case 348:
                return Read((WeekRechargeClientCmd)value, source);
            case 349:
                return Read((FiveStarAppraiseClientCmd)value, source);
            case 350:
                // Keys 350 to 373 hold types whose names start with Gm, with RedirectIpPort at 367
                // inside the run. They share the one key space and this one switch with every
                // other type.
                return Read((GmPlayerBaseData)value, source);
            case 351:
                return Read((GmPlayerViewItem)value, source);
            case 352:
                return Read((GmNoticeCondition)value, source);
            case 353:
                return Read((GmNoticeData)value, source);
            case 354:
                return Read((GmAccountData)value, source);
            case 355:
                return Read((GmLogCondition)value, source);
            case 356:
                return Read((GmLogData)value, source);
            case 357:
                return Read((GmSuspendData)value, source);
            case 358:
                return Read((GmServerInfo)value, source);
            case 359:
                return Read((GmActivityBaseData)value, source);
            case 360:
                return Read((GmActivityFinCond)value, source);
            case 361:
                return Read((GmLevelTimesData)value, source);
            case 362:
                return Read((GmActivityData)value, source);
            case 363:
                return Read((GmRewardData)value, source);
            case 364:
                return Read((GmPVAIRankPlayer)value, source);
            case 365:
                return Read((GmFightRankPlayer)value, source);
            case 366:
                return Read((GmPlayerCostInfo)value, source);
            case 367:
                // RedirectIpPort at 367 breaks the Gm naming run but has no other effect on it:
                // keys 368 to 373 still count on from 367 in order.
                return Read((RedirectIpPort)value, source);
            case 368:
                return Read((GmKeyInfo)value, source);
            case 369:
                return Read((GmKeyNum)value, source);
            case 370:
                return Read((GmProblemBase)value, source);
            case 371:
                return Read((GmProblem)value, source);
            case 372:
                return Read((GmProblemCond)value, source);
            case 373:
                return Read((GmMallData)value, source);
            case 374:
                // Keys 374 to 509 form the longest run in the table. Most names contain Guild,
                // with treasure, strong hold, war and store types inside it, so a search by
                // feature name is more reliable here than reading the list in order.
                return Read((ReqSetGuildAttrCmd)value, source);
            case 375:
                return Read((ReqGetGuildAttrCmd)value, source);
            case 376:
                return Read((RspGetGuildAttrCmd)value, source);
            case 377:
                return Read((RequestCreateGuildClientCmd)value, source);
            case 378:
                return Read((RspCreateGuildClientCmd)value, source);
            case 379:
                return Read((ChangeGuildStrInfoGuildClientCmd)value, source);
            case 380:
                return Read((ChangeLeaderGuildClientCmd)value, source);
            case 381:
                return Read((ReqGuildListGuildClientCmd)value, source);
            case 382:
                return Read((ReplyGuildListGuildClientCmd)value, source);
            case 383:
                return Read((ReqGuildFindGuildClientCmd)value, source);
            case 384:
                return Read((RspGuildFindGuildClientCmd)value, source);
            case 385:
                return Read((QuitGuildGuildClientCmd)value, source);
            case 386:
                return Read((RspQuitGuildGuildClientCmd)value, source);
            case 387:
                return Read((KickMemberGuildClientCmd)value, source);
            case 388:
                return Read((ApplyGuildGuildClientCmd)value, source);
            case 389:
                return Read((ReqPlayerApplyDataGuildClientCmd)value, source);
            case 390:
                return Read((AcceptPlayerGuildClientCmd)value, source);
            case 391:
                return Read((CancelApplyGuildGuildClientCmd)value, source);
            case 392:
                return Read((NoticeCancelApplyGuildSucClientCmd)value, source);
            case 393:
                // InvitePlayerGuildClientCmd at 393 and ReqGuildInvitePlayerCmd at 416 use
                // different name patterns for similar actions. They are two keys and two
                // overloads; reading either payload under the other's key goes through the wrong
                // layout without any error raised here.
                return Read((InvitePlayerGuildClientCmd)value, source);
            case 394:
                return Read((AcceptInviteGuildClientCmd)value, source);
            case 395:
                return Read((ReqContributeGuildClientCmd)value, source);
            case 396:
                return Read((ReqUpgradeSkillGuildClientCmd)value, source);
            case 397:
                return Read((ReqUpgradePlayerSkillGuildClientCmd)value, source);
            case 398:
                return Read((RspUpgradePlayerSkillGuildClientCmd)value, source);
            case 399:
                return Read((GuildSkillLearnGuildClientCmd)value, source);
            case 400:
                return Read((BuyItemGuildClientCmd)value, source);
            case 401:
                return Read((ReqEventGuildClientCmd)value, source);
            case 402:
                return Read((RspEventGuildClientCmd)value, source);
            case 403:
                return Read((FinishCoolTimeGuildClientCmd)value, source);
            case 404:
                return Read((ReqUpgradeGuildClientCmd)value, source);
            case 405:
                return Read((ChangePositionGuildClientCmd)value, source);
            case 406:
                return Read((FreshBlessDataGuildClientCmd)value, source);
            case 407:
                return Read((ReqBlessResultGuildClientCmd)value, source);
            case 408:
                return Read((GainBlessRewardGuildClientCmd)value, source);
            case 409:
                return Read((AssignChestGuildClientCmd)value, source);
            case 410:
                return Read((BaseDataGuildClientCmd)value, source);
            case 411:
                return Read((UpdateMemberListGuildClientCmd)value, source);
            case 412:
                return Read((DelMemberListGuildClientCmd)value, source);
            case 413:
                return Read((NotifyOperGuildClientCmd)value, source);
            case 414:
                return Read((RemoveMemberGuildClientCmd)value, source);
            case 415:
                return Read((PlayerApply2OfficerGuildClientCmd)value, source);
            case 416:
                // ReqGuildInvitePlayerCmd at 416 and RspGuildInvitePlayerCmd at 417 use the Cmd
                // ending, while the guild commands near them use GuildClientCmd. The ending of a
                // name plays no part in dispatch.
                return Read((ReqGuildInvitePlayerCmd)value, source);
            case 417:
                return Read((RspGuildInvitePlayerCmd)value, source);
            case 418:
                return Read((RefreshLearnSkillGuildClientCmd)value, source);
            case 419:
                return Read((NoticeAddGuildSucClientCmd)value, source);
            case 420:
                return Read((NoticeBeKictGuildSucClientCmd)value, source);
            case 421:
                return Read((ReqLevelRankGuildClientCmd)value, source);
            case 422:
                return Read((ReqGetGuildWarRankClientCmd)value, source);
            case 423:
                return Read((RspLevelRankGuildClientCmd)value, source);
            case 424:
                return Read((ReqPlayerRankGuildClientCmd)value, source);
            case 425:
                return Read((RspPlayerRankGuildClientCmd)value, source);
            case 426:
                return Read((ReqBlessRankGuildClientCmd)value, source);
            case 427:
                return Read((RspBlessRankGuildClientCmd)value, source);
            case 428:
                return Read((ReqTakeBlessRewardGuildClientCmd)value, source);
            case 429:
                return Read((SendMineInfoGuildClientCmd)value, source);
            case 430:
                return Read((ReqGuildMinePetWorkClientCmd)value, source);
            case 431:
                return Read((ReqGuildMineOperateClientCmd)value, source);
            case 432:
                return Read((ReqGetGuildBossHurtRankClientCmd)value, source);
            case 433:
                // GBossRank at 433 sits between the guild boss rank request at 432 and response at
                // 434, the same layout as WorldBossRank at 248. The two rank records are different
                // types, each with its own reader.
                return Read((GBossRank)value, source);
            case 434:
                return Read((RspGetGuildBossHurtRankClientCmd)value, source);
            case 435:
                return Read((RefreshTreasureListClientCmd)value, source);
            case 436:
                return Read((DonateTreasureClientCmd)value, source);
            case 437:
                return Read((AddTreasureClientCmd)value, source);
            case 438:
                return Read((DelTreasureClientCmd)value, source);
            case 439:
                return Read((IdentifyTreasureClientCmd)value, source);
            case 440:
                return Read((AddIdentifyRecordClientCmd)value, source);
            case 441:
                // Keys 435 to 440 hold treasure commands, then GuildPoint at 441 opens the strong
                // hold and guild war types that run up to 476.
                return Read((GuildPoint)value, source);
            case 442:
                return Read((ReqGetGuildStrongHoldCmd)value, source);
            case 443:
                return Read((RspGetGuildStrongHoldCmd)value, source);
            case 444:
                return Read((RspStrongHoldInfoCmd)value, source);
            case 445:
                return Read((RspGuildFbStateCmd)value, source);
            case 446:
                return Read((ReqJoinStrongHoldCmd)value, source);
            case 447:
                return Read((ReqFightStrongHoldCmd)value, source);
            case 448:
                // ReqSignUpCmd at 448 and RspSignUpCmd at 449, and ReqGenMineCmd at 450 and
                // RspGenMineCmd at 451, are adjacent request and response pairs. A key one too
                // high in a sender turns a request into the matching response read.
                return Read((ReqSignUpCmd)value, source);
            case 449:
                return Read((RspSignUpCmd)value, source);
            case 450:
                return Read((ReqGenMineCmd)value, source);
            case 451:
                return Read((RspGenMineCmd)value, source);
            case 452:
                return Read((GuildBaseInfo)value, source);
            case 453:
                return Read((ReqGetOpponentInfoCmd)value, source);
            case 454:
                return Read((RspGetOpponentInfoCmd)value, source);
            case 455:
                return Read((RspGetAttackedStrongHoldTimeCmd)value, source);
            case 456:
                return Read((RspNotifyAttackedCmd)value, source);
            case 457:
                return Read((RspNotifyWarTimeCmd)value, source);
            case 458:
                // GuildWarPlayerMember at 458 and GuildWarGuildMember at 459 are records placed
                // just before RspSyncMemberToClientCmd at 460. GuildWarMemberData at 502 is a
                // separate type with its own key.
                return Read((GuildWarPlayerMember)value, source);
            case 459:
                return Read((GuildWarGuildMember)value, source);
            case 460:
                return Read((RspSyncMemberToClientCmd)value, source);
            case 461:
                return Read((RspNotifyMatchFailCmd)value, source);
            case 462:
                return Read((RspGuildWarResultCmd)value, source);
            case 463:
                return Read((ResourceHold)value, source);
            case 464:
                return Read((ReqGetAllStrongHoldInfoCmd)value, source);
            case 465:
                return Read((RspGetAllStrongHoldInfoCmd)value, source);
            case 466:
                return Read((ReqStrongHoldAttackedCmd)value, source);
            case 467:
                return Read((ReqStrongHoldSupportCmd)value, source);
            case 468:
                return Read((RspStrongHoldSupportCmd)value, source);
            case 469:
                return Read((ReqStrongHoldGiveUpCmd)value, source);
            case 470:
                return Read((RspStrongHoldGiveUpCmd)value, source);
            case 471:
                return Read((RspStrongHoldRatioCmd)value, source);
            case 472:
                // GuildWarRank at 472 comes before ReqGuildWarRankCmd at 473 and
                // RspGuildWarRankCmd at 474, so here the record comes first and the pair follows
                // it rather than surrounding it.
                return Read((GuildWarRank)value, source);
            case 473:
                return Read((ReqGuildWarRankCmd)value, source);
            case 474:
                return Read((RspGuildWarRankCmd)value, source);
            case 475:
                return Read((ReqGuildWarSetReadyCmd)value, source);
            case 476:
                return Read((RspGuildWarSetReadyCmd)value, source);
            case 477:
                return Read((GetOtherWorldRankListClientCmd)value, source);
            case 478:
                return Read((SendOtherWorldScoreRankListCmd)value, source);
            case 479:
                // GuildMember at 479 and GuildGroup at 480 are followed by the group data request
                // and response at 481 and 482. MemberData at 492 is a different type despite the
                // similar name.
                return Read((GuildMember)value, source);
            case 480:
                return Read((GuildGroup)value, source);
            case 481:
                return Read((ReqGetGuildGroupDataCmd)value, source);
            case 482:
                return Read((RspGetGuildGroupDataCmd)value, source);
            case 483:
                return Read((ReqSetAutoJoinGuildCmd)value, source);
            case 484:
                return Read((RspSetAutoJoinGuildCmd)value, source);
            case 485:
                return Read((RspJoinGuildCmd)value, source);
            case 486:
                return Read((ReqChangeNameCmd)value, source);
            case 487:
                return Read((ReqStrongHoldSetTargetCmd)value, source);
            case 488:
                return Read((RspStrongHoldSetTargetCmd)value, source);
            case 489:
                return Read((ReqGetGuildWarScoreCmd)value, source);
            case 490:
                return Read((RspGetGuildWarScoreCmd)value, source);
            case 491:
                // Keys 491 to 505 hold guild record types collected after the guild commands, from
                // GuildBaseData to GuildStoreItem, with OtherWorldScoreRankData at 503 inside the
                // run.
                return Read((GuildBaseData)value, source);
            case 492:
                return Read((MemberData)value, source);
            case 493:
                return Read((GuildQueryData)value, source);
            case 494:
                return Read((GuildPlayerApplyData)value, source);
            case 495:
                return Read((GuildEventData)value, source);
            case 496:
                return Read((GuildBlessBaseData)value, source);
            case 497:
                return Read((GuildLevelRankData)value, source);
            case 498:
                return Read((GuildBlessRankData)value, source);
            case 499:
                return Read((TreasureData)value, source);
            case 500:
                return Read((IdentifyRecord)value, source);
            case 501:
                return Read((PlayerRankGuildData)value, source);
            case 502:
                return Read((GuildWarMemberData)value, source);
            case 503:
                return Read((OtherWorldScoreRankData)value, source);
            case 504:
                return Read((GuildMineData)value, source);
            case 505:
                return Read((GuildStoreItem)value, source);
            case 506:
                // Keys 506 to 509 hold the guild store commands, outer store at 506 and 507 and
                // inner store at 508 and 509, each reading one type.
                return Read((RspGuildOuterStoreClientCmd)value, source);
            case 507:
                return Read((BuyGuildOuterStoreClientCmd)value, source);
            case 508:
                return Read((RspGuildInnerStoreClientCmd)value, source);
            case 509:
                return Read((BuyGuildInnerStoreClientCmd)value, source);
            case 510:
                // HintClientCmd at 510 stands alone between the guild run and the invite gift
                // types at 511 to 515. A lone type like this still takes a key, and every key
                // after it depends on its place.
                return Read((HintClientCmd)value, source);
            case 511:
                return Read((InviteGift)value, source);
            case 512:
                return Read((RspInviteGiftListClientCmd)value, source);
            case 513:
                return Read((AcceptInviteCodeClientCmd)value, source);
            case 514:
                return Read((TakeInviteGiftClientCmd)value, source);
            case 515:
                return Read((UpdateInviteGiftClientCmd)value, source);
            case 516:
                // Keys 516 to 568 hold item and equipment commands. Item commands run from 516 to
                // 531, equipment from 532 to 567, and ReqItemSynthesisCmd at 568 closes the run.
                return Read((AddItemListItemClientCmd)value, source);
            case 517:
                return Read((AddDataItemClientCmd)value, source);
            case 518:
                return Read((RemoveDataItemClientCmd)value, source);
            case 519:
                return Read((SwapItemClientCmd)value, source);
            case 520:
                return Read((SplitItemClientCmd)value, source);
            case 521:
                return Read((UnionItemClientCmd)value, source);
            case 522:
                return Read((RefreshCountItemClientCmd)value, source);
            case 523:
                return Read((RefreshLocationItemClientCmd)value, source);
            case 524:
                return Read((UseItemClientCmd)value, source);
            case 525:
                return Read((MoveItemClientCmd)value, source);
            case 526:
                return Read((ResponseItemOperationItemClientCmd)value, source);
            case 527:
                return Read((UseItemToNpcClientCmd)value, source);
            case 528:
                return Read((SellItemClientCmd)value, source);
            case 529:
                return Read((BatchSellItemClientCmd)value, source);
            case 530:
                return Read((GuildStorOperItemClientCmd)value, source);
            case 531:
                return Read((FreshGuildStorItemClientCmd)value, source);
            case 532:
                return Read((EquipSuitAttr)value, source);
            case 533:
                return Read((RefreshEquipSuitAttrClientCmd)value, source);
            case 534:
                // EquipImproveResponseClientCmd at 534 is followed by the EquipImprove reform
                // commands at 535 to 539. Their names differ only in the last word, so each of
                // these cast lines should be checked against its key before anything is reordered.
                return Read((EquipImproveResponseClientCmd)value, source);
            case 535:
                return Read((EquipImproveReformClientCmd)value, source);
            case 536:
                return Read((EquipImproveReformConfirmClientCmd)value, source);
            case 537:
                return Read((EquipImproveReformResultClientCmd)value, source);
            case 538:
                return Read((EquipImproveReformTransferClientCmd)value, source);
            case 539:
                return Read((EquipImproveReformClearClientCmd)value, source);
            case 540:
                return Read((EquipImproveStrengthenClientCmd)value, source);
            case 541:
                return Read((StrengthenWeaponClientCmd)value, source);
            case 542:
                return Read((ReformWeaponClientCmd)value, source);
            case 543:
                return Read((ReformEquipClientCmd)value, source);
            case 544:
                // WingAdvanceClientCmd at 544, ReqWingUnLockCmd at 545, ReqWingSwapClientCmd at
                // 562 and ReqWingStrengthClientCmd at 567 are spread through the equipment run
                // rather than grouped together.
                return Read((WingAdvanceClientCmd)value, source);
            case 545:
                return Read((ReqWingUnLockCmd)value, source);
            case 546:
                return Read((RspWingUnLockCmd)value, source);
            case 547:
                return Read((EquipAdvanceClientCmd)value, source);
            case 548:
                return Read((EquipImproveInlayClientCmd)value, source);
            case 549:
                return Read((EquipImproveTakeOutStoneClientCmd)value, source);
            case 550:
                return Read((EquipImproveCutStoneClientCmd)value, source);
            case 551:
                return Read((EquipImproveDecomposeClientCmd)value, source);
            case 552:
                // RateItemData at 552 sits between EquipImproveDecomposeClientCmd at 551 and
                // ResultEquipDecomposeClientCmd at 553, which is again a record between a request
                // and its result.
                return Read((RateItemData)value, source);
            case 553:
                return Read((ResultEquipDecomposeClientCmd)value, source);
            case 554:
                return Read((EquipImproveStoneConvertClientCmd)value, source);
            case 555:
                return Read((EquipImproveMergeClientCmd)value, source);
            case 556:
                return Read((EquipImproveStoneAdvanceClientCmd)value, source);
            case 557:
                return Read((EquipImproveFuseClientCmd)value, source);
            case 558:
                return Read((AllLearnedComposeFormulaClientCmd)value, source);
            case 559:
                return Read((LearnedComposeFormulaClientCmd)value, source);
            case 560:
                return Read((RefreshEquipPartListClientCmd)value, source);
            case 561:
                return Read((UpdateEquipPartClientCmd)value, source);
            case 562:
                return Read((ReqWingSwapClientCmd)value, source);
            case 563:
                return Read((ReqComposeWerwolfEquipClientCmd)value, source);
            case 564:
                return Read((ReqAdvanceWerwolfEquipClientCmd)value, source);
            case 565:
                return Read((ReqStrengthenWerwolfEquipClientCmd)value, source);
            case 566:
                return Read((EquipGoldTransferClientCmd)value, source);
            case 567:
                return Read((ReqWingStrengthClientCmd)value, source);
            case 568:
                return Read((ReqItemSynthesisCmd)value, source);
            case 569:
                // Keys 569 to 582 hold item and equipment record types, from ItemLocation to
                // EquipPartData, after the item commands. PackageItemLocation at 762 is a
                // different type from ItemLocation at 569.
                return Read((ItemLocation)value, source);
            case 570:
                return Read((ItemBase)value, source);
            case 571:
                return Read((ItemAttrPair)value, source);
            case 572:
                return Read((ItemAttrData)value, source);
            case 573:
                return Read((ItemEquipAttrData)value, source);
            case 574:
                return Read((EquipRandAttrData)value, source);
            case 575:
                return Read((EquipHoleData)value, source);
            case 576:
                return Read((BlessData)value, source);
            case 577:
                return Read((ItemCommAttrData)value, source);
            case 578:
                // ItemSerialize at 578 and the other item records are read one at a time here.
                // Whether one record's reader calls another's for its nested fields is decided
                // inside the overloads, not by this switch.
                return Read((ItemSerialize)value, source);
            case 579:
                return Read((EquipAttrStarData)value, source);
            case 580:
                return Read((EquipStrengthenData)value, source);
            case 581:
                return Read((EquipGemstoneData)value, source);
            case 582:
                return Read((EquipPartData)value, source);
            case 583:
                // Keys 583 to 587 hold log types, with LogData at 583 first.
                // LogSearchDateCliendCmd at 584 is cast by its declared name.
                return Read((LogData)value, source);
            case 584:
                return Read((LogSearchDateCliendCmd)value, source);
            case 585:
                return Read((ReLogSearchDateClientCmd)value, source);
            case 586:
                return Read((StartAnalyseFileClientCmd)value, source);
            case 587:
                return Read((ReLogStartAnalyseFileClientCmd)value, source);
            case 588:
                // Keys 588 to 620 hold login and session types. They go through the same dispatch
                // as everything else, so this switch reads a login payload no differently from any
                // other message.
                return Read((PlayerVerifyVerLoginClientCmd)value, source);
            case 589:
                return Read((PlayerRequestLoginClientCmd)value, source);
            case 590:
                return Read((ServerReturnLoginClientCmd)value, source);
            case 591:
                return Read((ServerReturnLoginSuccessLoginClientCmd)value, source);
            case 592:
                return Read((LoginAccessLoginClientCmd)value, source);
            case 593:
                return Read((AccountRegisterClientCmd)value, source);
            case 594:
                return Read((PasswordLoginClientCmd)value, source);
            case 595:
                return Read((RequestClientIPLoginClientCmd)value, source);
            case 596:
                return Read((ReturnClientIPLoginClientCmd)value, source);
            case 597:
                // ReconnectLoginClientCmd at 597, ReturnReconnectLoginClientCmd at 598 and
                // SendReconnectKeyClientCmd at 599 are three keys, one after another, for names
                // sharing the Reconnect word.
                return Read((ReconnectLoginClientCmd)value, source);
            case 598:
                return Read((ReturnReconnectLoginClientCmd)value, source);
            case 599:
                return Read((SendReconnectKeyClientCmd)value, source);
            case 600:
                return Read((PlayerReLoginClientCmd)value, source);
            case 601:
                return Read((RequestUnregLoginClientCmd)value, source);
            case 602:
                return Read((RequestServerListLoginClientCmd)value, source);
            case 603:
                return Read((ReturnServerListLoginClientCmd)value, source);
            case 604:
                return Read((ReqFreshPlayerCmd)value, source);
            case 605:
                return Read((ReqTest)value, source);
            case 606:
                // Keys 606 to 609 break the request-then-response order: RequestPingCClientCmd at
                // 606 comes before RespondPingCClientCmd at 607, but RespondPingClientCmd at 608
                // comes before RequestPingClientCmd at 609. Only the case labels give the right
                // key for each name.
                return Read((RequestPingCClientCmd)value, source);
            case 607:
                return Read((RespondPingCClientCmd)value, source);
            case 608:
                return Read((RespondPingClientCmd)value, source);
            case 609:
                return Read((RequestPingClientCmd)value, source);
            case 610:
                return Read((RespondMsgClientCmd)value, source);
            case 611:
                return Read((LogoutClientCmd)value, source);
            case 612:
                // ReqInitDeviceCmd at 612 through RspSuspendSyncToClientCommand at 620 close the
                // login run. ReqGetTokenCommand and RspGetTokenCommand at 618 and 619 use the
                // Command ending, which plays no part in dispatch.
                return Read((ReqInitDeviceCmd)value, source);
            case 613:
                return Read((ReqActivateAccountClientCmd)value, source);
            case 614:
                return Read((RspPlatLoginCmd)value, source);
            case 615:
                return Read((ReqChangeCharNameClientCmd)value, source);
            case 616:
                return Read((RspChangeCharNameClientCmd)value, source);
            case 617:
                return Read((UpdateQueueNumClientCmd)value, source);
            case 618:
                return Read((ReqGetTokenCommand)value, source);
            case 619:
                return Read((RspGetTokenCommand)value, source);
            case 620:
                return Read((RspSuspendSyncToClientCommand)value, source);
            case 621:
                // Keys 621 to 648 hold lottery, compass and treasure chest types. LotteryNumber at
                // 627 sits between ScratchClientCmd at 626 and ScratchResultCliemtCmd at 628, each
                // read by its own overload.
                return Read((ReqLotteryRankingListClientCmd)value, source);
            case 622:
                return Read((RefreshLotteryRankingListClientCmd)value, source);
            case 623:
                return Read((UpdateJackpotClientCmd)value, source);
            case 624:
                return Read((UpdateMyLotteryCountClientCmd)value, source);
            case 625:
                return Read((RefreshScratchRecordClientCmd)value, source);
            case 626:
                return Read((ScratchClientCmd)value, source);
            case 627:
                return Read((LotteryNumber)value, source);
            case 628:
                return Read((ScratchResultCliemtCmd)value, source);
            case 629:
                return Read((RefreshLotteryRewardClientCmd)value, source);
            case 630:
                return Read((TakeLotteryRewardClientCmd)value, source);
            case 631:
                return Read((ReqScratchRecordListClientCmd)value, source);
            case 632:
                return Read((RspScratchRecordListClientCmd)value, source);
            case 633:
                return Read((LotteryItem)value, source);
            case 634:
                // LotteryItem at 633 and CompassItem at 634 are separate record types on adjacent
                // keys. An off-by-one key between them yields an object of the other record type,
                // not an error from this switch.
                return Read((CompassItem)value, source);
            case 635:
                return Read((ReqRefreshCompassClientCmd)value, source);
            case 636:
                return Read((RspRefreshCompassClientCmd)value, source);
            case 637:
                return Read((ReqCompassLotteryClientCmd)value, source);
            case 638:
                return Read((RspCompassLotteryClientCmd)value, source);
            case 639:
                return Read((SendCompassItemsClientCmd)value, source);
            case 640:
                return Read((ReqTreasureChestLotteryClientCmd)value, source);
            case 641:
                return Read((TreasureChestLotteryCrit)value, source);
            case 642:
                return Read((RspTreasureChestLotteryClientCmd)value, source);
            case 643:
                // TreasureChestInfo at 643 and TreasureItem at 645 are different types from
                // TreasureData at 499, though the names are alike.
                return Read((TreasureChestInfo)value, source);
            case 644:
                return Read((SendTreasureChestInfoClientCmd)value, source);
            case 645:
                return Read((TreasureItem)value, source);
            case 646:
                return Read((ReqOpenTreasureClientCmd)value, source);
            case 647:
                return Read((RspOpenTreasureClientCmd)value, source);
            case 648:
                return Read((RspNotifyTreasureClientCmd)value, source);
            case 649:
                // Keys 649 to 658 hold mail types. AttachmentData and MailData at 650 and 651 come
                // right after RespondMailOperateClientCmd at 649, and the mail commands follow.
                return Read((RespondMailOperateClientCmd)value, source);
            case 650:
                return Read((AttachmentData)value, source);
            case 651:
                return Read((MailData)value, source);
            case 652:
                return Read((RefreshMailListClientCmd)value, source);
            case 653:
                return Read((UpdateMailDataClientCmd)value, source);
            case 654:
                return Read((ReadMailClientCmd)value, source);
            case 655:
                return Read((PickMailItemClientCmd)value, source);
            case 656:
                return Read((SendMailClientCmd)value, source);
            case 657:
                return Read((DelMailClientCmd)value, source);
            case 658:
                return Read((ResultDelMailClientCmd)value, source);
            case 659:
                // Keys 659 to 693 hold mall, recharge and business types.
                // RespondMallOperateClientCmd at 659 opens the run in the same way
                // RespondMailOperateClientCmd opens the mail run at 649.
                return Read((RespondMallOperateClientCmd)value, source);
            case 660:
                return Read((MallRuneData)value, source);
            case 661:
                return Read((MallItemBaseData)value, source);
            case 662:
                return Read((MallOpenClientCmd)value, source);
            case 663:
                return Read((RespondMallOpenClientCmd)value, source);
            case 664:
                return Read((UpdateMallItemClientCmd)value, source);
            case 665:
                return Read((MallItemBuyClientCmd)value, source);
            case 666:
                return Read((StableMarketBuyClientCmd)value, source);
            case 667:
                return Read((RefreshMallClientCmd)value, source);
            case 668:
                // RechargeClientCmdRt at 668 is cast by its declared name, followed by
                // FirstRecharge at 669 and FirstRechargeClientCmd at 670. The key of each is set
                // by its label alone.
                return Read((RechargeClientCmdRt)value, source);
            case 669:
                return Read((FirstRecharge)value, source);
            case 670:
                return Read((FirstRechargeClientCmd)value, source);
            case 671:
                // BusinessData at 671 and MerchantData at 672 lead the business commands that run
                // to 686. NotifyMallCanRefreshClientCmd at 687 then returns to the mall inside the
                // business run.
                return Read((BusinessData)value, source);
            case 672:
                return Read((MerchantData)value, source);
            case 673:
                return Read((RefreshMerchantDataClientCmd)value, source);
            case 674:
                return Read((OpenBusinessListClientCmd)value, source);
            case 675:
                return Read((RefreshBusinessListClientCmd)value, source);
            case 676:
                return Read((UpdateBusinessDataClientCmd)value, source);
            case 677:
                return Read((RefreshBusinessQualityClientCmd)value, source);
            case 678:
                return Read((UpdateBusinessQualityClientCmd)value, source);
            case 679:
                return Read((BuyBusinessInsureClientCmd)value, source);
            case 680:
                return Read((StartBusinessClientCmd)value, source);
            case 681:
                return Read((QuickBusinessClientCmd)value, source);
            case 682:
                return Read((EndBusinessClientCmd)value, source);
            case 683:
                return Read((BusinessRewardClientCmd)value, source);
            case 684:
                return Read((RobBusinessClientCmd)value, source);
            case 685:
                return Read((ReduceRobBusinessCDClientCmd)value, source);
            case 686:
                return Read((DelBusinessDataClientCmd)value, source);
            case 687:
                return Read((NotifyMallCanRefreshClientCmd)value, source);
            case 688:
                // RobLogData at 688 is followed by the rob log list commands at 689 and 690, then
                // the mall buy record commands at 691 to 693 close the run.
                return Read((RobLogData)value, source);
            case 689:
                return Read((RefreshRobLogListClientCmd)value, source);
            case 690:
                return Read((AddRobLogClientCmd)value, source);
            case 691:
                return Read((RefreshMallItemBuyRecordListClientCmd)value, source);
            case 692:
                return Read((UpdateMallItemBuyRecordClientCmd)value, source);
            case 693:
                return Read((ClearMallItemBuyRecordListClientCmd)value, source);
            case 694:
                // Keys 694 to 727 hold map screen types. Batch and single add or remove commands
                // for players, NPCs and lost items are each their own key, so a batch payload and
                // a single payload are never read by the same overload here.
                return Read((BatchRemovePlayerMapScreenClientCmd)value, source);
            case 695:
                return Read((RemovePlayerMapScreenClientCmd)value, source);
            case 696:
                return Read((AddPlayerMapScreenClientCmd)value, source);
            case 697:
                return Read((BatchAddPlayerMapScreenClientCmd)value, source);
            case 698:
                return Read((RspAddPlayerCmd)value, source);
            case 699:
                return Read((RspRemovePlayerCmd)value, source);
            case 700:
                return Read((AddMapMapScreenClientCmd)value, source);
            case 701:
                return Read((UpdateFightPropCmd)value, source);
            case 702:
                return Read((AddNpcMapScreenClientCmd)value, source);
            case 703:
                return Read((AddItemMonsterMapScreenClientCmd)value, source);
            case 704:
                return Read((RemoveNpcMapScreenClientCmd)value, source);
            case 705:
                return Read((BatchRemoveNpcMapScreenClientCmd)value, source);
            case 706:
                return Read((BatchAddNpcMapScreenClientCmd)value, source);
            case 707:
                return Read((AddLostMapScreenClientCmd)value, source);
            case 708:
                return Read((RemoveLostMapScreenClientCmd)value, source);
            case 709:
                return Read((BatchRemoveLostMapScreenClientCmd)value, source);
            case 710:
                return Read((BatchAddLostMapScreenClientCmd)value, source);
            case 711:
                // Keys 711 to 727 hold map records from MapEntryBase to MapLost, with FightProp,
                // ElementProp, Organize and the room and team records inside the run.
                return Read((MapEntryBase)value, source);
            case 712:
                return Read((MapPlayerData)value, source);
            case 713:
                return Read((MapSpriteData)value, source);
            case 714:
                return Read((MapMercenaryData)value, source);
            case 715:
                return Read((MapWerwolfEquipData)value, source);
            case 716:
                return Read((MapPlayer)value, source);
            case 717:
                return Read((FightProp)value, source);
            case 718:
                return Read((ElementProp)value, source);
            case 719:
                return Read((MapNpc)value, source);
            case 720:
                // Organize at 720 is read by its own overload, like SendMonsterOrganizeClientCmd
                // at 161, which is a separate type on a distant key.
                return Read((Organize)value, source);
            case 721:
                return Read((FbRoomData)value, source);
            case 722:
                return Read((MulteFbinfoData)value, source);
            case 723:
                return Read((ZhenfaData)value, source);
            case 724:
                return Read((TeamPlayerData)value, source);
            case 725:
                return Read((MapNpcItemData)value, source);
            case 726:
                return Read((MapMonster)value, source);
            case 727:
                return Read((MapLost)value, source);
            case 728:
                // Keys 728 to 739 hold market and bid types, led by BidData and BidList at 728 and
                // 729 and GoodsData and MarketItemPair at 730 and 731.
                return Read((BidData)value, source);
            case 729:
                return Read((BidList)value, source);
            case 730:
                return Read((GoodsData)value, source);
            case 731:
                return Read((MarketItemPair)value, source);
            case 732:
                return Read((RespondMarketOperateClientCmd)value, source);
            case 733:
                return Read((RequestMarketGoodsListClientCmd)value, source);
            case 734:
                return Read((ReturnMarketGoodsListClientCmd)value, source);
            case 735:
                return Read((RequestMyGoodsListClientCmd)value, source);
            case 736:
                return Read((RefreshMyGoodsListClientCmd)value, source);
            case 737:
                return Read((AuctionGoodsClientCmd)value, source);
            case 738:
                return Read((BidMarketGoodsClientCmd)value, source);
            case 739:
                return Read((RefreshMarketSingleGoodsClientCmd)value, source);
            case 740:
                // Keys 740 to 743 hold the MRank types, then player and NPC movement types run
                // from 744 to 750.
                return Read((SendInfoMRankClientCmd)value, source);
            case 741:
                return Read((ReqTrainMRankClientCmd)value, source);
            case 742:
                return Read((RspTrainMRankClientCmd)value, source);
            case 743:
                return Read((ReqPromoteMRankClientCmd)value, source);
            case 744:
                return Read((PlayerMoveClientCmd)value, source);
            case 745:
                return Read((RetPlayerMoveClientCmd)value, source);
            case 746:
                return Read((PlayerMoveFailClientCmd)value, source);
            case 747:
                return Read((NpcMoveClientCmd)value, source);
            case 748:
                return Read((PlayerTransmitMoveClientCmd)value, source);
            case 749:
                return Read((PlayerTransMapCmd)value, source);
            case 750:
                return Read((PlayerJumpMoveClientCmd)value, source);
            case 751:
                // Keys 751 to 761 hold offer reward types, with OfferRewardData and
                // OfferRewardExtraData at 751 and 752 ahead of the commands that carry those
                // names.
                return Read((OfferRewardData)value, source);
            case 752:
                return Read((OfferRewardExtraData)value, source);
            case 753:
                return Read((ReqRefreshOfferRewardListClientCmd)value, source);
            case 754:
                return Read((RspRefreshOfferRewardListClientCmd)value, source);
            case 755:
                return Read((UpdateOfferRewardDataClientCmd)value, source);
            case 756:
                return Read((UpdateOfferRewardExtraDataClientCmd)value, source);
            case 757:
                return Read((AcceptOfferRewardClientCmd)value, source);
            case 758:
                return Read((TakeOfferRewardClientCmd)value, source);
            case 759:
                return Read((ReduceOfferRewardCDClientCmd)value, source);
            case 760:
                return Read((OfferRewardLuckDrawClientCmd)value, source);
            case 761:
                return Read((RspOfferRewardLuckDrawClientCmd)value, source);
            case 762:
                // PackageItemLocation at 762 is followed by the package commands at 763 to 765.
                // Keys 766 to 781 then hold pet and mythical animal types.
                return Read((PackageItemLocation)value, source);
            case 763:
                return Read((SortPackageClientCmd)value, source);
            case 764:
                return Read((SetPackageGridPackageClientCmd)value, source);
            case 765:
                return Read((ExtendCapacityPackageClientCmd)value, source);
            case 766:
                return Read((PetAttr)value, source);
            case 767:
                return Read((PetData)value, source);
            case 768:
                return Read((RefreshPetListClientCmd)value, source);
            case 769:
                return Read((UpdatePetDataClientCmd)value, source);
            case 770:
                return Read((RefreshDomesticationClientCmd)value, source);
            case 771:
                return Read((ChangeSoulClientCmd)value, source);
            case 772:
                return Read((SoulActiveClientCmd)value, source);
            case 773:
                return Read((DomesticateCleintCmd)value, source);
            case 774:
                return Read((PetPlayedClientCmd)value, source);
            case 775:
                return Read((ChangePetPlayedClientCmd)value, source);
            case 776:
                return Read((ActiveMythicalAnimalClientCmd)value, source);
            case 777:
                return Read((MythicalAnimalInheritClientCmd)value, source);
            case 778:
                // MythicalAnimalExp at 778 sits between MythicalAnimalInheritClientCmd at 777 and
                // RspMythicalAnimalInheritClientCmd at 779, another record placed between a
                // request and its response.
                return Read((MythicalAnimalExp)value, source);
            case 779:
                return Read((RspMythicalAnimalInheritClientCmd)value, source);
            case 780:
                return Read((MythicalAnimalEvolveClientCmd)value, source);
            case 781:
                return Read((RspMythicalAnimalEvolveClientCmd)value, source);
            case 782:
                // Keys 782 to 801 hold mercenary types, with the records at 782 to 786 ahead of
                // the commands. MercenaryAttr at 801 is a record placed at the end of the run
                // rather than with the others.
                return Read((MercenaryBaseData)value, source);
            case 783:
                return Read((MercenaryItem)value, source);
            case 784:
                return Read((MercenaryItemData)value, source);
            case 785:
                return Read((MercenaryAttrData)value, source);
            case 786:
                return Read((MercenaryData)value, source);
            case 787:
                return Read((SyncMercenaryDataToClientCmd)value, source);
            case 788:
                return Read((SyncMercenaryMgrAttriToClientCmd)value, source);
            case 789:
                return Read((MercenaryAddExpOfflineClientCmd)value, source);
            case 790:
                return Read((MercenaryAddExpTrainClientCmd)value, source);
            case 791:
                return Read((MercenaryStepUpClientCmd)value, source);
            case 792:
                return Read((RspMercenaryStepUpClientCmd)value, source);
            case 793:
                // MercenarySetStateClientCmd at 793 has no response key next to it, while 791 and
                // 792, 794 and 795, 796 and 797, and 798 and 799 are request and response pairs.
                return Read((MercenarySetStateClientCmd)value, source);
            case 794:
                return Read((MercenaryUseBindItemClientCmd)value, source);
            case 795:
                return Read((RspMercenaryUseBindItemClientCmd)value, source);
            case 796:
                return Read((MercenaryTranformClientCmd)value, source);
            case 797:
                return Read((RspMercenaryTranformClientCmd)value, source);
            case 798:
                return Read((ReqMercenaryCallClientCmd)value, source);
            case 799:
                return Read((RspMercenaryCallClientCmd)value, source);
            case 800:
                return Read((RspMercenaryExpChangecmd)value, source);
            case 801:
                return Read((MercenaryAttr)value, source);
            case 802:
                // Keys 802 to 830 hold player money and main data updates. Each Update...ClientCmd
                // from 804 to 816 is its own type, so an update for one value is never read
                // through another value's overload.
                return Read((RefreshMoneyDataClientCmd)value, source);
            case 803:
                return Read((MoneyChangeClientCmd)value, source);
            case 804:
                return Read((UpdatePlayerMainDataClientCmd)value, source);
            case 805:
                return Read((UpdateHpClientCmd)value, source);
            case 806:
                return Read((UpdatePhysicalClientCmd)value, source);
            case 807:
                return Read((UpdateCreditsClientCmd)value, source);
            case 808:
                return Read((UpdateCourageClientCmd)value, source);
            case 809:
                return Read((UpdateBattleScoreClientCmd)value, source);
            case 810:
                return Read((UpdateAngryClientCmd)value, source);
            case 811:
                return Read((UpdateSoldierClientCmd)value, source);
            case 812:
                return Read((UpdateLevelExpDataClientCmd)value, source);
            case 813:
                return Read((UpdatePvpPowerClientCmd)value, source);
            case 814:
                return Read((UpdateContribClientCmd)value, source);
            case 815:
                return Read((UpdateSysSetDataClientCmd)value, source);
            case 816:
                return Read((UpdateClientConfigDataClientCmd)value, source);
            case 817:
                // RideVehicleClientCmd at 817 and ResponseRideVehicleClientCmd at 818 are followed
                // by tip and config commands at 819 to 822.
                return Read((RideVehicleClientCmd)value, source);
            case 818:
                return Read((ResponseRideVehicleClientCmd)value, source);
            case 819:
                return Read((AddExpDataTipsClientCmd)value, source);
            case 820:
                return Read((AddMoneyDataTipsClientCmd)value, source);
            case 821:
                return Read((SyncLogicConfigParamClientCmd)value, source);
            case 822:
                return Read((RefreshSelectedInfoDataClientCmd)value, source);
            case 823:
                // Keys 823 to 826 hold four relive types with names that overlap;
                // RequestRelivePlayerDeathReliveClientCmd at 823 and RequestReliveClientCmd at 826
                // are separate overloads three keys apart.
                return Read((RequestRelivePlayerDeathReliveClientCmd)value, source);
            case 824:
                return Read((RelivePlayerDeathReliveClientCmd)value, source);
            case 825:
                return Read((RelivePlayerFailClientCmd)value, source);
            case 826:
                return Read((RequestReliveClientCmd)value, source);
            case 827:
                return Read((RspSyncWishScoreCmd)value, source);
            case 828:
                // PlayerMainData at 828 comes after the commands at 804 to 816 whose names refer
                // to player main data. The record and its update commands are read through
                // different overloads.
                return Read((PlayerMainData)value, source);
            case 829:
                return Read((SendRankClientCmd)value, source);
            case 830:
                return Read((SendRankStatusClientCmd)value, source);
            case 831:
                return Read((DrawBattleRewardCmd)value, source);
            case 832:
                return Read((DrawPvpRewardCmd)value, source);
            case 833:
                return Read((DrawEndlessTowerRewardCmd)value, source);
            case 834:
                return Read((DrawEndlessTowerLocalRewardCmd)value, source);
            case 835:
                // Keys 835 to 845 hold red packet types. RedPacketData, PacketOpener and
                // SentRedPacketData at 835 to 837 lead the list, update and remove responses.
                return Read((RedPacketData)value, source);
            case 836:
                return Read((PacketOpener)value, source);
            case 837:
                return Read((SentRedPacketData)value, source);
            case 838:
                return Read((RspRedPacketListCmd)value, source);
            case 839:
                return Read((RspUpdateRedPacketCmd)value, source);
            case 840:
                return Read((RspRemoveRedPacketCmd)value, source);
            case 841:
                return Read((RspSentRedPacketListCmd)value, source);
            case 842:
                return Read((RspUpdateSentRedPacketCmd)value, source);
            case 843:
                return Read((RspRemoveSentRedPacketCmd)value, source);
            case 844:
                return Read((SendRedPacketCmd)value, source);
            case 845:
                return Read((GetRedPacketCmd)value, source);
            case 846:
                // RelationClientCmd at 846 and the reputation types at 847 to 849 sit between the
                // red packet run and the reward run at 850 to 854.
                return Read((RelationClientCmd)value, source);
            case 847:
                return Read((RefreshMyReputationClientCmd)value, source);
            case 848:
                return Read((ReputationExchangeItemClientCmd)value, source);
            case 849:
                return Read((RespondExchangeItemClientCmd)value, source);
            case 850:
                return Read((RewardData)value, source);
            case 851:
                return Read((RefreshRewardListClientCmd)value, source);
            case 852:
                return Read((UpdateRewardDataClientCmd)value, source);
            case 853:
                return Read((TakeRewardClientCmd)value, source);
            case 854:
                return Read((DelRewardClientCmd)value, source);
            case 855:
                // Keys 855 to 876 hold rune and pray types, with RuneAttr through RunePackage at
                // 856 to 860 as records ahead of the rune commands.
                return Read((RespondRuneOperateClientCmd)value, source);
            case 856:
                return Read((RuneAttr)value, source);
            case 857:
                return Read((RuneData)value, source);
            case 858:
                return Read((MarkRuneData)value, source);
            case 859:
                return Read((RuneLinkAttr)value, source);
            case 860:
                return Read((RunePackage)value, source);
            case 861:
                return Read((RefreshAllRuneDataClientCmd)value, source);
            case 862:
                // PrayClientCmd at 862, PrayRecord at 863 and ResultPrayClientCmd at 864 put a
                // record between a command and its result, matching the layout at 129, 552 and
                // 778.
                return Read((PrayClientCmd)value, source);
            case 863:
                return Read((PrayRecord)value, source);
            case 864:
                return Read((ResultPrayClientCmd)value, source);
            case 865:
                return Read((UpdateRuneChipNumClientCmd)value, source);
            case 866:
                return Read((UpdateRuneDataClientCmd)value, source);
            case 867:
                return Read((RemoveRuneClientCmd)value, source);
            case 868:
                return Read((MarkRuneClientCmd)value, source);
            case 869:
                return Read((MarkRuneAdvanceClientCmd)value, source);
            case 870:
                return Read((RuneAdvanceClientCmd)value, source);
            case 871:
                return Read((TakeOutRuneClientCmd)value, source);
            case 872:
                return Read((TransformRuneClientCmd)value, source);
            case 873:
                return Read((UpdateIntellClientCmd)value, source);
            case 874:
                return Read((UpdateMarkRuneDataClientCmd)value, source);
            case 875:
                return Read((RefreshRuneLinkAttrClientCmd)value, source);
            case 876:
                return Read((ChangeRuneTransformLevelClientCmd)value, source);
            case 877:
                // Keys 877 to 908 hold card and spread types, with the records CardInfo through
                // AllSpreadDetailInfo placed at 902 to 908 after all the card commands.
                return Read((SendAllCardsClientCmd)value, source);
            case 878:
                return Read((SendAllSpreadsClientCmd)value, source);
            case 879:
                return Read((SendSpreadAttrClientCmd)value, source);
            case 880:
                return Read((SendLeftFreeWashEdgeNumClientCmd)value, source);
            case 881:
                return Read((ReqCallCardClientCmd)value, source);
            case 882:
                return Read((RspCallCardClientCmd)value, source);
            case 883:
                return Read((ReqLoadCardClientCmd)value, source);
            case 884:
                return Read((RspLoadCardClientCmd)value, source);
            case 885:
                return Read((ReqUnloadCardClientCmd)value, source);
            case 886:
                return Read((RspUnloadCardClientCmd)value, source);
            case 887:
                return Read((ReqUpgradeCardClientCmd)value, source);
            case 888:
                return Read((RspUpgradeCardClientCmd)value, source);
            case 889:
                return Read((ReqWashCardEdgeClientCmd)value, source);
            case 890:
                return Read((RspWashCardEdgeClientCmd)value, source);
            case 891:
                return Read((ReqLoadSkillClientCmd)value, source);
            case 892:
                return Read((RspLoadSkillClientCmd)value, source);
            case 893:
                return Read((DropCardClientCmd)value, source);
            case 894:
                // Keys 894 to 901 hold the psychic draw and challenge commands.
                // ReqPsychicTurnCardClientCmd at 896 and ReqPsychicDrawCardClientCmd at 898 each
                // sit one key before a send command whose name differs in only a few words.
                return Read((SendPsychicDrawCardsClientCmd)value, source);
            case 895:
                return Read((SendCancelDrawCardCDTimeClientCmd)value, source);
            case 896:
                return Read((ReqPsychicTurnCardClientCmd)value, source);
            case 897:
                return Read((SendPsychicTurnCardClientCmd)value, source);
            case 898:
                return Read((ReqPsychicDrawCardClientCmd)value, source);
            case 899:
                return Read((SendDrawCardCountDownClientCmd)value, source);
            case 900:
                return Read((ReqPsychicChallengeClientCmd)value, source);
            case 901:
                return Read((SendPsychicChallengeRemainCountClientCmd)value, source);
            case 902:
                return Read((CardInfo)value, source);
            case 903:
                return Read((SpreadAttrInfo)value, source);
            case 904:
                return Read((CardSlot)value, source);
            case 905:
                return Read((SpreadInfo)value, source);
            case 906:
                return Read((CardInfoSlot)value, source);
            case 907:
                return Read((SpreadDetailInfo)value, source);
            case 908:
                return Read((AllSpreadDetailInfo)value, source);
            case 909:
                // Keys 909 to 921 hold payment and order types. RspPlatSDKInfoCommand at 909 and
                // the commands ending in Command at 911 to 916 are dispatched like any other.
                return Read((RspPlatSDKInfoCommand)value, source);
            case 910:
                return Read((PayForGoods)value, source);
            case 911:
                return Read((ReqPayForGoodsCommand)value, source);
            case 912:
                return Read((RspPayForGoodsCommand)value, source);
            case 913:
                return Read((ReqGetChargeResultCommand)value, source);
            case 914:
                return Read((RspGetChargeResultCommand)value, source);
            case 915:
                return Read((ReqQueryPayKeyCommand)value, source);
            case 916:
                return Read((RspQueryPayKeyCommand)value, source);
            case 917:
                return Read((ReqQueryOrderStatusCmd)value, source);
            case 918:
                return Read((RspQueryOrderStatusCmd)value, source);
            case 919:
                return Read((ReqSyncBalanceCmd)value, source);
            case 920:
                // OrderQuery at 920 is a record placed after the order status and balance
                // commands, then WhxTestCmd at 921 closes the payment run.
                return Read((OrderQuery)value, source);
            case 921:
                return Read((WhxTestCmd)value, source);
            case 922:
                // Keys 922 to 939 hold character select types, with CreatePlayerData,
                // SelectPlayerEquip and SelectPlayerData at 937 to 939 after the commands.
                return Read((PlayerListSelectClientCmd)value, source);
            case 923:
                return Read((CreateSelectClientCmd)value, source);
            case 924:
                return Read((PlayerSelectClientCmd)value, source);
            case 925:
                return Read((CreateRandomRoleNameClientCmd)value, source);
            case 926:
                return Read((CheckNameSelectClientCmd)value, source);
            case 927:
                return Read((DeleteSelectClientCmd)value, source);
            case 928:
                return Read((ReturnDeleteSelectClientCmd)value, source);
            case 929:
                return Read((BackSelectClientCmd)value, source);
            case 930:
                return Read((ReqPassword2SelectClientCmd)value, source);
            case 931:
                return Read((ReturnPassword2SelectClientCmd)value, source);
            case 932:
                return Read((LoginStepSelectClientCmd)value, source);
            case 933:
                return Read((SendClientIPSelectClientCmd)value, source);
            case 934:
                return Read((SendPhysicalAddressSelectClientCmd)value, source);
            case 935:
                return Read((CreateSelectResultClientCmd)value, source);
            case 936:
                return Read((SelectReturnSelectClientCmd)value, source);
            case 937:
                // CreatePlayerData at 937 is a different type from CreateSelectClientCmd at 923
                // and CreateSelectResultClientCmd at 935, each with its own key.
                return Read((CreatePlayerData)value, source);
            case 938:
                return Read((SelectPlayerEquip)value, source);
            case 939:
                return Read((SelectPlayerData)value, source);
            case 940:
                // Keys 940 to 943 hold sign-in types, led by SignInReward at 940. Keys 944 to 970
                // then hold skill and gene research types.
                return Read((SignInReward)value, source);
            case 941:
                return Read((RespondSignInOperatorClientCmd)value, source);
            case 942:
                return Read((RefreshSignInDataClientCmd)value, source);
            case 943:
                return Read((SignInClientCmd)value, source);
            case 944:
                return Read((RefreshSkillLearnTimeClientCmd)value, source);
            case 945:
                // SkillBase at 945 and SkillInfo at 946 are records placed inside the skill
                // command run, while SkillProperty at 969 sits among the gene research types.
                return Read((SkillBase)value, source);
            case 946:
                return Read((SkillInfo)value, source);
            case 947:
                return Read((UpdateSkillClientCmd)value, source);
            case 948:
                return Read((RefreshSkillSkillClientCmd)value, source);
            case 949:
                return Read((AddSkillClientCmd)value, source);
            case 950:
                return Read((RecoverSkillLearnTimeClientCmd)value, source);
            case 951:
                return Read((SkillRandValueClientCmd)value, source);
            case 952:
                return Read((RefreshUseSkillSkillClientCmd)value, source);
            case 953:
                return Read((LearnSkillClientCmd)value, source);
            case 954:
                return Read((RemoveSkillClientCmd)value, source);
            case 955:
                return Read((ChangeUseSkillClientCmd)value, source);
            case 956:
                return Read((ClearPointSkillClientCmd)value, source);
            case 957:
                return Read((OperSkillClientCmd)value, source);
            case 958:
                return Read((RequestSkillLevelUpClientCmd)value, source);
            case 959:
                return Read((RspSkillLevelUpClientCmd)value, source);
            case 960:
                return Read((RequestSwapSkillClientCmd)value, source);
            case 961:
                // GeneResearch at 961 and GeneResearchRobLog at 970 are records for the gene
                // research commands at 962 to 968, one placed before the commands and one after
                // them.
                return Read((GeneResearch)value, source);
            case 962:
                return Read((SendMyGeneResearchClientCmd)value, source);
            case 963:
                return Read((QueryResearchListClientCmd)value, source);
            case 964:
                return Read((SendResearchListClientCmd)value, source);
            case 965:
                return Read((ReqBeginResearchClientCmd)value, source);
            case 966:
                return Read((ReqRobGeneResearchClientCmd)value, source);
            case 967:
                return Read((ReqGeneResearchAwardTakeClientCmd)value, source);
            case 968:
                return Read((SendGeneResearchRobLogClientCmd)value, source);
            case 969:
                return Read((SkillProperty)value, source);
            case 970:
                return Read((GeneResearchRobLog)value, source);
            case 971:
                // Keys 971 to 981 hold spirit stone types, led by SpiritStoneAttr and
                // SpiritStoneData. Keys 982 to 992 then hold sprite types in the same
                // record-then-command shape.
                return Read((SpiritStoneAttr)value, source);
            case 972:
                return Read((SpiritStoneData)value, source);
            case 973:
                return Read((RefreshSpiritStoneListClientCmd)value, source);
            case 974:
                return Read((UpdateSpiritStoneDataClientCmd)value, source);
            case 975:
                return Read((DelSpiritStoneClientCmd)value, source);
            case 976:
                return Read((ReformSpiritStoneClientCmd)value, source);
            case 977:
                return Read((ReformSpiritStoneResultClientCmd)value, source);
            case 978:
                return Read((SpiritStoneRevertClientCmd)value, source);
            case 979:
                return Read((EmbedSpiritStoneClientCmd)value, source);
            case 980:
                return Read((TakeOutSpiritStoneClientCmd)value, source);
            case 981:
                return Read((SpiritStoneUpgradeClientCmd)value, source);
            case 982:
                return Read((RespondSpriteOperateClientCmd)value, source);
            case 983:
                return Read((AddGuardianClientCmd)value, source);
            case 984:
                return Read((RemoveGuardianClientCmd)value, source);
            case 985:
                return Read((SwapGuardianClientCmd)value, source);
            case 986:
                return Read((SpriteAttr)value, source);
            case 987:
                return Read((SpriteData)value, source);
            case 988:
                return Read((RefreshSpriteListClientCmd)value, source);
            case 989:
                return Read((UpdateSpriteDataClientCmd)value, source);
            case 990:
                return Read((FeedSpriteClientCmd)value, source);
            case 991:
                return Read((SpriteFightClientCmd)value, source);
            case 992:
                return Read((PromoteSpriteClientCmd)value, source);
            case 993:
                // MsgInfo at 993 and AddStatLogReq at 994 are single types between the sprite and
                // story runs.
                return Read((MsgInfo)value, source);
            case 994:
                return Read((AddStatLogReq)value, source);
            case 995:
                // Keys 995 to 999 hold story types, led by StoryData. The quest commands at 1000
                // to 1008 follow, with their records at 1009 to 1013.
                return Read((StoryData)value, source);
            case 996:
                return Read((RefreshStoryListClientCmd)value, source);
            case 997:
                return Read((RequestFinishStoryClientCmd)value, source);
            case 998:
                return Read((AddFinishStoryClientCmd)value, source);
            case 999:
                return Read((AddDoingStoryClientCmd)value, source);
            case 1000:
                return Read((SendQuestQuestClientCmd)value, source);
            case 1001:
                return Read((SendQuestElementQuestClientCmd)value, source);
            case 1002:
                return Read((SendQuestListQuestClientCmd)value, source);
            case 1003:
                return Read((RefreshQuestStateQuestClientCmd)value, source);
            case 1004:
                return Read((DelQuestQuestClientCmd)value, source);
            case 1005:
                return Read((FindNPCQuestClientCmd)value, source);
            case 1006:
                return Read((RequestAcceptQuestQuestClientCmd)value, source);
            case 1007:
                return Read((RequestFinishQuestQuestClientCmd)value, source);
            case 1008:
                return Read((QuestNotifyQuestClientCmd)value, source);
            case 1009:
                // QuestBase through QuestData at 1009 to 1013 are read one type per key here, as
                // every record is.
                return Read((QuestBase)value, source);
            case 1010:
                return Read((QuestRewardPair)value, source);
            case 1011:
                return Read((QuestElementNeeds)value, source);
            case 1012:
                return Read((QuestElementBase)value, source);
            case 1013:
                return Read((QuestData)value, source);
            case 1014:
                // Keys 1014 to 1021 hold time limited gift and task types; TimeLimitedTask at 1020
                // is a record placed after the gift commands.
                return Read((TimeLimitedGiftData)value, source);
            case 1015:
                return Read((RefreshTimeLimitedGiftListClientCmd)value, source);
            case 1016:
                return Read((UpdateTimeLimitedGiftDataClientCmd)value, source);
            case 1017:
                return Read((DelTimeLimitedGiftClientCmd)value, source);
            case 1018:
                return Read((TimeLimitedGiftSysTriggerClientCmd)value, source);
            case 1019:
                return Read((BuyTimeLimitedGiftClientCmd)value, source);
            case 1020:
                return Read((TimeLimitedTask)value, source);
            case 1021:
                return Read((RefreshTimeLimitedTaskListClientCmd)value, source);
            case 1022:
                // Keys 1022 to 1026 hold title types; GainTitleClientCmd and LostTitleClientCmd at
                // 1022 and 1023 are two keys for opposite actions.
                return Read((GainTitleClientCmd)value, source);
            case 1023:
                return Read((LostTitleClientCmd)value, source);
            case 1024:
                return Read((SendTitlesClientCmd)value, source);
            case 1025:
                return Read((ReqUseTitleClientCmd)value, source);
            case 1026:
                return Read((RspUseTitleClientCmd)value, source);
            case 1027:
                // Keys 1027 to 1034 hold werwolf and moon types, the last types dispatched through
                // a cast.
                return Read((RefreshWerwolfDataClientCmd)value, source);
            case 1028:
                return Read((ImproveWerwolfIntellClientCmd)value, source);
            case 1029:
                return Read((ImproveWerwolfSelfControlClientCmd)value, source);
            case 1030:
                return Read((ResponseWerwolfOperationClientCmd)value, source);
            case 1031:
                return Read((WerwolfTransferClientCmd)value, source);
            case 1032:
                return Read((ResponseWerwolfTransferClientCmd)value, source);
            case 1033:
                return Read((WerwolfRestoreClientCmd)value, source);
            case 1034:
                // SyncMoonClientCmd at 1034 is the last key read through a cast and a type-named
                // overload. The 1035 typed keys from 0 to 1034 are fixed by their order here, so
                // changing anything above this line changes the key of every type below it.
                return Read((SyncMoonClientCmd)value, source);
            // From key 1035 on, dispatch goes to per-key methods instead of the type-named Read
            // overloads. These methods take value as a plain object, so no cast is done here and
            // any type check is left to the method itself.
            case 1035:
                // Key 1035 passes value to _1035 unchanged as object. The switch names no type for
                // keys in this range, so the type read for a key from 1035 on can only be learned
                // from the numbered method's body.
                return _1035(value, source);
            case 1036:
                return _1036(value, source);
            case 1037:
                return _1037(value, source);
            case 1038:
                return _1038(value, source);
            case 1039:
                return _1039(value, source);
            case 1040:
                // The number in each method name matches its case label here, for example key 1040
                // calls _1040. That match is kept only by how these lines are written; nothing
                // ties a method's name to the key that reaches it.
                return _1040(value, source);
            case 1041:
                return _1041(value, source);
            case 1042:
                return _1042(value, source);
            case 1043:
                return _1043(value, source);
            case 1044:
                return _1044(value, source);
            case 1045:
                return _1045(value, source);
            case 1046:
                return _1046(value, source);
            case 1047:
                return _1047(value, source);
            case 1048:
                return _1048(value, source);
            case 1049:
                return _1049(value, source);
            case 1050:
                // Trace for key 1050: the switch calls _1050(value, source) and returns its result
                // with no cast first. A non-null value of any type reaches the method, so a wrong
                // instance does not raise InvalidCastException here for keys in this range.
                return _1050(value, source);
            case 1051:
                return _1051(value, source);
            case 1052:
                return _1052(value, source);
            case 1053:
                return _1053(value, source);
            case 1054:
                return _1054(value, source);
            case 1055:
                return _1055(value, source);
            case 1056:
                return _1056(value, source);
            case 1057:
                return _1057(value, source);
            case 1058:
                return _1058(value, source);
            case 1059:
                return _1059(value, source);
            case 1060:
                // Keys 1035 to 1085 are 51 entries. Like the typed cases, each key's meaning is
                // its place in the list, so moving a numbered call to another label changes which
                // method handles that key.
                return _1060(value, source);
            case 1061:
                return _1061(value, source);
            case 1062:
                return _1062(value, source);
            case 1063:
                return _1063(value, source);
            case 1064:
                return _1064(value, source);
            case 1065:
                return _1065(value, source);
            case 1066:
                return _1066(value, source);
            case 1067:
                return _1067(value, source);
            case 1068:
                return _1068(value, source);
            case 1069:
                return _1069(value, source);
            case 1070:
                // Key 1070 calls _1070 with the same source as every other case. The switch reads
                // nothing itself, so all reading for these keys happens inside the numbered
                // methods.
                return _1070(value, source);
            case 1071:
                return _1071(value, source);
            case 1072:
                return _1072(value, source);
            case 1073:
                return _1073(value, source);
            case 1074:
                return _1074(value, source);
            case 1075:
                return _1075(value, source);
            case 1076:
                return _1076(value, source);
            case 1077:
                return _1077(value, source);
            case 1078:
                return _1078(value, source);
            case 1079:
                return _1079(value, source);
            case 1080:
                // Key 1080 calls _1080 with value as given. A null value reaches the method as
                // null, and what it does with null is decided by the method, not by this switch.
                return _1080(value, source);
            case 1081:
                return _1081(value, source);
            case 1082:
                return _1082(value, source);
            case 1083:
                return _1083(value, source);
            case 1084:
                return _1084(value, source);
            case 1085:
                // Key 1085 is the highest key, so the table covers 1086 keys in all. A new type
                // given key 1086 and added after this case is the only kind of addition that
                // leaves every existing key unchanged.
                return _1085(value, source);
        }
        // A key outside 0 through 1085 matches no case. It returns null, reads nothing and leaves
        // source where it was, so callers must tell this apart from a real result.
        return null;
    }
}
