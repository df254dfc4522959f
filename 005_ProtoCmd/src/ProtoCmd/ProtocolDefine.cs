/*
 * Declares the numeric enumerations that protobuf-net encodes in the ProtoCmd message contracts:
 * item attributes, kinds and operations, equipment and fashion slots, login steps, loot ownership,
 * mail, mall and market actions, mercenaries, currencies, monsters, movement results, reward
 * tasks, payment orders, package sections and player states. Every enum carries a ProtoContract
 * name, and every member a ProtoEnum name and a Value equal to its C# initializer. Protobuf writes
 * an enum field as its integer, so the number is what peers exchange. The types hold no logic or
 * state.
 */
using ProtoBuf;

namespace ProtoCmd
{
    /// <summary>
    /// Attribute keys 0 to 12 run without gaps. The four stone keys are consecutive, so socket n (1
    /// to 4) maps to 8 + n; socket 3 gives 8 + 3 = 11, which is ItemAttribute_HoleStone3. Inserting
    /// a member inside that run would shift that arithmetic and the numbers peers already use.
    /// </summary>
    [ProtoContract(Name = "ItemAttribute")]
    public enum ItemAttribute
    {
        /// <summary>
        /// Zero is default(ItemAttribute) in C#, so a field of this type that was never assigned
        /// reads as ItemAttribute_None.
        /// </summary>
        [ProtoEnum(Name = "ItemAttribute_None", Value = 0)]
        ItemAttribute_None = 0,
        [ProtoEnum(Name = "ItemAttribute_BindMask", Value = 1)]
        ItemAttribute_BindMask = 1,
        [ProtoEnum(Name = "ItemAttribute_UseTime", Value = 2)]
        ItemAttribute_UseTime = 2,
        [ProtoEnum(Name = "ItemAttribute_OwnTime", Value = 3)]
        ItemAttribute_OwnTime = 3,
        [ProtoEnum(Name = "ItemAttribute_DropTime", Value = 4)]
        ItemAttribute_DropTime = 4,
        [ProtoEnum(Name = "ItemAttribute_DestroyTime", Value = 5)]
        ItemAttribute_DestroyTime = 5,
        [ProtoEnum(Name = "ItemAttribute_HoleNum", Value = 6)]
        ItemAttribute_HoleNum = 6,
        [ProtoEnum(Name = "ItemAttribute_Quality", Value = 7)]
        ItemAttribute_Quality = 7,
        [ProtoEnum(Name = "ItemAttribute_StrengthLv", Value = 8)]
        ItemAttribute_StrengthLv = 8,
        [ProtoEnum(Name = "ItemAttribute_HoleStone1", Value = 9)]
        ItemAttribute_HoleStone1 = 9,
        [ProtoEnum(Name = "ItemAttribute_HoleStone2", Value = 10)]
        ItemAttribute_HoleStone2 = 10,
        [ProtoEnum(Name = "ItemAttribute_HoleStone3", Value = 11)]
        ItemAttribute_HoleStone3 = 11,
        [ProtoEnum(Name = "ItemAttribute_HoleStone4", Value = 12)]
        ItemAttribute_HoleStone4 = 12,
    }

