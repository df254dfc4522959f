using DTO;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Writes one RspRefreshDeathTowerClientCmd in protobuf wire format. Field 1 holds the result
    /// code and field 2 holds the remaining refresh count. Each field is written only when it
    /// differs from its default of zero, so a successful reply with no refreshes left encodes as no
    /// bytes except any preserved extension data.
    /// </summary>
    private static void Write(ProtoCmd.RspRefreshDeathTowerClientCmd a, ProtoWriter b)
    {
        // The exact-type check rejects subclasses. This writer emits only the fields declared on
        // this type, so any extra state in a derived type would be silently lost.
        if (a.GetType() != typeof(ProtoCmd.RspRefreshDeathTowerClientCmd))
        {
            // Throws before anything reaches the writer, so a rejected object leaves the output
            // untouched.
            TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspRefreshDeathTowerClientCmd), a.GetType());
        }
        // The enum is read once into a local so the comparison and the switch work on the same
        // value.
        ProtoCmd.ErrorCode ret = a.ret;
        // ErrorCode_Suc is the zero value and is skipped. A reader that finds no field 1 falls
        // back to zero, so it still sees success. Omitting it saves two bytes per successful
        // reply.
        if (ret != ProtoCmd.ErrorCode.ErrorCode_Suc)
        {
            // The header must come before the value. For field 1 with the varint wire type, the
            // tag byte is (1 << 3) | 0 = 0x08, so ErrorCode_Fail encodes as 08 01.
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
            // Each enum member is mapped to an explicit wire number, not to its underlying
            // integer, so the bytes depend only on this table. The numbers have gaps (for example,
            // nothing maps to 39 or 82), and the cases are not in numeric order. Any reader must
            // use the same table, and changing a number here changes what existing clients decode.
            switch (ret)
            {
                // This case only matters if the enclosing zero check is removed. As written, ret
                // is never ErrorCode_Suc inside this switch.
                case ProtoCmd.ErrorCode.ErrorCode_Suc:
                    ProtoWriter.WriteInt32(0, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Fail:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Other:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FriendList_Is_Full:
                    ProtoWriter.WriteInt32(3, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FriendList_Already_Friend:
                    ProtoWriter.WriteInt32(4, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FriendList_Target_OffLine:
                    ProtoWriter.WriteInt32(5, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FriendList_Add_LowLvError:
                    ProtoWriter.WriteInt32(6, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FriendList_IsNotFriend:
                    ProtoWriter.WriteInt32(7, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_Error_Param:
                    ProtoWriter.WriteInt32(8, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_Not_Exist:
                    ProtoWriter.WriteInt32(9, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Refresh_Type:
                    ProtoWriter.WriteInt32(10, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_SoldOut:
                    ProtoWriter.WriteInt32(11, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_Not_Enough_Zeny:
                    ProtoWriter.WriteInt32(12, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_Not_Enough_Money:
                    ProtoWriter.WriteInt32(13, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_Bag_Full:
                    ProtoWriter.WriteInt32(14, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_Frim:
                    ProtoWriter.WriteInt32(15, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_NotEnough_ItemAndMoney:
                    ProtoWriter.WriteInt32(16, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_ZenyShop_Not_Open:
                    ProtoWriter.WriteInt32(17, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TeamInvite_Need_Inteam:
                    ProtoWriter.WriteInt32(18, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TeamInvite_Limit_Time:
                    ProtoWriter.WriteInt32(19, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TeamInvite_Is_Teaming:
                    ProtoWriter.WriteInt32(20, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TeamInvite_Target_Noresponse:
                    ProtoWriter.WriteInt32(21, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TeamInvite_Self_Is_Teaming:
                    ProtoWriter.WriteInt32(22, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TeamInvite_Target_Is_Teaming:
                    ProtoWriter.WriteInt32(23, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TeamInvite_Limit_Lv:
                    ProtoWriter.WriteInt32(24, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TeamInvite_Target_Limit:
                    ProtoWriter.WriteInt32(25, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FriendList_Is_Blackman:
                    ProtoWriter.WriteInt32(26, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TeamInvite_Self_InPvp:
                    ProtoWriter.WriteInt32(27, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TeamInvite_Targer_InPvp:
                    ProtoWriter.WriteInt32(28, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TeamInviteIsOpen:
                    ProtoWriter.WriteInt32(29, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Exchange_Not_Matched:
                    ProtoWriter.WriteInt32(30, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Exchange_NotEnough_Item:
                    ProtoWriter.WriteInt32(31, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_RoomError_InUsing:
                    ProtoWriter.WriteInt32(32, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_RoomError_Unknow:
                    ProtoWriter.WriteInt32(33, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_RoomError_MoveWithTeam:
                    ProtoWriter.WriteInt32(34, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_RoomError_KickedOfHost:
                    ProtoWriter.WriteInt32(35, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_RoomError_BanedInRoom:
                    ProtoWriter.WriteInt32(36, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_RoomError_TeamCannotAutoStart:
                    ProtoWriter.WriteInt32(37, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_RoomError_NotInTeam:
                    ProtoWriter.WriteInt32(38, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Bag_StorageBagFull:
                    ProtoWriter.WriteInt32(40, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Bag_OtherBagFull:
                    ProtoWriter.WriteInt32(41, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_MakeTeam_TargertWantTeamdDisMissInSafeArea:
                    ProtoWriter.WriteInt32(42, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Teamdisemiss_Now_Is_SoloMaptype:
                    ProtoWriter.WriteInt32(43, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Teamdisemiss_Now_is_FrozenMaptype:
                    ProtoWriter.WriteInt32(44, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Teamdisemiss_Cant_LeaveTeamInCopy:
                    ProtoWriter.WriteInt32(45, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Relive_ReliveFailLimition:
                    ProtoWriter.WriteInt32(46, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Relive_ReliveRequestBusy:
                    ProtoWriter.WriteInt32(47, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Relive_ReliveCantPopupFosType:
                    ProtoWriter.WriteInt32(48, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Relive_ReliveCantPopupObjStatus:
                    ProtoWriter.WriteInt32(49, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Relive_ReliveFoceNotPassive:
                    ProtoWriter.WriteInt32(50, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_CantMovetypeInScene:
                    ProtoWriter.WriteInt32(51, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Scene_LoadTimeOut:
                    ProtoWriter.WriteInt32(52, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Blend_ItemNotenough:
                    ProtoWriter.WriteInt32(53, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Blend_ItemCantBlend:
                    ProtoWriter.WriteInt32(54, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Compose_SrcItemNotEnough:
                    ProtoWriter.WriteInt32(55, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Compose_DefItemNotEnough:
                    ProtoWriter.WriteInt32(56, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Treasure_InPvpCantModify:
                    ProtoWriter.WriteInt32(57, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Treasure_HaveTreaureID:
                    ProtoWriter.WriteInt32(58, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_AniAct_TypeNotExit:
                    ProtoWriter.WriteInt32(59, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_NotInPvpType:
                    ProtoWriter.WriteInt32(60, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_NotAllowUseInFunction:
                    ProtoWriter.WriteInt32(61, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_NotAllowUseItemInInvateMap:
                    ProtoWriter.WriteInt32(62, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_NotAllowUseItemInTmdGdGround:
                    ProtoWriter.WriteInt32(63, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_NotAllowUseItemInTmReward:
                    ProtoWriter.WriteInt32(64, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_ShopItemTypeLimit:
                    ProtoWriter.WriteInt32(65, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_CantUseItemInFUNCTION_ActionSkill:
                    ProtoWriter.WriteInt32(66, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_UseItemInFireworkTime:
                    ProtoWriter.WriteInt32(67, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_SceneHadSuper:
                    ProtoWriter.WriteInt32(68, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Dungeon_CanntNotMakeTeamNotResetData:
                    ProtoWriter.WriteInt32(69, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Dungeon_TmResetData:
                    ProtoWriter.WriteInt32(70, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Dungeon_NotPassOpenDungeonSwitch:
                    ProtoWriter.WriteInt32(71, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Dungeon_EnterCountLimit:
                    ProtoWriter.WriteInt32(72, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Dungeon_CannotCreateDungeon:
                    ProtoWriter.WriteInt32(73, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Dungeon_RandomNotAllFInish:
                    ProtoWriter.WriteInt32(74, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Dungeon_NotMakeTeam:
                    ProtoWriter.WriteInt32(75, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Dungeon_CannotDestroyDungeon:
                    ProtoWriter.WriteInt32(76, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Dungeon_UnMakeTeamCannotCreateDungeon:
                    ProtoWriter.WriteInt32(77, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Dungeon_NotTeamLeader:
                    ProtoWriter.WriteInt32(78, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_ReachMaxExchangeCardLimit:
                    ProtoWriter.WriteInt32(79, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_ExchangeCardCantOSType:
                    ProtoWriter.WriteInt32(80, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_ExchangeCardNotExist:
                    ProtoWriter.WriteInt32(81, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_NotEnoughNumber:
                    ProtoWriter.WriteInt32(83, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_NotEnoughLimitNumber:
                    ProtoWriter.WriteInt32(84, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_ClosePeriod:
                    ProtoWriter.WriteInt32(85, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_NotAccountNumber:
                    ProtoWriter.WriteInt32(86, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_NotEnoughAccountNumber:
                    ProtoWriter.WriteInt32(87, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_NotAccountNumberLimit:
                    ProtoWriter.WriteInt32(88, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_BuySuccess:
                    ProtoWriter.WriteInt32(89, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_NotEnoughRedDiamond:
                    ProtoWriter.WriteInt32(90, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_NotEnoughTime:
                    ProtoWriter.WriteInt32(91, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_ExchangeCardBattleFly:
                    ProtoWriter.WriteInt32(100, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_YunxyType_Not_Mount:
                    ProtoWriter.WriteInt32(101, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_ReduceMaporPveType_NotDown:
                    ProtoWriter.WriteInt32(102, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_CantUseItemInCopyMap:
                    ProtoWriter.WriteInt32(103, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_ItemLimitNumber:
                    ProtoWriter.WriteInt32(104, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_HaveSameItem:
                    ProtoWriter.WriteInt32(105, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Check_Body_Have_Same_Item:
                    ProtoWriter.WriteInt32(106, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Check_Body_Have_Same_List:
                    ProtoWriter.WriteInt32(107, b);
                    break;
                // From 128 upward a varint needs two bytes. 130 encodes as 82 01, so the whole
                // field is 08 82 01.
                case ProtoCmd.ErrorCode.ErrorCode_MiddleName_Using:
                    ProtoWriter.WriteInt32(130, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_MiddleName_WordReviewBan:
                    ProtoWriter.WriteInt32(131, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_MiddleName_WordReviewUnuseful:
                    ProtoWriter.WriteInt32(132, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_MiddleName_WordLengthLimit:
                    ProtoWriter.WriteInt32(133, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_MiddleName_FirstWordIsNotHanzi:
                    ProtoWriter.WriteInt32(134, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_MiddleName_HaveIllegleCharacters:
                    ProtoWriter.WriteInt32(135, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_JobArticle_AlreadyStudy_Full_Article:
                    ProtoWriter.WriteInt32(150, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_JobArticle_StudyNowSkill_CantFullArticle:
                    ProtoWriter.WriteInt32(151, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_JobArticle_Job_Not_SameLine:
                    ProtoWriter.WriteInt32(152, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_JobArticle_Exp_Not_Enough:
                    ProtoWriter.WriteInt32(153, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_JobArticle_War_Stage_Up:
                    ProtoWriter.WriteInt32(154, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_JobArticle_Convert_Faild_By_Grade:
                    ProtoWriter.WriteInt32(155, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_JobArticle_Convert_Faild_By_MirrorHead:
                    ProtoWriter.WriteInt32(156, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_JobArticle_Convert_Faild_By_Pos:
                    ProtoWriter.WriteInt32(157, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_JobArticle_Load_User_Failed:
                    ProtoWriter.WriteInt32(158, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_JobArticle_Convert_Faild_By_Character:
                    ProtoWriter.WriteInt32(159, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_EquipOwner_TradeNum_Finish:
                    ProtoWriter.WriteInt32(167, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_EquipOwner_Have_RequestTrade:
                    ProtoWriter.WriteInt32(168, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_EquipOwner_ClanOffline:
                    ProtoWriter.WriteInt32(169, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_EquipOwner_Distance_Tooflar:
                    ProtoWriter.WriteInt32(170, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_StyleUpdate_AlreadyExist:
                    ProtoWriter.WriteInt32(172, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_StyleUpdate_PackItemNotEnough:
                    ProtoWriter.WriteInt32(173, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_StyleUpdate_AlreadyHandOver:
                    ProtoWriter.WriteInt32(174, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_StyleUpdate_ServiceNotEnough:
                    ProtoWriter.WriteInt32(175, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_StyleUpdate_EvengNotEnough:
                    ProtoWriter.WriteInt32(176, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_StyleUpdate_PraProNotEnough:
                    ProtoWriter.WriteInt32(177, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_StyleUpdate_CanUpdateArray:
                    ProtoWriter.WriteInt32(178, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Reborn_CamelCanNotReborn:
                    ProtoWriter.WriteInt32(180, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Island_MeeyingTimeOut:
                    ProtoWriter.WriteInt32(185, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Build_Team_CannotDisbandComputedHanger:
                    ProtoWriter.WriteInt32(190, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Build_Team_ComputedHangerOnlyCanDisband:
                    ProtoWriter.WriteInt32(191, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_PeakAlterLimitLv:
                    ProtoWriter.WriteInt32(192, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_PeakNoBlend:
                    ProtoWriter.WriteInt32(193, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_PeakNoDelOneMember:
                    ProtoWriter.WriteInt32(194, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_PeakHaveInvite:
                    ProtoWriter.WriteInt32(195, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_AccelItemLimitNumber:
                    ProtoWriter.WriteInt32(196, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_PeakForbidChangeProfession:
                    ProtoWriter.WriteInt32(197, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Disenchant_Need_UnLockCard:
                    ProtoWriter.WriteInt32(198, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Disenchant_Partner_Not_Pair:
                    ProtoWriter.WriteInt32(199, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Advance_OnlyCan_AdvanceWhiteCard:
                    ProtoWriter.WriteInt32(200, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Advance_OnlyCan_AdvanceBlueCard:
                    ProtoWriter.WriteInt32(201, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Advance_OnlyCan_AdvanceEpicCard:
                    ProtoWriter.WriteInt32(202, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Advance_OnlyCan_AdvanceYellowCard:
                    ProtoWriter.WriteInt32(203, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Advance_Need_AdvancePreCard:
                    ProtoWriter.WriteInt32(204, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Advance_PreCard_Max:
                    ProtoWriter.WriteInt32(205, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Advance_Lv_Not_Enough:
                    ProtoWriter.WriteInt32(206, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Advance_Current_Type_Max:
                    ProtoWriter.WriteInt32(211, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_ActiveEquip_Not_Match_Card:
                    ProtoWriter.WriteInt32(212, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_ActiveEquip_Wrong_Quality:
                    ProtoWriter.WriteInt32(213, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_ActiveEquip_Condition_Not_Match:
                    ProtoWriter.WriteInt32(214, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_LockCard_Not_Normal_Card:
                    ProtoWriter.WriteInt32(215, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_LockCard_Not_In_CardBag:
                    ProtoWriter.WriteInt32(216, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Div_Not_Normal_Card:
                    ProtoWriter.WriteInt32(217, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_UnLockCard_Not_AtMain_Page:
                    ProtoWriter.WriteInt32(218, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Exchange_Not_Normal_Card:
                    ProtoWriter.WriteInt32(219, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Exchange_In_Use_Card:
                    ProtoWriter.WriteInt32(220, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Exchange_Card_Not_In_Value_List:
                    ProtoWriter.WriteInt32(221, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Disenchant_Cant_Rebirth:
                    ProtoWriter.WriteInt32(222, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Disenchant_Not_Normol_card:
                    ProtoWriter.WriteInt32(223, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Disenchant_Not_In_CardBag:
                    ProtoWriter.WriteInt32(224, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Exchange_Info_Error:
                    ProtoWriter.WriteInt32(225, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_AllReward_Received:
                    ProtoWriter.WriteInt32(226, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Service_Exist:
                    ProtoWriter.WriteInt32(240, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Service_Count_Reach_Limit:
                    ProtoWriter.WriteInt32(241, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Service_Server_Status_Limit:
                    ProtoWriter.WriteInt32(242, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Service_Can_Not_Do:
                    ProtoWriter.WriteInt32(243, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Service_Can_Not_Cancel:
                    ProtoWriter.WriteInt32(244, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Service_Payed:
                    ProtoWriter.WriteInt32(245, b);
                    break;
                // This code sits out of numeric order: 239 comes after 245. Wire numbers are
                // matched by case label, not by position, so reordering the cases does not change
                // the output.
                case ProtoCmd.ErrorCode.ErrorCode_Shop_CountNotEnough:
                    ProtoWriter.WriteInt32(239, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Redeem_Not_Can_Redeem:
                    ProtoWriter.WriteInt32(246, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Redeem_Not_Can_Return:
                    ProtoWriter.WriteInt32(247, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Redeem_Max_Sell_Time:
                    ProtoWriter.WriteInt32(248, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Redeem_Can_Not_Redeem:
                    ProtoWriter.WriteInt32(249, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Redeem_Return_Times_Limit:
                    ProtoWriter.WriteInt32(250, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Service_Condition_Not_Match:
                    ProtoWriter.WriteInt32(251, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Service_Score_Not_Enough:
                    ProtoWriter.WriteInt32(252, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Exchange_Other_Can_Not_BeTrade:
                    ProtoWriter.WriteInt32(253, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Exchange_Full_OfferRequest:
                    ProtoWriter.WriteInt32(254, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Exchange_Wrong_OfferType:
                    ProtoWriter.WriteInt32(255, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_EquipOwner_Count_Limit:
                    ProtoWriter.WriteInt32(256, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_EquipOwner_EquipTradeLog_Limit:
                    ProtoWriter.WriteInt32(257, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Member_Reach_MaxCallNum:
                    ProtoWriter.WriteInt32(258, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_BagFull:
                    ProtoWriter.WriteInt32(259, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Cant_People:
                    ProtoWriter.WriteInt32(260, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_StaticItem_Not_Enough:
                    ProtoWriter.WriteInt32(261, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Security_Code_Wrong:
                    ProtoWriter.WriteInt32(262, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Score_Limit:
                    ProtoWriter.WriteInt32(263, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Match_Verifing:
                    ProtoWriter.WriteInt32(264, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Cant_Match_By_State:
                    ProtoWriter.WriteInt32(265, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Expe_Account_Cant_Match:
                    ProtoWriter.WriteInt32(266, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Lock_Can_Not_PK:
                    ProtoWriter.WriteInt32(267, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Exchange_Error:
                    ProtoWriter.WriteInt32(280, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Exchange_Not_Enought_Item:
                    ProtoWriter.WriteInt32(281, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Partner_Already_Exchanged:
                    ProtoWriter.WriteInt32(282, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Partner_Exchange_Pos_Full:
                    ProtoWriter.WriteInt32(283, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Can_Not_Favorite:
                    ProtoWriter.WriteInt32(300, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Exchange_Wrong_Format:
                    ProtoWriter.WriteInt32(301, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Exchange_Not_Real:
                    ProtoWriter.WriteInt32(302, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Exchange_Out_Skill:
                    ProtoWriter.WriteInt32(303, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Exchange_Lv_Not_Enough:
                    ProtoWriter.WriteInt32(304, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Exchange_Not_Enough_Attr:
                    ProtoWriter.WriteInt32(305, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_ZenyItem_Not_Enough:
                    ProtoWriter.WriteInt32(340, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_Money_Not_Enough:
                    ProtoWriter.WriteInt32(341, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_MonthCard_Not_Enough:
                    ProtoWriter.WriteInt32(342, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_Star_Dust_Not_Enough:
                    ProtoWriter.WriteInt32(343, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_DragonBall_Not_Enough:
                    ProtoWriter.WriteInt32(344, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Disemble_TypeMax:
                    ProtoWriter.WriteInt32(361, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Disemble_Not_Enough:
                    ProtoWriter.WriteInt32(362, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Disemble_Name_Wrong:
                    ProtoWriter.WriteInt32(363, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Disemble_Wrong_Attr:
                    ProtoWriter.WriteInt32(364, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Disemble_Attr_NotUnique:
                    ProtoWriter.WriteInt32(365, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Disemble_Attr_NotStart:
                    ProtoWriter.WriteInt32(366, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Disemble_Partner_Locked:
                    ProtoWriter.WriteInt32(367, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Disassemble_Result_Max:
                    ProtoWriter.WriteInt32(368, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Disassemble_Result_Wrong_Quality:
                    ProtoWriter.WriteInt32(369, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_CardBag_Full:
                    ProtoWriter.WriteInt32(420, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_PartnerCard_Locked:
                    ProtoWriter.WriteInt32(421, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_NoseniStone_Miss:
                    ProtoWriter.WriteInt32(422, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Wrong_BagType:
                    ProtoWriter.WriteInt32(423, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Wrong_GiftType:
                    ProtoWriter.WriteInt32(440, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_ExpireTime:
                    ProtoWriter.WriteInt32(441, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Code_Used:
                    ProtoWriter.WriteInt32(442, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Not_Applied:
                    ProtoWriter.WriteInt32(443, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Replace:
                    ProtoWriter.WriteInt32(444, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_InUnion:
                    ProtoWriter.WriteInt32(445, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_NoApply_AllowChange:
                    ProtoWriter.WriteInt32(446, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Wrong_Code:
                    ProtoWriter.WriteInt32(447, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Used_By_OnlyChange:
                    ProtoWriter.WriteInt32(448, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_UnionDone:
                    ProtoWriter.WriteInt32(449, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Wrong_Condition:
                    ProtoWriter.WriteInt32(450, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Wrong_CardRobot_Lv:
                    ProtoWriter.WriteInt32(451, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Wrong_CardRobot_Move_Cur:
                    ProtoWriter.WriteInt32(452, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Wrong_CardRobot_Move_Max:
                    ProtoWriter.WriteInt32(453, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Wrong_CardRobot_Pw:
                    ProtoWriter.WriteInt32(454, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Change_Limit:
                    ProtoWriter.WriteInt32(455, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Enough_Wrong:
                    ProtoWriter.WriteInt32(456, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Success:
                    ProtoWriter.WriteInt32(457, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Wrong_CardRobot_Init:
                    ProtoWriter.WriteInt32(458, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_TimeTips:
                    ProtoWriter.WriteInt32(459, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Gift_Wrong_QuestItem:
                    ProtoWriter.WriteInt32(460, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_YunShi_Range_Limited:
                    ProtoWriter.WriteInt32(461, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_YunShi_Only_For_NonvacancyTeam:
                    ProtoWriter.WriteInt32(462, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_YunShi_Already_In_Team:
                    ProtoWriter.WriteInt32(463, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_YunShi_Self_Supplement:
                    ProtoWriter.WriteInt32(464, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_YunShi_Send_Success:
                    ProtoWriter.WriteInt32(465, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_YunShi_Invite_Success:
                    ProtoWriter.WriteInt32(466, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_YunShi_Doing_Now:
                    ProtoWriter.WriteInt32(467, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_YunShi_Find_Teammate_Frequent:
                    ProtoWriter.WriteInt32(468, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Lv_Reward_Level_Not_Enough:
                    ProtoWriter.WriteInt32(469, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Lv_Reward_Already_Done:
                    ProtoWriter.WriteInt32(470, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_HasClosed:
                    ProtoWriter.WriteInt32(471, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Building_Already_Collected:
                    ProtoWriter.WriteInt32(472, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Saving_Has_Nomal_Cash:
                    ProtoWriter.WriteInt32(473, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Saving_Deposit_Currency_Type_Error:
                    ProtoWriter.WriteInt32(474, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Saving_Deposit_R_Money_Enough:
                    ProtoWriter.WriteInt32(475, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Saving_Deposit_Zeny_Enough:
                    ProtoWriter.WriteInt32(476, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_WantUseItem_NotFull_SuperSinai:
                    ProtoWriter.WriteInt32(500, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Backflow_Cant_Get_Reward:
                    ProtoWriter.WriteInt32(501, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Store_Full:
                    ProtoWriter.WriteInt32(502, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Nornmal_Full:
                    ProtoWriter.WriteInt32(503, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_MainRace_IsClosed:
                    ProtoWriter.WriteInt32(504, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_CardSlot_Unlocked:
                    ProtoWriter.WriteInt32(505, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_Not_Vending:
                    ProtoWriter.WriteInt32(506, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_OnOffShelf:
                    ProtoWriter.WriteInt32(507, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_Visit_Quick_PurchaseList:
                    ProtoWriter.WriteInt32(508, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_Is_Vending:
                    ProtoWriter.WriteInt32(509, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_Target_OffLine:
                    ProtoWriter.WriteInt32(510, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_Target_Is_UnderCover:
                    ProtoWriter.WriteInt32(511, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_Target_Not_Leisure:
                    ProtoWriter.WriteInt32(512, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_Invalid_SellEntry:
                    ProtoWriter.WriteInt32(513, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_Invalid_SellItemNum:
                    ProtoWriter.WriteInt32(514, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_Invalid_SellItemPrice:
                    ProtoWriter.WriteInt32(515, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_Have_Other_IndividualBuyingAI:
                    ProtoWriter.WriteInt32(516, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_Already_Has_QuickPurchase:
                    ProtoWriter.WriteInt32(517, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_Item_Had_Not_Been_Shelved:
                    ProtoWriter.WriteInt32(518, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_Shelf_Not_Enough:
                    ProtoWriter.WriteInt32(519, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_Invalid_Fee:
                    ProtoWriter.WriteInt32(520, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_QuickPurchase_NotFind:
                    ProtoWriter.WriteInt32(521, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Vending_Cannot_PreAll:
                    ProtoWriter.WriteInt32(522, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Item_Reset_Attr:
                    ProtoWriter.WriteInt32(523, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Item_Reset_Attr_Wrong_Reset_Attr_Num:
                    ProtoWriter.WriteInt32(524, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Item_Reset_Attr_Wrong_Random_Num:
                    ProtoWriter.WriteInt32(525, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Item_Reset_Attr_Wrong_Attr_Id:
                    ProtoWriter.WriteInt32(526, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Item_Reset_Attr_Wrong_Random_Result_Len:
                    ProtoWriter.WriteInt32(527, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Item_Reset_Attr_Wrong_Random_Result:
                    ProtoWriter.WriteInt32(528, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Item_Reset_Attr_Wrong_Material:
                    ProtoWriter.WriteInt32(529, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Item_Reset_Attr_Wrong_Type:
                    ProtoWriter.WriteInt32(530, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Item_Reset_Attr_Wrong_Random_Len:
                    ProtoWriter.WriteInt32(531, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Replace_Item_Pos_Wrong:
                    ProtoWriter.WriteInt32(532, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Item_Exchange_Time_Limit:
                    ProtoWriter.WriteInt32(533, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Item_Exchange_Id_Not_Exist:
                    ProtoWriter.WriteInt32(534, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Preserving_Has_Not_Deposited:
                    ProtoWriter.WriteInt32(535, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Preserving_Is_Full:
                    ProtoWriter.WriteInt32(536, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Preserving_Deposit_Has_Been_Done:
                    ProtoWriter.WriteInt32(537, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Relive_Themis_Open_Time_Limit:
                    ProtoWriter.WriteInt32(538, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Relive_Themis_Vip_Condition_Limit:
                    ProtoWriter.WriteInt32(539, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Relive_Themis_TaskLineId_Limit:
                    ProtoWriter.WriteInt32(540, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Relive_Themis_TaskEnd_Limit:
                    ProtoWriter.WriteInt32(541, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Relive_Themis_MapId_Limit:
                    ProtoWriter.WriteInt32(542, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Relive_Themis_MapType_Limit:
                    ProtoWriter.WriteInt32(543, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Relive_Themis_CurMap_Limit:
                    ProtoWriter.WriteInt32(544, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Relive_Themis_GoOut_MapType_Limit:
                    ProtoWriter.WriteInt32(545, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Relive_Themis_Pos_Limit:
                    ProtoWriter.WriteInt32(546, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_View_Scene_Not_Exist:
                    ProtoWriter.WriteInt32(547, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_View_Using_Other_Item:
                    ProtoWriter.WriteInt32(548, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Disable_Set_MemberGuide_Exceed_Max:
                    ProtoWriter.WriteInt32(549, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Building_GMMap_Current_Has_HandinBuilding:
                    ProtoWriter.WriteInt32(550, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Building_Depot_Is_Full:
                    ProtoWriter.WriteInt32(551, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Building_Depot_StillIn_ProductTime:
                    ProtoWriter.WriteInt32(552, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Unlocked:
                    ProtoWriter.WriteInt32(553, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Card_Locked:
                    ProtoWriter.WriteInt32(554, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Union_Not_Enough_Score:
                    ProtoWriter.WriteInt32(560, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Union_Cards_Do_Not_Meet_Condition:
                    ProtoWriter.WriteInt32(561, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Union_No_Destiny:
                    ProtoWriter.WriteInt32(562, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Union_Unlocked:
                    ProtoWriter.WriteInt32(563, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Union_Not_Unlock_Destiny:
                    ProtoWriter.WriteInt32(564, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Union_Destiny_Do_Not_Upgrade:
                    ProtoWriter.WriteInt32(565, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Union_Card_Can_Not_Equip:
                    ProtoWriter.WriteInt32(566, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Union_Cards_Have_Equiped:
                    ProtoWriter.WriteInt32(567, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Union_Destiny_Can_Not_Unlock:
                    ProtoWriter.WriteInt32(568, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Ride_Change_Mode_Six_Type:
                    ProtoWriter.WriteInt32(600, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Ride_Ridage_Not_Enough:
                    ProtoWriter.WriteInt32(601, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Ride_Riding_Can_Not_USE:
                    ProtoWriter.WriteInt32(602, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Ride_Riding_Already_Learned:
                    ProtoWriter.WriteInt32(603, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Ride_Skill_Can_Not_Study:
                    ProtoWriter.WriteInt32(604, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Ride_Unknow_Pet:
                    ProtoWriter.WriteInt32(605, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Ride_Not_Has_Pet:
                    ProtoWriter.WriteInt32(606, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Character_Not_Exists:
                    ProtoWriter.WriteInt32(607, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Can_Not_Split_This_Equip:
                    ProtoWriter.WriteInt32(608, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_BuddyCard_Quality_Up:
                    ProtoWriter.WriteInt32(609, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_BuddyCard_Hp_Up:
                    ProtoWriter.WriteInt32(610, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_BuddyCard_ExpCard_Max:
                    ProtoWriter.WriteInt32(611, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_BuddyCard_Fusion_Max:
                    ProtoWriter.WriteInt32(612, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_BuddyCard_Can_Not_Use_Lv_Box:
                    ProtoWriter.WriteInt32(613, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_BuddyCard_Locked:
                    ProtoWriter.WriteInt32(614, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_BuddyCard_UnLocked:
                    ProtoWriter.WriteInt32(615, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Quest_FindParter_NotUnlock:
                    ProtoWriter.WriteInt32(618, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Quest_Wrong_Partner_Attr:
                    ProtoWriter.WriteInt32(619, b);
                    break;
                // 616 appears after 619. Each case is independent, so the order of the cases does
                // not affect the output.
                case ProtoCmd.ErrorCode.ErrorCode_Quest_FindMorliche_NotUnlock:
                    ProtoWriter.WriteInt32(616, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Shop_RedMoney_Not_Enough:
                    ProtoWriter.WriteInt32(620, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Duty_NullList_Error:
                    ProtoWriter.WriteInt32(621, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Duty_Edit_MaxListData_Error:
                    ProtoWriter.WriteInt32(622, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Duty_Edit_DataRepeat_Error:
                    ProtoWriter.WriteInt32(623, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Duty_Edit_DataNull_Error:
                    ProtoWriter.WriteInt32(624, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_NotEnough_ItemList_Error:
                    ProtoWriter.WriteInt32(625, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Building_Totem_Must_Same_Element:
                    ProtoWriter.WriteInt32(626, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Building_Totem_Not_Two_Greater_Than_10:
                    ProtoWriter.WriteInt32(627, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Map_Area_Enter_Force_Detector_Quest:
                    ProtoWriter.WriteInt32(630, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Map_Area_Reward_Received:
                    ProtoWriter.WriteInt32(631, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Map_Not_Exist:
                    ProtoWriter.WriteInt32(632, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Map_Currency_Error:
                    ProtoWriter.WriteInt32(633, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Map_Not_Enough_Price:
                    ProtoWriter.WriteInt32(634, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Magic_Casting_Params:
                    ProtoWriter.WriteInt32(635, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Magic_Casting_Not_Found:
                    ProtoWriter.WriteInt32(636, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Magic_Casting_Not_Match:
                    ProtoWriter.WriteInt32(637, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Magic_Casting_Wrong_Place:
                    ProtoWriter.WriteInt32(638, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Magic_Casting_Wrong_Place_Index:
                    ProtoWriter.WriteInt32(639, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Magic_Casting_Wrong_MorrisBack_Item:
                    ProtoWriter.WriteInt32(640, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Magic_Casting_Wrong_MagicCasting_State:
                    ProtoWriter.WriteInt32(641, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Magic_Casting_Wrong_MorrisCasting_State:
                    ProtoWriter.WriteInt32(642, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Final_Strike_Wrong_Task:
                    ProtoWriter.WriteInt32(650, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Final_Strike_Not_In_End_Time:
                    ProtoWriter.WriteInt32(651, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Final_Strike_Wrong_Money:
                    ProtoWriter.WriteInt32(652, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Yggdrasil_Purchase_You_Have_Wrong_Father:
                    ProtoWriter.WriteInt32(653, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Yggdrasil_Father_You_Have_Wrong_Purchase:
                    ProtoWriter.WriteInt32(654, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Yggdrasil_Already_Requst_Parent:
                    ProtoWriter.WriteInt32(655, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Yggdrasil_Target_Purchase_Full:
                    ProtoWriter.WriteInt32(656, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Yggdrasil_Target_Have_Parent:
                    ProtoWriter.WriteInt32(657, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Yggdrasil_Target_HP_Is_Not_Full:
                    ProtoWriter.WriteInt32(658, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Yggdrasil_Target_Lv_Not_Enough:
                    ProtoWriter.WriteInt32(659, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Suspiria_Title_Error:
                    ProtoWriter.WriteInt32(670, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Suspiria_All_Unlocked_Error:
                    ProtoWriter.WriteInt32(671, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Suspiria_Already_Unlocked:
                    ProtoWriter.WriteInt32(672, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Suspiria_Partner_Locked:
                    ProtoWriter.WriteInt32(673, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Suspiria_Target_Out_Of_Search_Distance:
                    ProtoWriter.WriteInt32(674, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Suspiria_Partner_Unlocked:
                    ProtoWriter.WriteInt32(675, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Roulette_Not_Enough_Item:
                    ProtoWriter.WriteInt32(680, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Roulette_Reward_Id_Conflict:
                    ProtoWriter.WriteInt32(681, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Duel_Battle_Be_In_Battle:
                    ProtoWriter.WriteInt32(690, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Duel_Battle_Wrong_Battle_Status:
                    ProtoWriter.WriteInt32(691, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Duel_Battle_Refused_Invite:
                    ProtoWriter.WriteInt32(692, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Duel_Battle_Have_Partner:
                    ProtoWriter.WriteInt32(693, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Duel_Battle_Another_One_Be_In_Battle:
                    ProtoWriter.WriteInt32(694, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Duel_Battle_Another_One_Refused_Invite:
                    ProtoWriter.WriteInt32(695, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Duel_Battle_Another_One_Wrong_Battle_Status:
                    ProtoWriter.WriteInt32(696, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Duel_Battle_Another_One_Be_In_Battle_With_Others:
                    ProtoWriter.WriteInt32(697, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Duel_Battle_Same_Team:
                    ProtoWriter.WriteInt32(698, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Duel_Battle_Another_One_Be_In_Duel_Map:
                    ProtoWriter.WriteInt32(699, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Duel_Invite_Receiver_Offline:
                    ProtoWriter.WriteInt32(700, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Anecdote_Wrong_Anecdote_State:
                    ProtoWriter.WriteInt32(701, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Anecdote_Wrong_Anecdote_Step:
                    ProtoWriter.WriteInt32(702, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Anecdote_No_Quest:
                    ProtoWriter.WriteInt32(703, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Anecdote_Wrong_Quest_State:
                    ProtoWriter.WriteInt32(704, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Anecdote_No_NPC:
                    ProtoWriter.WriteInt32(705, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Anecdote_Wrong_NPC_Type:
                    ProtoWriter.WriteInt32(706, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Anecdote_Wrong_NPC_State:
                    ProtoWriter.WriteInt32(707, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Login_Repeated:
                    ProtoWriter.WriteInt32(730, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Already_Leave:
                    ProtoWriter.WriteInt32(731, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Team_Disbanded:
                    ProtoWriter.WriteInt32(732, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Not_Available_Now:
                    ProtoWriter.WriteInt32(733, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Apply_Repeated:
                    ProtoWriter.WriteInt32(734, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_In_Pvp:
                    ProtoWriter.WriteInt32(735, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Explode_No_Effect:
                    ProtoWriter.WriteInt32(736, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Remove_Fail_Time_Not_Enough:
                    ProtoWriter.WriteInt32(737, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Place_Attach_To_Target:
                    ProtoWriter.WriteInt32(738, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Place_Too_Close:
                    ProtoWriter.WriteInt32(739, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Place_Too_Far:
                    ProtoWriter.WriteInt32(740, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Cant_Move_In_Place_Time:
                    ProtoWriter.WriteInt32(741, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Pasa_Release_By_Target_Remove:
                    ProtoWriter.WriteInt32(742, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Pasa_Release_By_You_Move:
                    ProtoWriter.WriteInt32(743, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Pasa_Invite_Reject:
                    ProtoWriter.WriteInt32(744, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Pasa_Release_By_Time_Out:
                    ProtoWriter.WriteInt32(745, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Pasa_Release_By_Distance:
                    ProtoWriter.WriteInt32(746, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_FeintFB_Pasa_Release_By_Relive:
                    ProtoWriter.WriteInt32(747, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Glamour_Customed:
                    ProtoWriter.WriteInt32(760, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Glamour_Not_Enough_Material:
                    ProtoWriter.WriteInt32(761, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Glamour_Cur_Not_open:
                    ProtoWriter.WriteInt32(762, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Glamour_Card_Not_That_Quality:
                    ProtoWriter.WriteInt32(763, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Glamour_Card_Cant_Custom:
                    ProtoWriter.WriteInt32(764, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Glamour_Card_Not_Custom:
                    ProtoWriter.WriteInt32(765, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_800:
                    ProtoWriter.WriteInt32(800, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_801:
                    ProtoWriter.WriteInt32(801, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_802:
                    ProtoWriter.WriteInt32(802, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_803:
                    ProtoWriter.WriteInt32(803, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_804:
                    ProtoWriter.WriteInt32(804, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_805:
                    ProtoWriter.WriteInt32(805, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_806:
                    ProtoWriter.WriteInt32(806, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_807:
                    ProtoWriter.WriteInt32(807, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_808:
                    ProtoWriter.WriteInt32(808, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_809:
                    ProtoWriter.WriteInt32(809, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_810:
                    ProtoWriter.WriteInt32(810, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_811:
                    ProtoWriter.WriteInt32(811, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_812:
                    ProtoWriter.WriteInt32(812, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_813:
                    ProtoWriter.WriteInt32(813, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_814:
                    ProtoWriter.WriteInt32(814, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_815:
                    ProtoWriter.WriteInt32(815, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_816:
                    ProtoWriter.WriteInt32(816, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_820:
                    ProtoWriter.WriteInt32(820, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_821:
                    ProtoWriter.WriteInt32(821, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_830:
                    ProtoWriter.WriteInt32(830, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_835:
                    ProtoWriter.WriteInt32(835, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_836:
                    ProtoWriter.WriteInt32(836, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_837:
                    ProtoWriter.WriteInt32(837, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_838:
                    ProtoWriter.WriteInt32(838, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_840:
                    ProtoWriter.WriteInt32(840, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_841:
                    ProtoWriter.WriteInt32(841, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_842:
                    ProtoWriter.WriteInt32(842, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_843:
                    ProtoWriter.WriteInt32(843, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_844:
                    ProtoWriter.WriteInt32(844, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_845:
                    ProtoWriter.WriteInt32(845, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_846:
                    ProtoWriter.WriteInt32(846, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_847:
                    ProtoWriter.WriteInt32(847, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_860:
                    ProtoWriter.WriteInt32(860, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_861:
                    ProtoWriter.WriteInt32(861, b);
                    break;
                // 865 is listed before 862. Only the label-to-number pairing matters here.
                case ProtoCmd.ErrorCode.ErrorCode_865:
                    ProtoWriter.WriteInt32(865, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_862:
                    ProtoWriter.WriteInt32(862, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_863:
                    ProtoWriter.WriteInt32(863, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_864:
                    ProtoWriter.WriteInt32(864, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_880:
                    ProtoWriter.WriteInt32(880, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_881:
                    ProtoWriter.WriteInt32(881, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_882:
                    ProtoWriter.WriteInt32(882, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_883:
                    ProtoWriter.WriteInt32(883, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_900:
                    ProtoWriter.WriteInt32(900, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_901:
                    ProtoWriter.WriteInt32(901, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_902:
                    ProtoWriter.WriteInt32(902, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_903:
                    ProtoWriter.WriteInt32(903, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_904:
                    ProtoWriter.WriteInt32(904, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_905:
                    ProtoWriter.WriteInt32(905, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_906:
                    ProtoWriter.WriteInt32(906, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_907:
                    ProtoWriter.WriteInt32(907, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_910:
                    ProtoWriter.WriteInt32(910, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_911:
                    ProtoWriter.WriteInt32(911, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_912:
                    ProtoWriter.WriteInt32(912, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_913:
                    ProtoWriter.WriteInt32(913, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_914:
                    ProtoWriter.WriteInt32(914, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_915:
                    ProtoWriter.WriteInt32(915, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_916:
                    ProtoWriter.WriteInt32(916, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_917:
                    ProtoWriter.WriteInt32(917, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_918:
                    ProtoWriter.WriteInt32(918, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_919:
                    ProtoWriter.WriteInt32(919, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_920:
                    ProtoWriter.WriteInt32(920, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_922:
                    ProtoWriter.WriteInt32(922, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_923:
                    ProtoWriter.WriteInt32(923, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_924:
                    ProtoWriter.WriteInt32(924, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_925:
                    ProtoWriter.WriteInt32(925, b);
                    break;
                // 51003 is listed among the 900s. Values from 16384 up to 2097151 take three
                // varint bytes, so this field is four bytes long: 08, then three bytes for the
                // value.
                case ProtoCmd.ErrorCode.ErrorCode_51003:
                    ProtoWriter.WriteInt32(51003, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_930:
                    ProtoWriter.WriteInt32(930, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_931:
                    ProtoWriter.WriteInt32(931, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_932:
                    ProtoWriter.WriteInt32(932, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_940:
                    ProtoWriter.WriteInt32(940, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_941:
                    ProtoWriter.WriteInt32(941, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_942:
                    ProtoWriter.WriteInt32(942, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_943:
                    ProtoWriter.WriteInt32(943, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_944:
                    ProtoWriter.WriteInt32(944, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_945:
                    ProtoWriter.WriteInt32(945, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_946:
                    ProtoWriter.WriteInt32(946, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_947:
                    ProtoWriter.WriteInt32(947, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_948:
                    ProtoWriter.WriteInt32(948, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_949:
                    ProtoWriter.WriteInt32(949, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_950:
                    ProtoWriter.WriteInt32(950, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_951:
                    ProtoWriter.WriteInt32(951, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_952:
                    ProtoWriter.WriteInt32(952, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_960:
                    ProtoWriter.WriteInt32(960, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_961:
                    ProtoWriter.WriteInt32(961, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_962:
                    ProtoWriter.WriteInt32(962, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_963:
                    ProtoWriter.WriteInt32(963, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_964:
                    ProtoWriter.WriteInt32(964, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_965:
                    ProtoWriter.WriteInt32(965, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_966:
                    ProtoWriter.WriteInt32(966, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_980:
                    ProtoWriter.WriteInt32(980, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_981:
                    ProtoWriter.WriteInt32(981, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_982:
                    ProtoWriter.WriteInt32(982, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_983:
                    ProtoWriter.WriteInt32(983, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_990:
                    ProtoWriter.WriteInt32(990, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_991:
                    ProtoWriter.WriteInt32(991, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1000:
                    ProtoWriter.WriteInt32(1000, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1001:
                    ProtoWriter.WriteInt32(1001, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1011:
                    ProtoWriter.WriteInt32(1011, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1012:
                    ProtoWriter.WriteInt32(1012, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1013:
                    ProtoWriter.WriteInt32(1013, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1014:
                    ProtoWriter.WriteInt32(1014, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1020:
                    ProtoWriter.WriteInt32(1020, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1021:
                    ProtoWriter.WriteInt32(1021, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1022:
                    ProtoWriter.WriteInt32(1022, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1023:
                    ProtoWriter.WriteInt32(1023, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1024:
                    ProtoWriter.WriteInt32(1024, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1025:
                    ProtoWriter.WriteInt32(1025, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1026:
                    ProtoWriter.WriteInt32(1026, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1027:
                    ProtoWriter.WriteInt32(1027, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1028:
                    ProtoWriter.WriteInt32(1028, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1029:
                    ProtoWriter.WriteInt32(1029, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1030:
                    ProtoWriter.WriteInt32(1030, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1031:
                    ProtoWriter.WriteInt32(1031, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1032:
                    ProtoWriter.WriteInt32(1032, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1033:
                    ProtoWriter.WriteInt32(1033, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1034:
                    ProtoWriter.WriteInt32(1034, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1035:
                    ProtoWriter.WriteInt32(1035, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1036:
                    ProtoWriter.WriteInt32(1036, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1037:
                    ProtoWriter.WriteInt32(1037, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1038:
                    ProtoWriter.WriteInt32(1038, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1039:
                    ProtoWriter.WriteInt32(1039, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1040:
                    ProtoWriter.WriteInt32(1040, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1041:
                    ProtoWriter.WriteInt32(1041, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1042:
                    ProtoWriter.WriteInt32(1042, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1043:
                    ProtoWriter.WriteInt32(1043, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1044:
                    ProtoWriter.WriteInt32(1044, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1045:
                    ProtoWriter.WriteInt32(1045, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1046:
                    ProtoWriter.WriteInt32(1046, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1047:
                    ProtoWriter.WriteInt32(1047, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1048:
                    ProtoWriter.WriteInt32(1048, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1049:
                    ProtoWriter.WriteInt32(1049, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_1050:
                    ProtoWriter.WriteInt32(1050, b);
                    break;
                // 7785 sits among the 1000s and takes two varint bytes, like every value from 128
                // to 16383.
                case ProtoCmd.ErrorCode.ErrorCode_Union_Redeem_Time_Limit:
                    ProtoWriter.WriteInt32(7785, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TokenVendingMachine_AlreadyProduct:
                    ProtoWriter.WriteInt32(1101, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TokenVendingMachine_TokenNotEnough:
                    ProtoWriter.WriteInt32(1102, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TokenVendingMachine_NotProductTime:
                    ProtoWriter.WriteInt32(1103, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TokenVendingMachine_NotInOpenMap:
                    ProtoWriter.WriteInt32(1104, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TokenVendingMachine_LvMax:
                    ProtoWriter.WriteInt32(1105, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Artifact_Artifact_Has_Equip:
                    ProtoWriter.WriteInt32(1201, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Artifact_Artifact_UnLocked:
                    ProtoWriter.WriteInt32(1202, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Artifact_Artifact_Still_In_CD:
                    ProtoWriter.WriteInt32(1205, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_HaventAuction:
                    ProtoWriter.WriteInt32(1301, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_AuctionBiddingTimeIsOverException:
                    ProtoWriter.WriteInt32(1302, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_HaveAuctionButSelect:
                    ProtoWriter.WriteInt32(1321, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Nothing_And_Confirm_Consume:
                    ProtoWriter.WriteInt32(1331, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Attendit_StageNotEnough:
                    ProtoWriter.WriteInt32(1332, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Attendit_NotInTime:
                    ProtoWriter.WriteInt32(1333, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Attendit_HadSpecial:
                    ProtoWriter.WriteInt32(1334, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Attendit_Faild:
                    ProtoWriter.WriteInt32(1335, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Cancel_NotApply:
                    ProtoWriter.WriteInt32(1336, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Deviant_IsDelete:
                    ProtoWriter.WriteInt32(1337, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_NotBegin_Idol:
                    ProtoWriter.WriteInt32(1338, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Select_Idol_RepeatedOrNotList:
                    ProtoWriter.WriteInt32(1339, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Thsi_Not_OneRound:
                    ProtoWriter.WriteInt32(1341, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_FailApply_OverRound:
                    ProtoWriter.WriteInt32(1342, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_NotOpenUpdate_UnChange:
                    ProtoWriter.WriteInt32(1343, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_SetImage_NotHave_Photo:
                    ProtoWriter.WriteInt32(1344, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Receive_NotCanReceive:
                    ProtoWriter.WriteInt32(1350, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Receive_IsReceive:
                    ProtoWriter.WriteInt32(1351, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Receive_NotByRank:
                    ProtoWriter.WriteInt32(1352, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Extrusion_Begin:
                    ProtoWriter.WriteInt32(1353, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Extrusion_OverTime:
                    ProtoWriter.WriteInt32(1360, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Extrusion_Closed:
                    ProtoWriter.WriteInt32(1361, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Idol_Die:
                    ProtoWriter.WriteInt32(1362, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Able_Floor_Up:
                    ProtoWriter.WriteInt32(1363, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Beat_Voting_OverTime:
                    ProtoWriter.WriteInt32(1364, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Full:
                    ProtoWriter.WriteInt32(1365, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_InBeatScene:
                    ProtoWriter.WriteInt32(1366, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Garden_Pk_Time:
                    ProtoWriter.WriteInt32(1367, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_IsFriend:
                    ProtoWriter.WriteInt32(1370, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_AlreadyFriend:
                    ProtoWriter.WriteInt32(1371, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Wish_List_Cant_Add:
                    ProtoWriter.WriteInt32(1372, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Wish_List_Is_Full:
                    ProtoWriter.WriteInt32(1373, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Wish_List_NotCanAdd:
                    ProtoWriter.WriteInt32(1374, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_HotSale_Completed:
                    ProtoWriter.WriteInt32(1375, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Beat_Not_Open_Up_Update:
                    ProtoWriter.WriteInt32(1376, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Beat_Wrong_Current_PK_Status:
                    ProtoWriter.WriteInt32(1377, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Rank_5_Can_Not_Extrusion:
                    ProtoWriter.WriteInt32(1378, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Bonus:
                    ProtoWriter.WriteInt32(1380, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Winner_Bonus:
                    ProtoWriter.WriteInt32(1381, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Applying_Idol:
                    ProtoWriter.WriteInt32(1382, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Beat_Has_Applied_Beat:
                    ProtoWriter.WriteInt32(1383, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Beat_Offline_Being_Voted:
                    ProtoWriter.WriteInt32(1384, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Beat_Not_Prepared:
                    ProtoWriter.WriteInt32(1385, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Beat_Close_Beat:
                    ProtoWriter.WriteInt32(1386, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Beat_Time_Out:
                    ProtoWriter.WriteInt32(1387, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Beat_Vote_Self:
                    ProtoWriter.WriteInt32(1388, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Beat_List_Full:
                    ProtoWriter.WriteInt32(1389, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Beat_No_Data:
                    ProtoWriter.WriteInt32(1390, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Beat_Not_Begin:
                    ProtoWriter.WriteInt32(1391, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Beat_Is_Over:
                    ProtoWriter.WriteInt32(1392, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Beat_Live_Empty:
                    ProtoWriter.WriteInt32(1393, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Beat_Live_Query:
                    ProtoWriter.WriteInt32(1394, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Live_Cant_Back:
                    ProtoWriter.WriteInt32(1400, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Live_Not_Finished:
                    ProtoWriter.WriteInt32(1401, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Live_Is_End:
                    ProtoWriter.WriteInt32(1402, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Follower_List_Full:
                    ProtoWriter.WriteInt32(1410, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Follower_Extrude:
                    ProtoWriter.WriteInt32(1411, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Idol_Am_Important_Items_Not_Enough:
                    ProtoWriter.WriteInt32(1450, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Peak_Skill_AilmentTipText:
                    ProtoWriter.WriteInt32(1471, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Battle_Continue:
                    ProtoWriter.WriteInt32(1500, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_TranspReferralLogRbean_No_PNpc:
                    ProtoWriter.WriteInt32(1551, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Roulette_20430_Error_Carver:
                    ProtoWriter.WriteInt32(1561, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Roulette_20431_Lost_Carver:
                    ProtoWriter.WriteInt32(1562, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Roulette_20432_Carver_Send_Fail:
                    ProtoWriter.WriteInt32(1563, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Working_Lv_LimitError:
                    ProtoWriter.WriteInt32(1570, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Working_StorageLimitError:
                    ProtoWriter.WriteInt32(1571, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Working_Find_Number_Error:
                    ProtoWriter.WriteInt32(1572, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Working_CardNoteIsFull:
                    ProtoWriter.WriteInt32(1573, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Working_CardIsFightingError:
                    ProtoWriter.WriteInt32(1574, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Working_CardIsEmptyError:
                    ProtoWriter.WriteInt32(1575, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Working_CardIsEmptyPos:
                    ProtoWriter.WriteInt32(1576, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Working_NotInWork:
                    ProtoWriter.WriteInt32(1577, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Working_InWork:
                    ProtoWriter.WriteInt32(1578, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Working_States_Error:
                    ProtoWriter.WriteInt32(1579, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Working_Time_NoEnough:
                    ProtoWriter.WriteInt32(1580, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Working_CardNoteIsHave:
                    ProtoWriter.WriteInt32(1581, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Working_MaxSpeed:
                    ProtoWriter.WriteInt32(1582, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_Working_ItemNoEnough:
                    ProtoWriter.WriteInt32(1583, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_WebSiteEsggLabel_Error:
                    ProtoWriter.WriteInt32(1584, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_WebSiteEsggInput_CountZero:
                    ProtoWriter.WriteInt32(1585, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_WebSiteEsggInput_ItemNotEnough:
                    ProtoWriter.WriteInt32(1586, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_WebSiteEsggOutPut_StandByFull:
                    ProtoWriter.WriteInt32(1587, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_WebSiteEsggTake_ServerError:
                    ProtoWriter.WriteInt32(1588, b);
                    break;
                case ProtoCmd.ErrorCode.ErrorCode_WebSiteEsggTake_OutPutEmpty:
                    ProtoWriter.WriteInt32(1589, b);
                    break;
                // Any value without a case label, such as an integer cast to the enum, lands here.
                // The field 1 header has already been written at this point, so the output ends
                // with a tag and no value. The caller must discard the output instead of sending
                // it.
                default:
                    ProtoWriter.ThrowEnumException(b, ret);
                    break;
            }
        }
        // The count is unsigned, so it can never be negative. That lets it use a plain varint
        // without ZigZag encoding.
        uint left_refresh_cnt = a.left_refresh_cnt;
        // Zero is omitted for the same reason as success: the reader defaults an absent field 2 to
        // 0.
        if (left_refresh_cnt != 0)
        {
            // The tag byte is (2 << 3) | 0 = 0x10. Field 2 follows field 1, which keeps the fields
            // in ascending number order.
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
            // Three refreshes left encodes as 10 03. The largest value, 4294967295, takes five
            // varint bytes.
            ProtoWriter.WriteUInt32(left_refresh_cnt, b);
        }
        // Unknown fields kept from an earlier read of this object are written back after the known
        // fields. This lets a message pass through this code without losing fields this writer
        // does not recognise.
        ProtoWriter.AppendExtensionData(a, b);
    }
}
