using System;
using ProtoCmd;
using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;
sealed public partial class DTOSerializer : TypeModel {
    /// <summary>
    /// Reads one OperSkillClientCmd from source, merging into instance when one is passed in. Field
    /// 1 is the operation type and field 2 is the result code; any other field number is kept as
    /// extension data. If the same field appears twice, the later value wins, because each read
    /// simply assigns again.
    /// </summary>
    private static global::ProtoCmd.OperSkillClientCmd Read(global::ProtoCmd.OperSkillClientCmd instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber) {
                case 1:
                    // The object is created lazily on the first field, so a caller-supplied
                    // instance is merged into rather than replaced. NoteObject registers the new
                    // object with the reader before its contents are read, so reference tracking
                    // can resolve it. It must run before anything else that could refer back to
                    // this object.
                    if (instance == null) { global::ProtoCmd.OperSkillClientCmd newinstance = new global::ProtoCmd.OperSkillClientCmd() ; ProtoBuf.ProtoReader.NoteObject(newinstance, source); instance = newinstance; }
                    // Read as a 32-bit varint. A value that does not fit raises an error in the
                    // reader instead of being truncated.
                    int num29 = source.ReadInt32();
                    // This cast only gives value28 a definite value for the compiler. Every
                    // accepted number is assigned again below, and any other number throws, so the
                    // raw cast never reaches instance.type.
                    global::ProtoCmd.OperSkillClientCmd.Type value28 = (global::ProtoCmd.OperSkillClientCmd.Type)num29;
                    // Only 1 (Use) and 2 (AddExp) are accepted. Zero, negatives and any other
                    // value throw, so a message carrying field 1 can never leave type outside
                    // these two members.
                    switch (num29)
                    {
                        case 1: value28 = global::ProtoCmd.OperSkillClientCmd.Type.Use; break;
                        case 2: value28 = global::ProtoCmd.OperSkillClientCmd.Type.AddExp; break;
                        default: source.ThrowEnumException(typeof(global::ProtoCmd.OperSkillClientCmd.Type), (int)num29); break;
                    }
                    // Assigned only after validation succeeds, so a rejected value leaves the
                    // previous type untouched on a merged instance.
                    instance.type = value28;
                    continue;
                case 2:
                    // This is the same lazy creation as for field 1. Each field branch needs its
                    // own, because fields can arrive in any order and any one of them may come
                    // first.
                    if (instance == null) { global::ProtoCmd.OperSkillClientCmd newinstance = new global::ProtoCmd.OperSkillClientCmd() ; ProtoBuf.ProtoReader.NoteObject(newinstance, source); instance = newinstance; }
                    // The raw wire integer is kept separately so that the switch below tests the
                    // number itself, not an enum that might hold an undefined value.
                    int num30 = source.ReadInt32();
                    // This cast only satisfies definite assignment. Each listed code overwrites
                    // it, and every unlisted code throws before line 678.
                    global::ProtoCmd.ErrorCode value29 = (global::ProtoCmd.ErrorCode)num30;
                    // Every code the client recognises has a case below, from 0 (Success) to
                    // 51003. A number that reaches the wire but has no case makes the whole
                    // message fail to read; it is not stored as an unnamed enum value.
                    switch (num30)
                    {
                        // Zero maps to Success. A message that never sends field 2 keeps whatever
                        // ret already held, which on a fresh object is the enum's default.
                        case 0: value29 = global::ProtoCmd.ErrorCode.Success; break;
                        case 1: value29 = global::ProtoCmd.ErrorCode.WrongArguments; break;
                        case 2: value29 = global::ProtoCmd.ErrorCode.NotEnoughMoney; break;
                        case 3: value29 = global::ProtoCmd.ErrorCode.PlayerIsDead; break;
                        case 4: value29 = global::ProtoCmd.ErrorCode.NotUseSkillInDuplicateOrPK; break;
                        case 5: value29 = global::ProtoCmd.ErrorCode.ComboCoolDownTime; break;
                        case 6: value29 = global::ProtoCmd.ErrorCode.ComboCommandError; break;
                        case 7: value29 = global::ProtoCmd.ErrorCode.IsPlayActionCanNotOperSkill; break;
                        case 8: value29 = global::ProtoCmd.ErrorCode.UseSkillInvalidAction; break;
                        case 9: value29 = global::ProtoCmd.ErrorCode.ItemNotIsAttribute; break;
                        case 10: value29 = global::ProtoCmd.ErrorCode.OutNoises; break;
                        case 11: value29 = global::ProtoCmd.ErrorCode.UseSkillWhenAction; break;
                        case 12: value29 = global::ProtoCmd.ErrorCode.NotArrive; break;
                        case 13: value29 = global::ProtoCmd.ErrorCode.NotFountTarget; break;
                        case 14: value29 = global::ProtoCmd.ErrorCode.SubMapIndexTooBig; break;
                        case 15: value29 = global::ProtoCmd.ErrorCode.IsAberranceError; break;
                        case 16: value29 = global::ProtoCmd.ErrorCode.PackageIsFull; break;
                        case 17: value29 = global::ProtoCmd.ErrorCode.NotUseOnSelf; break;
                        case 18: value29 = global::ProtoCmd.ErrorCode.GoldLimit; break;
                        case 19: value29 = global::ProtoCmd.ErrorCode.ItemCantReplace; break;
                        case 20: value29 = global::ProtoCmd.ErrorCode.ItemIsExist; break;
                        case 21: value29 = global::ProtoCmd.ErrorCode.LowerTargetLevel; break;
                        case 22: value29 = global::ProtoCmd.ErrorCode.HigherLevel; break;
                        case 23: value29 = global::ProtoCmd.ErrorCode.UpgradeLimit; break;
                        case 24: value29 = global::ProtoCmd.ErrorCode.ItemIsLocked; break;
                        case 25: value29 = global::ProtoCmd.ErrorCode.NotEnoughTicket; break;
                        case 26: value29 = global::ProtoCmd.ErrorCode.BadWords; break;
                        case 27: value29 = global::ProtoCmd.ErrorCode.TargetTimeLimit; break;
                        case 28: value29 = global::ProtoCmd.ErrorCode.ComboCommandPassError; break;
                        case 29: value29 = global::ProtoCmd.ErrorCode.ComboCommandPassNotDo; break;
                        case 30: value29 = global::ProtoCmd.ErrorCode.ComboCommandOutTime; break;
                        case 31: value29 = global::ProtoCmd.ErrorCode.ComboCommandIsFull; break;
                        case 32: value29 = global::ProtoCmd.ErrorCode.ComboCommandCantChange; break;
                        case 33: value29 = global::ProtoCmd.ErrorCode.CdingOrOnceInRandomOperation; break;
                        case 34: value29 = global::ProtoCmd.ErrorCode.ForbidPK; break;
                        case 35: value29 = global::ProtoCmd.ErrorCode.TargetIsNotPlayer; break;
                        case 36: value29 = global::ProtoCmd.ErrorCode.SpiritMagicCanNotHandle; break;
                        case 37: value29 = global::ProtoCmd.ErrorCode.NotAllowUseSkillOnPerson; break;
                        case 38: value29 = global::ProtoCmd.ErrorCode.PlayerShowDisguiseCantUseSkill; break;
                        case 40: value29 = global::ProtoCmd.ErrorCode.OutSide; break;
                        case 41: value29 = global::ProtoCmd.ErrorCode.CanNotUseInDuplicate; break;
                        case 42: value29 = global::ProtoCmd.ErrorCode.SkillCDTime; break;
                        case 43: value29 = global::ProtoCmd.ErrorCode.NotExistItem; break;
                        case 44: value29 = global::ProtoCmd.ErrorCode.ObstacleLimit; break;
                        case 45: value29 = global::ProtoCmd.ErrorCode.ItemCDTime; break;
                        case 46: value29 = global::ProtoCmd.ErrorCode.CantDoDuringChat; break;
                        case 47: value29 = global::ProtoCmd.ErrorCode.DoingSometing; break;
                        case 48: value29 = global::ProtoCmd.ErrorCode.SkillLevelShort; break;
                        case 49: value29 = global::ProtoCmd.ErrorCode.CountLimit; break;
                        case 50: value29 = global::ProtoCmd.ErrorCode.DistanceLimit; break;
                        case 51: value29 = global::ProtoCmd.ErrorCode.CantUseItemsInThisMap; break;
                        case 52: value29 = global::ProtoCmd.ErrorCode.CantPickUpImmediately; break;
                        case 53: value29 = global::ProtoCmd.ErrorCode.AIMonsterCantPickUp; break;
                        case 54: value29 = global::ProtoCmd.ErrorCode.ItemNotIsCollection; break;
                        case 55: value29 = global::ProtoCmd.ErrorCode.ItemLimitNum; break;
                        case 56: value29 = global::ProtoCmd.ErrorCode.NotMaster; break;
                        case 57: value29 = global::ProtoCmd.ErrorCode.HaveNoAPPara; break;
                        case 58: value29 = global::ProtoCmd.ErrorCode.LowerTarget; break;
                        case 59: value29 = global::ProtoCmd.ErrorCode.CommandIsExist; break;
                        case 60: value29 = global::ProtoCmd.ErrorCode.CommandNotIsExist; break;
                        case 61: value29 = global::ProtoCmd.ErrorCode.ComboCommandNotStart; break;
                        case 62: value29 = global::ProtoCmd.ErrorCode.SpiritNameSame; break;
                        case 63: value29 = global::ProtoCmd.ErrorCode.SkillIDIsFull; break;
                        case 64: value29 = global::ProtoCmd.ErrorCode.SkillLocationWrong; break;
                        case 65: value29 = global::ProtoCmd.ErrorCode.SpiritIsBusy; break;
                        case 66: value29 = global::ProtoCmd.ErrorCode.CanUseAPLv; break;
                        case 67: value29 = global::ProtoCmd.ErrorCode.CantUseLight; break;
                        case 68: value29 = global::ProtoCmd.ErrorCode.PropertiesPackageOpenTooMore; break;
                        case 69: value29 = global::ProtoCmd.ErrorCode.PropertiesPackageOpenMinus; break;
                        case 70: value29 = global::ProtoCmd.ErrorCode.TargetIsNotMonster; break;
                        case 71: value29 = global::ProtoCmd.ErrorCode.IsDeveloping; break;
                        case 72: value29 = global::ProtoCmd.ErrorCode.PhotographBeUsed; break;
                        case 73: value29 = global::ProtoCmd.ErrorCode.ParseError; break;
                        case 74: value29 = global::ProtoCmd.ErrorCode.ChargeSkillCanntUsed; break;
                        case 75: value29 = global::ProtoCmd.ErrorCode.ReadBookLimit; break;
                        case 76: value29 = global::ProtoCmd.ErrorCode.GiveItemLimit; break;
                        case 77: value29 = global::ProtoCmd.ErrorCode.CanUseChargeNum; break;
                        case 78: value29 = global::ProtoCmd.ErrorCode.TargetExisted; break;
                        case 79: value29 = global::ProtoCmd.ErrorCode.TargetNotInChatFrame; break;
                        case 80: value29 = global::ProtoCmd.ErrorCode.CanNotUseEnergy; break;
                        case 81: value29 = global::ProtoCmd.ErrorCode.TargetMapCantTeleport; break;
                        case 83: value29 = global::ProtoCmd.ErrorCode.CannotUpgradeWhileHaveTitle; break;
                        case 84: value29 = global::ProtoCmd.ErrorCode.PleasePutTheLockStackToSlot; break;
                        case 85: value29 = global::ProtoCmd.ErrorCode.TargetHaveNotThisItem; break;
                        case 86: value29 = global::ProtoCmd.ErrorCode.InitZhuXianColorError; break;
                        case 87: value29 = global::ProtoCmd.ErrorCode.InvalidAction; break;
                        case 88: value29 = global::ProtoCmd.ErrorCode.JewelIsFull; break;
                        case 89: value29 = global::ProtoCmd.ErrorCode.ClickTooMuch; break;
                        case 90: value29 = global::ProtoCmd.ErrorCode.TeamWaitTime; break;
                        case 91: value29 = global::ProtoCmd.ErrorCode.RoleInfoInCD; break;
                        case 100: value29 = global::ProtoCmd.ErrorCode.PushTooMuchToCojoy; break;
                        case 101: value29 = global::ProtoCmd.ErrorCode.PushTooLittleToCojoy; break;
                        case 102: value29 = global::ProtoCmd.ErrorCode.PushLimitCojoy; break;
                        case 103: value29 = global::ProtoCmd.ErrorCode.DrawCountLimitByTime; break;
                        case 104: value29 = global::ProtoCmd.ErrorCode.ReachLevelThenUnLock; break;
                        case 105: value29 = global::ProtoCmd.ErrorCode.NotEnoughTaoistValue; break;
                        case 106: value29 = global::ProtoCmd.ErrorCode.TodayCantDraw; break;
                        case 107: value29 = global::ProtoCmd.ErrorCode.CommandIsNotCanAdd; break;
                        case 130: value29 = global::ProtoCmd.ErrorCode.TargetIsNotRoleOrSelf; break;
                        case 131: value29 = global::ProtoCmd.ErrorCode.DuplicateCanNotUse; break;
                        case 132: value29 = global::ProtoCmd.ErrorCode.NotFountPetTeleport; break;
                        case 133: value29 = global::ProtoCmd.ErrorCode.foreignIpDoNotThisOpertion; break;
                        case 134: value29 = global::ProtoCmd.ErrorCode.TargetLost; break;
                        case 135: value29 = global::ProtoCmd.ErrorCode.ProtectedResource; break;
                        case 150: value29 = global::ProtoCmd.ErrorCode.CanNotJoinFightWithPet; break;
                        case 151: value29 = global::ProtoCmd.ErrorCode.MountBeluckyWithItem; break;
                        case 152: value29 = global::ProtoCmd.ErrorCode.UserNotUsedSkill; break;
                        case 153: value29 = global::ProtoCmd.ErrorCode.MapQteOnlyTarget; break;
                        case 154: value29 = global::ProtoCmd.ErrorCode.FriendRequestLimit; break;
                        case 155: value29 = global::ProtoCmd.ErrorCode.InOpenDeamonMap; break;
                        case 156: value29 = global::ProtoCmd.ErrorCode.IsWorking; break;
                        case 157: value29 = global::ProtoCmd.ErrorCode.TargetHaveCouple; break;
                        case 158: value29 = global::ProtoCmd.ErrorCode.CanNotFindTarget; break;
                        case 159: value29 = global::ProtoCmd.ErrorCode.SpiritIsHide; break;
                        case 167: value29 = global::ProtoCmd.ErrorCode.NoOfflineExp; break;
                        case 168: value29 = global::ProtoCmd.ErrorCode.CompleteNewMerlinDailyTask; break;
                        case 169: value29 = global::ProtoCmd.ErrorCode.NeedTargetTeam; break;
                        case 170: value29 = global::ProtoCmd.ErrorCode.CantUseSkillWithTarget; break;
                        case 172: value29 = global::ProtoCmd.ErrorCode.AlliedCitySlotError; break;
                        case 173: value29 = global::ProtoCmd.ErrorCode.AlliedCitySlotNotOpen; break;
                        case 174: value29 = global::ProtoCmd.ErrorCode.needMobileDevice; break;
                        case 175: value29 = global::ProtoCmd.ErrorCode.repealMobileDevice; break;
                        case 176: value29 = global::ProtoCmd.ErrorCode.mobileDeviceError; break;
                        case 177: value29 = global::ProtoCmd.ErrorCode.mobileCanNotUseItem; break;
                        case 178: value29 = global::ProtoCmd.ErrorCode.DungeonCantUseSkill; break;
                        case 180: value29 = global::ProtoCmd.ErrorCode.DanceTimeOut; break;
                        case 185: value29 = global::ProtoCmd.ErrorCode.InCrownDungeonOrderError; break;
                        case 190: value29 = global::ProtoCmd.ErrorCode.TeamNotSetAt; break;
                        case 191: value29 = global::ProtoCmd.ErrorCode.TeamJobConflict; break;
                        case 192: value29 = global::ProtoCmd.ErrorCode.NotEnoughBindYinPiao; break;
                        case 193: value29 = global::ProtoCmd.ErrorCode.NotEnoughFine; break;
                        case 194: value29 = global::ProtoCmd.ErrorCode.NotMatchLvLimit; break;
                        case 195: value29 = global::ProtoCmd.ErrorCode.UsingCoupon; break;
                        case 196: value29 = global::ProtoCmd.ErrorCode.UsedSameTypeItem; break;
                        case 197: value29 = global::ProtoCmd.ErrorCode.NotMatchMapType; break;
                        case 198: value29 = global::ProtoCmd.ErrorCode.ItemRepetationLimit; break;
                        case 199: value29 = global::ProtoCmd.ErrorCode.NotInTargetMap; break;
                        case 200: value29 = global::ProtoCmd.ErrorCode.UsedItemLimit; break;
                        case 201: value29 = global::ProtoCmd.ErrorCode.ItemHasExpired; break;
                        case 202: value29 = global::ProtoCmd.ErrorCode.BindMoneyLimitError; break;
                        case 203: value29 = global::ProtoCmd.ErrorCode.AtFablesMap; break;
                        case 204: value29 = global::ProtoCmd.ErrorCode.InCursory; break;
                        case 205: value29 = global::ProtoCmd.ErrorCode.NotInCursory; break;
                        case 206: value29 = global::ProtoCmd.ErrorCode.DayNotPunglk; break;
                        case 211: value29 = global::ProtoCmd.ErrorCode.SelectPettionFail; break;
                        case 212: value29 = global::ProtoCmd.ErrorCode.PetitionCancel; break;
                        case 213: value29 = global::ProtoCmd.ErrorCode.TargetPrefectureErr; break;
                        case 214: value29 = global::ProtoCmd.ErrorCode.PetitionFull; break;
                        case 215: value29 = global::ProtoCmd.ErrorCode.SelfPetitionFull; break;
                        case 216: value29 = global::ProtoCmd.ErrorCode.HasJoinSociaty; break;
                        case 217: value29 = global::ProtoCmd.ErrorCode.NotShangCiYongIff; break;
                        case 218: value29 = global::ProtoCmd.ErrorCode.TriggerCooldown; break;
                        case 219: value29 = global::ProtoCmd.ErrorCode.NotInChargeEquip; break;
                        case 220: value29 = global::ProtoCmd.ErrorCode.AlreadyInCriminalState; break;
                        case 221: value29 = global::ProtoCmd.ErrorCode.SkillCannotPkUsed; break;
                        case 222: value29 = global::ProtoCmd.ErrorCode.ItemRefreshLimit; break;
                        case 223: value29 = global::ProtoCmd.ErrorCode.ExistBeziWordGroup; break;
                        case 224: value29 = global::ProtoCmd.ErrorCode.ExistBeziWordGroup2; break;
                        case 225: value29 = global::ProtoCmd.ErrorCode.NotInLastGroup; break;
                        case 226: value29 = global::ProtoCmd.ErrorCode.NotEnoughFriendLevel; break;
                        case 240: value29 = global::ProtoCmd.ErrorCode.CorpsNoExists; break;
                        case 241: value29 = global::ProtoCmd.ErrorCode.InChallengeCorps; break;
                        case 242: value29 = global::ProtoCmd.ErrorCode.NoJurisdiction; break;
                        case 243: value29 = global::ProtoCmd.ErrorCode.CorpsMemberNoActive; break;
                        case 244: value29 = global::ProtoCmd.ErrorCode.CorpsMemberActiveLess; break;
                        case 245: value29 = global::ProtoCmd.ErrorCode.CorpsCoopMemberActiveLess; break;
                        case 239: value29 = global::ProtoCmd.ErrorCode.DomainAlreadyBeenAcquired; break;
                        case 246: value29 = global::ProtoCmd.ErrorCode.TargetCorpsInAcceptAlliedProtection; break;
                        case 247: value29 = global::ProtoCmd.ErrorCode.TargetCorpsInChallengeProtection; break;
                        case 248: value29 = global::ProtoCmd.ErrorCode.MyCorpsInAcceptAlliedProtection; break;
                        case 249: value29 = global::ProtoCmd.ErrorCode.MyCorpsInChallengeProtection; break;
                        case 250: value29 = global::ProtoCmd.ErrorCode.NoThisCorpsMemberByName; break;
                        case 251: value29 = global::ProtoCmd.ErrorCode.NoThisCorpsMemberByID; break;
                        case 252: value29 = global::ProtoCmd.ErrorCode.TargetCorpsHaveChallenge; break;
                        case 253: value29 = global::ProtoCmd.ErrorCode.NoChallengeCorpsName; break;
                        case 254: value29 = global::ProtoCmd.ErrorCode.OnlyMasterCanDoThis; break;
                        case 255: value29 = global::ProtoCmd.ErrorCode.InviteCorpsChallenge; break;
                        case 256: value29 = global::ProtoCmd.ErrorCode.OnCorpsDismissalProtection; break;
                        case 257: value29 = global::ProtoCmd.ErrorCode.OnChangingCorpsMaster; break;
                        case 258: value29 = global::ProtoCmd.ErrorCode.TargetOnChangingCorpsMaster; break;
                        case 259: value29 = global::ProtoCmd.ErrorCode.ChangeCorpsMasterNOTICE; break;
                        case 260: value29 = global::ProtoCmd.ErrorCode.SkillNOTEnough; break;
                        case 261: value29 = global::ProtoCmd.ErrorCode.OnlyMasterCanDoThisCoop; break;
                        case 262: value29 = global::ProtoCmd.ErrorCode.CorpsMemberMustGood; break;
                        case 263: value29 = global::ProtoCmd.ErrorCode.InviteCorpsCoop; break;
                        case 264: value29 = global::ProtoCmd.ErrorCode.CoopCorpsCoop; break;
                        case 265: value29 = global::ProtoCmd.ErrorCode.DomainProtectionTime; break;
                        case 266: value29 = global::ProtoCmd.ErrorCode.PublicDomainBaseGuildSettings; break;
                        case 267: value29 = global::ProtoCmd.ErrorCode.PassedCorpsChallengeTime; break;
                        case 280: value29 = global::ProtoCmd.ErrorCode.TargetCorpsMemberLimitTime; break;
                        case 281: value29 = global::ProtoCmd.ErrorCode.TargetCorpsMemberLevelLimit; break;
                        case 282: value29 = global::ProtoCmd.ErrorCode.BeChallengeCorpsCanNotSetTimeLimit; break;
                        case 283: value29 = global::ProtoCmd.ErrorCode.BeChallengeCorpsCanNotSetLevelLimit; break;
                        case 300: value29 = global::ProtoCmd.ErrorCode.RootNoExists; break;
                        case 301: value29 = global::ProtoCmd.ErrorCode.TargetNotRootMember; break;
                        case 302: value29 = global::ProtoCmd.ErrorCode.AlreadyProjectRoot; break;
                        case 303: value29 = global::ProtoCmd.ErrorCode.AlreadyNotProjectRoot; break;
                        case 304: value29 = global::ProtoCmd.ErrorCode.MaxRootCount; break;
                        case 305: value29 = global::ProtoCmd.ErrorCode.ThisRootNotAllowChooseHumanity; break;
                        case 340: value29 = global::ProtoCmd.ErrorCode.GroupIDNOExists; break;
                        case 341: value29 = global::ProtoCmd.ErrorCode.NOTGroupLeader; break;
                        case 342: value29 = global::ProtoCmd.ErrorCode.GroupMemberLevellAboveEighty; break;
                        case 343: value29 = global::ProtoCmd.ErrorCode.GroupMemberIDundfind; break;
                        case 344: value29 = global::ProtoCmd.ErrorCode.RemovePlayerbatenlevel; break;
                        case 361: value29 = global::ProtoCmd.ErrorCode.MemberIsInTheGame; break;
                        case 362: value29 = global::ProtoCmd.ErrorCode.MemberIsOnDuty; break;
                        case 363: value29 = global::ProtoCmd.ErrorCode.TitleHaveBeenAcquired; break;
                        case 364: value29 = global::ProtoCmd.ErrorCode.TitleHaveExpired; break;
                        case 365: value29 = global::ProtoCmd.ErrorCode.MembershipTimesNotEnough; break;
                        case 366: value29 = global::ProtoCmd.ErrorCode.DuelGangsSuccess; break;
                        case 367: value29 = global::ProtoCmd.ErrorCode.DuelGangsFail; break;
                        case 368: value29 = global::ProtoCmd.ErrorCode.TitleHaveExisted; break;
                        case 369: value29 = global::ProtoCmd.ErrorCode.NoOpenRoleType; break;
                        case 420: value29 = global::ProtoCmd.ErrorCode.ThisMapCantUseGoldPen; break;
                        case 421: value29 = global::ProtoCmd.ErrorCode.ThisMapOnlyCanUseGoldPenForFriend; break;
                        case 422: value29 = global::ProtoCmd.ErrorCode.AlreadyInWorlds; break;
                        case 423: value29 = global::ProtoCmd.ErrorCode.AlreadyHaveWordPart; break;
                        case 440: value29 = global::ProtoCmd.ErrorCode.NotMusician; break;
                        case 441: value29 = global::ProtoCmd.ErrorCode.NotInSyncState; break;
                        case 442: value29 = global::ProtoCmd.ErrorCode.MusicBuffFirst; break;
                        case 443: value29 = global::ProtoCmd.ErrorCode.MemberIsNotSyncState; break;
                        case 444: value29 = global::ProtoCmd.ErrorCode.WMIsWorking; break;
                        case 445: value29 = global::ProtoCmd.ErrorCode.NotOpenLaiChaXun; break;
                        case 446: value29 = global::ProtoCmd.ErrorCode.PlayerTeamSync; break;
                        case 447: value29 = global::ProtoCmd.ErrorCode.CanNotCancelMusicBuff; break;
                        case 448: value29 = global::ProtoCmd.ErrorCode.MusicNotStart; break;
                        case 449: value29 = global::ProtoCmd.ErrorCode.MusicEnd; break;
                        case 450: value29 = global::ProtoCmd.ErrorCode.CanNotOpenSpeak; break;
                        case 451: value29 = global::ProtoCmd.ErrorCode.MusicStart; break;
                        case 452: value29 = global::ProtoCmd.ErrorCode.ShowDisguiseInMusic; break;
                        case 453: value29 = global::ProtoCmd.ErrorCode.NotEnoughMusicItem; break;
                        case 454: value29 = global::ProtoCmd.ErrorCode.NeedWaitBuff; break;
                        case 455: value29 = global::ProtoCmd.ErrorCode.YouAreMusicianYouDontNeedPlayMusic; break;
                        case 456: value29 = global::ProtoCmd.ErrorCode.HaveBattle; break;
                        case 457: value29 = global::ProtoCmd.ErrorCode.MusicBuffLimit; break;
                        case 458: value29 = global::ProtoCmd.ErrorCode.NotSyncItem; break;
                        case 459: value29 = global::ProtoCmd.ErrorCode.MusicalPlayerTooMore; break;
                        case 460: value29 = global::ProtoCmd.ErrorCode.ItemCannotUseInWM; break;
                        case 461: value29 = global::ProtoCmd.ErrorCode.MudDanceCannotGet; break;
                        case 462: value29 = global::ProtoCmd.ErrorCode.MudDanceCannotLeave; break;
                        case 463: value29 = global::ProtoCmd.ErrorCode.WaitForCurrentActionFinish; break;
                        case 464: value29 = global::ProtoCmd.ErrorCode.TargetStateErr; break;
                        case 465: value29 = global::ProtoCmd.ErrorCode.ItemOnYourDay; break;
                        case 466: value29 = global::ProtoCmd.ErrorCode.StateConflictHasWM; break;
                        case 467: value29 = global::ProtoCmd.ErrorCode.StateConflictInWM; break;
                        case 468: value29 = global::ProtoCmd.ErrorCode.ThisMapCanNotSync; break;
                        case 469: value29 = global::ProtoCmd.ErrorCode.EscortCantUseSkill; break;
                        case 470: value29 = global::ProtoCmd.ErrorCode.WmCantOper; break;
                        case 471: value29 = global::ProtoCmd.ErrorCode.WmChenXuYanShuo; break;
                        case 472: value29 = global::ProtoCmd.ErrorCode.WmMusiceTimeError; break;
                        case 473: value29 = global::ProtoCmd.ErrorCode.WmNeedSyncState; break;
                        case 474: value29 = global::ProtoCmd.ErrorCode.WmTimesEnough; break;
                        case 475: value29 = global::ProtoCmd.ErrorCode.WmInUsDevelop; break;
                        case 476: value29 = global::ProtoCmd.ErrorCode.WmInUsDevelop2; break;
                        case 500: value29 = global::ProtoCmd.ErrorCode.GloryMaxPointErr; break;
                        case 501: value29 = global::ProtoCmd.ErrorCode.PointNotEnough; break;
                        case 502: value29 = global::ProtoCmd.ErrorCode.GoldNotEnough; break;
                        case 503: value29 = global::ProtoCmd.ErrorCode.EndlessNetHadJoined; break;
                        case 504: value29 = global::ProtoCmd.ErrorCode.EndlessNetErrorState; break;
                        case 505: value29 = global::ProtoCmd.ErrorCode.EndlessNetNotInDomain; break;
                        case 506: value29 = global::ProtoCmd.ErrorCode.EndlessNetNotInTeam; break;
                        case 507: value29 = global::ProtoCmd.ErrorCode.EndlessNetErrorState2; break;
                        case 508: value29 = global::ProtoCmd.ErrorCode.EndlessNetErrorState3; break;
                        case 509: value29 = global::ProtoCmd.ErrorCode.EndlessNetNotLeader; break;
                        case 510: value29 = global::ProtoCmd.ErrorCode.EndlessNetNotInTeam2; break;
                        case 511: value29 = global::ProtoCmd.ErrorCode.EndlessNetMaxErr; break;
                        case 512: value29 = global::ProtoCmd.ErrorCode.EndlessNetNotEnough; break;
                        case 513: value29 = global::ProtoCmd.ErrorCode.EndlessNetPointNotEnough; break;
                        case 514: value29 = global::ProtoCmd.ErrorCode.EndlessNetCampCantAssign; break;
                        case 515: value29 = global::ProtoCmd.ErrorCode.EndlessNetSameCampChoose; break;
                        case 516: value29 = global::ProtoCmd.ErrorCode.EndlessNetChooseNumber; break;
                        case 517: value29 = global::ProtoCmd.ErrorCode.EndlessNetGrabError; break;
                        case 518: value29 = global::ProtoCmd.ErrorCode.EndlessNetNotLeader2; break;
                        case 519: value29 = global::ProtoCmd.ErrorCode.EndlessNetCantReward; break;
                        case 520: value29 = global::ProtoCmd.ErrorCode.TempTargetIsFull; break;
                        case 521: value29 = global::ProtoCmd.ErrorCode.JoinMonsterCampFail; break;
                        case 522: value29 = global::ProtoCmd.ErrorCode.StartJoinMonster; break;
                        case 523: value29 = global::ProtoCmd.ErrorCode.MusicianLessNum; break;
                        case 524: value29 = global::ProtoCmd.ErrorCode.SellMusicInstrumentAward; break;
                        case 525: value29 = global::ProtoCmd.ErrorCode.CanNotDonePlayMusicQuest; break;
                        case 526: value29 = global::ProtoCmd.ErrorCode.SellMusicMoney; break;
                        case 527: value29 = global::ProtoCmd.ErrorCode.PlayMusicShowMulti; break;
                        case 528: value29 = global::ProtoCmd.ErrorCode.AlreadyInYuXuBoss; break;
                        case 529: value29 = global::ProtoCmd.ErrorCode.YuXuMateNotHaveYogaTeam; break;
                        case 530: value29 = global::ProtoCmd.ErrorCode.YouAreAFK; break;
                        case 531: value29 = global::ProtoCmd.ErrorCode.YouAreInCampChoose; break;
                        case 532: value29 = global::ProtoCmd.ErrorCode.YouAreInCampPK; break;
                        case 533: value29 = global::ProtoCmd.ErrorCode.SpectateIsFull; break;
                        case 534: value29 = global::ProtoCmd.ErrorCode.EndlessNetWaitFinish; break;
                        case 535: value29 = global::ProtoCmd.ErrorCode.EndlessMapIsMax; break;
                        case 536: value29 = global::ProtoCmd.ErrorCode.TargetIsMeetingOrder; break;
                        case 537: value29 = global::ProtoCmd.ErrorCode.SideDecorationIsMax; break;
                        case 538: value29 = global::ProtoCmd.ErrorCode.ThisCampIsFull; break;
                        case 539: value29 = global::ProtoCmd.ErrorCode.YogaIsBegin; break;
                        case 540: value29 = global::ProtoCmd.ErrorCode.MusicBegin; break;
                        case 541: value29 = global::ProtoCmd.ErrorCode.SlotListFull; break;
                        case 542: value29 = global::ProtoCmd.ErrorCode.HaveNotBreachWay; break;
                        case 543: value29 = global::ProtoCmd.ErrorCode.IsBreachWay; break;
                        case 544: value29 = global::ProtoCmd.ErrorCode.WaitProtectionTime; break;
                        case 545: value29 = global::ProtoCmd.ErrorCode.PartyItemLimit; break;
                        case 546: value29 = global::ProtoCmd.ErrorCode.MateCantFollow; break;
                        case 547: value29 = global::ProtoCmd.ErrorCode.YourMateBuyNoDirectSell; break;
                        case 548: value29 = global::ProtoCmd.ErrorCode.YourFollowNotBackWM; break;
                        case 549: value29 = global::ProtoCmd.ErrorCode.NotInPartyJobList; break;
                        case 550: value29 = global::ProtoCmd.ErrorCode.CrownGoldEnough; break;
                        case 551: value29 = global::ProtoCmd.ErrorCode.CrownIsSubmit; break;
                        case 552: value29 = global::ProtoCmd.ErrorCode.assassinPointNotEnough; break;
                        case 553: value29 = global::ProtoCmd.ErrorCode.assassinTargetNotFit; break;
                        case 554: value29 = global::ProtoCmd.ErrorCode.assassinTargetCanTask; break;
                        case 560: value29 = global::ProtoCmd.ErrorCode.SocialNotSameSex; break;
                        case 561: value29 = global::ProtoCmd.ErrorCode.SocialSameSex; break;
                        case 562: value29 = global::ProtoCmd.ErrorCode.SocialHaveBrotherCount; break;
                        case 563: value29 = global::ProtoCmd.ErrorCode.SocialNoFriend; break;
                        case 564: value29 = global::ProtoCmd.ErrorCode.SocialContractCarry; break;
                        case 565: value29 = global::ProtoCmd.ErrorCode.SocialHaveOneContract; break;
                        case 566: value29 = global::ProtoCmd.ErrorCode.YogaIsInTeam; break;
                        case 567: value29 = global::ProtoCmd.ErrorCode.SocialWaitTime; break;
                        case 568: value29 = global::ProtoCmd.ErrorCode.AlreadyRequestDistance; break;
                        case 600: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi1; break;
                        case 601: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi2; break;
                        case 602: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi3; break;
                        case 603: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi4; break;
                        case 604: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi5; break;
                        case 605: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi6; break;
                        case 606: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi7; break;
                        case 607: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi8; break;
                        case 608: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi9; break;
                        case 609: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi10; break;
                        case 610: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi11; break;
                        case 611: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi12; break;
                        case 612: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi13; break;
                        case 613: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi14; break;
                        case 614: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi15; break;
                        case 615: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi16; break;
                        case 618: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi19; break;
                        case 619: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi20; break;
                        case 616: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi17; break;
                        case 620: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi21; break;
                        case 621: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi22; break;
                        case 622: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi23; break;
                        case 623: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi24; break;
                        case 624: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi25; break;
                        case 625: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi26; break;
                        case 626: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi27; break;
                        case 627: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi28; break;
                        case 630: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi31; break;
                        case 631: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi32; break;
                        case 632: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi33; break;
                        case 633: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi34; break;
                        case 634: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi35; break;
                        case 635: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi36; break;
                        case 636: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi37; break;
                        case 637: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi38; break;
                        case 638: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi39; break;
                        case 639: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi40; break;
                        case 640: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi41; break;
                        case 641: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi42; break;
                        case 642: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi43; break;
                        case 650: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi51; break;
                        case 651: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi52; break;
                        case 652: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi53; break;
                        case 653: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi54; break;
                        case 654: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi55; break;
                        case 655: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi56; break;
                        case 656: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi57; break;
                        case 657: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi58; break;
                        case 658: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi59; break;
                        case 659: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi60; break;
                        case 670: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi61; break;
                        case 671: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi62; break;
                        case 672: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi63; break;
                        case 673: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi64; break;
                        case 674: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi65; break;
                        case 675: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi66; break;
                        case 680: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi71; break;
                        case 681: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi72; break;
                        case 690: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi81; break;
                        case 691: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi82; break;
                        case 692: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi83; break;
                        case 693: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi84; break;
                        case 694: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi85; break;
                        case 695: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi86; break;
                        case 696: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi87; break;
                        case 697: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi88; break;
                        case 698: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi89; break;
                        case 699: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi90; break;
                        case 700: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi91; break;
                        case 701: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi92; break;
                        case 702: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi93; break;
                        case 703: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi94; break;
                        case 704: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi95; break;
                        case 705: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi96; break;
                        case 706: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi97; break;
                        case 707: value29 = global::ProtoCmd.ErrorCode.MsgFangChenMi98; break;
                        case 730: value29 = global::ProtoCmd.ErrorCode.ProofreadChineseName; break;
                        case 731: value29 = global::ProtoCmd.ErrorCode.RandomChineseName; break;
                        case 732: value29 = global::ProtoCmd.ErrorCode.ProofreadPetName; break;
                        case 733: value29 = global::ProtoCmd.ErrorCode.RandomPetName; break;
                        case 734: value29 = global::ProtoCmd.ErrorCode.RejectNameTooLong; break;
                        case 735: value29 = global::ProtoCmd.ErrorCode.PetExist; break;
                        case 736: value29 = global::ProtoCmd.ErrorCode.RejectCreateChar; break;
                        case 737: value29 = global::ProtoCmd.ErrorCode.ItemIsNotBroken; break;
                        case 738: value29 = global::ProtoCmd.ErrorCode.ItemBroken; break;
                        case 739: value29 = global::ProtoCmd.ErrorCode.HaveEquip; break;
                        case 740: value29 = global::ProtoCmd.ErrorCode.NotEnoughGold; break;
                        case 741: value29 = global::ProtoCmd.ErrorCode.MoneyOverlimit; break;
                        case 742: value29 = global::ProtoCmd.ErrorCode.PetOverRange; break;
                        case 743: value29 = global::ProtoCmd.ErrorCode.PetAliveOverRange; break;
                        case 744: value29 = global::ProtoCmd.ErrorCode.ItemTradeForbid; break;
                        case 745: value29 = global::ProtoCmd.ErrorCode.EndArenaBroadcast; break;
                        case 746: value29 = global::ProtoCmd.ErrorCode.NotOpen; break;
                        case 747: value29 = global::ProtoCmd.ErrorCode.EquipCantAUsed; break;
                        case 760: value29 = global::ProtoCmd.ErrorCode.GlobalCheckVersion; break;
                        case 761: value29 = global::ProtoCmd.ErrorCode.GlobalCheckPlat; break;
                        case 762: value29 = global::ProtoCmd.ErrorCode.ServerMaintenance; break;
                        case 763: value29 = global::ProtoCmd.ErrorCode.GlobalAccountMax; break;
                        case 764: value29 = global::ProtoCmd.ErrorCode.GlobalBewitch; break;
                        case 765: value29 = global::ProtoCmd.ErrorCode.GlobalBewitchFirst; break;
                        case 800: value29 = global::ProtoCmd.ErrorCode.TQDoingAbout; break;
                        case 801: value29 = global::ProtoCmd.ErrorCode.TQHideGo; break;
                        case 802: value29 = global::ProtoCmd.ErrorCode.TQUsingSkill; break;
                        case 803: value29 = global::ProtoCmd.ErrorCode.TQUsingSevenSkill; break;
                        case 804: value29 = global::ProtoCmd.ErrorCode.TQDead; break;
                        case 805: value29 = global::ProtoCmd.ErrorCode.TQInBattle; break;
                        case 806: value29 = global::ProtoCmd.ErrorCode.TQHasPet; break;
                        case 807: value29 = global::ProtoCmd.ErrorCode.TQNoPK; break;
                        case 808: value29 = global::ProtoCmd.ErrorCode.TQECobbery; break;
                        case 809: value29 = global::ProtoCmd.ErrorCode.TQSoldierFull; break;
                        case 810: value29 = global::ProtoCmd.ErrorCode.TQExChange; break;
                        case 811: value29 = global::ProtoCmd.ErrorCode.TQNOTBATTLECPA; break;
                        case 812: value29 = global::ProtoCmd.ErrorCode.TQLItemFull; break;
                        case 813: value29 = global::ProtoCmd.ErrorCode.TQEctypeFull; break;
                        case 814: value29 = global::ProtoCmd.ErrorCode.TQInteraction; break;
                        case 815: value29 = global::ProtoCmd.ErrorCode.TQForbidPj; break;
                        case 816: value29 = global::ProtoCmd.ErrorCode.TPForbidChartTrade; break;
                        case 820: value29 = global::ProtoCmd.ErrorCode.SceneryEnough; break;
                        case 821: value29 = global::ProtoCmd.ErrorCode.UserSceneryEnough; break;
                        case 830: value29 = global::ProtoCmd.ErrorCode.CommonHandCount; break;
                        case 835: value29 = global::ProtoCmd.ErrorCode.CommonFail; break;
                        case 836: value29 = global::ProtoCmd.ErrorCode.CommonDrawCount; break;
                        case 837: value29 = global::ProtoCmd.ErrorCode.CommonDrawLv; break;
                        case 838: value29 = global::ProtoCmd.ErrorCode.CommonDrawPart; break;
                        case 840: value29 = global::ProtoCmd.ErrorCode.EPause; break;
                        case 841: value29 = global::ProtoCmd.ErrorCode.EResume; break;
                        case 842: value29 = global::ProtoCmd.ErrorCode.EMoveFull; break;
                        case 843: value29 = global::ProtoCmd.ErrorCode.EProtected; break;
                        case 844: value29 = global::ProtoCmd.ErrorCode.ELevel; break;
                        case 845: value29 = global::ProtoCmd.ErrorCode.EPart; break;
                        case 846: value29 = global::ProtoCmd.ErrorCode.EMap; break;
                        case 847: value29 = global::ProtoCmd.ErrorCode.ECampItemLimit; break;
                        case 860: value29 = global::ProtoCmd.ErrorCode.InSjy; break;
                        case 861: value29 = global::ProtoCmd.ErrorCode.NotInSJY; break;
                        case 865: value29 = global::ProtoCmd.ErrorCode.NotYourTurnNow; break;
                        case 862: value29 = global::ProtoCmd.ErrorCode.InvalidWord; break;
                        case 863: value29 = global::ProtoCmd.ErrorCode.CodeMapForbidden; break;
                        case 864: value29 = global::ProtoCmd.ErrorCode.TargetForbidden; break;
                        case 880: value29 = global::ProtoCmd.ErrorCode.SoloChallengerNotInMap; break;
                        case 881: value29 = global::ProtoCmd.ErrorCode.SoloChallengerOut; break;
                        case 882: value29 = global::ProtoCmd.ErrorCode.SoloChallengerStart; break;
                        case 883: value29 = global::ProtoCmd.ErrorCode.SoloChallengerEnd; break;
                        case 900: value29 = global::ProtoCmd.ErrorCode.AGW_ID_OVERFLOW; break;
                        case 901: value29 = global::ProtoCmd.ErrorCode.AGW_DIF_NOT_EXIST; break;
                        case 902: value29 = global::ProtoCmd.ErrorCode.AGW_REWARD_NOT_EXIST; break;
                        case 903: value29 = global::ProtoCmd.ErrorCode.AGW_OP_TOO_OFTEN; break;
                        case 904: value29 = global::ProtoCmd.ErrorCode.AGW_ROLE_TYPE_NOT_ENOUGH; break;
                        case 905: value29 = global::ProtoCmd.ErrorCode.AGW_OPEN_DAY_NOT_ENOUGH; break;
                        case 906: value29 = global::ProtoCmd.ErrorCode.AGW_CONFIG_NOT_LOAD; break;
                        case 907: value29 = global::ProtoCmd.ErrorCode.AGW_CHECK_DAY_COUNT_NOT_ENOUGH; break;
                        case 910: value29 = global::ProtoCmd.ErrorCode.ARCHAEOLOGY_ID_OVERFLOW; break;
                        case 911: value29 = global::ProtoCmd.ErrorCode.ARCHAEOLOGY_NOT_OPEN; break;
                        case 912: value29 = global::ProtoCmd.ErrorCode.ARCHAEOLOGY_CONSUME_NOT_ENOUGH; break;
                        case 913: value29 = global::ProtoCmd.ErrorCode.ARCHAEOLOGY_OP_FAILED; break;
                        case 914: value29 = global::ProtoCmd.ErrorCode.ARCHAEOLOGY_DIG_NUMBER_NOT_ENOUGH; break;
                        case 915: value29 = global::ProtoCmd.ErrorCode.ARCHAEOLOGY_REWARD_NOT_EXIST; break;
                        case 916: value29 = global::ProtoCmd.ErrorCode.ARCHAEOLOGY_ITEM_NOT_EXIST; break;
                        case 917: value29 = global::ProtoCmd.ErrorCode.ARCHAEOLOGY_HOLE_NOT_EXIST; break;
                        case 918: value29 = global::ProtoCmd.ErrorCode.ARCHAEOLOGY_HOLE_OPENED; break;
                        case 919: value29 = global::ProtoCmd.ErrorCode.ARCHAEOLOGY_PICK_HOLE_ID_OVERFLOW; break;
                        case 920: value29 = global::ProtoCmd.ErrorCode.ARCHAEOLOGY_PICK_ERROR; break;
                        case 922: value29 = global::ProtoCmd.ErrorCode.CharIsWorking; break;
                        case 923: value29 = global::ProtoCmd.ErrorCode.ObjIsEmpty; break;
                        case 924: value29 = global::ProtoCmd.ErrorCode.TargetIsInCross; break;
                        case 925: value29 = global::ProtoCmd.ErrorCode.TargetIsInOpenCross; break;
                        // Case order does not matter in a C# switch. This entry, 583 (7785), 199
                        // (239), 369 (616) and 485 (865) sit out of numeric order, but each still
                        // matches only its own exact value. The case labels must stay unique, or
                        // the switch will not compile.
                        case 51003: value29 = global::ProtoCmd.ErrorCode.TargetIsMoving; break;
                        case 930: value29 = global::ProtoCmd.ErrorCode.NotOpenEnvcount; break;
                        case 931: value29 = global::ProtoCmd.ErrorCode.NotUseTricky; break;
                        case 932: value29 = global::ProtoCmd.ErrorCode.NotUseDesproperty; break;
                        case 940: value29 = global::ProtoCmd.ErrorCode.NotEnoughPositionCiry; break;
                        case 941: value29 = global::ProtoCmd.ErrorCode.ErrorCiryPositionItem; break;
                        case 942: value29 = global::ProtoCmd.ErrorCode.ErrCiryDesposType; break;
                        case 943: value29 = global::ProtoCmd.ErrorCode.NotCiryScenemap; break;
                        case 944: value29 = global::ProtoCmd.ErrorCode.TelEnvTooMuch; break;
                        case 945: value29 = global::ProtoCmd.ErrorCode.TeCiryDespro; break;
                        case 946: value29 = global::ProtoCmd.ErrorCode.TBagCiryDespropertyType; break;
                        case 947: value29 = global::ProtoCmd.ErrorCode.DesPropNotEnough; break;
                        case 948: value29 = global::ProtoCmd.ErrorCode.EnvCiryNotEnough; break;
                        case 949: value29 = global::ProtoCmd.ErrorCode.ItemNotActive; break;
                        case 950: value29 = global::ProtoCmd.ErrorCode.EnvCiryNotactive; break;
                        case 951: value29 = global::ProtoCmd.ErrorCode.ErrorEnvCiryItem; break;
                        case 952: value29 = global::ProtoCmd.ErrorCode.ErrorTelCiryItem; break;
                        case 960: value29 = global::ProtoCmd.ErrorCode.LuckMapIsFull; break;
                        case 961: value29 = global::ProtoCmd.ErrorCode.MapIsNotLuckMap; break;
                        case 962: value29 = global::ProtoCmd.ErrorCode.LuckCountIsFull; break;
                        case 963: value29 = global::ProtoCmd.ErrorCode.AssassinNotOption; break;
                        case 964: value29 = global::ProtoCmd.ErrorCode.NotInYourTurn; break;
                        case 965: value29 = global::ProtoCmd.ErrorCode.IsControllingWarshipCannotUsingSkill; break;
                        case 966: value29 = global::ProtoCmd.ErrorCode.IsControllingWarshipCannotUsingItem; break;
                        case 980: value29 = global::ProtoCmd.ErrorCode.PromotorOfferMaxNum; break;
                        case 981: value29 = global::ProtoCmd.ErrorCode.PromotorOfferCantAccept; break;
                        case 982: value29 = global::ProtoCmd.ErrorCode.PromotorOfferCantCompleteFull; break;
                        case 983: value29 = global::ProtoCmd.ErrorCode.PromotorOfferCantComplete; break;
                        case 990: value29 = global::ProtoCmd.ErrorCode.PlayerWasAlreadyInSociaty; break;
                        case 991: value29 = global::ProtoCmd.ErrorCode.SociatyApplyCDTime; break;
                        case 1000: value29 = global::ProtoCmd.ErrorCode.PackeetWasEmpty; break;
                        case 1001: value29 = global::ProtoCmd.ErrorCode.invalidTask; break;
                        case 1011: value29 = global::ProtoCmd.ErrorCode.NotJoinFriendModel; break;
                        case 1012: value29 = global::ProtoCmd.ErrorCode.PlayerWasAlreadyInTeam; break;
                        case 1013: value29 = global::ProtoCmd.ErrorCode.HighlevelPlayerCantSingle; break;
                        case 1014: value29 = global::ProtoCmd.ErrorCode.LowlevelPlayerCannotCreateRoom; break;
                        case 1020: value29 = global::ProtoCmd.ErrorCode.RecieveTaskCount; break;
                        case 1021: value29 = global::ProtoCmd.ErrorCode.AreadyRecieveTask; break;
                        case 1022: value29 = global::ProtoCmd.ErrorCode.TaskIDwrong; break;
                        case 1023: value29 = global::ProtoCmd.ErrorCode.NotUseScrollForFriend; break;
                        case 1024: value29 = global::ProtoCmd.ErrorCode.NotCompleteTaskCantChangeStage; break;
                        case 1025: value29 = global::ProtoCmd.ErrorCode.AreadyRefreshStage; break;
                        case 1026: value29 = global::ProtoCmd.ErrorCode.StageRefreshCount; break;
                        case 1027: value29 = global::ProtoCmd.ErrorCode.WeekTaskCountTooMore; break;
                        case 1028: value29 = global::ProtoCmd.ErrorCode.DayTaskCountTooMore; break;
                        case 1029: value29 = global::ProtoCmd.ErrorCode.MainTaskCountTooMore; break;
                        case 1030: value29 = global::ProtoCmd.ErrorCode.NotOfflineExp; break;
                        case 1031: value29 = global::ProtoCmd.ErrorCode.HandsInFull; break;
                        case 1032: value29 = global::ProtoCmd.ErrorCode.HandsInCD; break;
                        case 1033: value29 = global::ProtoCmd.ErrorCode.HandsInOnce; break;
                        case 1034: value29 = global::ProtoCmd.ErrorCode.HandsInPartFinish; break;
                        case 1035: value29 = global::ProtoCmd.ErrorCode.UseSkipTaskItemOnlyOne; break;
                        case 1036: value29 = global::ProtoCmd.ErrorCode.UseSkipTaskItemCantUseBind; break;
                        case 1037: value29 = global::ProtoCmd.ErrorCode.SceneryEnough1; break;
                        case 1038: value29 = global::ProtoCmd.ErrorCode.SceneryEnough2; break;
                        case 1039: value29 = global::ProtoCmd.ErrorCode.CanNotUseInActivity; break;
                        case 1040: value29 = global::ProtoCmd.ErrorCode.CanNotUseInMap; break;
                        case 1041: value29 = global::ProtoCmd.ErrorCode.CanNotUseOnPlayer; break;
                        case 1042: value29 = global::ProtoCmd.ErrorCode.CanNotUseOnNotPlayer; break;
                        case 1043: value29 = global::ProtoCmd.ErrorCode.TargetCantNotUse; break;
                        case 1044: value29 = global::ProtoCmd.ErrorCode.TargetBeHelp; break;
                        case 1045: value29 = global::ProtoCmd.ErrorCode.NotEnoughUseLimit; break;
                        case 1046: value29 = global::ProtoCmd.ErrorCode.TargetNotEnoughUseLimit; break;
                        case 1047: value29 = global::ProtoCmd.ErrorCode.PieceInProgress; break;
                        case 1048: value29 = global::ProtoCmd.ErrorCode.BuildCityMap; break;
                        case 1049: value29 = global::ProtoCmd.ErrorCode.BuildCityItem; break;
                        case 1050: value29 = global::ProtoCmd.ErrorCode.BuildCityStart; break;
                        case 7785: value29 = global::ProtoCmd.ErrorCode.Not_31_15_30_No_Death_Task; break;
                        case 1101: value29 = global::ProtoCmd.ErrorCode.ActivityCount; break;
                        case 1102: value29 = global::ProtoCmd.ErrorCode.ActivityDayCount; break;
                        case 1103: value29 = global::ProtoCmd.ErrorCode.ActivityStart; break;
                        case 1104: value29 = global::ProtoCmd.ErrorCode.ActivityorWarBeginProcess; break;
                        case 1105: value29 = global::ProtoCmd.ErrorCode.WarLevelNotEnough; break;
                        case 1201: value29 = global::ProtoCmd.ErrorCode.GMStatus; break;
                        case 1202: value29 = global::ProtoCmd.ErrorCode.GMFTU; break;
                        case 1205: value29 = global::ProtoCmd.ErrorCode.GMNotExist; break;
                        case 1301: value29 = global::ProtoCmd.ErrorCode.OfflineStatus; break;
                        case 1302: value29 = global::ProtoCmd.ErrorCode.OfflineFTU; break;
                        case 1321: value29 = global::ProtoCmd.ErrorCode.GoldPriceHskjWillStart; break;
                        case 1331: value29 = global::ProtoCmd.ErrorCode.WarWorldNotOpen; break;
                        case 1332: value29 = global::ProtoCmd.ErrorCode.WarWorldSignEnd; break;
                        case 1333: value29 = global::ProtoCmd.ErrorCode.WarWorldSignFull; break;
                        case 1334: value29 = global::ProtoCmd.ErrorCode.WarWorldNOMaster; break;
                        case 1335: value29 = global::ProtoCmd.ErrorCode.WarWorldOpponentError; break;
                        case 1336: value29 = global::ProtoCmd.ErrorCode.WarWorldIsNoMember; break;
                        case 1337: value29 = global::ProtoCmd.ErrorCode.WarWorldSignNumNotEnough; break;
                        case 1338: value29 = global::ProtoCmd.ErrorCode.WarWorldNoRank; break;
                        case 1339: value29 = global::ProtoCmd.ErrorCode.WarWorldSignNumFull; break;
                        case 1341: value29 = global::ProtoCmd.ErrorCode.JoinCrossingMap; break;
                        case 1342: value29 = global::ProtoCmd.ErrorCode.CatchSwagItem; break;
                        case 1343: value29 = global::ProtoCmd.ErrorCode.SwagGoldEnough; break;
                        case 1344: value29 = global::ProtoCmd.ErrorCode.SwagNumEnough; break;
                        case 1350: value29 = global::ProtoCmd.ErrorCode.ChineseNoLockOtherMap; break;
                        case 1351: value29 = global::ProtoCmd.ErrorCode.CrossingMapNoBoundqytj; break;
                        case 1352: value29 = global::ProtoCmd.ErrorCode.CrossingMapSceneryEnough; break;
                        case 1353: value29 = global::ProtoCmd.ErrorCode.ChineseCannotUseItem; break;
                        case 1360: value29 = global::ProtoCmd.ErrorCode.DemonicGateHavedBossMonster; break;
                        case 1361: value29 = global::ProtoCmd.ErrorCode.DemonicGateSameMapOrCity; break;
                        case 1362: value29 = global::ProtoCmd.ErrorCode.DemonicGateCannotDraw; break;
                        case 1363: value29 = global::ProtoCmd.ErrorCode.DemonicGateNotDraw; break;
                        case 1364: value29 = global::ProtoCmd.ErrorCode.DemonicGateCurrended; break;
                        case 1365: value29 = global::ProtoCmd.ErrorCode.DemonicGateNotMap; break;
                        case 1366: value29 = global::ProtoCmd.ErrorCode.DemonicGateNotMeet; break;
                        case 1367: value29 = global::ProtoCmd.ErrorCode.DemonicGateNotUsingpiece; break;
                        case 1370: value29 = global::ProtoCmd.ErrorCode.CMJ_NOT_OPEN; break;
                        case 1371: value29 = global::ProtoCmd.ErrorCode.CMJ_ERROR_NPC_SCRIPT_MODE; break;
                        case 1372: value29 = global::ProtoCmd.ErrorCode.CMJ_ERROR_NPC_ID; break;
                        case 1373: value29 = global::ProtoCmd.ErrorCode.CMJ_ERROR_MAP_ID_UNMATCH; break;
                        case 1374: value29 = global::ProtoCmd.ErrorCode.CMJ_UPGRADE_COST_NOT_ENOUGH; break;
                        case 1375: value29 = global::ProtoCmd.ErrorCode.CMJ_ERROR_LEVEL; break;
                        case 1376: value29 = global::ProtoCmd.ErrorCode.CMJ_ERROR_NPC_ALREADY_DELETE; break;
                        case 1377: value29 = global::ProtoCmd.ErrorCode.CMJ_ERROR_NPC_OVERLAP; break;
                        case 1378: value29 = global::ProtoCmd.ErrorCode.CMJ_ERROR_TYPE; break;
                        case 1380: value29 = global::ProtoCmd.ErrorCode.RealNameIdentificationIsRemains; break;
                        case 1381: value29 = global::ProtoCmd.ErrorCode.TheNumberOfRealNameIdentification; break;
                        case 1382: value29 = global::ProtoCmd.ErrorCode.IsForeigns; break;
                        case 1383: value29 = global::ProtoCmd.ErrorCode.IsInvalidService; break;
                        case 1384: value29 = global::ProtoCmd.ErrorCode.ScaleIsZero; break;
                        case 1385: value29 = global::ProtoCmd.ErrorCode.ProcessNumberNotDivisible; break;
                        case 1386: value29 = global::ProtoCmd.ErrorCode.ProcessCoverageError; break;
                        case 1387: value29 = global::ProtoCmd.ErrorCode.ProcessMinIsNotExist; break;
                        case 1388: value29 = global::ProtoCmd.ErrorCode.ProcessMaxIsNotExist; break;
                        case 1389: value29 = global::ProtoCmd.ErrorCode.ProportionIsNotExist; break;
                        case 1390: value29 = global::ProtoCmd.ErrorCode.MinAndMaxAreBothZero; break;
                        case 1391: value29 = global::ProtoCmd.ErrorCode.MinIsMoreThanMax; break;
                        case 1392: value29 = global::ProtoCmd.ErrorCode.ReceivingFailed; break;
                        case 1393: value29 = global::ProtoCmd.ErrorCode.ScaleIsNotSave; break;
                        case 1394: value29 = global::ProtoCmd.ErrorCode.ThisItemHasBeenOperated; break;
                        case 1400: value29 = global::ProtoCmd.ErrorCode.FigureNotExitMagicCityAsk; break;
                        case 1401: value29 = global::ProtoCmd.ErrorCode.ItemIDWrongNotNum; break;
                        case 1402: value29 = global::ProtoCmd.ErrorCode.ItemNotBelongToYou; break;
                        case 1410: value29 = global::ProtoCmd.ErrorCode.TaskMeetErrorNotCanDropItems; break;
                        case 1411: value29 = global::ProtoCmd.ErrorCode.TaskMeetErrorScareError10Min; break;
                        case 1450: value29 = global::ProtoCmd.ErrorCode.CannotUseNow; break;
                        case 1471: value29 = global::ProtoCmd.ErrorCode.RevesionTooLessOrTooMuch; break;
                        case 1500: value29 = global::ProtoCmd.ErrorCode.SleepEnvNotAllow; break;
                        case 1551: value29 = global::ProtoCmd.ErrorCode.CooperateNotStart; break;
                        case 1561: value29 = global::ProtoCmd.ErrorCode.NotInXiuLianMap; break;
                        case 1562: value29 = global::ProtoCmd.ErrorCode.NotInXiuLianMapAvFull; break;
                        case 1563: value29 = global::ProtoCmd.ErrorCode.NotInXiuLianMapHasBooster; break;
                        case 1570: value29 = global::ProtoCmd.ErrorCode.NotInTargetCopyMap; break;
                        case 1571: value29 = global::ProtoCmd.ErrorCode.NotNeedTeamLeader; break;
                        case 1572: value29 = global::ProtoCmd.ErrorCode.TeamLeaderNoPet; break;
                        case 1573: value29 = global::ProtoCmd.ErrorCode.NotAllTeamInCopyMap; break;
                        case 1574: value29 = global::ProtoCmd.ErrorCode.HadSummonMonster; break;
                        case 1575: value29 = global::ProtoCmd.ErrorCode.NotInNpcSummonPos; break;
                        case 1576: value29 = global::ProtoCmd.ErrorCode.LingHun1BroadcastStep; break;
                        case 1577: value29 = global::ProtoCmd.ErrorCode.LingHunStateNotMatching; break;
                        case 1578: value29 = global::ProtoCmd.ErrorCode.LingHunChooseIdxErr; break;
                        case 1579: value29 = global::ProtoCmd.ErrorCode.LingHunDayJoinTimeErr; break;
                        case 1580: value29 = global::ProtoCmd.ErrorCode.LingHunfirstjointimeouts; break;
                        case 1581: value29 = global::ProtoCmd.ErrorCode.LingHunFromzeroSingTimeouts; break;
                        case 1582: value29 = global::ProtoCmd.ErrorCode.LingHunMapIndexInfoErr; break;
                        case 1583: value29 = global::ProtoCmd.ErrorCode.LingHunMapInitErr; break;
                        case 1584: value29 = global::ProtoCmd.ErrorCode.LingHunMapInitNumberErr; break;
                        case 1585: value29 = global::ProtoCmd.ErrorCode.LingHunGetUPPointErr; break;
                        case 1586: value29 = global::ProtoCmd.ErrorCode.LingHunGetPlusPointErr; break;
                        case 1587: value29 = global::ProtoCmd.ErrorCode.LingHunGetUseSkillPointErr; break;
                        case 1588: value29 = global::ProtoCmd.ErrorCode.LingHunPointNumberNotEnough; break;
                        case 1589: value29 = global::ProtoCmd.ErrorCode.LinghunOpXiaoFeiDown; break;
                                                            // Codes with no case are rejected even when they lie
                                                            // inside a covered range. Examples are 39, 82, 92 to
                                                            // 99, 617, 628, 629 and 921: each of these throws
                                                            // rather than mapping to a nearby name. A value the
                                                            // enum gains must get its own case here or it will
                                                            // fail to read. ThrowEnumException raises an
                                                            // exception in protobuf-net, so the break after it
                                                            // is never reached and ret keeps its earlier value.
                                                            default: source.ThrowEnumException(typeof(global::ProtoCmd.ErrorCode), (int)num30); break;
                    }
                    // This line is reached only with a code that has a case, so ret always holds a
                    // named ErrorCode member.
                    instance.ret = value29;
                    continue;
            // Unknown field numbers are neither skipped nor rejected. Their raw bytes are attached
            // to the instance, so a newer sender's extra fields survive a read followed by a
            // write.
            default:
                    // The instance must exist before extension data can be attached to it, so the
                    // default branch also creates and registers one.
                    if (instance == null) { global::ProtoCmd.OperSkillClientCmd newinstance = new global::ProtoCmd.OperSkillClientCmd() ; ProtoBuf.ProtoReader.NoteObject(newinstance, source); instance = newinstance; }
                    // AppendExtensionData consumes the field's payload from source. Without it,
                    // the reader would not advance past the unknown field and the next header read
                    // would fail.
                    source.AppendExtensionData(instance);
                    // This break leaves the switch, not the while loop, so reading continues with
                    // the next field header. Cases 1 and 2 use continue to do the same.
                    break;
            }
            // The loop ends when ReadFieldHeader returns zero or less, meaning the end of the
            // message or of the enclosing sub-message. A message with no fields at all gets here
            // with instance still null, so a default object is created and registered here. This
            // way the method never returns null, and an empty payload gives an OperSkillClientCmd
            // with default type and ret.
            if(instance == null)			{ global::ProtoCmd.OperSkillClientCmd newinstance = new global::ProtoCmd.OperSkillClientCmd() ; ProtoBuf.ProtoReader.NoteObject(newinstance, source); instance = newinstance; }
        // On return, the instance is the caller's object merged with these fields or a newly
        // created one, and either way it has been noted with the reader.
        return instance;
    }
}