    /// <summary>
    /// Item kinds are numbered 0 to 15 with no gaps. Because the wire carries the number, a new
    /// kind must take an unused number such as 16 rather than renumber existing members.
    /// </summary>
    [ProtoContract(Name = "ItemGeneType")]
    public enum ItemGeneType
    {
        /// <summary>
        /// As the zero member, ItemGeneType_None is what an unassigned ItemGeneType field holds.
        /// </summary>
        [ProtoEnum(Name = "ItemGeneType_None", Value = 0)]
        ItemGeneType_None = 0,
        [ProtoEnum(Name = "ItemGeneType_Consumable", Value = 1)]
        ItemGeneType_Consumable = 1,
        [ProtoEnum(Name = "ItemGeneType_Fashion", Value = 2)]
        ItemGeneType_Fashion = 2,
        [ProtoEnum(Name = "ItemGeneType_Chromosome", Value = 3)]
        ItemGeneType_Chromosome = 3,
        [ProtoEnum(Name = "ItemGeneType_Equip", Value = 4)]
        ItemGeneType_Equip = 4,
        [ProtoEnum(Name = "ItemGeneType_Material", Value = 5)]
        ItemGeneType_Material = 5,
        [ProtoEnum(Name = "ItemGeneType_Gemstone", Value = 6)]
        ItemGeneType_Gemstone = 6,
        [ProtoEnum(Name = "ItemGeneType_Quest", Value = 7)]
        ItemGeneType_Quest = 7,
        [ProtoEnum(Name = "ItemGeneType_Rune", Value = 8)]
        ItemGeneType_Rune = 8,
        [ProtoEnum(Name = "ItemGeneType_Contract", Value = 9)]
        ItemGeneType_Contract = 9,
        [ProtoEnum(Name = "ItemGeneType_Gold", Value = 10)]
        ItemGeneType_Gold = 10,
        [ProtoEnum(Name = "ItemGeneType_ChangeName", Value = 11)]
        ItemGeneType_ChangeName = 11,
        [ProtoEnum(Name = "ItemGeneType_SpiritStone", Value = 12)]
        ItemGeneType_SpiritStone = 12,
        [ProtoEnum(Name = "ItemGeneType_Card", Value = 13)]
        ItemGeneType_Card = 13,
        [ProtoEnum(Name = "ItemGeneType_RawMaterial", Value = 14)]
        ItemGeneType_RawMaterial = 14,
        [ProtoEnum(Name = "ItemGeneType_Treasure", Value = 15)]
        ItemGeneType_Treasure = 15,
    }

    /// <summary>
    /// Operation codes 0 to 9 are contiguous. Zero, the C# default, is ItemOperationType_None, so a
    /// request whose operation was never set decodes as no operation.
    /// </summary>
    [ProtoContract(Name = "ItemOperationType")]
    public enum ItemOperationType
    {
        [ProtoEnum(Name = "ItemOperationType_None", Value = 0)]
        ItemOperationType_None = 0,
        [ProtoEnum(Name = "ItemOperationType_Remove", Value = 1)]
        ItemOperationType_Remove = 1,
        [ProtoEnum(Name = "ItemOperationType_Move", Value = 2)]
        ItemOperationType_Move = 2,
        [ProtoEnum(Name = "ItemOperationType_Swap", Value = 3)]
        ItemOperationType_Swap = 3,
        [ProtoEnum(Name = "ItemOperationType_Split", Value = 4)]
        ItemOperationType_Split = 4,
        [ProtoEnum(Name = "ItemOperationType_Union", Value = 5)]
        ItemOperationType_Union = 5,
        [ProtoEnum(Name = "ItemOperationType_Use", Value = 6)]
        ItemOperationType_Use = 6,
        [ProtoEnum(Name = "ItemOperationType_Sell", Value = 7)]
        ItemOperationType_Sell = 7,
        [ProtoEnum(Name = "ItemOperationType_BatchSell", Value = 8)]
        ItemOperationType_BatchSell = 8,
        [ProtoEnum(Name = "ItemOperationType_Use2Npc", Value = 9)]
        ItemOperationType_Use2Npc = 9,
    }

    /// <summary>
    /// Equipment slots run from 1 (Weapon) to 9 (Fashion), with ItemSubType_Equip_Begin taking 0
    /// and so being the default value.
    /// </summary>
    [ProtoContract(Name = "ItemSubType_Equip")]
    public enum ItemSubType_Equip
    {
        [ProtoEnum(Name = "ItemSubType_Equip_Begin", Value = 0)]
        ItemSubType_Equip_Begin = 0,
        [ProtoEnum(Name = "ItemSubType_Equip_Weapon", Value = 1)]
        ItemSubType_Equip_Weapon = 1,
        [ProtoEnum(Name = "ItemSubType_Equip_ShoulderArmor", Value = 2)]
        ItemSubType_Equip_ShoulderArmor = 2,
        [ProtoEnum(Name = "ItemSubType_Equip_Helmet", Value = 3)]
        ItemSubType_Equip_Helmet = 3,
        [ProtoEnum(Name = "ItemSubType_Equip_ChestArmor", Value = 4)]
        ItemSubType_Equip_ChestArmor = 4,
        [ProtoEnum(Name = "ItemSubType_Equip_ArmArmor", Value = 5)]
        ItemSubType_Equip_ArmArmor = 5,
        [ProtoEnum(Name = "ItemSubType_Equip_Belt", Value = 6)]
        ItemSubType_Equip_Belt = 6,
        [ProtoEnum(Name = "ItemSubType_Equip_Boots", Value = 7)]
        ItemSubType_Equip_Boots = 7,
        /// <summary>
        /// Wing is 8 here but 2 in ItemSubType_Fashion, so a subtype number only has meaning
        /// against the enum it was written with.
        /// </summary>
        [ProtoEnum(Name = "ItemSubType_Equip_Wing", Value = 8)]
        ItemSubType_Equip_Wing = 8,
        [ProtoEnum(Name = "ItemSubType_Equip_Fashion", Value = 9)]
        ItemSubType_Equip_Fashion = 9,
    }

