/*
 * Defines the numeric identifiers of a command protocol as a protobuf-net enum, with values from 0
 * to 6001, so each command travels as one integer and reads back as a named member. Every member
 * carries a ProtoEnum attribute whose Name repeats the identifier and whose Value is written as
 * ClientCmdNone plus an offset equal to the member's own constant. Members are grouped into
 * numeric blocks whose names share words such as Login, Equip, Item, Guild or Gm, with unused gaps
 * between blocks. Declaration order does not always follow numeric order, so a new number must be
 * checked against the whole enum, not just its neighbours.
 */
using ProtoBuf;

namespace ProtoCmd
{
    /// <summary>
    /// Sets the contract name CmdNumber as a fixed string, so renaming the C# type alone leaves the
    /// protobuf-net contract name as it is. No underlying type is given, so the enum is int. The
    /// largest member, 6001, fits easily, and no member is negative. That matters for the wire
    /// size: in protobuf a negative int enum value is written as a ten-byte varint, while every
    /// value here takes one or two bytes.
    /// </summary>
    [ProtoContract(Name = "CmdNumber")]
    public enum CmdNumber
    {
        /// <summary>
        /// Zero is kept for a member that names no command. In protobuf an enum field that is
        /// absent on the wire reads back as zero, and default(CmdNumber) in C# is also zero, so a
        /// missing or uninitialised command shows up as ClientCmdNone rather than as a real
        /// command. Every later attribute computes its Value from this member, so it must stay at
        /// 0. Raising it would shift every attribute Value while the C# constants stayed put, and
        /// the two numbers would no longer match.
        /// </summary>
        [ProtoEnum(Name = "ClientCmdNone", Value = 0)]
        ClientCmdNone = 0,
        /// <summary>
        /// The Value is written as (int)ClientCmdNone + 1 rather than the literal 1. The cast is
        /// required because adding an int to an enum member gives a CmdNumber, which the int-typed
        /// Value property does not accept. With ClientCmdNone at 0 the sum is 1, the same as the
        /// constant on the member line. Any new member should keep its offset and its constant
        /// equal, as the entries here do, so that the attribute number and an (int) cast of the
        /// member give one answer.
        /// </summary>
        [ProtoEnum(Name = "PlayerVerifyVerLoginClientCmd_C", Value = (int)ClientCmdNone + 1)]
        PlayerVerifyVerLoginClientCmd_C = 1,
        [ProtoEnum(Name = "LoginAccessLoginClientCmd_C", Value = (int)ClientCmdNone + 2)]
        LoginAccessLoginClientCmd_C = 2,
        /// <summary>
        /// Values 1 to 32 run without a gap. The names in this run contain words such as Verify,
        /// Login, Select, Register, Ping, Reconnect and Name. Every value below 128 takes a single
        /// byte as a protobuf varint, so a command number in this block costs one byte wherever a
        /// CmdNumber is written as a protobuf field.
        /// </summary>
        [ProtoEnum(Name = "PlayerRequestLoginClientCmd_C", Value = (int)ClientCmdNone + 3)]
        PlayerRequestLoginClientCmd_C = 3,
        /// <summary>
        /// The suffix after the last underscore (_C, _S or _CS) changes from one member to the
        /// next, but the numbering ignores it: each value is one more than the last, whatever the
        /// suffix. Nothing in the number tells the suffix apart. Code that needs to know which
        /// suffix a command has must read it from the member name, because no bit or range of the
        /// value encodes it.
        /// </summary>
        [ProtoEnum(Name = "ServerReturnLoginClientCmd_S", Value = (int)ClientCmdNone + 4)]
        ServerReturnLoginClientCmd_S = 4,
        [ProtoEnum(Name = "ServerReturnLoginSuccessLoginClientCmd_S", Value = (int)ClientCmdNone + 5)]
        ServerReturnLoginSuccessLoginClientCmd_S = 5,
        [ProtoEnum(Name = "PlayerListSelectClientCmd_S", Value = (int)ClientCmdNone + 6)]
        PlayerListSelectClientCmd_S = 6,
        /// <summary>
        /// Names ending in _CS, such as this one, hold a single number each. CheckNameSelect has no
        /// separate _C or _S member, so one value covers both suffix letters for this stem. Code
        /// that sorts commands by suffix must treat _CS as its own case rather than expecting it to
        /// split into two numbers.
        /// </summary>
        [ProtoEnum(Name = "CheckNameSelectClientCmd_CS", Value = (int)ClientCmdNone + 7)]
        CheckNameSelectClientCmd_CS = 7,
        /// <summary>
        /// CreateSelect at 8 and its Result name at 11 are separated by the Delete pair at 9 and
        /// 10. So names that belong together by stem do not always take consecutive values even in
        /// this gapless block. Looking up a reply by adding one to a request value is not supported
        /// by the numbering.
        /// </summary>
        [ProtoEnum(Name = "CreateSelectClientCmd_C", Value = (int)ClientCmdNone + 8)]
        CreateSelectClientCmd_C = 8,
        [ProtoEnum(Name = "DeleteSelectClientCmd_C", Value = (int)ClientCmdNone + 9)]
        DeleteSelectClientCmd_C = 9,
        [ProtoEnum(Name = "ReturnDeleteSelectClientCmd_S", Value = (int)ClientCmdNone + 10)]
        ReturnDeleteSelectClientCmd_S = 10,
        [ProtoEnum(Name = "CreateSelectResultClientCmd_S", Value = (int)ClientCmdNone + 11)]
        CreateSelectResultClientCmd_S = 11,
        [ProtoEnum(Name = "LoginStepSelectClientCmd_S", Value = (int)ClientCmdNone + 12)]
        LoginStepSelectClientCmd_S = 12,
        [ProtoEnum(Name = "PlayerSelectClientCmd_C", Value = (int)ClientCmdNone + 13)]
        PlayerSelectClientCmd_C = 13,
        [ProtoEnum(Name = "SelectReturnSelectClientCmd_S", Value = (int)ClientCmdNone + 14)]
        SelectReturnSelectClientCmd_S = 14,
        /// <summary>
        /// Name creation has two related members: CheckNameSelectClientCmd_CS at 7 and
        /// CreateRandomRoleNameClientCmd_CS at 15. Both use the _CS suffix, with other login and
        /// select members between them. The Name strings repeat the identifiers exactly, so
        /// text-based lookups find them under these spellings only.
        /// </summary>
        [ProtoEnum(Name = "CreateRandomRoleNameClientCmd_CS", Value = (int)ClientCmdNone + 15)]
        CreateRandomRoleNameClientCmd_CS = 15,
        [ProtoEnum(Name = "AccountRegisterClientCmd_CS", Value = (int)ClientCmdNone + 16)]
        AccountRegisterClientCmd_CS = 16,
        [ProtoEnum(Name = "ReqFreshPlayerCmd_CS", Value = (int)ClientCmdNone + 17)]
        ReqFreshPlayerCmd_CS = 17,
        /// <summary>
        /// If a member here were removed, a received 18 would still cast to CmdNumber without
        /// error, because C# accepts any int as an enum value. Enum.IsDefined would then return
        /// false, ToString would give "18" rather than a name, and a switch over the members would
        /// fall through to its default branch.
        /// </summary>
        [ProtoEnum(Name = "ReqTest_CS", Value = (int)ClientCmdNone + 18)]
        ReqTest_CS = 18,
        [ProtoEnum(Name = "ReqInitDeviceCmd_C", Value = (int)ClientCmdNone + 19)]
        ReqInitDeviceCmd_C = 19,
        [ProtoEnum(Name = "HintClientCmd_S", Value = (int)ClientCmdNone + 20)]
        HintClientCmd_S = 20,
        /// <summary>
        /// RspErrorCmd_S takes 21. A separate member, RspErrorGmClientCmd_S, takes 5045 in the Gm
        /// block. The names share Rsp and Error but their numbers are unrelated, so matching on
        /// part of a name can return either of two values.
        /// </summary>
        [ProtoEnum(Name = "RspErrorCmd_S", Value = (int)ClientCmdNone + 21)]
        RspErrorCmd_S = 21,
        /// <summary>
        /// Four Ping members differ only in their suffix letter. RequestPingClientCmd_C is 22 and
        /// RequestPingClientCmd_S is 81; RespondPingClientCmd_S is 23 and RespondPingClientCmd_C is
        /// 80. A lookup by name must include the suffix, since matching the stem alone finds two
        /// members with different numbers in each case.
        /// </summary>
        [ProtoEnum(Name = "RequestPingClientCmd_C", Value = (int)ClientCmdNone + 22)]
        RequestPingClientCmd_C = 22,
        [ProtoEnum(Name = "RespondPingClientCmd_S", Value = (int)ClientCmdNone + 23)]
        RespondPingClientCmd_S = 23,
        /// <summary>
        /// Values 24 to 26 share the Reconnect word and sit together. Like the Ping stems, they
        /// rise by one with no gap, so adding a fourth Reconnect member next to them would need a
        /// free number elsewhere, because 27 is already taken.
        /// </summary>
        [ProtoEnum(Name = "ReconnectLoginClientCmd_C", Value = (int)ClientCmdNone + 24)]
        ReconnectLoginClientCmd_C = 24,
        [ProtoEnum(Name = "ReturnReconnectLoginClientCmd_S", Value = (int)ClientCmdNone + 25)]
        ReturnReconnectLoginClientCmd_S = 25,
        [ProtoEnum(Name = "SendReconnectKeyClientCmd_S", Value = (int)ClientCmdNone + 26)]
        SendReconnectKeyClientCmd_S = 26,
        [ProtoEnum(Name = "ReqActivateAccountClientCmd_C", Value = (int)ClientCmdNone + 27)]
        ReqActivateAccountClientCmd_C = 27,
        /// <summary>
        /// ReqChangeCharNameClientCmd_C is 28 and its Rsp name is 29. A different member,
        /// ReqChangeNameCmd_C, holds 418 among the Guild names. The two identifiers are close, but
        /// nothing links their numbers, and each attribute Name keeps its own exact spelling.
        /// </summary>
        [ProtoEnum(Name = "ReqChangeCharNameClientCmd_C", Value = (int)ClientCmdNone + 28)]
        ReqChangeCharNameClientCmd_C = 28,
        [ProtoEnum(Name = "RspChangeCharNameClientCmd_S", Value = (int)ClientCmdNone + 29)]
        RspChangeCharNameClientCmd_S = 29,
        [ProtoEnum(Name = "OpenFunctionClientCmd_S", Value = (int)ClientCmdNone + 30)]
        OpenFunctionClientCmd_S = 30,
        [ProtoEnum(Name = "UpdateQueueNumClientCmd_S", Value = (int)ClientCmdNone + 31)]
        UpdateQueueNumClientCmd_S = 31,
        /// <summary>
        /// 32 closes the first block. Values 33 to 39 hold no member, and the next block starts at
        /// 40. A new member can take one of those free numbers without moving any existing value;
        /// moving existing values would change what every stored or transmitted number means.
        /// </summary>
        [ProtoEnum(Name = "RspSuspendSyncToClientCommand_S", Value = (int)ClientCmdNone + 32)]
        RspSuspendSyncToClientCommand_S = 32,
        /// <summary>
        /// The 40s mix Equip, Wing and Weapon names, running from 40 to 49. The Equip word also
        /// appears from 65 to 79, after the Item run, so the word alone does not mark one number
        /// range. Wing names come back much later at 1220 to 1222.
        /// </summary>
        [ProtoEnum(Name = "EquipAdvanceClientCmd_C", Value = (int)ClientCmdNone + 40)]
        EquipAdvanceClientCmd_C = 40,
        [ProtoEnum(Name = "EquipImproveStoneAdvanceClientCmd_C", Value = (int)ClientCmdNone + 41)]
        EquipImproveStoneAdvanceClientCmd_C = 41,
        [ProtoEnum(Name = "RefreshEquipPartListClientCmd_S", Value = (int)ClientCmdNone + 42)]
        RefreshEquipPartListClientCmd_S = 42,
        [ProtoEnum(Name = "UpdateEquipPartClientCmd_S", Value = (int)ClientCmdNone + 43)]
        UpdateEquipPartClientCmd_S = 43,
        [ProtoEnum(Name = "ResultEquipDecomposeClientCmd_S", Value = (int)ClientCmdNone + 44)]
        ResultEquipDecomposeClientCmd_S = 44,
        [ProtoEnum(Name = "EquipImproveFuseClientCmd_C", Value = (int)ClientCmdNone + 45)]
        EquipImproveFuseClientCmd_C = 45,
        [ProtoEnum(Name = "WingAdvanceClientCmd_C", Value = (int)ClientCmdNone + 46)]
        WingAdvanceClientCmd_C = 46,
        [ProtoEnum(Name = "StrengthenWeaponClientCmd_C", Value = (int)ClientCmdNone + 47)]
        StrengthenWeaponClientCmd_C = 47,
        [ProtoEnum(Name = "ReqWingSwapClientCmd_C", Value = (int)ClientCmdNone + 48)]
        ReqWingSwapClientCmd_C = 48,
        /// <summary>
        /// 49 ends in _CS in a run of mostly _C names. It is followed straight away by the Item
        /// names at 50, with no spare number between the blocks. Anything added to the Equip group
        /// here has to go into the 63–64 gap or further on.
        /// </summary>
        [ProtoEnum(Name = "EquipImproveCutStoneClientCmd_CS", Value = (int)ClientCmdNone + 49)]
        EquipImproveCutStoneClientCmd_CS = 49,
        /// <summary>
        /// Item names fill 50 to 62 without a break. 63 and 64 are unused, and the Equip names
        /// resume at 65. RemoveDataItemClientCmd_CS at 52 and SwapItemClientCmd_CS at 53 are the
        /// two _CS names in this run.
        /// </summary>
        [ProtoEnum(Name = "AddItemListItemClientCmd_S", Value = (int)ClientCmdNone + 50)]
        AddItemListItemClientCmd_S = 50,
        [ProtoEnum(Name = "AddDataItemClientCmd_S", Value = (int)ClientCmdNone + 51)]
        AddDataItemClientCmd_S = 51,
        [ProtoEnum(Name = "RemoveDataItemClientCmd_CS", Value = (int)ClientCmdNone + 52)]
        RemoveDataItemClientCmd_CS = 52,
        [ProtoEnum(Name = "SwapItemClientCmd_CS", Value = (int)ClientCmdNone + 53)]
        SwapItemClientCmd_CS = 53,
        [ProtoEnum(Name = "SplitItemClientCmd_C", Value = (int)ClientCmdNone + 54)]
        SplitItemClientCmd_C = 54,
        [ProtoEnum(Name = "UnionItemClientCmd_C", Value = (int)ClientCmdNone + 55)]
        UnionItemClientCmd_C = 55,
        /// <summary>
        /// The two Refresh names at 56 and 57 differ only in Count versus Location. Both are single
        /// members, so code that maps these names to handlers needs two entries, not one with a
        /// parameter taken from the number.
        /// </summary>
        [ProtoEnum(Name = "RefreshCountItemClientCmd_S", Value = (int)ClientCmdNone + 56)]
        RefreshCountItemClientCmd_S = 56,
        [ProtoEnum(Name = "RefreshLocationItemClientCmd_S", Value = (int)ClientCmdNone + 57)]
        RefreshLocationItemClientCmd_S = 57,
        [ProtoEnum(Name = "UseItemClientCmd_C", Value = (int)ClientCmdNone + 58)]
        UseItemClientCmd_C = 58,
        [ProtoEnum(Name = "MoveItemClientCmd_C", Value = (int)ClientCmdNone + 59)]
        MoveItemClientCmd_C = 59,
        [ProtoEnum(Name = "ResponseItemOperationItemClientCmd_S", Value = (int)ClientCmdNone + 60)]
        ResponseItemOperationItemClientCmd_S = 60,
        [ProtoEnum(Name = "UseItemToNpcClientCmd_C", Value = (int)ClientCmdNone + 61)]
        UseItemToNpcClientCmd_C = 61,
        [ProtoEnum(Name = "SellItemClientCmd_C", Value = (int)ClientCmdNone + 62)]
        SellItemClientCmd_C = 62,
        /// <summary>
        /// The Equip names resume here after the unused 63 and 64. The offset in the attribute
        /// skips from 62 to 65 exactly as the constant does, so both sides leave the same two
        /// numbers free.
        /// </summary>
        [ProtoEnum(Name = "EquipImproveResponseClientCmd_S", Value = (int)ClientCmdNone + 65)]
        EquipImproveResponseClientCmd_S = 65,
        [ProtoEnum(Name = "EquipImproveReformClientCmd_CS", Value = (int)ClientCmdNone + 66)]
        EquipImproveReformClientCmd_CS = 66,
        [ProtoEnum(Name = "EquipImproveTransferClientCmd_C", Value = (int)ClientCmdNone + 67)]
        EquipImproveTransferClientCmd_C = 67,
        [ProtoEnum(Name = "EquipImproveStrengthenClientCmd_C", Value = (int)ClientCmdNone + 68)]
        EquipImproveStrengthenClientCmd_C = 68,
        [ProtoEnum(Name = "EquipImproveInlayClientCmd_C", Value = (int)ClientCmdNone + 69)]
        EquipImproveInlayClientCmd_C = 69,
        [ProtoEnum(Name = "EquipImproveDecomposeClientCmd_C", Value = (int)ClientCmdNone + 70)]
        EquipImproveDecomposeClientCmd_C = 70,
        [ProtoEnum(Name = "EquipImproveStoneConvertClientCmd_C", Value = (int)ClientCmdNone + 71)]
        EquipImproveStoneConvertClientCmd_C = 71,
        [ProtoEnum(Name = "EquipImproveMergeClientCmd_C", Value = (int)ClientCmdNone + 72)]
        EquipImproveMergeClientCmd_C = 72,
        [ProtoEnum(Name = "EquipImproveTakeOutStoneClientCmd_C", Value = (int)ClientCmdNone + 73)]
        EquipImproveTakeOutStoneClientCmd_C = 73,
        [ProtoEnum(Name = "RefreshEquipSuitAttrClientCmd_S", Value = (int)ClientCmdNone + 74)]
        RefreshEquipSuitAttrClientCmd_S = 74,
        /// <summary>
        /// The Reform names are spread out. EquipImproveReformClientCmd_CS is 66, and the Confirm
        /// and Result names are 75 and 76. ReformWeaponClientCmd_C at 77 follows them and is
        /// distinct from StrengthenWeaponClientCmd_C at 47.
        /// </summary>
        [ProtoEnum(Name = "EquipImproveReformConfirmClientCmd_C", Value = (int)ClientCmdNone + 75)]
        EquipImproveReformConfirmClientCmd_C = 75,
        [ProtoEnum(Name = "EquipImproveReformResultClientCmd_S", Value = (int)ClientCmdNone + 76)]
        EquipImproveReformResultClientCmd_S = 76,
        [ProtoEnum(Name = "ReformWeaponClientCmd_C", Value = (int)ClientCmdNone + 77)]
        ReformWeaponClientCmd_C = 77,
        [ProtoEnum(Name = "BatchSellItemClientCmd_C", Value = (int)ClientCmdNone + 78)]
        BatchSellItemClientCmd_C = 78,
        [ProtoEnum(Name = "EquipGoldTransferClientCmd_CS", Value = (int)ClientCmdNone + 79)]
        EquipGoldTransferClientCmd_CS = 79,
        /// <summary>
        /// 80 and 81 reuse the Ping stems from 22 and 23 with the suffix letters swapped. So the
        /// source lists the four Ping members in two separate places, and a search by stem has to
        /// cover both spots.
        /// </summary>
        [ProtoEnum(Name = "RespondPingClientCmd_C", Value = (int)ClientCmdNone + 80)]
        RespondPingClientCmd_C = 80,
        [ProtoEnum(Name = "RequestPingClientCmd_S", Value = (int)ClientCmdNone + 81)]
        RequestPingClientCmd_S = 81,
        [ProtoEnum(Name = "RespondMsgClientCmd_S", Value = (int)ClientCmdNone + 82)]
        RespondMsgClientCmd_S = 82,
        [ProtoEnum(Name = "LogoutClientCmd_C", Value = (int)ClientCmdNone + 83)]
        LogoutClientCmd_C = 83,
        /// <summary>
        /// Values 84 to 95 carry Token, Pay, Charge, Order, SDK and Balance names.
        /// ReqGetChargeResultCommand_C is 88, but its Rsp name RspGetChargeResultCommand_S is 94,
        /// with five other members between them. Several members here end in Command rather than
        /// Cmd, and the Name strings keep that word.
        /// </summary>
        [ProtoEnum(Name = "ReqGetTokenCommand_C", Value = (int)ClientCmdNone + 84)]
        ReqGetTokenCommand_C = 84,
        [ProtoEnum(Name = "RspGetTokenCommand_S", Value = (int) ClientCmdNone + 85)]
        RspGetTokenCommand_S = 85,
        [ProtoEnum(Name = "ReqPayForGoodsCommand_C", Value = (int)ClientCmdNone + 86)]
        ReqPayForGoodsCommand_C = 86,
        [ProtoEnum(Name = "RspPayForGoodsCommand_S", Value = (int)ClientCmdNone + 87)]
        RspPayForGoodsCommand_S = 87,
        [ProtoEnum(Name = "ReqGetChargeResultCommand_C", Value = (int)ClientCmdNone + 88)]
        ReqGetChargeResultCommand_C = 88,
        [ProtoEnum(Name = "ReqQueryPayKeyCommand_C", Value = (int)ClientCmdNone + 89)]
        ReqQueryPayKeyCommand_C = 89,
        [ProtoEnum(Name = "RspQueryPayKeyCommand_S", Value = (int)ClientCmdNone + 90)]
        RspQueryPayKeyCommand_S = 90,
        [ProtoEnum(Name = "RspPlatSDKInfoCommand_S", Value = (int)ClientCmdNone + 91)]
        RspPlatSDKInfoCommand_S = 91,
        [ProtoEnum(Name = "ReqQueryOrderStatusCmd_C", Value = (int)ClientCmdNone + 92)]
        ReqQueryOrderStatusCmd_C = 92,
        [ProtoEnum(Name = "RspQueryOrderStatusCmd_S", Value = (int)ClientCmdNone + 93)]
        RspQueryOrderStatusCmd_S = 93,
        [ProtoEnum(Name = "RspGetChargeResultCommand_S", Value = (int)ClientCmdNone + 94)]
        RspGetChargeResultCommand_S = 94,
        /// <summary>
        /// 95 closes this run. Values 96 to 99 are unused, and the chat block opens at 100. A
        /// number added next to the balance names would have to come from 96 to 99 to stay below
        /// the chat block.
        /// </summary>
        [ProtoEnum(Name = "ReqSyncBalanceCmd_C", Value = (int)ClientCmdNone + 95)]
        ReqSyncBalanceCmd_C = 95,
        /// <summary>
        /// Chat names fill 100 to 109, and 110 carries a problem-submission name. Values 111 to 139
        /// are unused, the widest gap so far, before the Package names at 140.
        /// </summary>
        [ProtoEnum(Name = "GMChatClientCmd_C", Value = (int)ClientCmdNone + 100)]
        GMChatClientCmd_C = 100,
        [ProtoEnum(Name = "CommonChatClientCmd_S", Value = (int)ClientCmdNone + 101)]
        CommonChatClientCmd_S = 101,
        [ProtoEnum(Name = "ChatSysClientCmd_S", Value = (int)ClientCmdNone + 102)]
        ChatSysClientCmd_S = 102,
        /// <summary>
        /// 103 and 108 are the _CS members in the chat block. The others end in _C or _S, and
        /// Return names such as 105 and 107 directly follow the _C names at 104 and 106.
        /// </summary>
        [ProtoEnum(Name = "ChatPrivateClientCmd_CS", Value = (int)ClientCmdNone + 103)]
        ChatPrivateClientCmd_CS = 103,
        [ProtoEnum(Name = "ChatItemShowClientCmd_C", Value = (int)ClientCmdNone + 104)]
        ChatItemShowClientCmd_C = 104,
        [ProtoEnum(Name = "ChatReturnItemShowClientCmd_S", Value = (int)ClientCmdNone + 105)]
        ChatReturnItemShowClientCmd_S = 105,
        [ProtoEnum(Name = "ChatTextClientCmd_C", Value = (int)ClientCmdNone + 106)]
        ChatTextClientCmd_C = 106,
        [ProtoEnum(Name = "ChatReturnTextClientCmd_S", Value = (int)ClientCmdNone + 107)]
        ChatReturnTextClientCmd_S = 107,
        [ProtoEnum(Name = "ChatOpenPrivateWndClientCmd_CS", Value = (int)ClientCmdNone + 108)]
        ChatOpenPrivateWndClientCmd_CS = 108,
        [ProtoEnum(Name = "RefreshWorldChatCountClientCmd_S", Value = (int)ClientCmdNone + 109)]
        RefreshWorldChatCountClientCmd_S = 109,
        [ProtoEnum(Name = "SubmitProblemClientCmd_C", Value = (int)ClientCmdNone + 110)]
        SubmitProblemClientCmd_C = 110,
        /// <summary>
        /// 140 is the first value above 127, so from here on a command number written as a protobuf
        /// varint needs two bytes. Worked example: 140 = 1 × 128 + 12. The low seven bits, 12, go
        /// first with the continuation bit set (12 + 128 = 140 = 0x8C), and then 0x01 follows.
        /// </summary>
        [ProtoEnum(Name = "SortPackageClientCmd_CS", Value = (int)ClientCmdNone + 140)]
        SortPackageClientCmd_CS = 140,
        [ProtoEnum(Name = "SetPackageGridPackageClientCmd_S", Value = (int)ClientCmdNone + 141)]
        SetPackageGridPackageClientCmd_S = 141,
        /// <summary>
        /// Package names take 140 to 142. SortPackage and ExtendCapacityPackage end in _CS, and
        /// SetPackageGrid ends in _S. Values 143 to 149 are unused before the player-data block at
        /// 150.
        /// </summary>
        [ProtoEnum(Name = "ExtendCapacityPackageClientCmd_CS", Value = (int)ClientCmdNone + 142)]
        ExtendCapacityPackageClientCmd_CS = 142,
        /// <summary>
        /// From 150 to 178 most names begin with Update, Refresh, Sync or Add. 158 is the only
        /// unused number inside the run, so ResponseRideVehicleClientCmd_S sits at 159 rather than
        /// straight after 157.
        /// </summary>
        [ProtoEnum(Name = "RefreshMoneyDataClientCmd_S", Value = (int)ClientCmdNone + 150)]
        RefreshMoneyDataClientCmd_S = 150,
        [ProtoEnum(Name = "MoneyChangeClientCmd_S", Value = (int)ClientCmdNone + 151)]
        MoneyChangeClientCmd_S = 151,
        [ProtoEnum(Name = "UpdatePlayerMainDataClientCmd_S", Value = (int)ClientCmdNone + 152)]
        UpdatePlayerMainDataClientCmd_S = 152,
        [ProtoEnum(Name = "UpdateHpClientCmd_S", Value = (int)ClientCmdNone + 153)]
        UpdateHpClientCmd_S = 153,
        [ProtoEnum(Name = "UpdateSoldierClientCmd_S", Value = (int)ClientCmdNone + 154)]
        UpdateSoldierClientCmd_S = 154,
        [ProtoEnum(Name = "UpdateLevelExpDataClientCmd_S", Value = (int)ClientCmdNone + 155)]
        UpdateLevelExpDataClientCmd_S = 155,
        [ProtoEnum(Name = "UpdateSysSetDataClientCmd_C", Value = (int)ClientCmdNone + 156)]
        UpdateSysSetDataClientCmd_C = 156,
        [ProtoEnum(Name = "UpdateClientConfigDataClientCmd_C", Value = (int)ClientCmdNone + 157)]
        UpdateClientConfigDataClientCmd_C = 157,
        /// <summary>
        /// The skip from 157 to 159 happens in both the offset and the constant, so the attribute
        /// and the member still agree. 158 stays free for a new member in this block.
        /// </summary>
        [ProtoEnum(Name = "ResponseRideVehicleClientCmd_S", Value = (int)ClientCmdNone + 159)]
        ResponseRideVehicleClientCmd_S = 159,
        [ProtoEnum(Name = "AddExpDataTipsClientCmd_S", Value = (int)ClientCmdNone + 160)]
        AddExpDataTipsClientCmd_S = 160,
        [ProtoEnum(Name = "AddMoneyDataTipsClientCmd_S", Value = (int)ClientCmdNone + 161)]
        AddMoneyDataTipsClientCmd_S = 161,
        [ProtoEnum(Name = "SyncLogicConfigParamClientCmd_S", Value = (int)ClientCmdNone + 162)]
        SyncLogicConfigParamClientCmd_S = 162,
        [ProtoEnum(Name = "RefreshSelectedInfoDataClientCmd_S", Value = (int)ClientCmdNone + 163)]
        RefreshSelectedInfoDataClientCmd_S = 163,
        /// <summary>
        /// Values 164 to 169 share the stem Werwolf, spelled that way in both the Name string and
        /// the identifier. The same spelling returns at 1650 to 1655. Any text lookup, such as
        /// Enum.Parse, must use that exact spelling.
        /// </summary>
        [ProtoEnum(Name = "RefreshWerwolfDataClientCmd_S", Value = (int)ClientCmdNone + 164)]
        RefreshWerwolfDataClientCmd_S = 164,
        [ProtoEnum(Name = "SyncMoonClientCmd_S", Value = (int)ClientCmdNone + 165)]
        SyncMoonClientCmd_S = 165,
        [ProtoEnum(Name = "WerwolfRestoreClientCmd_S", Value = (int)ClientCmdNone + 166)]
        WerwolfRestoreClientCmd_S = 166,
        [ProtoEnum(Name = "ResponseWerwolfOperationClientCmd_S", Value = (int)ClientCmdNone + 167)]
        ResponseWerwolfOperationClientCmd_S = 167,
        [ProtoEnum(Name = "WerwolfTransferClientCmd_C", Value = (int)ClientCmdNone + 168)]
        WerwolfTransferClientCmd_C = 168,
        [ProtoEnum(Name = "ResponseWerwolfTransferClientCmd_S", Value = (int)ClientCmdNone + 169)]
        ResponseWerwolfTransferClientCmd_S = 169,
        /// <summary>
        /// Values 170 to 178 hold single-value Update and Sync names: Physical, Credits, Courage,
        /// PvpPower, Angry, Contrib, BattleScore and WishScore. Each takes one number with no Req
        /// or Rsp partner nearby.
        /// </summary>
        [ProtoEnum(Name = "UpdatePhysicalClientCmd_S", Value = (int)ClientCmdNone + 170)]
        UpdatePhysicalClientCmd_S = 170,
        [ProtoEnum(Name = "UpdateCreditsClientCmd_S", Value = (int)ClientCmdNone + 171)]
        UpdateCreditsClientCmd_S = 171,
        [ProtoEnum(Name = "UpdateCourageClientCmd_S", Value = (int)ClientCmdNone + 172)]
        UpdateCourageClientCmd_S = 172,
        [ProtoEnum(Name = "UpdatePvpPowerClientCmd_S", Value = (int)ClientCmdNone + 173)]
        UpdatePvpPowerClientCmd_S = 173,
        /// <summary>
        /// SyncTime_S has no ClientCmd or Cmd word, only the _S suffix. The numbering pays no
        /// attention to naming style: 174 follows 173 directly, and the Name string is just as
        /// short as the identifier.
        /// </summary>
        [ProtoEnum(Name = "SyncTime_S", Value = (int) ClientCmdNone + 174)]
        SyncTime_S = 174,
        [ProtoEnum(Name = "UpdateAngryClientCmd_S", Value = (int)ClientCmdNone + 175)]
        UpdateAngryClientCmd_S = 175,
        [ProtoEnum(Name = "UpdateContribClientCmd_S", Value = (int) ClientCmdNone + 176)]
        UpdateContribClientCmd_S = 176,
        [ProtoEnum(Name = "UpdateBattleScoreClientCmd_S", Value = (int) ClientCmdNone + 177)]
        UpdateBattleScoreClientCmd_S = 177,
        /// <summary>
        /// 178 ends the player-data run. 179 is unused, and Mail names start at 180.
        /// RspSyncWishScoreCmd_S is the last member here whose name begins with Rsp.
        /// </summary>
        [ProtoEnum(Name = "RspSyncWishScoreCmd_S", Value = (int) ClientCmdNone + 178)]
        RspSyncWishScoreCmd_S = 178,
        /// <summary>
        /// Mail names take 180 to 187 with no gap. Values 188 to 199 are unused, and the Arena
        /// block opens at 200. DelMail at 186 and ResultDelMail at 187 sit next to each other.
        /// </summary>
        [ProtoEnum(Name = "RespondMailOperateClientCmd_S", Value = (int)ClientCmdNone + 180)]
        RespondMailOperateClientCmd_S = 180,
        [ProtoEnum(Name = "RefreshMailListClientCmd_S", Value = (int)ClientCmdNone + 181)]
        RefreshMailListClientCmd_S = 181,
        [ProtoEnum(Name = "ReadMailClientCmd_C", Value = (int)ClientCmdNone + 182)]
        ReadMailClientCmd_C = 182,
        [ProtoEnum(Name = "UpdateMailDataClientCmd_S", Value = (int)ClientCmdNone + 183)]
        UpdateMailDataClientCmd_S = 183,
        [ProtoEnum(Name = "PickMailItemClientCmd_C", Value = (int)ClientCmdNone + 184)]
        PickMailItemClientCmd_C = 184,
        [ProtoEnum(Name = "SendMailClientCmd_C", Value = (int)ClientCmdNone + 185)]
        SendMailClientCmd_C = 185,
        [ProtoEnum(Name = "DelMailClientCmd_C", Value = (int)ClientCmdNone + 186)]
        DelMailClientCmd_C = 186,
        [ProtoEnum(Name = "ResultDelMailClientCmd_S", Value = (int)ClientCmdNone + 187)]
        ResultDelMailClientCmd_S = 187,
        /// <summary>
        /// Values 200 to 208 hold Arena, fight report and rank reward names. 209 to 212 are unused,
        /// and the rank-list names start at 213. Arena names also appear at 480 to 483 and at 792
        /// to 802, so the Arena word alone does not fix a range.
        /// </summary>
        [ProtoEnum(Name = "ArenaOpenClientCmd_C", Value = (int)ClientCmdNone + 200)]
        ArenaOpenClientCmd_C = 200,
        [ProtoEnum(Name = "RequestFightReportClientCmd_C", Value = (int)ClientCmdNone + 201)]
        RequestFightReportClientCmd_C = 201,
        [ProtoEnum(Name = "RequestArenaRankClientCmd_C", Value = (int)ClientCmdNone + 202)]
        RequestArenaRankClientCmd_C = 202,
        [ProtoEnum(Name = "ArenaFightPlayerClientCmd_C", Value = (int)ClientCmdNone + 203)]
        ArenaFightPlayerClientCmd_C = 203,
        [ProtoEnum(Name = "RankRewardClientCmd_CS", Value = (int)ClientCmdNone + 204)]
        RankRewardClientCmd_CS = 204,
        [ProtoEnum(Name = "AddArenaPlayerClientCmd_C", Value = (int)ClientCmdNone + 205)]
        AddArenaPlayerClientCmd_C = 205,
        [ProtoEnum(Name = "ArenaReturnMatchClientCmd_S", Value = (int)ClientCmdNone + 206)]
        ArenaReturnMatchClientCmd_S = 206,
        [ProtoEnum(Name = "NoticeArenaStartClientCmd_S", Value = (int)ClientCmdNone + 207)]
        NoticeArenaStartClientCmd_S = 207,
        [ProtoEnum(Name = "NoticeMatchDispartClientCmd_S", Value = (int)ClientCmdNone + 208)]
        NoticeMatchDispartClientCmd_S = 208,
        /// <summary>
        /// Values 213 to 231 run through Rank names without a gap. Pairs whose names share a
        /// Req/Rsp or Get/Send stem usually sit on neighbouring numbers, such as 223 and 224, but
        /// not always, as the PvpScore pair shows.
        /// </summary>
        [ProtoEnum(Name = "GetRankListClientCmd_C", Value = (int)ClientCmdNone + 213)]
        GetRankListClientCmd_C = 213,
        [ProtoEnum(Name = "UpdateRankListClientCmd_S", Value = (int)ClientCmdNone + 214)]
        UpdateRankListClientCmd_S = 214,
        [ProtoEnum(Name = "ReqSacrificeRankClientCmd_C", Value = (int)ClientCmdNone + 215)]
        ReqSacrificeRankClientCmd_C = 215,
        [ProtoEnum(Name = "RspSacrificeRankClientCmd_S", Value = (int)ClientCmdNone + 216)]
        RspSacrificeRankClientCmd_S = 216,
        [ProtoEnum(Name = "GetBattleScoreRankListClientCmd_C", Value = (int)ClientCmdNone + 217)]
        GetBattleScoreRankListClientCmd_C = 217,
        [ProtoEnum(Name = "SendBattleScoreRankListCmd_S", Value = (int)ClientCmdNone + 218)]
        SendBattleScoreRankListCmd_S = 218,
        [ProtoEnum(Name = "GetOtherWorldRankListClientCmd_C", Value = (int)ClientCmdNone + 219)]
        GetOtherWorldRankListClientCmd_C = 219,
        [ProtoEnum(Name = "SendOtherWorldScoreRankListCmd_S", Value = (int)ClientCmdNone + 220)]
        SendOtherWorldScoreRankListCmd_S = 220,
        [ProtoEnum(Name = "ReqBattleScoreRankClientCmd_CS", Value = (int)ClientCmdNone + 221)]
        ReqBattleScoreRankClientCmd_CS = 221,
        [ProtoEnum(Name = "GetPvpScoreRankListClientCmd_C", Value = (int)ClientCmdNone + 222)]
        GetPvpScoreRankListClientCmd_C = 222,
        /// <summary>
        /// The Charm rank pair takes 223 and 224. Other members with the Charm word,
        /// ReqPlayerCharmDataClientCmd_C and RspPlayerCharmDataClientCmd_S, are at 1721 and 1722,
        /// far from this pair.
        /// </summary>
        [ProtoEnum(Name = "ReqCharmRankClientCmd_C", Value = (int)ClientCmdNone + 223)]
        ReqCharmRankClientCmd_C = 223,
        [ProtoEnum(Name = "RspCharmRankClientCmd_S", Value = (int)ClientCmdNone + 224)]
        RspCharmRankClientCmd_S = 224,
        [ProtoEnum(Name = "ReqAromaRankClientCmd_C", Value = (int) ClientCmdNone + 225)]
        ReqAromaRankClientCmd_C = 225,
        [ProtoEnum(Name = "RspAromaRankClientCmd_S", Value = (int)ClientCmdNone + 226)]
        RspAromaRankClientCmd_S = 226,
        /// <summary>
        /// The stem is spelled EndLessTower here. At 1608 and 1609 it is EndlessTower. Enum.Parse
        /// without ignoreCase treats the two spellings as different text, so a search for one will
        /// not find members named with the other.
        /// </summary>
        [ProtoEnum(Name = "ReqEndLessTowerRankClientCmd_C", Value = (int) ClientCmdNone + 227)]
        ReqEndLessTowerRankClientCmd_C = 227,
        [ProtoEnum(Name = "RspEndLessTowerRankClientCmd_S", Value = (int) ClientCmdNone + 228)]
        RspEndLessTowerRankClientCmd_S = 228,
        /// <summary>
        /// SendPvpScoreRankListCmd_S matches GetPvpScoreRankListClientCmd_C at 222 by name, but
        /// sits at 229 after the EndLessTower pair at 227 and 228. Pairing inside this block
        /// therefore cannot be found by value arithmetic.
        /// </summary>
        [ProtoEnum(Name = "SendPvpScoreRankListCmd_S", Value = (int) ClientCmdNone + 229)]
        SendPvpScoreRankListCmd_S = 229,
        [ProtoEnum(Name = "GetLocalEndLessTowerRankListClientCmd_C", Value = (int) ClientCmdNone + 230)]
        GetLocalEndLessTowerRankListClientCmd_C = 230,
        [ProtoEnum(Name = "RspLocalEndLessTowerRankClientCmd_S", Value = (int) ClientCmdNone + 231)]
        RspLocalEndLessTowerRankClientCmd_S = 231,
        /// <summary>
        /// Quest names fill 250 to 264 with no gap, and 265 to 269 are unused. Many identifiers
        /// here repeat Quest, as in SendQuestQuestClientCmd_S. The doubled word is part of both the
        /// Name string and the identifier and must be kept when referring to these members.
        /// </summary>
        [ProtoEnum(Name = "SendQuestQuestClientCmd_S", Value = (int)ClientCmdNone + 250)]
        SendQuestQuestClientCmd_S = 250,
        [ProtoEnum(Name = "SendQuestElementQuestClientCmd_S", Value = (int)ClientCmdNone + 251)]
        SendQuestElementQuestClientCmd_S = 251,
        [ProtoEnum(Name = "SendQuestListQuestClientCmd_S", Value = (int)ClientCmdNone + 252)]
        SendQuestListQuestClientCmd_S = 252,
        [ProtoEnum(Name = "SendQuestElementListQuestClientCmd_S", Value = (int)ClientCmdNone + 253)]
        SendQuestElementListQuestClientCmd_S = 253,
        [ProtoEnum(Name = "RefreshQuestStateQuestClientCmd_S", Value = (int)ClientCmdNone + 254)]
        RefreshQuestStateQuestClientCmd_S = 254,
        [ProtoEnum(Name = "RefreshQuestElementStateQuestClientCmd_S", Value = (int)ClientCmdNone + 255)]
        RefreshQuestElementStateQuestClientCmd_S = 255,
        /// <summary>
        /// The two Del names at 256 and 257 end in _CS. The Request names at 258 to 261 end in _C,
        /// so this block mixes both suffix forms on neighbouring numbers.
        /// </summary>
        [ProtoEnum(Name = "DelQuestQuestClientCmd_CS", Value = (int)ClientCmdNone + 256)]
        DelQuestQuestClientCmd_CS = 256,
        [ProtoEnum(Name = "DelQuestElementQuestClientCmd_CS", Value = (int)ClientCmdNone + 257)]
        DelQuestElementQuestClientCmd_CS = 257,
        [ProtoEnum(Name = "RequestAcceptQuestQuestClientCmd_C", Value = (int)ClientCmdNone + 258)]
        RequestAcceptQuestQuestClientCmd_C = 258,
        [ProtoEnum(Name = "RequestFinishQuestQuestClientCmd_C", Value = (int)ClientCmdNone + 259)]
        RequestFinishQuestQuestClientCmd_C = 259,
        [ProtoEnum(Name = "RequestAcceptQuestElementQuestClientCmd_C", Value = (int)ClientCmdNone + 260)]
        RequestAcceptQuestElementQuestClientCmd_C = 260,
        [ProtoEnum(Name = "RequestFinishQuestElementQuestClientCmd_C", Value = (int)ClientCmdNone + 261)]
        RequestFinishQuestElementQuestClientCmd_C = 261,
        [ProtoEnum(Name = "QuestNotifyQuestClientCmd_S", Value = (int)ClientCmdNone + 262)]
        QuestNotifyQuestClientCmd_S = 262,
        [ProtoEnum(Name = "ClearLoopCounterQuestClientCmd_S", Value = (int)ClientCmdNone + 263)]
        ClearLoopCounterQuestClientCmd_S = 263,
        [ProtoEnum(Name = "FindNPCQuestClientCmd_C", Value = (int)ClientCmdNone + 264)]
        FindNPCQuestClientCmd_C = 264,
        /// <summary>
        /// Skill names are declared at 280 to 289 first, then at 270 to 273, so the source runs
        /// 280…289 and then 270…273. Enum.GetValues returns members sorted by value, so a list
        /// built from it shows 270 to 273 before 280 whatever the order here.
        /// </summary>
        [ProtoEnum(Name = "RefreshSkillSkillClientCmd_S", Value = (int)ClientCmdNone + 280)]
        RefreshSkillSkillClientCmd_S = 280,
        [ProtoEnum(Name = "LearnSkillClientCmd_CS", Value = (int)ClientCmdNone + 281)]
        LearnSkillClientCmd_CS = 281,
        [ProtoEnum(Name = "RemoveSkillClientCmd_S", Value = (int)ClientCmdNone + 282)]
        RemoveSkillClientCmd_S = 282,
        [ProtoEnum(Name = "ChangeUseSkillClientCmd_CS", Value = (int)ClientCmdNone + 283)]
        ChangeUseSkillClientCmd_CS = 283,
        [ProtoEnum(Name = "OperSkillClientCmd_CS", Value = (int)ClientCmdNone + 284)]
        OperSkillClientCmd_CS = 284,
        [ProtoEnum(Name = "ClearPointSkillClientCmd_CS", Value = (int)ClientCmdNone + 285)]
        ClearPointSkillClientCmd_CS = 285,
        [ProtoEnum(Name = "RefreshUseSkillSkillClientCmd_S", Value = (int)ClientCmdNone + 286)]
        RefreshUseSkillSkillClientCmd_S = 286,
        [ProtoEnum(Name = "AddSkillClientCmd_S", Value = (int)ClientCmdNone + 287)]
        AddSkillClientCmd_S = 287,
        [ProtoEnum(Name = "RecoverSkillLearnTimeClientCmd_CS", Value = (int)ClientCmdNone + 288)]
        RecoverSkillLearnTimeClientCmd_CS = 288,
        [ProtoEnum(Name = "RefreshSkillLearnTimeClientCmd_S", Value = (int)ClientCmdNone + 289)]
        RefreshSkillLearnTimeClientCmd_S = 289,
        /// <summary>
        /// These four take 270 to 273, below the Skill members just above them. 274 to 279 are
        /// unused. A new number in 274 to 279 must still be checked against the whole enum, because
        /// this area is not declared in numeric order.
        /// </summary>
        [ProtoEnum(Name = "RequestSkillLevelUpClientCmd_C", Value = (int)ClientCmdNone + 270)]
        RequestSkillLevelUpClientCmd_C = 270,
        [ProtoEnum(Name = "RequestSwapSkillClientCmd_C", Value = (int)ClientCmdNone + 271)]
        RequestSwapSkillClientCmd_C = 271,
        [ProtoEnum(Name = "UpdateSkillClientCmd_S", Value = (int)ClientCmdNone + 272)]
        UpdateSkillClientCmd_S = 272,
        [ProtoEnum(Name = "RspSkillLevelUpClientCmd_S", Value = (int)ClientCmdNone + 273)]
        RspSkillLevelUpClientCmd_S = 273,
        /// <summary>
        /// Values 300 to 312 hold MapScreen names for Player, Npc, Lost and Map entries. The Add,
        /// Remove and Batch forms sit on consecutive numbers. Values 313 to 321 are unused.
        /// </summary>
        [ProtoEnum(Name = "BatchRemovePlayerMapScreenClientCmd_S", Value = (int)ClientCmdNone + 300)]
        BatchRemovePlayerMapScreenClientCmd_S = 300,
        [ProtoEnum(Name = "RemovePlayerMapScreenClientCmd_S", Value = (int)ClientCmdNone + 301)]
        RemovePlayerMapScreenClientCmd_S = 301,
        [ProtoEnum(Name = "AddPlayerMapScreenClientCmd_S", Value = (int)ClientCmdNone + 302)]
        AddPlayerMapScreenClientCmd_S = 302,
        [ProtoEnum(Name = "BatchAddPlayerMapScreenClientCmd_S", Value = (int)ClientCmdNone + 303)]
        BatchAddPlayerMapScreenClientCmd_S = 303,
        [ProtoEnum(Name = "AddMapMapScreenClientCmd_S", Value = (int)ClientCmdNone + 304)]
        AddMapMapScreenClientCmd_S = 304,
        [ProtoEnum(Name = "AddNpcMapScreenClientCmd_S", Value = (int)ClientCmdNone + 305)]
        AddNpcMapScreenClientCmd_S = 305,
        [ProtoEnum(Name = "RemoveNpcMapScreenClientCmd_S", Value = (int)ClientCmdNone + 306)]
        RemoveNpcMapScreenClientCmd_S = 306,
        [ProtoEnum(Name = "BatchRemoveNpcMapScreenClientCmd_S", Value = (int)ClientCmdNone + 307)]
        BatchRemoveNpcMapScreenClientCmd_S = 307,
        [ProtoEnum(Name = "BatchAddNpcMapScreenClientCmd_S", Value = (int)ClientCmdNone + 308)]
        BatchAddNpcMapScreenClientCmd_S = 308,
        [ProtoEnum(Name = "AddLostMapScreenClientCmd_S", Value = (int)ClientCmdNone + 309)]
        AddLostMapScreenClientCmd_S = 309,
        [ProtoEnum(Name = "RemoveLostMapScreenClientCmd_S", Value = (int)ClientCmdNone + 310)]
        RemoveLostMapScreenClientCmd_S = 310,
        [ProtoEnum(Name = "BatchRemoveLostMapScreenClientCmd_S", Value = (int)ClientCmdNone + 311)]
        BatchRemoveLostMapScreenClientCmd_S = 311,
        [ProtoEnum(Name = "BatchAddLostMapScreenClientCmd_S", Value = (int)ClientCmdNone + 312)]
        BatchAddLostMapScreenClientCmd_S = 312,
        /// <summary>
        /// 322 opens a run that continues to 329 with MultyFb names. The numbers 290 to 299, which
        /// carry more Fb and player-list names, are declared below this run even though they are
        /// smaller.
        /// </summary>
        [ProtoEnum(Name = "ResMapNpcItemLocalClientCmd_S", Value = (int)ClientCmdNone + 322)]
        ResMapNpcItemLocalClientCmd_S = 322,
        [ProtoEnum(Name = "CreateMultyFbClientCmd_C", Value = (int)ClientCmdNone + 323)]
        CreateMultyFbClientCmd_C = 323,
        [ProtoEnum(Name = "EnterMultyFbClientCmd_C", Value = (int)ClientCmdNone + 324)]
        EnterMultyFbClientCmd_C = 324,
        [ProtoEnum(Name = "StartEnterMultyFbClientCmd_CS", Value = (int)ClientCmdNone + 325)]
        StartEnterMultyFbClientCmd_CS = 325,
        [ProtoEnum(Name = "SetOutEnterMultyFbClientCmd_CS", Value = (int)ClientCmdNone + 326)]
        SetOutEnterMultyFbClientCmd_CS = 326,
        [ProtoEnum(Name = "RequestCreateMultyFbClientCmd_C", Value = (int)ClientCmdNone + 327)]
        RequestCreateMultyFbClientCmd_C = 327,
        [ProtoEnum(Name = "RequestEnterMultyFbClientCmd_C", Value = (int)ClientCmdNone + 328)]
        RequestEnterMultyFbClientCmd_C = 328,
        [ProtoEnum(Name = "NewPlayerInMultyFbClientCmd_S", Value = (int)ClientCmdNone + 329)]
        NewPlayerInMultyFbClientCmd_S = 329,
        /// <summary>
        /// Values 290 to 299 appear here, after 322 to 329 in the source, so the declared numbers
        /// drop from 329 to 290 at this line. 294 is unused: KickingPlayer is 293 and ShowAllFbList
        /// is 295. MulteFb is spelled that way in both of its names.
        /// </summary>
        [ProtoEnum(Name = "MulteFbRoomListClientCmd_C", Value = (int)ClientCmdNone + 290)]
        MulteFbRoomListClientCmd_C = 290,
        [ProtoEnum(Name = "ResMulteFbRoomListClientCmd_S", Value = (int)ClientCmdNone + 291)]
        ResMulteFbRoomListClientCmd_S = 291,
        [ProtoEnum(Name = "MulteFbInfoClientCmd_S", Value = (int)ClientCmdNone + 292)]
        MulteFbInfoClientCmd_S = 292,
        [ProtoEnum(Name = "KickingPlayerClientCmd_CS", Value = (int)ClientCmdNone + 293)]
        KickingPlayerClientCmd_CS = 293,
        [ProtoEnum(Name = "ShowAllFbListClientCmd_C", Value = (int)ClientCmdNone + 295)]
        ShowAllFbListClientCmd_C = 295,
        [ProtoEnum(Name = "ResShowAllFbListClientCmd_S", Value = (int)ClientCmdNone + 296)]
        ResShowAllFbListClientCmd_S = 296,
        [ProtoEnum(Name = "ChooseFbClientCmd_CS", Value = (int)ClientCmdNone + 297)]
        ChooseFbClientCmd_CS = 297,
        [ProtoEnum(Name = "ShowPlayerListClientCmd_CS", Value = (int)ClientCmdNone + 298)]
        ShowPlayerListClientCmd_CS = 298,
        [ProtoEnum(Name = "InvitePlayerEnterFbClientCmd_CS", Value = (int)ClientCmdNone + 299)]
        InvitePlayerEnterFbClientCmd_CS = 299,
        /// <summary>
        /// The run returns to 330 to 332. 333 is unused, and RequestCreatePvpFb takes 334. After
        /// that the listing jumps to 367 before coming back to 335, so 330 to 345 are split across
        /// three places in the source.
        /// </summary>
        [ProtoEnum(Name = "LeaveMultyFbClientCmd_CS", Value = (int)ClientCmdNone + 330)]
        LeaveMultyFbClientCmd_CS = 330,
        [ProtoEnum(Name = "SetRoomPasswordClientCmd_CS", Value = (int)ClientCmdNone + 331)]
        SetRoomPasswordClientCmd_CS = 331,
        [ProtoEnum(Name = "RequestFastTeamFbClientCmd_C", Value = (int)ClientCmdNone + 332)]
        RequestFastTeamFbClientCmd_C = 332,
        [ProtoEnum(Name = "RequestCreatePvpFbClientCmd_C", Value = (int)ClientCmdNone + 334)]
        RequestCreatePvpFbClientCmd_C = 334,
        /// <summary>
        /// Values 367 to 373 hold Pvp names and are declared between 334 and 335. Values 346 to 353
        /// and 355 to 366 hold nothing, so these numbers do not collide with the move and tower
        /// names declared next.
        /// </summary>
        [ProtoEnum(Name = "RequestJoinPvpFbClientCmd_C", Value = (int)ClientCmdNone + 367)]
        RequestJoinPvpFbClientCmd_C = 367,
        [ProtoEnum(Name = "SendPVPDataCmd_S", Value = (int)ClientCmdNone + 368)]
        SendPVPDataCmd_S = 368,
        [ProtoEnum(Name = "SendEnterPVPCountDownCmd_S", Value = (int)ClientCmdNone + 369)]
        SendEnterPVPCountDownCmd_S = 369,
        [ProtoEnum(Name = "SendCreatePVPSuccCmd_S", Value = (int)ClientCmdNone + 370)]
        SendCreatePVPSuccCmd_S = 370,
        [ProtoEnum(Name = "SendCancelPVPCmd_CS", Value = (int)ClientCmdNone + 371)]
        SendCancelPVPCmd_CS = 371,
        [ProtoEnum(Name = "SendPVPEnemyDataCmd_S", Value = (int)ClientCmdNone + 372)]
        SendPVPEnemyDataCmd_S = 372,
        [ProtoEnum(Name = "ReqSyncEntryNumCmd_C", Value = (int)ClientCmdNone + 373)]
        ReqSyncEntryNumCmd_C = 373,
        /// <summary>
        /// Movement names take 335 to 339, filling the values between 334 and the 340s.
        /// PlayerMoveFail at 337 and RetPlayerMove at 336 follow PlayerMove at 335 on consecutive
        /// numbers.
        /// </summary>
        [ProtoEnum(Name = "PlayerMoveClientCmd_C", Value = (int)ClientCmdNone + 335)]
        PlayerMoveClientCmd_C = 335,
        [ProtoEnum(Name = "RetPlayerMoveClientCmd_S", Value = (int)ClientCmdNone + 336)]
        RetPlayerMoveClientCmd_S = 336,
        [ProtoEnum(Name = "PlayerMoveFailClientCmd_S", Value = (int)ClientCmdNone + 337)]
        PlayerMoveFailClientCmd_S = 337,
        [ProtoEnum(Name = "NpcMoveClientCmd_S", Value = (int)ClientCmdNone + 338)]
        NpcMoveClientCmd_S = 338,
        [ProtoEnum(Name = "PlayerTransmitMoveClientCmd_C", Value = (int) ClientCmdNone + 339)]
        PlayerTransmitMoveClientCmd_C = 339,
        [ProtoEnum(Name = "AddItemMonsterMapScreenClientCmd_S", Value = (int)ClientCmdNone + 340)]
        AddItemMonsterMapScreenClientCmd_S = 340,
        /// <summary>
        /// DeathTower names take 341 to 345, right after AddItemMonsterMapScreen at 340. That
        /// member carries MapScreen in its name but sits 28 numbers above the MapScreen block at
        /// 300 to 312.
        /// </summary>
        [ProtoEnum(Name = "ReqDeathTowerRankingClientCmd_C", Value = (int)ClientCmdNone + 341)]
        ReqDeathTowerRankingClientCmd_C = 341,
        [ProtoEnum(Name = "RspDeathTowerRankingClientCmd_S", Value = (int)ClientCmdNone + 342)]
        RspDeathTowerRankingClientCmd_S = 342,
        [ProtoEnum(Name = "ReqChallengeNextLayerClientCmd_C", Value = (int)ClientCmdNone + 343)]
        ReqChallengeNextLayerClientCmd_C = 343,
        [ProtoEnum(Name = "ReqRefreshDeathTowerClientCmd_C", Value = (int)ClientCmdNone + 344)]
        ReqRefreshDeathTowerClientCmd_C = 344,
        [ProtoEnum(Name = "RspRefreshDeathTowerClientCmd_S", Value = (int)ClientCmdNone + 345)]
        RspRefreshDeathTowerClientCmd_S = 345,
        /// <summary>
        /// 354 stands alone. Values 346 to 353 and 355 to 366 hold no members, so this value has no
        /// numeric neighbours on either side. It is the only Monster-named member outside the 780s.
        /// </summary>
        [ProtoEnum(Name = "MonsterLostItemClientCmd_S", Value = (int)ClientCmdNone + 354)]
        MonsterLostItemClientCmd_S = 354,
        /// <summary>
        /// Guild names run from 400 to 437 without a gap, then 440 to 442 and 445 to 446. Values
        /// 374 to 399 are unused before this block. Names ending in _C cluster at 400 to 419, and
        /// names ending in _S mostly at 420 to 437, rather than forming pairs on neighbouring
        /// numbers.
        /// </summary>
        [ProtoEnum(Name = "RequestCreateGuildClientCmd_C", Value = (int)ClientCmdNone + 400)]
        RequestCreateGuildClientCmd_C = 400,
        [ProtoEnum(Name = "ChangeGuildStrInfoGuildClientCmd_C", Value = (int)ClientCmdNone + 401)]
        ChangeGuildStrInfoGuildClientCmd_C = 401,
        [ProtoEnum(Name = "ChangeLeaderGuildClientCmd_C", Value = (int)ClientCmdNone + 402)]
        ChangeLeaderGuildClientCmd_C = 402,
        [ProtoEnum(Name = "ReqGuildListGuildClientCmd_C", Value = (int)ClientCmdNone + 403)]
        ReqGuildListGuildClientCmd_C = 403,
        [ProtoEnum(Name = "QuitGuildGuildClientCmd_C", Value = (int)ClientCmdNone + 404)]
        QuitGuildGuildClientCmd_C = 404,
        [ProtoEnum(Name = "KickMemberGuildClientCmd_C", Value = (int)ClientCmdNone + 405)]
        KickMemberGuildClientCmd_C = 405,
        [ProtoEnum(Name = "ApplyGuildGuildClientCmd_C", Value = (int)ClientCmdNone + 406)]
        ApplyGuildGuildClientCmd_C = 406,
        [ProtoEnum(Name = "AcceptPlayerGuildClientCmd_C", Value = (int)ClientCmdNone + 407)]
        AcceptPlayerGuildClientCmd_C = 407,
        [ProtoEnum(Name = "InvitePlayerGuildClientCmd_C", Value = (int)ClientCmdNone + 408)]
        InvitePlayerGuildClientCmd_C = 408,
        [ProtoEnum(Name = "AcceptInviteGuildClientCmd_C", Value = (int)ClientCmdNone + 409)]
        AcceptInviteGuildClientCmd_C = 409,
        [ProtoEnum(Name = "ReqPlayerApplyDataGuildClientCmd_C", Value = (int)ClientCmdNone + 410)]
        ReqPlayerApplyDataGuildClientCmd_C = 410,
        [ProtoEnum(Name = "ReqUpgradeGuildClientCmd_C", Value = (int)ClientCmdNone + 411)]
        ReqUpgradeGuildClientCmd_C = 411,
        [ProtoEnum(Name = "ReqEventGuildClientCmd_C", Value = (int)ClientCmdNone + 412)]
        ReqEventGuildClientCmd_C = 412,
        [ProtoEnum(Name = "ChangePositionGuildClientCmd_C", Value = (int)ClientCmdNone + 413)]
        ChangePositionGuildClientCmd_C = 413,
        [ProtoEnum(Name = "ReqLevelRankGuildClientCmd_C", Value = (int)ClientCmdNone + 414)]
        ReqLevelRankGuildClientCmd_C = 414,
        [ProtoEnum(Name = "CancelApplyGuildGuildClientCmd_C", Value = (int)ClientCmdNone + 415)]
        CancelApplyGuildGuildClientCmd_C = 415,
        [ProtoEnum(Name = "ReqPlayerRankGuildClientCmd_C", Value = (int)ClientCmdNone + 416)]
        ReqPlayerRankGuildClientCmd_C = 416,
        [ProtoEnum(Name = "ReqGuildFindGuildClientCmd_C", Value = (int) ClientCmdNone + 417)]
        ReqGuildFindGuildClientCmd_C = 417,
        /// <summary>
        /// ReqChangeNameCmd_C sits among the Guild requests at 418, but its name carries no Guild
        /// word. ReqChangeCharNameClientCmd_C at 28 is a separate member with an unrelated number.
        /// </summary>
        [ProtoEnum(Name = "ReqChangeNameCmd_C", Value = (int) ClientCmdNone + 418)]
        ReqChangeNameCmd_C = 418,
        [ProtoEnum(Name = "ReqGetGuildWarRankClientCmd_C", Value = (int) ClientCmdNone + 419)]
        ReqGetGuildWarRankClientCmd_C = 419,
        [ProtoEnum(Name = "RspLevelRankGuildClientCmd_S", Value = (int)ClientCmdNone + 420)]
        RspLevelRankGuildClientCmd_S = 420,
        [ProtoEnum(Name = "BaseDataGuildClientCmd_S", Value = (int)ClientCmdNone + 421)]
        BaseDataGuildClientCmd_S = 421,
        [ProtoEnum(Name = "UpdateMemberListGuildClientCmd_S", Value = (int)ClientCmdNone + 422)]
        UpdateMemberListGuildClientCmd_S = 422,
        [ProtoEnum(Name = "ReplyGuildListGuildClientCmd_S", Value = (int)ClientCmdNone + 423)]
        ReplyGuildListGuildClientCmd_S = 423,
        [ProtoEnum(Name = "PlayerApply2OfficerGuildClientCmd_S", Value = (int)ClientCmdNone + 424)]
        PlayerApply2OfficerGuildClientCmd_S = 424,
        [ProtoEnum(Name = "NoticeApplyGuildSucClientCmd_S", Value = (int)ClientCmdNone + 425)]
        NoticeApplyGuildSucClientCmd_S = 425,
        [ProtoEnum(Name = "NoticeAddGuildSucClientCmd_S", Value = (int) ClientCmdNone + 426)]
        NoticeAddGuildSucClientCmd_S = 426,
        [ProtoEnum(Name = "NoticeBeKickClientCmd_S", Value = (int) ClientCmdNone + 427)]
        NoticeBeKickClientCmd_S = 427,
        [ProtoEnum(Name = "NoticeCancelApplyGuildSucClientCmd_S", Value = (int)ClientCmdNone + 428)]
        NoticeCancelApplyGuildSucClientCmd_S = 428,
        [ProtoEnum(Name = "RspEventGuildClientCmd_S", Value = (int)ClientCmdNone + 429)]
        RspEventGuildClientCmd_S = 429,
        [ProtoEnum(Name = "RspCreateGuildClientCmd_S", Value = (int)ClientCmdNone + 430)]
        RspCreateGuildClientCmd_S = 430,
        [ProtoEnum(Name = "RspQuitGuildGuildClientCmd_S", Value = (int)ClientCmdNone + 431)]
        RspQuitGuildGuildClientCmd_S = 431,
        [ProtoEnum(Name = "DelMemberListGuildClientCmd_S", Value = (int)ClientCmdNone + 432)]
        DelMemberListGuildClientCmd_S = 432,
        [ProtoEnum(Name = "RspPlayerRankGuildClientCmd_S", Value = (int)ClientCmdNone + 433)]
        RspPlayerRankGuildClientCmd_S = 433,
        /// <summary>
        /// 434 ends in _C inside a stretch that is otherwise mostly _S names. Its Rsp counterpart
        /// sits next to it at 435, so this pair is adjacent while the guild requests at 400 to 419
        /// are not.
        /// </summary>
        [ProtoEnum(Name = "ReqSetAutoJoinGuildCmd_C", Value = (int)ClientCmdNone + 434)]
        ReqSetAutoJoinGuildCmd_C = 434,
        [ProtoEnum(Name = "RspSetAutoJoinGuildCmd_S", Value = (int)ClientCmdNone + 435)]
        RspSetAutoJoinGuildCmd_S = 435,
        [ProtoEnum(Name = "RspJoinGuildCmd_S", Value = (int) ClientCmdNone + 436)]
        RspJoinGuildCmd_S = 436,
        [ProtoEnum(Name = "RspGuildFindGuildClientCmd_S", Value = (int) ClientCmdNone + 437)]
        RspGuildFindGuildClientCmd_S = 437,
        /// <summary>
        /// Values 438 and 439 are unused. Mine names take 440 to 442, 443 and 444 are unused, and
        /// the boss hurt-rank pair takes 445 and 446. Further Mine names appear at 1270 and 1271.
        /// </summary>
        [ProtoEnum(Name = "SendMineInfoGuildClientCmd_S", Value = (int)ClientCmdNone + 440)]
        SendMineInfoGuildClientCmd_S = 440,
        [ProtoEnum(Name = "ReqGuildMinePetWorkClientCmd_C", Value = (int)ClientCmdNone + 441)]
        ReqGuildMinePetWorkClientCmd_C = 441,
        [ProtoEnum(Name = "ReqGuildMineOperateClientCmd_C", Value = (int)ClientCmdNone + 442)]
        ReqGuildMineOperateClientCmd_C = 442,
        [ProtoEnum(Name = "ReqGetGuildBossHurtRankClientCmd_C", Value = (int) ClientCmdNone + 445)]
        ReqGetGuildBossHurtRankClientCmd_C = 445,
        [ProtoEnum(Name = "RspGetGuildBossHurtRankClientCmd_S", Value = (int) ClientCmdNone + 446)]
        RspGetGuildBossHurtRankClientCmd_S = 446,
        /// <summary>
        /// Story names take 450 to 453. Values 454 to 479 are unused, and the Arena shop names take
        /// 480 to 483, apart from the first Arena block at 200.
        /// </summary>
        [ProtoEnum(Name = "RefreshStoryListClientCmd_S", Value = (int)ClientCmdNone + 450)]
        RefreshStoryListClientCmd_S = 450,
        [ProtoEnum(Name = "RequestFinishStoryClientCmd_C", Value = (int)ClientCmdNone + 451)]
        RequestFinishStoryClientCmd_C = 451,
        [ProtoEnum(Name = "AddFinishStoryClientCmd_S", Value = (int)ClientCmdNone + 452)]
        AddFinishStoryClientCmd_S = 452,
        [ProtoEnum(Name = "AddDoingStoryClientCmd_S", Value = (int)ClientCmdNone + 453)]
        AddDoingStoryClientCmd_S = 453,
        [ProtoEnum(Name = "ArenaExchangeClientCmd_C", Value = (int)ClientCmdNone + 480)]
        ArenaExchangeClientCmd_C = 480,
        [ProtoEnum(Name = "ArenaShopOpenClientCmd_C", Value = (int)ClientCmdNone + 481)]
        ArenaShopOpenClientCmd_C = 481,
        [ProtoEnum(Name = "ArenaBuyGoodsClientCmd_C", Value = (int)ClientCmdNone + 482)]
        ArenaBuyGoodsClientCmd_C = 482,
        [ProtoEnum(Name = "GetArenaShopClientCmd_C", Value = (int) ClientCmdNone + 483)]
        GetArenaShopClientCmd_C = 483,
        /// <summary>
        /// Mall names take 500 to 508, with 502 and 503 unused. 509 to 513 continue with a market
        /// name and four log-search and file-analysis names. LogSearchDateCliendCmd_C keeps the
        /// spelling Cliend in both its identifier and its Name.
        /// </summary>
        [ProtoEnum(Name = "MallOpenClientCmd_C", Value = (int)ClientCmdNone + 500)]
        MallOpenClientCmd_C = 500,
        [ProtoEnum(Name = "RefreshMallClientCmd_C", Value = (int)ClientCmdNone + 501)]
        RefreshMallClientCmd_C = 501,
        [ProtoEnum(Name = "MallItemBuyClientCmd_C", Value = (int)ClientCmdNone + 504)]
        MallItemBuyClientCmd_C = 504,
        [ProtoEnum(Name = "RespondMallOpenClientCmd_S", Value = (int)ClientCmdNone + 505)]
        RespondMallOpenClientCmd_S = 505,
        [ProtoEnum(Name = "RespondMallOperateClientCmd_S", Value = (int)ClientCmdNone + 506)]
        RespondMallOperateClientCmd_S = 506,
        [ProtoEnum(Name = "UpdateMallItemClientCmd_S", Value = (int)ClientCmdNone + 507)]
        UpdateMallItemClientCmd_S = 507,
        [ProtoEnum(Name = "NotifyMallCanRefreshClientCmd_S", Value = (int)ClientCmdNone + 508)]
        NotifyMallCanRefreshClientCmd_S = 508,
        [ProtoEnum(Name = "StableMarketBuyClientCmd_C", Value = (int) ClientCmdNone + 509)]
        StableMarketBuyClientCmd_C = 509,
        [ProtoEnum(Name = "LogSearchDateCliendCmd_C", Value = (int) ClientCmdNone + 510)]
        LogSearchDateCliendCmd_C = 510,
        [ProtoEnum(Name = "ReLogSearchDateClientCmd_S", Value = (int) ClientCmdNone + 511)]
        ReLogSearchDateClientCmd_S = 511,
        [ProtoEnum(Name = "StartAnalyseFileClientCmd_C", Value = (int) ClientCmdNone + 512)]
        StartAnalyseFileClientCmd_C = 512,
        [ProtoEnum(Name = "ReLogStartAnalyseFileClientCmd_S", Value = (int) ClientCmdNone + 513)]
        ReLogStartAnalyseFileClientCmd_S = 513,
        /// <summary>
        /// Values 520 to 545 hold Business, Augury, Rob and MallItemBuyRecord names. 530 is the
        /// only unused number in the range, between RobBusiness at 529 and UpdateBusinessData at
        /// 531. Values 514 to 519 are unused.
        /// </summary>
        [ProtoEnum(Name = "RefreshMerchantDataClientCmd_S", Value = (int)ClientCmdNone + 520)]
        RefreshMerchantDataClientCmd_S = 520,
        [ProtoEnum(Name = "OpenBusinessListClientCmd_C", Value = (int)ClientCmdNone + 521)]
        OpenBusinessListClientCmd_C = 521,
        [ProtoEnum(Name = "RefreshBusinessListClientCmd_S", Value = (int)ClientCmdNone + 522)]
        RefreshBusinessListClientCmd_S = 522,
        [ProtoEnum(Name = "RefreshBusinessQualityClientCmd_C", Value = (int)ClientCmdNone + 523)]
        RefreshBusinessQualityClientCmd_C = 523,
        [ProtoEnum(Name = "BuyBusinessInsureClientCmd_C", Value = (int)ClientCmdNone + 524)]
        BuyBusinessInsureClientCmd_C = 524,
        [ProtoEnum(Name = "StartBusinessClientCmd_C", Value = (int)ClientCmdNone + 525)]
        StartBusinessClientCmd_C = 525,
        [ProtoEnum(Name = "QuickBusinessClientCmd_C", Value = (int)ClientCmdNone + 526)]
        QuickBusinessClientCmd_C = 526,
        [ProtoEnum(Name = "EndBusinessClientCmd_C", Value = (int)ClientCmdNone + 527)]
        EndBusinessClientCmd_C = 527,
        [ProtoEnum(Name = "BusinessRewardClientCmd_S", Value = (int)ClientCmdNone + 528)]
        BusinessRewardClientCmd_S = 528,
        [ProtoEnum(Name = "RobBusinessClientCmd_CS", Value = (int)ClientCmdNone + 529)]
        RobBusinessClientCmd_CS = 529,
        [ProtoEnum(Name = "UpdateBusinessDataClientCmd_S", Value = (int)ClientCmdNone + 531)]
        UpdateBusinessDataClientCmd_S = 531,
        [ProtoEnum(Name = "DelBusinessDataClientCmd_S", Value = (int)ClientCmdNone + 532)]
        DelBusinessDataClientCmd_S = 532,
        [ProtoEnum(Name = "UpdateBusinessQualityClientCmd_S", Value = (int)ClientCmdNone + 533)]
        UpdateBusinessQualityClientCmd_S = 533,
        [ProtoEnum(Name = "RefreshAuguryListClientCmd_S", Value = (int)ClientCmdNone + 534)]
        RefreshAuguryListClientCmd_S = 534,
        [ProtoEnum(Name = "AuguryClientCmd_C", Value = (int)ClientCmdNone + 535)]
        AuguryClientCmd_C = 535,
        [ProtoEnum(Name = "UpdateAuguryDataClientCmd_S", Value = (int) ClientCmdNone + 536)]
        UpdateAuguryDataClientCmd_S = 536,
        [ProtoEnum(Name = "UpdateAuguryRecordClientCmd_S", Value = (int) ClientCmdNone + 537)]
        UpdateAuguryRecordClientCmd_S = 537,
        [ProtoEnum(Name = "ChangeFateClientCmd_C", Value = (int)ClientCmdNone + 538)]
        ChangeFateClientCmd_C = 538,
        [ProtoEnum(Name = "GetAuguryRewardClientCmd_C", Value = (int)ClientCmdNone + 539)]
        GetAuguryRewardClientCmd_C = 539,
        [ProtoEnum(Name = "ReduceRobBusinessCDClientCmd_C", Value = (int)ClientCmdNone + 540)]
        ReduceRobBusinessCDClientCmd_C = 540,
        [ProtoEnum(Name = "RefreshRobLogListClientCmd_S", Value = (int)ClientCmdNone + 541)]
        RefreshRobLogListClientCmd_S = 541,
        [ProtoEnum(Name = "AddRobLogClientCmd_S", Value = (int)ClientCmdNone + 542)]
        AddRobLogClientCmd_S = 542,
        /// <summary>
        /// Mall names come back at 543 to 545, apart from the Mall block at 500. Grouping commands
        /// by number range would put these three with the Business names rather than with the other
        /// Mall names.
        /// </summary>
        [ProtoEnum(Name = "RefreshMallItemBuyRecordListClientCmd_S", Value = (int) ClientCmdNone + 543)]
        RefreshMallItemBuyRecordListClientCmd_S = 543,
        [ProtoEnum(Name = "UpdateMallItemBuyRecordClientCmd_S", Value = (int) ClientCmdNone + 544)]
        UpdateMallItemBuyRecordClientCmd_S = 544,
        [ProtoEnum(Name = "ClearMallItemBuyRecordListClientCmd_S", Value = (int) ClientCmdNone + 545)]
        ClearMallItemBuyRecordListClientCmd_S = 545,
        /// <summary>
        /// Values 600 to 642 form one stretch apart from 605 to 607. The names move from Fb and
        /// scene entry, through skills, buffs and settlement, to gifts and sign-in, with no gap
        /// marking each change.
        /// </summary>
        [ProtoEnum(Name = "RequestEnterFbClientCmd_C", Value = (int)ClientCmdNone + 600)]
        RequestEnterFbClientCmd_C = 600,
        [ProtoEnum(Name = "ReqEnterSceneCmd_C", Value = (int)ClientCmdNone + 601)]
        ReqEnterSceneCmd_C = 601,
        [ProtoEnum(Name = "RequestLeaveFbClientCmd_C", Value = (int)ClientCmdNone + 602)]
        RequestLeaveFbClientCmd_C = 602,
        [ProtoEnum(Name = "FbSettlementDataCmd_S", Value = (int)ClientCmdNone + 603)]
        FbSettlementDataCmd_S = 603,
        [ProtoEnum(Name = "FbBattleFieldSettlementDataCmd_S", Value = (int)ClientCmdNone + 604)]
        FbBattleFieldSettlementDataCmd_S = 604,
        /// <summary>
        /// Values 605 to 607 are unused. CastSkillClientCmd_C at 608 is separate from the Skill
        /// block at 270 to 289, even though both carry the Skill word.
        /// </summary>
        [ProtoEnum(Name = "CastSkillClientCmd_C", Value = (int)ClientCmdNone + 608)]
        CastSkillClientCmd_C = 608,
        [ProtoEnum(Name = "TrapClientCmd_C", Value = (int)ClientCmdNone + 609)]
        TrapClientCmd_C = 609,
        [ProtoEnum(Name = "SyncSkillToOtherCmd_CS", Value = (int)ClientCmdNone + 610)]
        SyncSkillToOtherCmd_CS = 610,
        [ProtoEnum(Name = "ReqBuyBuffCmd_C", Value = (int)ClientCmdNone + 611)]
        ReqBuyBuffCmd_C = 611,
        [ProtoEnum(Name = "SendDelBuffClientCmd_S", Value = (int)ClientCmdNone + 612)]
        SendDelBuffClientCmd_S = 612,
        [ProtoEnum(Name = "UpdateBuffTimeCmd_S", Value = (int)ClientCmdNone + 613)]
        UpdateBuffTimeCmd_S = 613,
        [ProtoEnum(Name = "OpenAutoFightCmd_S", Value = (int)ClientCmdNone + 614)]
        OpenAutoFightCmd_S = 614,
        [ProtoEnum(Name = "SyncHpCmd_S", Value = (int)ClientCmdNone + 615)]
        SyncHpCmd_S = 615,
        [ProtoEnum(Name = "SendFbVerifyFlagCmd_S", Value = (int)ClientCmdNone + 616)]
        SendFbVerifyFlagCmd_S = 616,
        [ProtoEnum(Name = "SyncBuffCmd_S", Value = (int)ClientCmdNone + 617)]
        SyncBuffCmd_S = 617,
        [ProtoEnum(Name = "FbYuanSuDongXueElementClientCmd_S", Value = (int) ClientCmdNone + 618)]
        FbYuanSuDongXueElementClientCmd_S = 618,
        [ProtoEnum(Name = "SendTriggerActivityClientCmd_S", Value = (int) ClientCmdNone + 619)]
        SendTriggerActivityClientCmd_S = 619,
        [ProtoEnum(Name = "UpdateFightPropCmd_S", Value = (int) ClientCmdNone + 620)]
        UpdateFightPropCmd_S = 620,
        [ProtoEnum(Name = "RspLeaveFbClientCmd_S", Value = (int) ClientCmdNone + 621)]
        RspLeaveFbClientCmd_S = 621,
        [ProtoEnum(Name = "SendBattleFieldScore_S", Value = (int) ClientCmdNone + 622)]
        SendBattleFieldScore_S = 622,
        [ProtoEnum(Name = "SendFbCamp_S", Value = (int) ClientCmdNone + 623)]
        SendFbCamp_S = 623,
        [ProtoEnum(Name = "SendWarRuneCmd_S", Value = (int) ClientCmdNone + 624)]
        SendWarRuneCmd_S = 624,
        [ProtoEnum(Name = "SendClearSkillCoolTimeCmd_S", Value = (int) ClientCmdNone + 625)]
        SendClearSkillCoolTimeCmd_S = 625,
        /// <summary>
        /// From 626 the names turn to recharge, gifts, activity and login days while the numbers
        /// keep rising by one. No gap separates them from the battle names before 626, so a range
        /// check cannot split the two groups.
        /// </summary>
        [ProtoEnum(Name = "WeekRechargeClientCmd_S", Value = (int) ClientCmdNone + 626)]
        WeekRechargeClientCmd_S = 626,
        [ProtoEnum(Name = "PushStarGiftClientCmd_S", Value = (int) ClientCmdNone + 627)]
        PushStarGiftClientCmd_S = 627,
        [ProtoEnum(Name = "ShareBlogClientCmd_C", Value = (int) ClientCmdNone + 628)]
        ShareBlogClientCmd_C = 628,
        [ProtoEnum(Name = "DelTakenGiftClientCmd_S", Value = (int) ClientCmdNone + 629)]
        DelTakenGiftClientCmd_S = 629,
        [ProtoEnum(Name = "RefreshAllGiftListClientCmd_S", Value = (int) ClientCmdNone + 630)]
        RefreshAllGiftListClientCmd_S = 630,
        [ProtoEnum(Name = "PickCommonGiftClientCmd_C", Value = (int) ClientCmdNone + 631)]
        PickCommonGiftClientCmd_C = 631,
        [ProtoEnum(Name = "PickMediaGiftClientCmd_C", Value = (int) ClientCmdNone + 632)]
        PickMediaGiftClientCmd_C = 632,
        [ProtoEnum(Name = "ResultPickGiftClientCmd_S", Value = (int) ClientCmdNone + 633)]
        ResultPickGiftClientCmd_S = 633,
        [ProtoEnum(Name = "UpdateGiftStatusClientCmd_S", Value = (int) ClientCmdNone + 634)]
        UpdateGiftStatusClientCmd_S = 634,
        [ProtoEnum(Name = "RefreshOnlineGiftClientCmd_S", Value = (int) ClientCmdNone + 635)]
        RefreshOnlineGiftClientCmd_S = 635,
        [ProtoEnum(Name = "RefreshPhysicalGiftClientCmd_S", Value = (int) ClientCmdNone + 636)]
        RefreshPhysicalGiftClientCmd_S = 636,
        [ProtoEnum(Name = "UpdateActivityClientCmd_S", Value = (int) ClientCmdNone + 637)]
        UpdateActivityClientCmd_S = 637,
        [ProtoEnum(Name = "UpdateLoginDaysClientCmd_S", Value = (int) ClientCmdNone + 638)]
        UpdateLoginDaysClientCmd_S = 638,
        [ProtoEnum(Name = "ReqBuyFundClientCmd_C", Value = (int)ClientCmdNone + 639)]
        ReqBuyFundClientCmd_C = 639,
        /// <summary>
        /// Sign-in names take 640 to 642. Values 643 to 647 are unused, and player-view names begin
        /// at 648. ReqBuyFundClientCmd_C at 639 sits just below the sign-in names.
        /// </summary>
        [ProtoEnum(Name = "RespondSignInOperatorClientCmd_S", Value = (int)ClientCmdNone + 640)]
        RespondSignInOperatorClientCmd_S = 640,
        [ProtoEnum(Name = "RefreshSignInDataClientCmd_S", Value = (int)ClientCmdNone + 641)]
        RefreshSignInDataClientCmd_S = 641,
        [ProtoEnum(Name = "SignInClientCmd_C", Value = (int)ClientCmdNone + 642)]
        SignInClientCmd_C = 642,
        /// <summary>
        /// Values 648 to 668 hold player-view and Friend names. 667 is unused before
        /// PresentGiftClientCmd_C at 668, and 669 is unused after it. The two ViewPlayerInfo pairs
        /// at 648–649 and 650–651 differ only by the Rank word.
        /// </summary>
        [ProtoEnum(Name = "RequestViewPlayerInfoRankClientCmd_C", Value = (int)ClientCmdNone + 648)]
        RequestViewPlayerInfoRankClientCmd_C = 648,
        [ProtoEnum(Name = "ReturnViewPlayerInfoRankClientCmd_S", Value = (int)ClientCmdNone + 649)]
        ReturnViewPlayerInfoRankClientCmd_S = 649,
        [ProtoEnum(Name = "RequestViewPlayerInfoClientCmd_C", Value = (int)ClientCmdNone + 650)]
        RequestViewPlayerInfoClientCmd_C = 650,
        [ProtoEnum(Name = "ReturnViewPlayerInfoClientCmd_S", Value = (int)ClientCmdNone + 651)]
        ReturnViewPlayerInfoClientCmd_S = 651,
        [ProtoEnum(Name = "RespondFriendOperateClientCmd_S", Value = (int)ClientCmdNone + 652)]
        RespondFriendOperateClientCmd_S = 652,
        [ProtoEnum(Name = "RequestFriendListClientCmd_C", Value = (int)ClientCmdNone + 653)]
        RequestFriendListClientCmd_C = 653,
        [ProtoEnum(Name = "RefreshFriendListClientCmd_S", Value = (int)ClientCmdNone + 654)]
        RefreshFriendListClientCmd_S = 654,
        [ProtoEnum(Name = "UpdateFriendDataClientCmd_S", Value = (int)ClientCmdNone + 655)]
        UpdateFriendDataClientCmd_S = 655,
        [ProtoEnum(Name = "FriendInviteClientCmd_C", Value = (int)ClientCmdNone + 656)]
        FriendInviteClientCmd_C = 656,
        [ProtoEnum(Name = "CancelFriendInviteClientCmd_C", Value = (int)ClientCmdNone + 657)]
        CancelFriendInviteClientCmd_C = 657,
        [ProtoEnum(Name = "AgreeFriendApplyClientCmd_C", Value = (int)ClientCmdNone + 658)]
        AgreeFriendApplyClientCmd_C = 658,
        [ProtoEnum(Name = "RequestDelFriendClientCmd_C", Value = (int)ClientCmdNone + 659)]
        RequestDelFriendClientCmd_C = 659,
        [ProtoEnum(Name = "ResultDelFriendClientCmd_S", Value = (int)ClientCmdNone + 660)]
        ResultDelFriendClientCmd_S = 660,
        [ProtoEnum(Name = "AddFriendInviteClientCmd_S", Value = (int)ClientCmdNone + 661)]
        AddFriendInviteClientCmd_S = 661,
        [ProtoEnum(Name = "DelFriendInviteClientCmd_S", Value = (int)ClientCmdNone + 662)]
        DelFriendInviteClientCmd_S = 662,
        [ProtoEnum(Name = "AddFriendApplyClientCmd_S", Value = (int)ClientCmdNone + 663)]
        AddFriendApplyClientCmd_S = 663,
        [ProtoEnum(Name = "DelFriendApplyClientCmd_S", Value = (int)ClientCmdNone + 664)]
        DelFriendApplyClientCmd_S = 664,
        [ProtoEnum(Name = "FriendOnlineClientCmd_S", Value = (int)ClientCmdNone + 665)]
        FriendOnlineClientCmd_S = 665,
        [ProtoEnum(Name = "FindPlayerClientCmd_C", Value = (int)ClientCmdNone + 666)]
        FindPlayerClientCmd_C = 666,
        [ProtoEnum(Name = "PresentGiftClientCmd_C", Value = (int)ClientCmdNone + 668)]
        PresentGiftClientCmd_C = 668,
        /// <summary>
        /// Values 670 to 688 hold Sprite, Guardian, Pet, Soul and Domesticate names. 677 is unused,
        /// between FeedSprite at 676 and SpriteFight at 678. DomesticateCleintCmd_C at 685 spells
        /// Cleint, and both its Name string and identifier keep that spelling.
        /// </summary>
        [ProtoEnum(Name = "RespondSpriteOperateClientCmd_S", Value = (int)ClientCmdNone + 670)]
        RespondSpriteOperateClientCmd_S = 670,
        [ProtoEnum(Name = "AddGuardianClientCmd_C", Value = (int)ClientCmdNone + 671)]
        AddGuardianClientCmd_C = 671,
        [ProtoEnum(Name = "RemoveGuardianClientCmd_C", Value = (int)ClientCmdNone + 672)]
        RemoveGuardianClientCmd_C = 672,
        [ProtoEnum(Name = "SwapGuardianClientCmd_C", Value = (int)ClientCmdNone + 673)]
        SwapGuardianClientCmd_C = 673,
        [ProtoEnum(Name = "RefreshSpriteListClientCmd_S", Value = (int)ClientCmdNone + 674)]
        RefreshSpriteListClientCmd_S = 674,
        [ProtoEnum(Name = "UpdateSpriteDataClientCmd_S", Value = (int)ClientCmdNone + 675)]
        UpdateSpriteDataClientCmd_S = 675,
        [ProtoEnum(Name = "FeedSpriteClientCmd_C", Value = (int)ClientCmdNone + 676)]
        FeedSpriteClientCmd_C = 676,
        [ProtoEnum(Name = "SpriteFightClientCmd_C", Value = (int)ClientCmdNone + 678)]
        SpriteFightClientCmd_C = 678,
        [ProtoEnum(Name = "PromoteQualityClientCmd_C", Value = (int)ClientCmdNone + 679)]
        PromoteQualityClientCmd_C = 679,
        [ProtoEnum(Name = "AutoFeedSpriteClientCmd_C", Value = (int)ClientCmdNone + 680)]
        AutoFeedSpriteClientCmd_C = 680,
        [ProtoEnum(Name = "RefreshPetListClientCmd_S", Value = (int) ClientCmdNone + 681)]
        RefreshPetListClientCmd_S = 681,
        [ProtoEnum(Name = "UpdatePetDataClientCmd_S", Value = (int) ClientCmdNone + 682)]
        UpdatePetDataClientCmd_S = 682,
        [ProtoEnum(Name = "RefreshDomesticationClientCmd_S", Value = (int) ClientCmdNone + 683)]
        RefreshDomesticationClientCmd_S = 683,
        [ProtoEnum(Name = "SoulActiveClientCmd_C", Value = (int)ClientCmdNone + 684)]
        SoulActiveClientCmd_C = 684,
        [ProtoEnum(Name = "DomesticateCleintCmd_C", Value = (int)ClientCmdNone + 685)]
        DomesticateCleintCmd_C = 685,
        [ProtoEnum(Name = "PetPlayedClientCmd_C", Value = (int)ClientCmdNone + 686)]
        PetPlayedClientCmd_C = 686,
        [ProtoEnum(Name = "ChangePetPlayedClientCmd_S", Value = (int) ClientCmdNone + 687)]
        ChangePetPlayedClientCmd_S = 687,
        [ProtoEnum(Name = "ChangeSoulClientCmd_S", Value = (int) ClientCmdNone + 688)]
        ChangeSoulClientCmd_S = 688,
        /// <summary>
        /// Values 689 to 699 are unused. 700 to 707 hold Market and goods names, and 708 and 709
        /// carry Fb and TransMap names. These two share the block's numbers without sharing its
        /// words.
        /// </summary>
        [ProtoEnum(Name = "RespondMarketOperateClientCmd_S", Value = (int)ClientCmdNone + 700)]
        RespondMarketOperateClientCmd_S = 700,
        [ProtoEnum(Name = "RequestMarketGoodsListClientCmd_C", Value = (int)ClientCmdNone + 701)]
        RequestMarketGoodsListClientCmd_C = 701,
        [ProtoEnum(Name = "ReturnMarketGoodsListClientCmd_S", Value = (int)ClientCmdNone + 702)]
        ReturnMarketGoodsListClientCmd_S = 702,
        [ProtoEnum(Name = "RequestMyGoodsListClientCmd_C", Value = (int)ClientCmdNone + 703)]
        RequestMyGoodsListClientCmd_C = 703,
        [ProtoEnum(Name = "RefreshMyGoodsListClientCmd_S", Value = (int)ClientCmdNone + 704)]
        RefreshMyGoodsListClientCmd_S = 704,
        [ProtoEnum(Name = "AuctionGoodsClientCmd_C", Value = (int)ClientCmdNone + 705)]
        AuctionGoodsClientCmd_C = 705,
        [ProtoEnum(Name = "BidMarketGoodsClientCmd_C", Value = (int)ClientCmdNone + 706)]
        BidMarketGoodsClientCmd_C = 706,
        [ProtoEnum(Name = "RefreshMarketSingleGoodsClientCmd_S", Value = (int)ClientCmdNone + 707)]
        RefreshMarketSingleGoodsClientCmd_S = 707,
        [ProtoEnum(Name = "RefreshPlayerFbDataClientCmd_S", Value = (int)ClientCmdNone + 708)]
        RefreshPlayerFbDataClientCmd_S = 708,
        [ProtoEnum(Name = "PlayerTransMapCmd_C", Value = (int) ClientCmdNone + 709)]
        PlayerTransMapCmd_C = 709,
        /// <summary>
        /// Values 710 to 716 are unused. The recharge names take 717 and 718, and
        /// UpdataFirstRechargeClientCmd_S keeps the spelling Updata. RechargeClientCmd_S is
        /// separate from WeekRechargeClientCmd_S at 626.
        /// </summary>
        [ProtoEnum(Name = "RechargeClientCmd_S", Value = (int)ClientCmdNone + 717)]
        RechargeClientCmd_S = 717,
        [ProtoEnum(Name = "UpdataFirstRechargeClientCmd_S", Value = (int)ClientCmdNone + 718)]
        UpdataFirstRechargeClientCmd_S = 718,
        /// <summary>
        /// Achievement names take 720 to 724. Values 725 to 739 are unused, and the reputation
        /// names take 740 to 742, followed by another unused run from 743 to 749.
        /// </summary>
        [ProtoEnum(Name = "RefreshAchievementListClientCmd_S", Value = (int)ClientCmdNone + 720)]
        RefreshAchievementListClientCmd_S = 720,
        [ProtoEnum(Name = "UpdateDoingAchievementDataClientCmd_S", Value = (int)ClientCmdNone + 721)]
        UpdateDoingAchievementDataClientCmd_S = 721,
        [ProtoEnum(Name = "AddFinishAchievementClientCmd_S", Value = (int)ClientCmdNone + 722)]
        AddFinishAchievementClientCmd_S = 722,
        [ProtoEnum(Name = "TakenAchievementRewardClientCmd_C", Value = (int)ClientCmdNone + 723)]
        TakenAchievementRewardClientCmd_C = 723,
        [ProtoEnum(Name = "ResultTakenAchievementRewardClientCmd_S", Value = (int)ClientCmdNone + 724)]
        ResultTakenAchievementRewardClientCmd_S = 724,
        [ProtoEnum(Name = "RefreshMyReputationClientCmd_S", Value = (int)ClientCmdNone + 740)]
        RefreshMyReputationClientCmd_S = 740,
        [ProtoEnum(Name = "ReputationExchangeItemClientCmd_C", Value = (int)ClientCmdNone + 741)]
        ReputationExchangeItemClientCmd_C = 741,
        [ProtoEnum(Name = "RespondExchangeItemClientCmd_S", Value = (int)ClientCmdNone + 742)]
        RespondExchangeItemClientCmd_S = 742,
        /// <summary>
        /// Title names take 750 to 753 here and again 1640 to 1644 under different stems, such as
        /// ChangeCurTitleClientCmd_C and ReqUseTitleClientCmd_C. PlayerJumpMoveClientCmd_S at 754
        /// shares the block's numbers but not its word.
        /// </summary>
        [ProtoEnum(Name = "RefreshTitleListClientCmd_S", Value = (int)ClientCmdNone + 750)]
        RefreshTitleListClientCmd_S = 750,
        [ProtoEnum(Name = "ChangeCurTitleClientCmd_C", Value = (int)ClientCmdNone + 751)]
        ChangeCurTitleClientCmd_C = 751,
        [ProtoEnum(Name = "ResultChangeCurTitleClientCmd_S", Value = (int)ClientCmdNone + 752)]
        ResultChangeCurTitleClientCmd_S = 752,
        [ProtoEnum(Name = "AddTitleClientCmd_S", Value = (int)ClientCmdNone + 753)]
        AddTitleClientCmd_S = 753,
        [ProtoEnum(Name = "PlayerJumpMoveClientCmd_S", Value = (int) ClientCmdNone + 754)]
        PlayerJumpMoveClientCmd_S = 754,
        /// <summary>
        /// Values 755 to 779 are unused. 780 to 789 hold monster, scene, team, ready and kill
        /// names. SendLoadedScene and KillAllMonster are written without spaces around the equals
        /// sign, which does not change their values.
        /// </summary>
        [ProtoEnum(Name = "SendMonsterOrganizeClientCmd_S", Value = (int)ClientCmdNone + 780)]
        SendMonsterOrganizeClientCmd_S = 780,
        [ProtoEnum(Name = "SendMonsterDataFinishClientCmd_S", Value = (int)ClientCmdNone + 781)]
        SendMonsterDataFinishClientCmd_S = 781,
        [ProtoEnum(Name="SendLoadedSceneClientCmd_C", Value=(int)ClientCmdNone+782)]
        SendLoadedSceneClientCmd_C = 782,
        [ProtoEnum(Name = "RequestJoinTeamClientCmd_C", Value = (int) ClientCmdNone + 783)]
        RequestJoinTeamClientCmd_C = 783,
        [ProtoEnum(Name="KillAllMonsterClientCmd_C", Value=(int)ClientCmdNone + 784)]
        KillAllMonsterClientCmd_C = 784,
        [ProtoEnum(Name = "SendReadyClientCmd_CS", Value = (int) ClientCmdNone + 785)]
        SendReadyClientCmd_CS = 785,
        [ProtoEnum(Name = "KillAllEnemyClientCmd_C", Value = (int) ClientCmdNone + 786)]
        KillAllEnemyClientCmd_C = 786,
        [ProtoEnum(Name = "SendPlayerDataFinishClientCmd_S", Value = (int) ClientCmdNone + 787)]
        SendPlayerDataFinishClientCmd_S = 787,
        [ProtoEnum(Name="SyncTriggerMonsterClientCmd_CS", Value = (int) ClientCmdNone + 788)]
        SyncTriggerMonsterClientCmd_CS = 788,
        [ProtoEnum(Name="SyncShowMonsterClientCmd_CS", Value = (int) ClientCmdNone + 789)]
        SyncShowMonsterClientCmd_CS = 789,
        /// <summary>
        /// 790 and 791 are unused. Arena sort names take 792 to 795, 796 and 797 are unused, 798
        /// and 802 carry more Arena names, and 799 to 801 are unused. So the Arena names in the
        /// 790s and 800s are not contiguous.
        /// </summary>
        [ProtoEnum(Name = "UpdateArenaSortClientCmd_S", Value = (int) ClientCmdNone + 792)]
        UpdateArenaSortClientCmd_S = 792,
        [ProtoEnum(Name = "GetArenaSortClientCmd_C", Value = (int) ClientCmdNone + 793)]
        GetArenaSortClientCmd_C = 793,
        [ProtoEnum(Name = "LeftArenaFbClientCmd_C", Value = (int) ClientCmdNone + 794)]
        LeftArenaFbClientCmd_C = 794,
        [ProtoEnum(Name = "ArenaWinClientCmd_C", Value = (int) ClientCmdNone + 795)]
        ArenaWinClientCmd_C = 795,
        [ProtoEnum(Name = "UpdateGiveArenaNumClientCmd_S", Value = (int) ClientCmdNone + 798)]
        UpdateGiveArenaNumClientCmd_S = 798,
        [ProtoEnum(Name = "UpdateFriendArenaSortClientCmd_S", Value = (int) ClientCmdNone + 802)]
        UpdateFriendArenaSortClientCmd_S = 802,
        [ProtoEnum(Name = "RequestReliveClientCmd_C", Value = (int) ClientCmdNone + 803)]
        RequestReliveClientCmd_C = 803,
        [ProtoEnum(Name="RelivePlayerDeathClienCmd_S", Value = (int) ClientCmdNone + 804)]
        RelivePlayerDeathClienCmd_S = 804,
        /// <summary>
        /// The _S form of this name is at 1051, far from 805. BuyGameMoney, by contrast, has its _C
        /// and _S forms on neighbouring 806 and 807. Stem pairs therefore cannot be assumed to sit
        /// next to each other.
        /// </summary>
        [ProtoEnum(Name="BuyPhysicalClientCmd_C", Value = (int)ClientCmdNone + 805)]
        BuyPhysicalClientCmd_C = 805,
        [ProtoEnum(Name="BuyGameMoneyClientCmd_C", Value = (int) ClientCmdNone + 806)]
        BuyGameMoneyClientCmd_C = 806,
        [ProtoEnum(Name="BuyGameMoneyClientCmd_S", Value = (int) ClientCmdNone + 807)]
        BuyGameMoneyClientCmd_S = 807,
        [ProtoEnum(Name="RelivePlayerFailClientCmd_S", Value = (int) ClientCmdNone + 808)]
        RelivePlayerFailClientCmd_S = 808,
        /// <summary>
        /// 809 is unused. The daily, witch-tip, greed and active-box names take 810 to 816, and 817
        /// to 819 are unused. UpdateDailyList_S and SendWitchTip_S carry only the suffix, with no
        /// ClientCmd word.
        /// </summary>
        [ProtoEnum(Name="GetDailyListClientCmd_C", Value = (int) ClientCmdNone + 810)]
        GetDailyListClientCmd_C = 810,
        [ProtoEnum(Name="UpdateDailyList_S", Value = (int) ClientCmdNone + 811)]
        UpdateDailyList_S = 811,
        [ProtoEnum(Name="GetDailyAwardClientCmd_C", Value = (int) ClientCmdNone + 812)]
        GetDailyAwardClientCmd_C = 812,
        [ProtoEnum(Name="SendWitchTip_S", Value = (int) ClientCmdNone + 813)]
        SendWitchTip_S = 813,
        [ProtoEnum(Name="GetWitchTipClientCmd_C", Value = (int) ClientCmdNone + 814)]
        GetWitchTipClientCmd_C = 814,
        [ProtoEnum(Name="GreedClientCmd_C", Value = (int) ClientCmdNone + 815)]
        GreedClientCmd_C = 815,
        [ProtoEnum(Name="GetActiveBoxClientCmd_C", Value = (int) ClientCmdNone + 816)]
        GetActiveBoxClientCmd_C = 816,
        /// <summary>
        /// Values 820 to 841 hold Rune names, with 825, 827 and 835 to 838 unused.
        /// UpdateIntellClientCmd_S at 839 sits inside the Rune range without the Rune word.
        /// </summary>
        [ProtoEnum(Name = "RespondRuneOperateClientCmd_S", Value = (int) ClientCmdNone + 820)]
        RespondRuneOperateClientCmd_S = 820,
        [ProtoEnum(Name = "RefreshAllRuneDataClientCmd_S", Value = (int) ClientCmdNone + 821)]
        RefreshAllRuneDataClientCmd_S = 821,
        [ProtoEnum(Name = "PrayClientCmd_C", Value = (int) ClientCmdNone + 822)]
        PrayClientCmd_C = 822,
        [ProtoEnum(Name = "ResultPrayClientCmd_S", Value = (int) ClientCmdNone + 823)]
        ResultPrayClientCmd_S = 823,
        [ProtoEnum(Name = "ChangeRuneTransformLevelClientCmd_CS", Value = (int) ClientCmdNone + 824)]
        ChangeRuneTransformLevelClientCmd_CS = 824,
        [ProtoEnum(Name = "UpdateRuneChipNumClientCmd_S", Value = (int) ClientCmdNone + 826)]
        UpdateRuneChipNumClientCmd_S = 826,
        [ProtoEnum(Name = "UpdateRuneDataClientCmd_S", Value = (int) ClientCmdNone + 828)]
        UpdateRuneDataClientCmd_S = 828,
        [ProtoEnum(Name = "RemoveRuneClientCmd_S", Value = (int) ClientCmdNone + 829)]
        RemoveRuneClientCmd_S = 829,
        [ProtoEnum(Name = "MarkRuneClientCmd_C", Value = (int) ClientCmdNone + 830)]
        MarkRuneClientCmd_C = 830,
        [ProtoEnum(Name = "MarkRuneAdvanceClientCmd_C", Value = (int) ClientCmdNone + 831)]
        MarkRuneAdvanceClientCmd_C = 831,
        [ProtoEnum(Name = "RuneAdvanceClientCmd_C", Value = (int) ClientCmdNone + 832)]
        RuneAdvanceClientCmd_C = 832,
        [ProtoEnum(Name = "TransformRuneClientCmd_C", Value = (int) ClientCmdNone + 833)]
        TransformRuneClientCmd_C = 833,
        [ProtoEnum(Name = "TakeOutRuneClientCmd_C", Value = (int) ClientCmdNone + 834)]
        TakeOutRuneClientCmd_C = 834,
        [ProtoEnum(Name = "UpdateIntellClientCmd_S", Value = (int) ClientCmdNone + 839)]
        UpdateIntellClientCmd_S = 839,
        [ProtoEnum(Name = "UpdateMarkRuneDataClientCmd_S", Value = (int) ClientCmdNone + 840)]
        UpdateMarkRuneDataClientCmd_S = 840,
        [ProtoEnum(Name = "RefreshRuneLinkAttrClientCmd_S", Value = (int) ClientCmdNone + 841)]
        RefreshRuneLinkAttrClientCmd_S = 841,
        /// <summary>
        /// Values 842 to 849 are unused. 850 to 855 hold Praise, news and recommend-friend names,
        /// which sit apart from the Friend block at 652 to 666.
        /// </summary>
        [ProtoEnum(Name = "PraiseClientCmd_C", Value = (int) ClientCmdNone + 850)]
        PraiseClientCmd_C = 850,
        [ProtoEnum(Name = "UpdateNewsDataClientCmd_S", Value = (int) ClientCmdNone + 851)]
        UpdateNewsDataClientCmd_S = 851,
        [ProtoEnum(Name = "DeleteNewsClientCmd_S", Value = (int) ClientCmdNone + 852)]
        DeleteNewsClientCmd_S = 852,
        [ProtoEnum(Name = "RequestRecommendFriendClientCmd_C", Value = (int) ClientCmdNone + 853)]
        RequestRecommendFriendClientCmd_C = 853,
        [ProtoEnum(Name = "RefreshRecommendFriendClientCmd_S", Value = (int) ClientCmdNone + 854)]
        RefreshRecommendFriendClientCmd_S = 854,
        [ProtoEnum(Name = "DelRecommendFriendClientCmd_S", Value = (int) ClientCmdNone + 855)]
        DelRecommendFriendClientCmd_S = 855,
        /// <summary>
        /// Values 856 to 899 are unused. 900 to 903 form two Req/Rsp pairs on Attr. 904 to 910 are
        /// unused, and 911 to 935 mostly alternate Req and Rsp names on neighbouring numbers.
        /// </summary>
        [ProtoEnum(Name = "ReqSetAttrCmd_C", Value = (int) ClientCmdNone + 900)]
        ReqSetAttrCmd_C = 900,
        [ProtoEnum(Name = "RspSetAttrCmd_S", Value = (int) ClientCmdNone + 901)]
        RspSetAttrCmd_S = 901,
        [ProtoEnum(Name = "ReqGetAttrCmd_C", Value = (int) ClientCmdNone + 902)]
        ReqGetAttrCmd_C = 902,
        [ProtoEnum(Name = "RspGetAttrCmd_S", Value = (int) ClientCmdNone + 903)]
        RspGetAttrCmd_S = 903,
        [ProtoEnum(Name = "ReqQueryTopCmd_C", Value = (int) ClientCmdNone + 911)]
        ReqQueryTopCmd_C = 911,
        [ProtoEnum(Name = "RspQueryTopCmd_S", Value = (int) ClientCmdNone + 912)]
        RspQueryTopCmd_S = 912,
        [ProtoEnum(Name = "ReqQueryRandomCmd_C", Value = (int) ClientCmdNone + 913)]
        ReqQueryRandomCmd_C = 913,
        [ProtoEnum(Name = "RspQueryRandomCmd_S", Value = (int) ClientCmdNone + 914)]
        RspQueryRandomCmd_S = 914,
        [ProtoEnum(Name = "ReqInitPvAiCmd_C", Value = (int) ClientCmdNone + 915)]
        ReqInitPvAiCmd_C = 915,
        [ProtoEnum(Name = "RspInitPvAiCmd_S", Value = (int) ClientCmdNone + 916)]
        RspInitPvAiCmd_S = 916,
        [ProtoEnum(Name = "ReqStartPvAiCmd_C", Value = (int) ClientCmdNone + 917)]
        ReqStartPvAiCmd_C = 917,
        [ProtoEnum(Name = "RspStartPvAiCmd_S", Value = (int) ClientCmdNone + 918)]
        RspStartPvAiCmd_S = 918,
        [ProtoEnum(Name = "ReqSwapRankCmd_C", Value = (int) ClientCmdNone + 919)]
        ReqSwapRankCmd_C = 919,
        [ProtoEnum(Name = "RspSwapRankCmd_S", Value = (int) ClientCmdNone + 920)]
        RspSwapRankCmd_S = 920,
        /// <summary>
        /// ReqFreeQueryPlayerCmd_C at 921 is the one request in this run with no Rsp name right
        /// after it. 922 starts another Req name, and the alternation resumes one step later, with
        /// Req on even numbers from there on.
        /// </summary>
        [ProtoEnum(Name = "ReqFreeQueryPlayerCmd_C", Value = (int) ClientCmdNone + 921)]
        ReqFreeQueryPlayerCmd_C = 921,
        [ProtoEnum(Name = "ReqQuerySelfCmd_C", Value = (int) ClientCmdNone + 922)]
        ReqQuerySelfCmd_C = 922,
        [ProtoEnum(Name = "RspQuerySelfCmd_S", Value = (int) ClientCmdNone + 923)]
        RspQuerySelfCmd_S = 923,
        [ProtoEnum(Name = "ReqClearPVAICdCmd_C", Value = (int) ClientCmdNone + 924)]
        ReqClearPVAICdCmd_C = 924,
        [ProtoEnum(Name = "RspClearPVAICdCmd_S", Value = (int) ClientCmdNone + 925)]
        RspClearPVAICdCmd_S = 925,
        [ProtoEnum(Name = "ReqQueryFightRandomCmd_C", Value = (int) ClientCmdNone + 926)]
        ReqQueryFightRandomCmd_C = 926,
        [ProtoEnum(Name = "RspQueryFightRandomCmd_S", Value = (int) ClientCmdNone + 927)]
        RspQueryFightRandomCmd_S = 927,
        [ProtoEnum(Name = "ReqVipRightsBuyCmd_C", Value = (int) ClientCmdNone + 928)]
        ReqVipRightsBuyCmd_C = 928,
        [ProtoEnum(Name = "RspVipRightsBuyCmd_S", Value = (int) ClientCmdNone + 929)]
        RspVipRightsBuyCmd_S = 929,
        [ProtoEnum(Name = "ReqGetPVAIFightCDCmd_C", Value = (int) ClientCmdNone + 930)]
        ReqGetPVAIFightCDCmd_C = 930,
        [ProtoEnum(Name = "RspGetPVAIFightCDCmd_S", Value = (int) ClientCmdNone + 931)]
        RspGetPVAIFightCDCmd_S = 931,
        [ProtoEnum(Name = "ReqTopRankCmd_C", Value = (int) ClientCmdNone + 932)]
        ReqTopRankCmd_C = 932,
        [ProtoEnum(Name = "RspTopRankCmd_S", Value = (int) ClientCmdNone + 933)]
        RspTopRankCmd_S = 933,
        [ProtoEnum(Name = "ReqPvAiFightLog_C", Value = (int) ClientCmdNone + 934)]
        ReqPvAiFightLog_C = 934,
        /// <summary>
        /// This name begins with Rsq, not Rsp, so a search for names starting with Rsp misses it.
        /// It follows ReqPvAiFightLog_C at 934 in the same way that other Rsp names here follow
        /// their Req names.
        /// </summary>
        [ProtoEnum(Name = "RsqPvAiFightLog_S", Value = (int) ClientCmdNone + 935)]
        RsqPvAiFightLog_S = 935,
        /// <summary>
        /// ReqAILoginCmd_C stands alone at 940. Values 936 to 939 and 941 to 949 are unused, so it
        /// has no numeric neighbours within nine places on either side.
        /// </summary>
        [ProtoEnum(Name = "ReqAILoginCmd_C", Value = (int) ClientCmdNone + 940)]
        ReqAILoginCmd_C = 940,
        /// <summary>
        /// Treasure names take 950 to 955. 956 to 959 are unused, FiveStarAppraise takes 960, and
        /// 961 to 999 are unused before the Compass names.
        /// </summary>
        [ProtoEnum(Name = "RefreshTreasureListClientCmd_S", Value = (int)ClientCmdNone + 950)]
        RefreshTreasureListClientCmd_S = 950,
        [ProtoEnum(Name = "DonateTreasureClientCmd_C", Value = (int)ClientCmdNone + 951)]
        DonateTreasureClientCmd_C = 951,
        [ProtoEnum(Name = "AddTreasureClientCmd_S", Value = (int)ClientCmdNone + 952)]
        AddTreasureClientCmd_S = 952,
        [ProtoEnum(Name = "DelTreasureClientCmd_S", Value = (int)ClientCmdNone + 953)]
        DelTreasureClientCmd_S = 953,
        [ProtoEnum(Name = "IdentifyTreasureClientCmd_C", Value = (int)ClientCmdNone + 954)]
        IdentifyTreasureClientCmd_C = 954,
        [ProtoEnum(Name = "AddIdentifyRecordClientCmd_S", Value = (int)ClientCmdNone + 955)]
        AddIdentifyRecordClientCmd_S = 955,
        [ProtoEnum(Name = "FiveStarAppraiseClientCmd_C", Value = (int)ClientCmdNone + 960)]
        FiveStarAppraiseClientCmd_C = 960,
        /// <summary>
        /// Compass names take 1000 to 1004. Values from 1000 on still fit in two varint bytes: 1000
        /// = 7 × 128 + 104, so it is written as 0xE8 (104 + 128) followed by 0x07.
        /// </summary>
        [ProtoEnum(Name = "ReqRefreshCompassClientCmd_C", Value = (int) ClientCmdNone + 1000)]
        ReqRefreshCompassClientCmd_C = 1000,
        [ProtoEnum(Name = "RspRefreshCompassClientCmd_S", Value = (int) ClientCmdNone + 1001)]
        RspRefreshCompassClientCmd_S = 1001,
        [ProtoEnum(Name = "ReqCompassLotteryClientCmd_C", Value = (int) ClientCmdNone + 1002)]
        ReqCompassLotteryClientCmd_C = 1002,
        [ProtoEnum(Name = "RspCompassLotteryClientCmd_S", Value = (int) ClientCmdNone + 1003)]
        RspCompassLotteryClientCmd_S = 1003,
        [ProtoEnum(Name = "SendCompassItemsClientCmd_S", Value = (int) ClientCmdNone + 1004)]
        SendCompassItemsClientCmd_S = 1004,
        [ProtoEnum(Name = "ReqTreasureChestLotteryClientCmd_C", Value = (int) ClientCmdNone + 1010)]
        ReqTreasureChestLotteryClientCmd_C = 1010,
        [ProtoEnum(Name = "RspTreasureChestLotteryClientCmd_S", Value = (int) ClientCmdNone + 1011)]
        RspTreasureChestLotteryClientCmd_S = 1011,
        [ProtoEnum(Name = "SendTreasureChestInfoClientCmd_S", Value = (int) ClientCmdNone + 1012)]
        SendTreasureChestInfoClientCmd_S = 1012,
        /// <summary>
        /// Values 1013 to 1019 are unused. World boss names take 1020 to 1026. RspGBossHurtCmd_S at
        /// 1022 sits among them, while the guild boss hurt-rank names are at 445 and 446.
        /// </summary>
        [ProtoEnum(Name = "RspWorldBossHpCmd_S", Value = (int) ClientCmdNone + 1020)]
        RspWorldBossHpCmd_S = 1020,
        [ProtoEnum(Name = "RspWBossHurtCmd_S", Value = (int) ClientCmdNone + 1021)]
        RspWBossHurtCmd_S = 1021,
        [ProtoEnum(Name = "RspGBossHurtCmd_S", Value = (int) ClientCmdNone + 1022)]
        RspGBossHurtCmd_S = 1022,
        [ProtoEnum(Name = "ReqQueryWorldBossHurtRewardCmd_C", Value = (int) ClientCmdNone + 1023)]
        ReqQueryWorldBossHurtRewardCmd_C = 1023,
        [ProtoEnum(Name = "RspQueryWorldBossHurtRewardCmd_S", Value = (int) ClientCmdNone + 1024)]
        RspQueryWorldBossHurtRewardCmd_S = 1024,
        [ProtoEnum(Name = "ReqWorldBossHurtRewardCmd_C", Value = (int) ClientCmdNone + 1025)]
        ReqWorldBossHurtRewardCmd_C = 1025,
        [ProtoEnum(Name = "RspWorldBossRewardMaskCmd_S", Value = (int) ClientCmdNone + 1026)]
        RspWorldBossRewardMaskCmd_S = 1026,
        /// <summary>
        /// Values 1050 to 1058 mix unrelated stems. ReqInitPVECmd_C and ReqStartPVECmd_C take 1056
        /// and 1057, and RspInitPVECmd_S comes after both at 1058, so the Init pair is not
        /// adjacent.
        /// </summary>
        [ProtoEnum(Name = "ReqCreateWipeFbClientCmd_C", Value = (int) ClientCmdNone + 1050)]
        ReqCreateWipeFbClientCmd_C = 1050,
        [ProtoEnum(Name = "BuyPhysicalClientCmd_S", Value = (int) ClientCmdNone + 1051)]
        BuyPhysicalClientCmd_S = 1051,
        [ProtoEnum(Name = "RspAddPlayerCmd_S", Value = (int) ClientCmdNone + 1052)]
        RspAddPlayerCmd_S = 1052,
        [ProtoEnum(Name = "RspRemovePlayerCmd_S", Value = (int) ClientCmdNone + 1053)]
        RspRemovePlayerCmd_S = 1053,
        [ProtoEnum(Name = "RspPlatLoginCmd_S", Value = (int) ClientCmdNone + 1054)]
        RspPlatLoginCmd_S = 1054,
        [ProtoEnum(Name = "RspNotifyActivityCmd_S", Value = (int) ClientCmdNone + 1055)]
        RspNotifyActivityCmd_S = 1055,
        [ProtoEnum(Name = "ReqInitPVECmd_C", Value = (int)ClientCmdNone + 1056)]
        ReqInitPVECmd_C = 1056,
        [ProtoEnum(Name = "ReqStartPVECmd_C", Value = (int)ClientCmdNone + 1057)]
        ReqStartPVECmd_C = 1057,
        [ProtoEnum(Name = "RspInitPVECmd_S", Value = (int)ClientCmdNone + 1058)]
        RspInitPVECmd_S = 1058,
        /// <summary>
        /// Values 1060 to 1076 hold Card and Spread names. Req names sit at 1062 to 1067 and Rsp
        /// names at 1068 to 1073, in a different order: ReqUnloadCard is 1064, but RspUnloadCard is
        /// 1073, after RspLoadSkill at 1072.
        /// </summary>
        [ProtoEnum(Name = "SendAllCardsClientCmd_S", Value = (int)ClientCmdNone + 1060)]
        SendAllCardsClientCmd_S = 1060,
        [ProtoEnum(Name = "SendAllSpreadsClientCmd_S", Value = (int)ClientCmdNone + 1061)]
        SendAllSpreadsClientCmd_S = 1061,
        [ProtoEnum(Name = "ReqCallCardClientCmd_C", Value = (int)ClientCmdNone + 1062)]
        ReqCallCardClientCmd_C = 1062,
        [ProtoEnum(Name = "ReqLoadCardClientCmd_C", Value = (int)ClientCmdNone + 1063)]
        ReqLoadCardClientCmd_C = 1063,
        [ProtoEnum(Name = "ReqUnloadCardClientCmd_C", Value = (int)ClientCmdNone + 1064)]
        ReqUnloadCardClientCmd_C = 1064,
        [ProtoEnum(Name = "ReqUpgradeCardClientCmd_C", Value = (int)ClientCmdNone + 1065)]
        ReqUpgradeCardClientCmd_C = 1065,
        [ProtoEnum(Name = "ReqWashCardEdgeClientCmd_C", Value = (int)ClientCmdNone + 1066)]
        ReqWashCardEdgeClientCmd_C = 1066,
        [ProtoEnum(Name = "ReqLoadSkillClientCmd_C", Value = (int)ClientCmdNone + 1067)]
        ReqLoadSkillClientCmd_C = 1067,
        [ProtoEnum(Name = "RspCallCardClientCmd_S", Value = (int)ClientCmdNone + 1068)]
        RspCallCardClientCmd_S = 1068,
        [ProtoEnum(Name = "RspLoadCardClientCmd_S", Value = (int)ClientCmdNone + 1069)]
        RspLoadCardClientCmd_S = 1069,
        [ProtoEnum(Name = "RspUpgradeCardClientCmd_S", Value = (int)ClientCmdNone + 1070)]
        RspUpgradeCardClientCmd_S = 1070,
        [ProtoEnum(Name = "RspWashCardEdgeClientCmd_S", Value = (int)ClientCmdNone + 1071)]
        RspWashCardEdgeClientCmd_S = 1071,
        [ProtoEnum(Name = "RspLoadSkillClientCmd_S", Value = (int)ClientCmdNone + 1072)]
        RspLoadSkillClientCmd_S = 1072,
        [ProtoEnum(Name = "RspUnloadCardClientCmd_S", Value = (int)ClientCmdNone + 1073)]
        RspUnloadCardClientCmd_S = 1073,
        [ProtoEnum(Name = "SendSpreadAttrClientCmd_S", Value = (int)ClientCmdNone + 1074)]
        SendSpreadAttrClientCmd_S = 1074,
        [ProtoEnum(Name = "DropCardClientCmd_S", Value = (int)ClientCmdNone + 1075)]
        DropCardClientCmd_S = 1075,
        [ProtoEnum(Name = "SendLeftFreeWashEdgeNumClientCmd_S", Value = (int)ClientCmdNone + 1076)]
        SendLeftFreeWashEdgeNumClientCmd_S = 1076,
        /// <summary>
        /// This member is declared ahead of 1077 to 1080 although its number is 1081, so the
        /// listing runs 1081, 1077, 1078, 1079, 1080, 1082. The offset and the constant still agree
        /// at 1081, and no value from 1077 to 1084 appears twice.
        /// </summary>
        [ProtoEnum(Name = "ReqPsychicDrawCardClientCmd_C", Value = (int)ClientCmdNone + 1081)]
        ReqPsychicDrawCardClientCmd_C = 1081,
        [ProtoEnum(Name = "SendPsychicDrawCardsClientCmd_S", Value = (int)ClientCmdNone + 1077)]
        SendPsychicDrawCardsClientCmd_S = 1077,
        /// <summary>
        /// SendCancelDrawCardCDTime_CS, ReqPsychicTurnCard_C and SendDrawCardCountDown_S carry no
        /// Cmd word before the suffix. The suffix still follows the last underscore as elsewhere.
        /// </summary>
        [ProtoEnum(Name = "SendCancelDrawCardCDTime_CS", Value = (int)ClientCmdNone + 1078)]
        SendCancelDrawCardCDTime_CS = 1078,
        [ProtoEnum(Name = "ReqPsychicTurnCard_C", Value = (int)ClientCmdNone + 1079)]
        ReqPsychicTurnCard_C = 1079,
        [ProtoEnum(Name = "SendPsychicTurnCard_S", Value = (int)ClientCmdNone + 1080)]
        SendPsychicTurnCard_S = 1080,
        [ProtoEnum(Name = "SendDrawCardCountDown_S", Value = (int)ClientCmdNone + 1082)]
        SendDrawCardCountDown_S = 1082,
        [ProtoEnum(Name = "ReqPsychicChallengeClientCmd_C", Value = (int)ClientCmdNone + 1083)]
        ReqPsychicChallengeClientCmd_C = 1083,
        [ProtoEnum(Name = "SendPsychicChallengeRemainCountClientCmd_S", Value = (int)ClientCmdNone + 1084)]
        SendPsychicChallengeRemainCountClientCmd_S = 1084,
        /// <summary>
        /// Values 1085 to 1199 are unused, one of the widest gaps in the enum. SpiritStone names
        /// take 1200 to 1208 without a break.
        /// </summary>
        [ProtoEnum(Name = "RefreshSpiritStoneListClientCmd_S", Value = (int)ClientCmdNone + 1200)]
        RefreshSpiritStoneListClientCmd_S = 1200,
        [ProtoEnum(Name = "UpdateSpiritStoneDataClientCmd_S", Value = (int) ClientCmdNone + 1201)]
        UpdateSpiritStoneDataClientCmd_S = 1201,
        [ProtoEnum(Name = "DelSpiritStoneClientCmd_S", Value = (int)ClientCmdNone + 1202)]
        DelSpiritStoneClientCmd_S = 1202,
        [ProtoEnum(Name = "ReformSpiritStoneClientCmd_C", Value = (int)ClientCmdNone + 1203)]
        ReformSpiritStoneClientCmd_C = 1203,
        [ProtoEnum(Name = "ReformSpiritStoneResultClientCmd_S", Value = (int)ClientCmdNone + 1204)]
        ReformSpiritStoneResultClientCmd_S = 1204,
        [ProtoEnum(Name = "SpiritStoneRevertClientCmd_C", Value = (int)ClientCmdNone + 1205)]
        SpiritStoneRevertClientCmd_C = 1205,
        [ProtoEnum(Name = "EmbedSpiritStoneClientCmd_C", Value = (int)ClientCmdNone + 1206)]
        EmbedSpiritStoneClientCmd_C = 1206,
        [ProtoEnum(Name = "TakeOutSpiritStoneClientCmd_C", Value = (int)ClientCmdNone + 1207)]
        TakeOutSpiritStoneClientCmd_C = 1207,
        [ProtoEnum(Name = "SpiritStoneUpgradeClientCmd_C", Value = (int) ClientCmdNone + 1208)]
        SpiritStoneUpgradeClientCmd_C = 1208,
        /// <summary>
        /// Wing names here, 1220 to 1222, are apart from WingAdvance at 46 and ReqWingSwap at 48.
        /// Values 1209 to 1219 and 1223 to 1229 are unused, which leaves
        /// RequestRelivePlayerDeathReliveClientCmd_C at 1230 on its own.
        /// </summary>
        [ProtoEnum(Name = "ReqWingUnLockCmd_C", Value = (int) ClientCmdNone + 1220)]
        ReqWingUnLockCmd_C = 1220,
        [ProtoEnum(Name = "RspWingUnLockCmd_S", Value = (int) ClientCmdNone + 1221)]
        RspWingUnLockCmd_S = 1221,
        [ProtoEnum(Name = "ReqWingStrengthClientCmd_C", Value = (int) ClientCmdNone + 1222)]
        ReqWingStrengthClientCmd_C = 1222,
        [ProtoEnum(Name = "RequestRelivePlayerDeathReliveClientCmd_C", Value = (int) ClientCmdNone + 1230)]
        RequestRelivePlayerDeathReliveClientCmd_C = 1230,
        /// <summary>
        /// Research names take 1240 to 1246. 1231 to 1239 are unused, and so are 1247 to 1259.
        /// ReqRobGeneResearch is separate from RobBusiness at 529.
        /// </summary>
        [ProtoEnum(Name = "QueryResearchListClientCmd_C", Value = (int) ClientCmdNone + 1240)]
        QueryResearchListClientCmd_C = 1240,
        [ProtoEnum(Name = "SendResearchListClientCmd_S", Value = (int) ClientCmdNone + 1241)]
        SendResearchListClientCmd_S = 1241,
        [ProtoEnum(Name = "SendMyGeneResearchClientCmd_S", Value = (int) ClientCmdNone + 1242)]
        SendMyGeneResearchClientCmd_S = 1242,
        [ProtoEnum(Name = "ReqBeginResearchClientCmd_C", Value = (int) ClientCmdNone + 1243)]
        ReqBeginResearchClientCmd_C = 1243,
        [ProtoEnum(Name = "ReqRobGeneResearchClientCmd_C", Value = (int) ClientCmdNone + 1244)]
        ReqRobGeneResearchClientCmd_C = 1244,
        [ProtoEnum(Name = "ReqGeneResearchAwardTakeClientCmd_C", Value = (int) ClientCmdNone + 1245)]
        ReqGeneResearchAwardTakeClientCmd_C = 1245,
        [ProtoEnum(Name = "SendGeneResearchRobLogClientCmd_S", Value = (int)ClientCmdNone + 1246)]
        SendGeneResearchRobLogClientCmd_S = 1246,
        /// <summary>
        /// Values 1260 to 1291 hold sign-up, StrongHold, mine and guild war names. 1262, 1263 and
        /// 1274 to 1279 are unused. ReqGenMineCmd_C and RspGenMineCmd_S at 1270 and 1271 sit inside
        /// the StrongHold numbers.
        /// </summary>
        [ProtoEnum(Name = "ReqSignUpCmd_C", Value = (int) ClientCmdNone + 1260)]
        ReqSignUpCmd_C = 1260,
        [ProtoEnum(Name = "RspSignUpCmd_S", Value = (int) ClientCmdNone + 1261)]
        RspSignUpCmd_S = 1261,
        [ProtoEnum(Name = "ReqGetGuildStrongHoldCmd_C", Value = (int) ClientCmdNone + 1264)]
        ReqGetGuildStrongHoldCmd_C = 1264,
        [ProtoEnum(Name = "RspGetGuildStrongHoldCmd_S", Value = (int) ClientCmdNone + 1265)]
        RspGetGuildStrongHoldCmd_S = 1265,
        [ProtoEnum(Name = "RspStrongHoldInfoCmd_S", Value = (int) ClientCmdNone + 1266)]
        RspStrongHoldInfoCmd_S = 1266,
        [ProtoEnum(Name = "RspGuildFbStateCmd_S", Value = (int) ClientCmdNone + 1267)]
        RspGuildFbStateCmd_S = 1267,
        [ProtoEnum(Name = "ReqJoinStrongHoldCmd_C", Value = (int) ClientCmdNone + 1268)]
        ReqJoinStrongHoldCmd_C = 1268,
        [ProtoEnum(Name = "ReqFightStrongHoldCmd_C", Value = (int) ClientCmdNone + 1269)]
        ReqFightStrongHoldCmd_C = 1269,
        [ProtoEnum(Name = "ReqGenMineCmd_C", Value = (int) ClientCmdNone + 1270)]
        ReqGenMineCmd_C = 1270,
        [ProtoEnum(Name = "RspGenMineCmd_S", Value = (int) ClientCmdNone + 1271)]
        RspGenMineCmd_S = 1271,
        [ProtoEnum(Name = "RspGetAttackedStrongHoldTimeCmd_S", Value = (int) ClientCmdNone + 1272)]
        RspGetAttackedStrongHoldTimeCmd_S = 1272,
        [ProtoEnum(Name = "RspNotifyAttackedCmd_S", Value = (int) ClientCmdNone + 1273)]
        RspNotifyAttackedCmd_S = 1273,
        [ProtoEnum(Name = "ReqGetOpponentInfoCmd_C", Value = (int) ClientCmdNone + 1280)]
        ReqGetOpponentInfoCmd_C = 1280,
        [ProtoEnum(Name = "RspGetOpponentInfoCmd_S", Value = (int) ClientCmdNone + 1281)]
        RspGetOpponentInfoCmd_S = 1281,
        [ProtoEnum(Name = "RspNotifyWarTimeCmd_S", Value = (int) ClientCmdNone + 1282)]
        RspNotifyWarTimeCmd_S = 1282,
        [ProtoEnum(Name = "ReqGuildWarRankCmd_C", Value = (int) ClientCmdNone + 1283)]
        ReqGuildWarRankCmd_C = 1283,
        [ProtoEnum(Name = "RspGuildWarRankCmd_S", Value = (int) ClientCmdNone + 1284)]
        RspGuildWarRankCmd_S = 1284,
        [ProtoEnum(Name = "ReqGuildWarSetReadyCmd_C", Value = (int) ClientCmdNone + 1285)]
        ReqGuildWarSetReadyCmd_C = 1285,
        [ProtoEnum(Name = "RspGuildWarSetReadyCmd_S", Value = (int) ClientCmdNone + 1286)]
        RspGuildWarSetReadyCmd_S = 1286,
        [ProtoEnum(Name = "ReqGetGuildGroupDataCmd_C", Value = (int) ClientCmdNone + 1287)]
        ReqGetGuildGroupDataCmd_C = 1287,
        [ProtoEnum(Name = "RspGetGuildGroupDataCmd_S", Value = (int) ClientCmdNone + 1288)]
        RspGetGuildGroupDataCmd_S = 1288,
        [ProtoEnum(Name = "RspSyncMemberToClientCmd_S", Value = (int) ClientCmdNone + 1289)]
        RspSyncMemberToClientCmd_S = 1289,
        [ProtoEnum(Name = "RspNotifyMatchFailCmd_S", Value = (int) ClientCmdNone + 1290)]
        RspNotifyMatchFailCmd_S = 1290,
        [ProtoEnum(Name = "RspGuildWarResultCmd_S", Value = (int) ClientCmdNone + 1291)]
        RspGuildWarResultCmd_S = 1291,
        /// <summary>
        /// Values 1292 to 1299 are unused. MRank names take 1300 to 1303. RspTrainMRankClientCmd_S
        /// at 1303 follows both Req names, so ReqPromoteMRank at 1302 has no Rsp name in this run.
        /// </summary>
        [ProtoEnum(Name = "SendInfoMRankClientCmd_S", Value = (int) ClientCmdNone + 1300)]
        SendInfoMRankClientCmd_S = 1300,
        [ProtoEnum(Name = "ReqTrainMRankClientCmd_C", Value = (int) ClientCmdNone + 1301)]
        ReqTrainMRankClientCmd_C = 1301,
        [ProtoEnum(Name = "ReqPromoteMRankClientCmd_C", Value = (int) ClientCmdNone + 1302)]
        ReqPromoteMRankClientCmd_C = 1302,
        [ProtoEnum(Name = "RspTrainMRankClientCmd_S", Value = (int) ClientCmdNone + 1303)]
        RspTrainMRankClientCmd_S = 1303,
        /// <summary>
        /// Values 1304 to 1320 are unused. Activity list names take 1321 to 1324, and the Fb state
        /// pair takes 1341 and 1342, with 1325 to 1340 unused.
        /// </summary>
        [ProtoEnum(Name = "RefreshAllActivityListClientCmd_S", Value = (int) ClientCmdNone + 1321)]
        RefreshAllActivityListClientCmd_S = 1321,
        [ProtoEnum(Name = "UpdateActivityDataClientCmd_S", Value = (int) ClientCmdNone + 1322)]
        UpdateActivityDataClientCmd_S = 1322,
        [ProtoEnum(Name = "TakeActivityRewardClientCmd_C", Value = (int) ClientCmdNone + 1323)]
        TakeActivityRewardClientCmd_C = 1323,
        [ProtoEnum(Name = "DelActivityListClientCmd_S", Value = (int) ClientCmdNone + 1324)]
        DelActivityListClientCmd_S = 1324,
        [ProtoEnum(Name = "ReqGetFbStateCmd_C", Value = (int) ClientCmdNone + 1341)]
        ReqGetFbStateCmd_C = 1341,
        [ProtoEnum(Name = "RspGetFbStateCmd_S", Value = (int) ClientCmdNone + 1342)]
        RspGetFbStateCmd_S = 1342,
        /// <summary>
        /// Reward names take 1350 to 1353. Lottery and scratch names take 1360 to 1370.
        /// ScratchResultCliemtCmd_S at 1365 spells Cliemt, and its Name string matches that
        /// spelling.
        /// </summary>
        [ProtoEnum(Name = "RefreshRewardListClientCmd_S", Value = (int) ClientCmdNone + 1350)]
        RefreshRewardListClientCmd_S = 1350,
        [ProtoEnum(Name = "TakeRewardClientCmd_C", Value = (int) ClientCmdNone + 1351)]
        TakeRewardClientCmd_C = 1351,
        [ProtoEnum(Name = "DelRewardClientCmd_S", Value = (int) ClientCmdNone + 1352)]
        DelRewardClientCmd_S = 1352,
        [ProtoEnum(Name = "UpdateRewardDataClientCmd_S", Value = (int) ClientCmdNone + 1353)]
        UpdateRewardDataClientCmd_S = 1353,
        [ProtoEnum(Name = "RefreshLotteryRankingListClientCmd_S", Value = (int) ClientCmdNone + 1360)]
        RefreshLotteryRankingListClientCmd_S = 1360,
        [ProtoEnum(Name = "UpdateJackpotClientCmd_S", Value = (int) ClientCmdNone + 1361)]
        UpdateJackpotClientCmd_S = 1361,
        [ProtoEnum(Name = "UpdateMyLotteryCountClientCmd_S", Value = (int) ClientCmdNone + 1362)]
        UpdateMyLotteryCountClientCmd_S = 1362,
        [ProtoEnum(Name = "RefreshScratchRecordClientCmd_S", Value = (int) ClientCmdNone + 1363)]
        RefreshScratchRecordClientCmd_S = 1363,
        [ProtoEnum(Name = "ScratchClientCmd_C", Value = (int) ClientCmdNone + 1364)]
        ScratchClientCmd_C = 1364,
        [ProtoEnum(Name = "ScratchResultCliemtCmd_S", Value = (int) ClientCmdNone + 1365)]
        ScratchResultCliemtCmd_S = 1365,
        [ProtoEnum(Name = "RefreshLotteryRewardClientCmd_S", Value = (int) ClientCmdNone + 1366)]
        RefreshLotteryRewardClientCmd_S = 1366,
        [ProtoEnum(Name = "TakeLotteryRewardClientCmd_C", Value = (int) ClientCmdNone + 1367)]
        TakeLotteryRewardClientCmd_C = 1367,
        [ProtoEnum(Name = "ReqLotteryRankingListClientCmd_C", Value = (int) ClientCmdNone + 1368)]
        ReqLotteryRankingListClientCmd_C = 1368,
        [ProtoEnum(Name = "ReqScratchRecordListClientCmd_C", Value = (int) ClientCmdNone + 1369)]
        ReqScratchRecordListClientCmd_C = 1369,
        [ProtoEnum(Name = "RspScratchRecordListClientCmd_S", Value = (int) ClientCmdNone + 1370)]
        RspScratchRecordListClientCmd_S = 1370,
        /// <summary>
        /// Values 1371 to 1400 are unused. Room names run from 1401 to 1414 without a gap, and two
        /// of the requests, ReqKickMemberCmd_C and ReqSingleQueueCmd_C, close the block with no Rsp
        /// names after them.
        /// </summary>
        [ProtoEnum(Name = "ReqCreateRoomCmd_C", Value = (int) ClientCmdNone + 1401)]
        ReqCreateRoomCmd_C = 1401,
        [ProtoEnum(Name = "ReqJoinRoomCmd_C", Value = (int) ClientCmdNone + 1402)]
        ReqJoinRoomCmd_C = 1402,
        [ProtoEnum(Name = "ReqForceLeaveCmd_C", Value = (int) ClientCmdNone + 1403)]
        ReqForceLeaveCmd_C = 1403,
        [ProtoEnum(Name = "ReqReadyCmd_C", Value = (int) ClientCmdNone + 1404)]
        ReqReadyCmd_C = 1404,
        [ProtoEnum(Name = "RspSyncRoomCmd_S", Value = (int) ClientCmdNone + 1405)]
        RspSyncRoomCmd_S = 1405,
        [ProtoEnum(Name = "ReqGetRoomListCmd_C", Value = (int) ClientCmdNone + 1406)]
        ReqGetRoomListCmd_C = 1406,
        [ProtoEnum(Name = "RspGetRoomListCmd_S", Value = (int) ClientCmdNone + 1407)]
        RspGetRoomListCmd_S = 1407,
        [ProtoEnum(Name = "ReqStartRoomCmd_C", Value = (int) ClientCmdNone + 1408)]
        ReqStartRoomCmd_C = 1408,
        [ProtoEnum(Name = "RspCloseRoomCmd_S", Value = (int) ClientCmdNone + 1409)]
        RspCloseRoomCmd_S = 1409,
        [ProtoEnum(Name = "RspCreateRoomCmd_S", Value = (int) ClientCmdNone + 1410)]
        RspCreateRoomCmd_S = 1410,
        [ProtoEnum(Name = "RspStartRoomCmd_S", Value = (int) ClientCmdNone + 1411)]
        RspStartRoomCmd_S = 1411,
        [ProtoEnum(Name = "RspCancelRoomCmd_S", Value = (int) ClientCmdNone + 1412)]
        RspCancelRoomCmd_S = 1412,
        [ProtoEnum(Name = "ReqKickMemberCmd_C", Value = (int) ClientCmdNone + 1413)]
        ReqKickMemberCmd_C = 1413,
        [ProtoEnum(Name = "ReqSingleQueueCmd_C", Value = (int) ClientCmdNone + 1414)]
        ReqSingleQueueCmd_C = 1414,
        /// <summary>
        /// Values 1415 to 1450 are unused. StrongHold names take 1451 to 1463 here as well as 1264
        /// to 1273 earlier, so the StrongHold word spans two separate ranges.
        /// </summary>
        [ProtoEnum(Name = "ReqGetAllStrongHoldInfoCmd_C", Value = (int) ClientCmdNone + 1451)]
        ReqGetAllStrongHoldInfoCmd_C = 1451,
        [ProtoEnum(Name = "RspGetAllStrongHoldInfoCmd_S", Value = (int) ClientCmdNone + 1452)]
        RspGetAllStrongHoldInfoCmd_S = 1452,
        [ProtoEnum(Name = "ReqStrongHoldSupportCmd_C", Value = (int) ClientCmdNone + 1453)]
        ReqStrongHoldSupportCmd_C = 1453,
        [ProtoEnum(Name = "ReqStrongHoldGiveUpCmd_C", Value = (int) ClientCmdNone + 1454)]
        ReqStrongHoldGiveUpCmd_C = 1454,
        [ProtoEnum(Name = "ReqStrongHoldAttackedCmd_C", Value = (int) ClientCmdNone + 1455)]
        ReqStrongHoldAttackedCmd_C = 1455,
        [ProtoEnum(Name = "ReqGetGuildAttrCmd_C", Value = (int) ClientCmdNone + 1456)]
        ReqGetGuildAttrCmd_C = 1456,
        [ProtoEnum(Name = "RspGetGuildAttrCmd_S", Value = (int) ClientCmdNone + 1457)]
        RspGetGuildAttrCmd_S = 1457,
        [ProtoEnum(Name = "RspStrongHoldSupportCmd_S", Value = (int) ClientCmdNone + 1458)]
        RspStrongHoldSupportCmd_S = 1458,
        [ProtoEnum(Name = "RspStrongHoldGiveUpCmd_S", Value = (int) ClientCmdNone + 1459)]
        RspStrongHoldGiveUpCmd_S = 1459,
        [ProtoEnum(Name = "RspStrongHoldRatioCmd_S", Value = (int) ClientCmdNone + 1460)]
        RspStrongHoldRatioCmd_S = 1460,
        [ProtoEnum(Name = "ReqSetGuildAttrCmd_C", Value = (int) ClientCmdNone + 1461)]
        ReqSetGuildAttrCmd_C = 1461,
        [ProtoEnum(Name = "ReqStrongHoldSetTargetCmd_C", Value = (int) ClientCmdNone + 1462)]
        ReqStrongHoldSetTargetCmd_C = 1462,
        [ProtoEnum(Name = "RspStrongHoldSetTargetCmd_S", Value = (int) ClientCmdNone + 1463)]
        RspStrongHoldSetTargetCmd_S = 1463,
        /// <summary>
        /// Values 1464 to 1599 are unused. The OtherWorld transmit pair takes 1600 and 1601. 1353
        /// is indented with a tab instead of spaces, which has no effect on the value.
        /// </summary>
        [ProtoEnum(Name = "SendOtherWorldTransmitCmd_S", Value = (int) ClientCmdNone + 1600)]
        SendOtherWorldTransmitCmd_S = 1600,
		[ProtoEnum(Name = "SendOtherWorldTransmitDestoryCmd_S", Value = (int) ClientCmdNone + 1601)]
        SendOtherWorldTransmitDestoryCmd_S = 1601,
        /// <summary>
        /// The Draw reward names take 1605 and 1607 to 1609, leaving 1602 to 1604 and 1606 unused.
        /// All four end in _CS.
        /// </summary>
        [ProtoEnum(Name = "DrawBattleRewardCmd_CS", Value = (int) ClientCmdNone + 1605)]
        DrawBattleRewardCmd_CS = 1605,
        [ProtoEnum(Name = "DrawPvpRewardCmd_CS", Value = (int) ClientCmdNone + 1607)]
        DrawPvpRewardCmd_CS = 1607,
        [ProtoEnum(Name = "DrawEndlessTowerLocalRewardCmd_CS", Value = (int) ClientCmdNone + 1608)]
        DrawEndlessTowerLocalRewardCmd_CS = 1608,
        [ProtoEnum(Name = "DrawEndlessTowerRewardCmd_CS", Value = (int) ClientCmdNone + 1609)]
        DrawEndlessTowerRewardCmd_CS = 1609,
        /// <summary>
        /// Values 1610 and 1611 hold the PVP invite pair, and 1612 to 1619 are unused.
        /// ReqWorldBossHurtRankCmd_C at 1620 differs from ReqWorldBossHurtRewardCmd_C at 1025 only
        /// in Rank versus Reward.
        /// </summary>
        [ProtoEnum(Name = "ReqInvitePVPCmd_C", Value = (int) ClientCmdNone + 1610)]
        ReqInvitePVPCmd_C = 1610,
        [ProtoEnum(Name = "RspInvitePVPCmd_S", Value = (int) ClientCmdNone + 1611)]
        RspInvitePVPCmd_S = 1611,
        [ProtoEnum(Name = "ReqWorldBossHurtRankCmd_C", Value = (int) ClientCmdNone + 1620)]
        ReqWorldBossHurtRankCmd_C = 1620,
        [ProtoEnum(Name = "RspWorldBossHurtRankCmd_S", Value = (int) ClientCmdNone + 1621)]
        RspWorldBossHurtRankCmd_S = 1621,
        /// <summary>
        /// The guild invite pair takes 1630 and 1631. It is separate from
        /// InvitePlayerGuildClientCmd_C at 408, which uses the same words in a different order.
        /// </summary>
        [ProtoEnum(Name = "ReqGuildInvitePlayerCmd_C", Value = (int) ClientCmdNone + 1630)]
        ReqGuildInvitePlayerCmd_C = 1630,
        [ProtoEnum(Name = "RspGuildInvitePlayerCmd_S", Value = (int) ClientCmdNone + 1631)]
        RspGuildInvitePlayerCmd_S = 1631,
        [ProtoEnum(Name = "GainTitleClientCmd_S", Value = (int) ClientCmdNone + 1640)]
        GainTitleClientCmd_S = 1640,
        [ProtoEnum(Name = "LostTitleClientCmd_S", Value = (int) ClientCmdNone + 1641)]
        LostTitleClientCmd_S = 1641,
        [ProtoEnum(Name = "SendTitlesClientCmd_S", Value = (int) ClientCmdNone + 1642)]
        SendTitlesClientCmd_S = 1642,
        [ProtoEnum(Name = "ReqUseTitleClientCmd_C", Value = (int) ClientCmdNone + 1643)]
        ReqUseTitleClientCmd_C = 1643,
        [ProtoEnum(Name = "RspUseTitleClientCmd_S", Value = (int) ClientCmdNone + 1644)]
        RspUseTitleClientCmd_S = 1644,
        /// <summary>
        /// Werwolf equipment names take 1650 to 1655 as three Req/Rsp pairs on neighbouring
        /// numbers. 1656 to 1699 are unused.
        /// </summary>
        [ProtoEnum(Name = "ReqComposeWerwolfEquipClientCmd_C", Value = (int) ClientCmdNone + 1650)]
        ReqComposeWerwolfEquipClientCmd_C = 1650,
        [ProtoEnum(Name = "RspComposeWerwolfEquipClientCmd_S", Value = (int) ClientCmdNone + 1651)]
        RspComposeWerwolfEquipClientCmd_S = 1651,
        [ProtoEnum(Name = "ReqAdvanceWerwolfEquipClientCmd_C", Value = (int) ClientCmdNone + 1652)]
        ReqAdvanceWerwolfEquipClientCmd_C = 1652,
        [ProtoEnum(Name = "RspAdvanceWerwolfEquipClientCmd_S", Value = (int) ClientCmdNone + 1653)]
        RspAdvanceWerwolfEquipClientCmd_S = 1653,
        [ProtoEnum(Name = "ReqStrengthenWerwolfEquipClientCmd_C", Value = (int) ClientCmdNone + 1654)]
        ReqStrengthenWerwolfEquipClientCmd_C = 1654,
        [ProtoEnum(Name = "RspStrengthenWerwolfEquipClientCmd_S", Value = (int) ClientCmdNone + 1655)]
        RspStrengthenWerwolfEquipClientCmd_S = 1655,
        /// <summary>
        /// Time-limited gift names take 1700 to 1704. 1705 to 1709 are unused, and the OfferReward
        /// names take 1710 to 1718.
        /// </summary>
        [ProtoEnum(Name = "RefreshTimeLimitedGiftListClientCmd_S", Value = (int) ClientCmdNone + 1700)]
        RefreshTimeLimitedGiftListClientCmd_S = 1700,
        [ProtoEnum(Name = "UpdateTimeLimitedGiftDataClientCmd_S", Value = (int) ClientCmdNone + 1701)]
        UpdateTimeLimitedGiftDataClientCmd_S = 1701,
        [ProtoEnum(Name = "DelTimeLimitedGiftClientCmd_S", Value = (int) ClientCmdNone + 1702)]
        DelTimeLimitedGiftClientCmd_S = 1702,
        [ProtoEnum(Name = "TimeLimitedGiftSysTriggerClientCmd_C", Value = (int) ClientCmdNone + 1703)]
        TimeLimitedGiftSysTriggerClientCmd_C = 1703,
        [ProtoEnum(Name = "BuyTimeLimitedGiftClientCmd_C", Value = (int) ClientCmdNone + 1704)]
        BuyTimeLimitedGiftClientCmd_C = 1704,
        [ProtoEnum(Name = "ReqRefreshOfferRewardListClientCmd_C", Value = (int) ClientCmdNone + 1710)]
        ReqRefreshOfferRewardListClientCmd_C = 1710,
        [ProtoEnum(Name = "RspRefreshOfferRewardListClientCmd_S", Value = (int) ClientCmdNone + 1711)]
        RspRefreshOfferRewardListClientCmd_S = 1711,
        [ProtoEnum(Name = "UpdateOfferRewardDataClientCmd_S", Value = (int) ClientCmdNone + 1712)]
        UpdateOfferRewardDataClientCmd_S = 1712,
        [ProtoEnum(Name = "AcceptOfferRewardClientCmd_C", Value = (int) ClientCmdNone + 1713)]
        AcceptOfferRewardClientCmd_C = 1713,
        [ProtoEnum(Name = "TakeOfferRewardClientCmd_C", Value = (int) ClientCmdNone + 1714)]
        TakeOfferRewardClientCmd_C = 1714,
        [ProtoEnum(Name = "ReduceOfferRewardCDClientCmd_C", Value = (int) ClientCmdNone + 1715)]
        ReduceOfferRewardCDClientCmd_C = 1715,
        [ProtoEnum(Name = "OfferRewardLuckDrawClientCmd_C", Value = (int) ClientCmdNone + 1716)]
        OfferRewardLuckDrawClientCmd_C = 1716,
        [ProtoEnum(Name = "UpdateOfferRewardExtraDataClientCmd_S", Value = (int) ClientCmdNone + 1717)]
        UpdateOfferRewardExtraDataClientCmd_S = 1717,
        [ProtoEnum(Name = "RspOfferRewardLuckDrawClientCmd_S", Value = (int) ClientCmdNone + 1718)]
        RspOfferRewardLuckDrawClientCmd_S = 1718,
        /// <summary>
        /// Flower and charm names take 1720 to 1727. 1719 and 1728 to 1729 are unused, and
        /// red-packet names take 1730 to 1737 with 1738 and 1739 unused.
        /// </summary>
        [ProtoEnum(Name = "RefreshFlowerCountClientCmd_S", Value = (int) ClientCmdNone + 1720)]
        RefreshFlowerCountClientCmd_S = 1720,
        [ProtoEnum(Name = "ReqPlayerCharmDataClientCmd_C", Value = (int) ClientCmdNone + 1721)]
        ReqPlayerCharmDataClientCmd_C = 1721,
        [ProtoEnum(Name = "RspPlayerCharmDataClientCmd_S", Value = (int) ClientCmdNone + 1722)]
        RspPlayerCharmDataClientCmd_S = 1722,
        [ProtoEnum(Name = "GiveFlowerPropClientCmd_C", Value = (int) ClientCmdNone + 1723)]
        GiveFlowerPropClientCmd_C = 1723,
        [ProtoEnum(Name = "ReceiveFlowerClientCmd_S", Value = (int) ClientCmdNone + 1724)]
        ReceiveFlowerClientCmd_S = 1724,
        [ProtoEnum(Name = "RspGiveFlowerPropClientCmd_S", Value = (int) ClientCmdNone + 1725)]
        RspGiveFlowerPropClientCmd_S = 1725,
        [ProtoEnum(Name = "RefreshFlowerPropGiveListClientCmd_S", Value = (int) ClientCmdNone + 1726)]
        RefreshFlowerPropGiveListClientCmd_S = 1726,
        [ProtoEnum(Name = "UpdateFlowerPropGiveClientCmd_S", Value = (int) ClientCmdNone + 1727)]
        UpdateFlowerPropGiveClientCmd_S = 1727,
        [ProtoEnum(Name = "RspRedPacketListCmd_S", Value = (int) ClientCmdNone + 1730)]
        RspRedPacketListCmd_S = 1730,
        [ProtoEnum(Name = "RspUpdateRedPacketCmd_S", Value = (int) ClientCmdNone + 1731)]
        RspUpdateRedPacketCmd_S = 1731,
        [ProtoEnum(Name = "RspRemoveRedPacketCmd_S", Value = (int) ClientCmdNone + 1732)]
        RspRemoveRedPacketCmd_S = 1732,
        [ProtoEnum(Name = "RspSentRedPacketListCmd_S", Value = (int) ClientCmdNone + 1733)]
        RspSentRedPacketListCmd_S = 1733,
        [ProtoEnum(Name = "RspUpdateSentRedPacketCmd_S", Value = (int) ClientCmdNone + 1734)]
        RspUpdateSentRedPacketCmd_S = 1734,
        [ProtoEnum(Name = "RspRemoveSentRedPacketCmd_S", Value = (int) ClientCmdNone + 1735)]
        RspRemoveSentRedPacketCmd_S = 1735,
        [ProtoEnum(Name = "SendRedPacketCmd_C", Value = (int) ClientCmdNone + 1736)]
        SendRedPacketCmd_C = 1736,
        [ProtoEnum(Name = "GetRedPacketCmd_C", Value = (int) ClientCmdNone + 1737)]
        GetRedPacketCmd_C = 1737,
        /// <summary>
        /// MythicalAnimal names take 1740 to 1744, with the three requests first and the two Rsp
        /// names after them. Activate has no Rsp name in this run.
        /// </summary>
        [ProtoEnum(Name = "ActiveMythicalAnimalClientCmd_C", Value = (int)ClientCmdNone + 1740)]
        ActiveMythicalAnimalClientCmd_C = 1740,
        [ProtoEnum(Name = "MythicalAnimalInheritClientCmd_C", Value = (int)ClientCmdNone + 1741)]
        MythicalAnimalInheritClientCmd_C = 1741,
        [ProtoEnum(Name = "MythicalAnimalEvolveClientCmd_C", Value = (int)ClientCmdNone + 1742)]
        MythicalAnimalEvolveClientCmd_C = 1742,
        [ProtoEnum(Name = "RspMythicalAnimalInheritClientCmd_S", Value = (int)ClientCmdNone + 1743)]
        RspMythicalAnimalInheritClientCmd_S = 1743,
        [ProtoEnum(Name = "RspMythicalAnimalEvolveClientCmd_S", Value = (int)ClientCmdNone + 1744)]
        RspMythicalAnimalEvolveClientCmd_S = 1744,
        /// <summary>
        /// Mercenary names take 1750 to 1762, and ReqItemSynthesisCmd_C closes the run at 1763.
        /// MercenaryTranform and RspMercenaryExpChangecmd_S keep their spellings, including the
        /// lower-case cmd.
        /// </summary>
        [ProtoEnum(Name = "SyncMercenaryDataToClientCmd_S", Value = (int) ClientCmdNone + 1750)]
        SyncMercenaryDataToClientCmd_S = 1750,
        [ProtoEnum(Name = "MercenaryAddExpOfflineClientCmd_C", Value = (int) ClientCmdNone + 1751)]
        MercenaryAddExpOfflineClientCmd_C = 1751,
        [ProtoEnum(Name = "MercenaryAddExpTrainClientCmd_C", Value = (int) ClientCmdNone + 1752)]
        MercenaryAddExpTrainClientCmd_C = 1752,
        [ProtoEnum(Name = "MercenaryStepUpClientCmd_C", Value = (int) ClientCmdNone + 1753)]
        MercenaryStepUpClientCmd_C = 1753,
        [ProtoEnum(Name = "MercenarySetStateClientCmd_C", Value = (int) ClientCmdNone + 1754)]
        MercenarySetStateClientCmd_C = 1754,
        [ProtoEnum(Name = "MercenaryUseBindItemClientCmd_C", Value = (int) ClientCmdNone + 1755)]
        MercenaryUseBindItemClientCmd_C = 1755,
        [ProtoEnum(Name = "MercenaryTranformClientCmd_C", Value = (int) ClientCmdNone + 1756)]
        MercenaryTranformClientCmd_C = 1756,
        [ProtoEnum(Name = "ReqMercenaryCallClientCmd_C", Value = (int) ClientCmdNone + 1757)]
        ReqMercenaryCallClientCmd_C = 1757,
        [ProtoEnum(Name = "RspMercenaryCallClientCmd_S", Value = (int) ClientCmdNone + 1758)]
        RspMercenaryCallClientCmd_S = 1758,
        [ProtoEnum(Name = "RspMercenaryUseBindItemClientCmd_S", Value = (int) ClientCmdNone + 1759)]
        RspMercenaryUseBindItemClientCmd_S = 1759,
        [ProtoEnum(Name = "RspMercenaryStepUpClientCmd_S", Value = (int) ClientCmdNone + 1760)]
        RspMercenaryStepUpClientCmd_S = 1760,
        [ProtoEnum(Name = "RspMercenaryTranformClientCmd_S", Value = (int) ClientCmdNone + 1761)]
        RspMercenaryTranformClientCmd_S = 1761,
        [ProtoEnum(Name = "RspMercenaryExpChangecmd_S", Value = (int) ClientCmdNone + 1762)]
        RspMercenaryExpChangecmd_S = 1762,
        [ProtoEnum(Name = "ReqItemSynthesisCmd_C", Value = (int) ClientCmdNone + 1763)]
        ReqItemSynthesisCmd_C = 1763,
        /// <summary>
        /// The game timer pair takes 1800 and 1801. 1764 to 1799 are unused, and 1802 to 4999 hold
        /// no members, the largest gap in the enum.
        /// </summary>
        [ProtoEnum(Name = "SyncGameTimerCmd_S", Value = (int) ClientCmdNone + 1800)]
        SyncGameTimerCmd_S = 1800,
        [ProtoEnum(Name = "DelGameTimerCmd_S", Value = (int) ClientCmdNone + 1801)]
        DelGameTimerCmd_S = 1801,
        /// <summary>
        /// The Gm block begins at 5000. Values here still fit in two varint bytes, since two bytes
        /// cover up to 16383: 5000 = 39 × 128 + 8, written as 0x88 followed by 0x27.
        /// </summary>
        [ProtoEnum(Name = "ReqDelSuspendGmClientCmd_C", Value = (int) ClientCmdNone + 5000)]
        ReqDelSuspendGmClientCmd_C = 5000,
        [ProtoEnum(Name = "RspDelSuspendGmClientCmd_S", Value = (int) ClientCmdNone + 5001)]
        RspDelSuspendGmClientCmd_S = 5001,
        [ProtoEnum(Name = "ReqDelNoticeGmClientCmd_C", Value = (int) ClientCmdNone + 5002)]
        ReqDelNoticeGmClientCmd_C = 5002,
        [ProtoEnum(Name = "RspDelNoticeGmClientCmd_S", Value = (int) ClientCmdNone + 5003)]
        RspDelNoticeGmClientCmd_S = 5003,
        [ProtoEnum(Name = "ReqUserLoginGmClientCmd_C", Value = (int) ClientCmdNone + 5004)]
        ReqUserLoginGmClientCmd_C = 5004,
        [ProtoEnum(Name = "RspUserLoginGmClientCmd_S", Value = (int) ClientCmdNone + 5005)]
        RspUserLoginGmClientCmd_S = 5005,
        [ProtoEnum(Name = "RspConnectGmClientCmd_S", Value = (int) ClientCmdNone + 5006)]
        RspConnectGmClientCmd_S = 5006,
        [ProtoEnum(Name = "ReqFindPlayerGmClientCmd_C", Value = (int) ClientCmdNone + 5007)]
        ReqFindPlayerGmClientCmd_C = 5007,
        [ProtoEnum(Name = "RspFindPlayerGmClientCmd_S", Value = (int) ClientCmdNone + 5008)]
        RspFindPlayerGmClientCmd_S = 5008,
        [ProtoEnum(Name = "ReqFindPlayerListGmClientCmd_C", Value = (int) ClientCmdNone + 5009)]
        ReqFindPlayerListGmClientCmd_C = 5009,
        [ProtoEnum(Name = "RspFindPlayerListGmClientCmd_S", Value = (int) ClientCmdNone + 5010)]
        RspFindPlayerListGmClientCmd_S = 5010,
        [ProtoEnum(Name = "ReqFindSuspendGmClientCmd_C", Value = (int) ClientCmdNone + 5011)]
        ReqFindSuspendGmClientCmd_C = 5011,
        [ProtoEnum(Name = "RspFindSuspendGmClientCmd_S", Value = (int) ClientCmdNone + 5012)]
        RspFindSuspendGmClientCmd_S = 5012,
        [ProtoEnum(Name = "ReqAddSuspendGmClientCmd_C", Value = (int) ClientCmdNone + 5013)]
        ReqAddSuspendGmClientCmd_C = 5013,
        [ProtoEnum(Name = "RspAddSuspendGmClientCmd_S", Value = (int) ClientCmdNone + 5014)]
        RspAddSuspendGmClientCmd_S = 5014,
        [ProtoEnum(Name = "ReqFindNoticeGmClientCmd_C", Value = (int) ClientCmdNone + 5015)]
        ReqFindNoticeGmClientCmd_C = 5015,
        [ProtoEnum(Name = "RspFindNoticeGmClientCmd_S", Value = (int) ClientCmdNone + 5016)]
        RspFindNoticeGmClientCmd_S = 5016,
        [ProtoEnum(Name = "ReqAddNoticeGmClientCmd_C", Value = (int) ClientCmdNone + 5017)]
        ReqAddNoticeGmClientCmd_C = 5017,
        [ProtoEnum(Name = "RspAddNoticeGmClientCmd_S", Value = (int) ClientCmdNone + 5018)]
        RspAddNoticeGmClientCmd_S = 5018,
        /// <summary>
        /// ReqReloadGmServerGmClientCmd_C at 5019 has no Rsp name after it. 5020 is unused, and the
        /// Activity names begin at 5021.
        /// </summary>
        [ProtoEnum(Name = "ReqReloadGmServerGmClientCmd_C", Value = (int) ClientCmdNone + 5019)]
        ReqReloadGmServerGmClientCmd_C = 5019,
        [ProtoEnum(Name = "ReqAddActivityGmClientCmd_C", Value = (int) ClientCmdNone + 5021)]
        ReqAddActivityGmClientCmd_C = 5021,
        [ProtoEnum(Name = "RspAddActivityGmClientCmd_S", Value = (int) ClientCmdNone + 5022)]
        RspAddActivityGmClientCmd_S = 5022,
        [ProtoEnum(Name = "ReqDelActivityGmClientCmd_C", Value = (int) ClientCmdNone + 5023)]
        ReqDelActivityGmClientCmd_C = 5023,
        [ProtoEnum(Name = "RspDelActivityGmClientCmd_S", Value = (int) ClientCmdNone + 5024)]
        RspDelActivityGmClientCmd_S = 5024,
        [ProtoEnum(Name = "ReqActivityListGmClientCmd_C", Value = (int) ClientCmdNone + 5025)]
        ReqActivityListGmClientCmd_C = 5025,
        [ProtoEnum(Name = "RspActivityListGmClientCmd_S", Value = (int) ClientCmdNone + 5026)]
        RspActivityListGmClientCmd_S = 5026,
        [ProtoEnum(Name = "ReqViewActivityGmClientCmd_C", Value = (int) ClientCmdNone + 5027)]
        ReqViewActivityGmClientCmd_C = 5027,
        [ProtoEnum(Name = "RspViewActivityGmClientCmd_S", Value = (int) ClientCmdNone + 5028)]
        RspViewActivityGmClientCmd_S = 5028,
        /// <summary>
        /// 5029 is unused, and 5034 is unused after the mail pair at 5032 and 5033. The Gm account
        /// names start at 5035.
        /// </summary>
        [ProtoEnum(Name = "ReqGmCommandGmClientCmd_C", Value = (int) ClientCmdNone + 5030)]
        ReqGmCommandGmClientCmd_C = 5030,
        [ProtoEnum(Name = "RspGmCommandGmClientCmd_S", Value = (int) ClientCmdNone + 5031)]
        RspGmCommandGmClientCmd_S = 5031,
        [ProtoEnum(Name = "ReqSendMailGmClientCmd_C", Value = (int) ClientCmdNone + 5032)]
        ReqSendMailGmClientCmd_C = 5032,
        [ProtoEnum(Name = "RspSendMailGmClientCmd_S", Value = (int) ClientCmdNone + 5033)]
        RspSendMailGmClientCmd_S = 5033,
        [ProtoEnum(Name = "ReqAddGmAccountGmClientCmd_C", Value = (int) ClientCmdNone + 5035)]
        ReqAddGmAccountGmClientCmd_C = 5035,
        [ProtoEnum(Name = "RspAddGmAccountGmClientCmd_S", Value = (int) ClientCmdNone + 5036)]
        RspAddGmAccountGmClientCmd_S = 5036,
        [ProtoEnum(Name = "ReqModGmAccountGmClientCmd_C", Value = (int) ClientCmdNone + 5037)]
        ReqModGmAccountGmClientCmd_C = 5037,
        [ProtoEnum(Name = "RspModGmAccountGmClientCmd_S", Value = (int) ClientCmdNone + 5038)]
        RspModGmAccountGmClientCmd_S = 5038,
        [ProtoEnum(Name = "ReqFindGmAccountGmClientCmd_C", Value = (int) ClientCmdNone + 5039)]
        ReqFindGmAccountGmClientCmd_C = 5039,
        [ProtoEnum(Name = "RspFindGmAccountGmClientCmd_S", Value = (int) ClientCmdNone + 5040)]
        RspFindGmAccountGmClientCmd_S = 5040,
        /// <summary>
        /// ReqModGmAccountPasswdGmClientCmd_C at 5041 is followed by SendServerInfoGmClientCmd_S at
        /// 5042 rather than by an Rsp name, so the Req/Rsp alternation breaks here.
        /// </summary>
        [ProtoEnum(Name = "ReqModGmAccountPasswdGmClientCmd_C", Value = (int) ClientCmdNone + 5041)]
        ReqModGmAccountPasswdGmClientCmd_C = 5041,
        [ProtoEnum(Name = "SendServerInfoGmClientCmd_S", Value = (int) ClientCmdNone + 5042)]
        SendServerInfoGmClientCmd_S = 5042,
        [ProtoEnum(Name = "ReqFindGmLogGmClientCmd_C", Value = (int) ClientCmdNone + 5043)]
        ReqFindGmLogGmClientCmd_C = 5043,
        [ProtoEnum(Name = "RspFindGmLogGmClientCmd_S", Value = (int) ClientCmdNone + 5044)]
        RspFindGmLogGmClientCmd_S = 5044,
        [ProtoEnum(Name = "RspErrorGmClientCmd_S", Value = (int) ClientCmdNone + 5045)]
        RspErrorGmClientCmd_S = 5045,
        [ProtoEnum(Name = "ReqAddRewardGmClientCmd_C", Value = (int) ClientCmdNone + 5046)]
        ReqAddRewardGmClientCmd_C = 5046,
        [ProtoEnum(Name = "RspAddRewardGmClientCmd_S", Value = (int) ClientCmdNone + 5047)]
        RspAddRewardGmClientCmd_S = 5047,
        [ProtoEnum(Name = "ReqDelRewardGmClientCmd_C", Value = (int) ClientCmdNone + 5048)]
        ReqDelRewardGmClientCmd_C = 5048,
        [ProtoEnum(Name = "RspDelRewardGmClientCmd_S", Value = (int) ClientCmdNone + 5049)]
        RspDelRewardGmClientCmd_S = 5049,
        [ProtoEnum(Name = "ReqRewardListGmClientCmd_C", Value = (int) ClientCmdNone + 5050)]
        ReqRewardListGmClientCmd_C = 5050,
        [ProtoEnum(Name = "RspRewardListGmClientCmd_S", Value = (int) ClientCmdNone + 5051)]
        RspRewardListGmClientCmd_S = 5051,
        /// <summary>
        /// ReqRankListClientCmd_C at 5052 has no Gm word and is followed by two Rsp names, one PVAI
        /// and one Fight, at 5053 and 5054. So one request name here has two neighbouring replies.
        /// </summary>
        [ProtoEnum(Name = "ReqRankListClientCmd_C", Value = (int) ClientCmdNone + 5052)]
        ReqRankListClientCmd_C = 5052,
        [ProtoEnum(Name = "RspPVAIRankListClientCmd_S", Value = (int) ClientCmdNone + 5053)]
        RspPVAIRankListClientCmd_S = 5053,
        [ProtoEnum(Name = "RspFightRankListClientCmd_S", Value = (int) ClientCmdNone + 5054)]
        RspFightRankListClientCmd_S = 5054,
        [ProtoEnum(Name = "ReqSTATOperateGmClientCmd_C", Value = (int) ClientCmdNone + 5055)]
        ReqSTATOperateGmClientCmd_C = 5055,
        [ProtoEnum(Name = "RspSTATOperateGmClientCmd_S", Value = (int) ClientCmdNone + 5056)]
        RspSTATOperateGmClientCmd_S = 5056,
        /// <summary>
        /// The two names at 5057 and 5058 end in _CS, unlike the _C and _S pairs around them. The
        /// cancel pair follows at 5059 and 5060.
        /// </summary>
        [ProtoEnum(Name = "ReqDelPlayerItemGmClientCmd_CS", Value = (int) ClientCmdNone + 5057)]
        ReqDelPlayerItemGmClientCmd_CS = 5057,
        [ProtoEnum(Name = "ReqPlayerDelItemTodoGmClientCmd_CS", Value = (int) ClientCmdNone + 5058)]
        ReqPlayerDelItemTodoGmClientCmd_CS = 5058,
        [ProtoEnum(Name = "ReqCancelDelItemTodoGmClientCmd_C", Value = (int) ClientCmdNone + 5059)]
        ReqCancelDelItemTodoGmClientCmd_C = 5059,
        [ProtoEnum(Name = "RspCancelDelItemTodoGmClientCmd_S", Value = (int) ClientCmdNone + 5060)]
        RspCancelDelItemTodoGmClientCmd_S = 5060,
        [ProtoEnum(Name = "ReqRedirectCsGmClientCmd_C", Value = (int) ClientCmdNone + 5061)]
        ReqRedirectCsGmClientCmd_C = 5061,
        /// <summary>
        /// ReqConsumeLogGmClientCmd_C at 5062 is followed by two Rsp names, Diamond and Item, at
        /// 5063 and 5064. 5065 to 5069 are unused before the Key names at 5070.
        /// </summary>
        [ProtoEnum(Name = "ReqConsumeLogGmClientCmd_C", Value = (int) ClientCmdNone + 5062)]
        ReqConsumeLogGmClientCmd_C = 5062,
        [ProtoEnum(Name = "RspDiamondConsumeGmClientCmd_S", Value = (int) ClientCmdNone + 5063)]
        RspDiamondConsumeGmClientCmd_S = 5063,
        [ProtoEnum(Name = "RspItemConsumeGmClientCmd_S", Value = (int) ClientCmdNone + 5064)]
        RspItemConsumeGmClientCmd_S = 5064,
        [ProtoEnum(Name = "ReqKeyInfoGmClientCmd_C", Value = (int) ClientCmdNone + 5070)]
        ReqKeyInfoGmClientCmd_C = 5070,
        [ProtoEnum(Name = "RspKeyInfoGmClientCmd_S", Value = (int) ClientCmdNone + 5071)]
        RspKeyInfoGmClientCmd_S = 5071,
        [ProtoEnum(Name = "ReqKeyNumGmClientCmd_C", Value = (int) ClientCmdNone + 5072)]
        ReqKeyNumGmClientCmd_C = 5072,
        [ProtoEnum(Name = "RspKeyNumGmClientCmd_S", Value = (int) ClientCmdNone + 5073)]
        RspKeyNumGmClientCmd_S = 5073,
        [ProtoEnum(Name = "ReqAdvFindPlayerGmClientCmd_C", Value = (int) ClientCmdNone + 5074)]
        ReqAdvFindPlayerGmClientCmd_C = 5074,
        [ProtoEnum(Name = "RspAdvFindPlayerGmClientCmd_S", Value = (int) ClientCmdNone + 5075)]
        RspAdvFindPlayerGmClientCmd_S = 5075,
        [ProtoEnum(Name = "ReqProblemGmClientCmd_C", Value = (int) ClientCmdNone + 5076)]
        ReqProblemGmClientCmd_C = 5076,
        [ProtoEnum(Name = "RspProblemGmClientCmd_S", Value = (int) ClientCmdNone + 5077)]
        RspProblemGmClientCmd_S = 5077,
        [ProtoEnum(Name = "ReqProblemListGmClientCmd_C", Value = (int) ClientCmdNone + 5078)]
        ReqProblemListGmClientCmd_C = 5078,
        [ProtoEnum(Name = "RspProblemListGmClientCmd_S", Value = (int) ClientCmdNone + 5079)]
        RspProblemListGmClientCmd_S = 5079,
        /// <summary>
        /// Both keep-alive names, Req at 5080 and Rsp at 5081, end in _CS.
        /// UpdateProblemStateClientCmd_CS at 5082 carries no Gm word although it sits in this
        /// block.
        /// </summary>
        [ProtoEnum(Name = "ReqKeepAliveGmClientCmd_CS", Value = (int) ClientCmdNone + 5080)]
        ReqKeepAliveGmClientCmd_CS = 5080,
        [ProtoEnum(Name = "RspKeepAliveGmClientCmd_CS", Value = (int) ClientCmdNone + 5081)]
        RspKeepAliveGmClientCmd_CS = 5081,
        [ProtoEnum(Name = "UpdateProblemStateClientCmd_CS", Value = (int) ClientCmdNone + 5082)]
        UpdateProblemStateClientCmd_CS = 5082,
        /// <summary>
        /// Values 5083 to 5999 are unused, and the last two members take 6000 and 6001. Worked
        /// example: 6001 = 46 × 128 + 113. The low seven bits, 113, go first with the continuation
        /// bit set (113 + 128 = 241 = 0xF1), and then 46 = 0x2E.
        /// </summary>
        [ProtoEnum(Name = "SendRankClientCmd_CS", Value = (int)ClientCmdNone + 6000)]
        SendRankClientCmd_CS = 6000,
        /// <summary>
        /// 6001 is the largest value. Any new member needs a number not yet used anywhere in the
        /// enum. The listing is not sorted, since values such as 270 and 1081 are out of order, so
        /// scanning only the last entries is not enough. If two members shared a value, ToString
        /// could not tell them apart.
        /// </summary>
        [ProtoEnum(Name = "SendRankStatusClientCmd_CS", Value = (int)ClientCmdNone + 6001)]
        SendRankStatusClientCmd_CS = 6001,
    }
}