    /// <summary>
    /// Fashion subtypes are 0 to 2, with the zero member ItemSubType_Fashion_Begin as the default
    /// value.
    /// </summary>
    [ProtoContract(Name = "ItemSubType_Fashion")]
    public enum ItemSubType_Fashion
    {
        [ProtoEnum(Name = "ItemSubType_Fashion_Begin", Value = 0)]
        ItemSubType_Fashion_Begin = 0,
        [ProtoEnum(Name = "ItemSubType_Fashion_Clothes", Value = 1)]
        ItemSubType_Fashion_Clothes = 1,
        [ProtoEnum(Name = "ItemSubType_Fashion_Wing", Value = 2)]
        ItemSubType_Fashion_Wing = 2,
    }

    /// <summary>
    /// Login steps start at 1, so default(LoginStep), which is 0, matches no named member. A value
    /// cast from an unset field would print as 0, not as LoginStep_None. Steps rise by one from
    /// None (1) to Done (7).
    /// </summary>
    [ProtoContract(Name = "LoginStep")]
    public enum LoginStep
    {
        [ProtoEnum(Name = "LoginStep_None", Value = 1)]
        LoginStep_None = 1,
        [ProtoEnum(Name = "LoginStep_Access", Value = 2)]
        LoginStep_Access = 2,
        [ProtoEnum(Name = "LoginStep_Relation", Value = 3)]
        LoginStep_Relation = 3,
        [ProtoEnum(Name = "LoginStep_Control", Value = 4)]
        LoginStep_Control = 4,
        [ProtoEnum(Name = "LoginStep_Database", Value = 5)]
        LoginStep_Database = 5,
        [ProtoEnum(Name = "LoginStep_Game", Value = 6)]
        LoginStep_Game = 6,
        [ProtoEnum(Name = "LoginStep_Done", Value = 7)]
        LoginStep_Done = 7,
    }

    /// <summary>
    /// LostOwnerType_Max is 4, one past the last real owner kind TeamEach (3). The valid kinds are
    /// therefore the values below Max, and a new kind has to move Max up.
    /// </summary>
    [ProtoContract(Name = "LostOwnerType")]
    public enum LostOwnerType
    {
        [ProtoEnum(Name = "LostOwnerType_None", Value = 0)]
        LostOwnerType_None = 0,
        [ProtoEnum(Name = "LostOwnerType_Player", Value = 1)]
        LostOwnerType_Player = 1,
        [ProtoEnum(Name = "LostOwnerType_Team", Value = 2)]
        LostOwnerType_Team = 2,
        [ProtoEnum(Name = "LostOwnerType_TeamEach", Value = 3)]
        LostOwnerType_TeamEach = 3,
        [ProtoEnum(Name = "LostOwnerType_Max", Value = 4)]
        LostOwnerType_Max = 4,
    }

    /// <summary>
    /// Mail error codes start at 1, leaving 0, the C# default, with no named member. The five codes
    /// run 1 to 5 without gaps.
    /// </summary>
    [ProtoContract(Name = "MailErrorType")]
    public enum MailErrorType
    {
        [ProtoEnum(Name = "MailErrorType_WrongPlayer", Value = 1)]
        MailErrorType_WrongPlayer = 1,
        [ProtoEnum(Name = "MailErrorType_TitleEmpty", Value = 2)]
        MailErrorType_TitleEmpty = 2,
        [ProtoEnum(Name = "MailErrorType_ContentEmpty", Value = 3)]
        MailErrorType_ContentEmpty = 3,
        [ProtoEnum(Name = "MailErrorType_TitleTooLong", Value = 4)]
        MailErrorType_TitleTooLong = 4,
        [ProtoEnum(Name = "MailErrorType_ContentTooLong", Value = 5)]
        MailErrorType_ContentTooLong = 5,
    }

    /// <summary>
    /// Mail operations 0 to 3 are contiguous, and MailOperateType_None holds the default zero.
    /// </summary>
    [ProtoContract(Name = "MailOperateType")]
    public enum MailOperateType
    {
        [ProtoEnum(Name = "MailOperateType_None", Value = 0)]
        MailOperateType_None = 0,
        [ProtoEnum(Name = "MailOperateType_SendMail", Value = 1)]
        MailOperateType_SendMail = 1,
        [ProtoEnum(Name = "MailOperateType_DelMail", Value = 2)]
        MailOperateType_DelMail = 2,
        [ProtoEnum(Name = "MailOperateType_PickMailItem", Value = 3)]
        MailOperateType_PickMailItem = 3,
    }

    /// <summary>
    /// Only three codes exist, with MallOperateType_None (0) as the default.
    /// </summary>
    [ProtoContract(Name = "MallOperateType")]
    public enum MallOperateType
    {
        [ProtoEnum(Name = "MallOperateType_None", Value = 0)]
        MallOperateType_None = 0,
        [ProtoEnum(Name = "MallOperateType_Buy", Value = 1)]
        MallOperateType_Buy = 1,
        [ProtoEnum(Name = "MallOperateType_Refresh", Value = 2)]
        MallOperateType_Refresh = 2,
    }

    /// <summary>
    /// Mall types use 0 to 6, skip 7 to 9, and continue at 10 with the Stable_ group. Casting 7, 8
    /// or 9 to MallType yields a value with no named member, so a switch over members falls to its
    /// default branch.
    /// </summary>
    [ProtoContract(Name = "MallType")]
    public enum MallType
    {
        [ProtoEnum(Name = "MallType_Common", Value = 0)]
        MallType_Common = 0,
        [ProtoEnum(Name = "MallType_Vip", Value = 1)]
        MallType_Vip = 1,
        [ProtoEnum(Name = "MallType_AdvanceVip", Value = 2)]
        MallType_AdvanceVip = 2,
        [ProtoEnum(Name = "MallType_Area", Value = 3)]
        MallType_Area = 3,
        [ProtoEnum(Name = "MallType_Rune", Value = 4)]
        MallType_Rune = 4,
        [ProtoEnum(Name = "MallType_Guild", Value = 5)]
        MallType_Guild = 5,
        [ProtoEnum(Name = "MallType_Material", Value = 6)]
        MallType_Material = 6,
        /// <summary>
        /// The Stable_ members occupy 10 to 14. A new mall type must avoid both this block and the
        /// gap unless it fills the gap deliberately.
        /// </summary>
        [ProtoEnum(Name = "MallType_Stable_Fashion", Value = 10)]
        MallType_Stable_Fashion = 10,
        [ProtoEnum(Name = "MallType_Stable_Common", Value = 11)]
        MallType_Stable_Common = 11,
        [ProtoEnum(Name = "MallType_Stable_Area", Value = 12)]
        MallType_Stable_Area = 12,
        [ProtoEnum(Name = "MallType_Stable_Wish", Value = 13)]
        MallType_Stable_Wish = 13,
        [ProtoEnum(Name = "MallType_Stable_Activity", Value = 14)]
        MallType_Stable_Activity = 14,
    }

    /// <summary>
    /// Market actions 0 to 3 are contiguous, with MarketOperateType_None as the default.
    /// </summary>
    [ProtoContract(Name = "MarketOperateType")]
    public enum MarketOperateType
    {
        [ProtoEnum(Name = "MarketOperateType_None", Value = 0)]
        MarketOperateType_None = 0,
        [ProtoEnum(Name = "MarketOperateType_AuctionGoods", Value = 1)]
        MarketOperateType_AuctionGoods = 1,
        [ProtoEnum(Name = "MarketOperateType_BuyGoods", Value = 2)]
        MarketOperateType_BuyGoods = 2,
        [ProtoEnum(Name = "MarketOperateType_BidGoods", Value = 3)]
        MarketOperateType_BidGoods = 3,
    }

    /// <summary>
    /// MercenaryAddExpType_Null holds 0 and is the default; Money and Diamond use 1 and 2.
    /// </summary>
    [ProtoContract(Name = "MercenaryAddExpType")]
    public enum MercenaryAddExpType
    {
        [ProtoEnum(Name = "MercenaryAddExpType_Null", Value = 0)]
        MercenaryAddExpType_Null = 0,
        [ProtoEnum(Name = "MercenaryAddExpType_Money", Value = 1)]
        MercenaryAddExpType_Money = 1,
        [ProtoEnum(Name = "MercenaryAddExpType_Diamond", Value = 2)]
        MercenaryAddExpType_Diamond = 2,
    }

    /// <summary>
    /// Only two states exist. An unassigned MercenaryState reads as MercenaryState_Null (0).
    /// </summary>
    [ProtoContract(Name = "MercenaryState")]
    public enum MercenaryState
    {
        [ProtoEnum(Name = "MercenaryState_Null", Value = 0)]
        MercenaryState_Null = 0,
        [ProtoEnum(Name = "MercenaryState_Battle", Value = 1)]
        MercenaryState_Battle = 1,
    }

    /// <summary>
    /// MoneyType_None is 999, not 0, so default(MoneyType) is MoneyType_Money. A currency field
    /// that was never set therefore reads as plain money, not as no currency.
    /// </summary>
    [ProtoContract(Name = "MoneyType")]
    public enum MoneyType
    {
        /// <summary>
        /// Placing None at 999 keeps it outside the 0 to 9 span. The real currencies stay
        /// contiguous from 0, so a currency number can double as a zero-based index.
        /// </summary>
        [ProtoEnum(Name = "MoneyType_None", Value = 999)]
        MoneyType_None = 999,
        [ProtoEnum(Name = "MoneyType_Money", Value = 0)]
        MoneyType_Money = 0,
        [ProtoEnum(Name = "MoneyType_Diamond", Value = 1)]
        MoneyType_Diamond = 1,
        [ProtoEnum(Name = "MoneyType_ArenaCredits", Value = 2)]
        MoneyType_ArenaCredits = 2,
        [ProtoEnum(Name = "MoneyType_Contrib", Value = 3)]
        MoneyType_Contrib = 3,
        [ProtoEnum(Name = "MoneyType_Prestige", Value = 4)]
        MoneyType_Prestige = 4,
        [ProtoEnum(Name = "MoneyType_Soul", Value = 5)]
        MoneyType_Soul = 5,
        [ProtoEnum(Name = "MoneyType_Guild_Exp", Value = 6)]
        MoneyType_Guild_Exp = 6,
        [ProtoEnum(Name = "MoneyType_Guild_Money", Value = 7)]
        MoneyType_Guild_Money = 7,
        [ProtoEnum(Name = "MoneyType_WishScore", Value = 8)]
        MoneyType_WishScore = 8,
        /// <summary>
        /// MoneyType_End is 9, one past WishScore (8). Counting from Money (0) up to but not
        /// including End covers the nine currencies 0 to 8. A new currency takes 9 and moves End to
        /// 10.
        /// </summary>
        [ProtoEnum(Name = "MoneyType_End", Value = 9)]
        MoneyType_End = 9,
    }

    /// <summary>
    /// Monster kinds start at 1, so 0, the C# default, names no monster type.
    /// </summary>
    [ProtoContract(Name = "MonsterType")]
    public enum MonsterType
    {
        [ProtoEnum(Name = "MonsterType_Normal", Value = 1)]
        MonsterType_Normal = 1,
        [ProtoEnum(Name = "MonsterType_Boss", Value = 2)]
        MonsterType_Boss = 2,
        [ProtoEnum(Name = "MonsterType_Item", Value = 3)]
        MonsterType_Item = 3,
    }

    /// <summary>
    /// MoveResultType_Succ is 0, so a result field left at its default value reads as success. Each
    /// failure reason takes a nonzero code from 1 to 6.
    /// </summary>
    [ProtoContract(Name = "MoveResultType")]
    public enum MoveResultType
    {
        [ProtoEnum(Name = "MoveResultType_Succ", Value = 0)]
        MoveResultType_Succ = 0,
        [ProtoEnum(Name = "MoveResultType_Fail_Unknown", Value = 1)]
        MoveResultType_Fail_Unknown = 1,
        [ProtoEnum(Name = "MoveResultType_Fail_StateWrong", Value = 2)]
        MoveResultType_Fail_StateWrong = 2,
        [ProtoEnum(Name = "MoveResultType_Fail_Block", Value = 3)]
        MoveResultType_Fail_Block = 3,
        [ProtoEnum(Name = "MoveResultType_Fail_TooFar", Value = 4)]
        MoveResultType_Fail_TooFar = 4,
        [ProtoEnum(Name = "MoveResultType_Fail_TooFast", Value = 5)]
        MoveResultType_Fail_TooFast = 5,
        [ProtoEnum(Name = "MoveResultType_Fail_InMachine", Value = 6)]
        MoveResultType_Fail_InMachine = 6,
        /// <summary>
        /// MoveResultType_MaxV is 7, one past the last failure code (InMachine, 6). A new failure
        /// reason would take 7 and move MaxV to 8.
        /// </summary>
        [ProtoEnum(Name = "MoveResultType_MaxV", Value = 7)]
        MoveResultType_MaxV = 7,
    }

    /// <summary>
    /// Stages start at 1 and rise by one from Child to Mythical (4). The C# default of 0 has no
    /// named stage.
    /// </summary>
    [ProtoContract(Name = "MythicalAnimalOrder")]
    public enum MythicalAnimalOrder
    {
        [ProtoEnum(Name = "MythicalAnimalOrder_Child", Value = 1)]
        MythicalAnimalOrder_Child = 1,
        [ProtoEnum(Name = "MythicalAnimalOrder_Adult", Value = 2)]
        MythicalAnimalOrder_Adult = 2,
        [ProtoEnum(Name = "MythicalAnimalOrder_Change", Value = 3)]
        MythicalAnimalOrder_Change = 3,
        [ProtoEnum(Name = "MythicalAnimalOrder_Mythical", Value = 4)]
        MythicalAnimalOrder_Mythical = 4,
    }

    /// <summary>
    /// There is one member, valued 1, and its name drops the Type suffix that the enum's own name
    /// has. The contract and member names are independent strings, and only the number 1 is sent.
    /// </summary>
    [ProtoContract(Name = "NotifyActivityType")]
    public enum NotifyActivityType
    {
        [ProtoEnum(Name = "NotifyActivity_WBOSS", Value = 1)]
        NotifyActivity_WBOSS = 1,
    }

    /// <summary>
    /// OfferRewardState_None is 0 and so is the default. Accept, Finish, Done and Fail follow as 1
    /// to 4.
    /// </summary>
    [ProtoContract(Name = "OfferRewardState")]
    public enum OfferRewardState
    {
        [ProtoEnum(Name = "OfferRewardState_None", Value = 0)]
        OfferRewardState_None = 0,
        [ProtoEnum(Name = "OfferRewardState_Accept", Value = 1)]
        OfferRewardState_Accept = 1,
        [ProtoEnum(Name = "OfferRewardState_Finish", Value = 2)]
        OfferRewardState_Finish = 2,
        [ProtoEnum(Name = "OfferRewardState_Done", Value = 3)]
        OfferRewardState_Done = 3,
        [ProtoEnum(Name = "OfferRewardState_Fail", Value = 4)]
        OfferRewardState_Fail = 4,
    }

    /// <summary>
    /// Reward task kinds run 1 to 9 between None (0) and OfferRewardType_Max (10). Max is one past
    /// the last kind, so a new kind takes 10 and moves Max up.
    /// </summary>
    [ProtoContract(Name = "OfferRewardType")]
    public enum OfferRewardType
    {
        [ProtoEnum(Name = "OfferRewardType_None", Value = 0)]
        OfferRewardType_None = 0,
        [ProtoEnum(Name = "OfferRewardType_KillMonster", Value = 1)]
        OfferRewardType_KillMonster = 1,
        [ProtoEnum(Name = "OfferRewardType_PassFB", Value = 2)]
        OfferRewardType_PassFB = 2,
        [ProtoEnum(Name = "OfferRewardType_PrayQualityRune", Value = 3)]
        OfferRewardType_PrayQualityRune = 3,
        [ProtoEnum(Name = "OfferRewardType_PrayTypeRune", Value = 4)]
        OfferRewardType_PrayTypeRune = 4,
        [ProtoEnum(Name = "OfferRewardType_DiamondWish", Value = 5)]
        OfferRewardType_DiamondWish = 5,
        [ProtoEnum(Name = "OfferRewardType_MoneyWish", Value = 6)]
        OfferRewardType_MoneyWish = 6,
        [ProtoEnum(Name = "OfferRewardType_Wish", Value = 7)]
        OfferRewardType_Wish = 7,
        [ProtoEnum(Name = "OfferRewardType_AddMoney", Value = 8)]
        OfferRewardType_AddMoney = 8,
        [ProtoEnum(Name = "OfferRewardType_WingCritical", Value = 9)]
        OfferRewardType_WingCritical = 9,
        [ProtoEnum(Name = "OfferRewardType_Max", Value = 10)]
        OfferRewardType_Max = 10,
    }

    /// <summary>
    /// Members are prefixed eOrderState_ rather than with the enum name, and the ProtoEnum names
    /// repeat that prefix. Values 0 to 6 are contiguous, with eOrderState_None as the default.
    /// </summary>
    [ProtoContract(Name = "OrderStateDefine")]
    public enum OrderStateDefine
    {
        [ProtoEnum(Name = "eOrderState_None", Value = 0)]
        eOrderState_None = 0,
        [ProtoEnum(Name = "eOrderState_Wait_Pay", Value = 1)]
        eOrderState_Wait_Pay = 1,
        [ProtoEnum(Name = "eOrderState_Pay_Success", Value = 2)]
        eOrderState_Pay_Success = 2,
        [ProtoEnum(Name = "eOrderState_Pay_Failed", Value = 3)]
        eOrderState_Pay_Failed = 3,
        [ProtoEnum(Name = "eOrderState_Wait_Recharge", Value = 4)]
        eOrderState_Wait_Recharge = 4,
        [ProtoEnum(Name = "eOrderState_Recharge_Failed", Value = 5)]
        eOrderState_Recharge_Failed = 5,
        [ProtoEnum(Name = "eOrderState_Success", Value = 6)]
        eOrderState_Success = 6,
    }

    /// <summary>
    /// Package sections skip 4: EquipCommon is 5. Casting 4 to PackageSubType yields an unnamed
    /// value. PackageSubType_None (0) is the default.
    /// </summary>
    [ProtoContract(Name = "PackageSubType")]
    public enum PackageSubType
    {
        [ProtoEnum(Name = "PackageSubType_None", Value = 0)]
        PackageSubType_None = 0,
        [ProtoEnum(Name = "PackageSubType_Equip", Value = 1)]
        PackageSubType_Equip = 1,
        [ProtoEnum(Name = "PackageSubType_Fashion", Value = 2)]
        PackageSubType_Fashion = 2,
        [ProtoEnum(Name = "PackageSubType_Common", Value = 3)]
        PackageSubType_Common = 3,
        [ProtoEnum(Name = "PackageSubType_EquipCommon", Value = 5)]
        PackageSubType_EquipCommon = 5,
        [ProtoEnum(Name = "PackageSubType_Stone", Value = 6)]
        PackageSubType_Stone = 6,
        [ProtoEnum(Name = "PackageSubType_Weapon", Value = 7)]
        PackageSubType_Weapon = 7,
        [ProtoEnum(Name = "PackageSubType_Treasure", Value = 8)]
        PackageSubType_Treasure = 8,
        [ProtoEnum(Name = "PackageSubType_WerwolfEquip", Value = 9)]
        PackageSubType_WerwolfEquip = 9,
        [ProtoEnum(Name = "PackageSubType_WerwolfCommon", Value = 10)]
        PackageSubType_WerwolfCommon = 10,
    }

    /// <summary>
    /// Player states start at 1, so 0, the C# default, has no named state. The seven states run 1
    /// to 7 without gaps.
    /// </summary>
    [ProtoContract(Name = "PlayerState")]
    public enum PlayerState
    {
        [ProtoEnum(Name = "PlayerState_Read_CharList", Value = 1)]
        PlayerState_Read_CharList = 1,
        [ProtoEnum(Name = "PlayerState_Select", Value = 2)]
        PlayerState_Select = 2,
        [ProtoEnum(Name = "PlayerState_Create", Value = 3)]
        PlayerState_Create = 3,
        [ProtoEnum(Name = "PlayerState_Reg", Value = 4)]
        PlayerState_Reg = 4,
        [ProtoEnum(Name = "PlayerState_Play", Value = 5)]
        PlayerState_Play = 5,
        [ProtoEnum(Name = "PlayerState_Unreg", Value = 6)]
        PlayerState_Unreg = 6,
        [ProtoEnum(Name = "PlayerState_Change", Value = 7)]
        PlayerState_Change = 7,
    }

}
