public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Turns the integer at the current position of source into a RewardType through an explicit
  /// table instead of a cast, so only the twelve listed wire values are accepted. For example, 20
  /// yields TypePickItem, while 0, 7 or 13 fall to the default branch and make the reader throw.
  /// </summary>
  private static global::ProtoCmd.GiftItemData.RewardType Read(global::ProtoCmd.GiftItemData.RewardType x, global::ProtoBuf.ProtoReader source)
  {
    // result starts as the enum's numeric 0 and is never returned from that state. The compiler
    // cannot tell that the default branch throws, so without this initial value it would reject
    // returning a possibly unassigned local.
    global::ProtoCmd.GiftItemData.RewardType result = default(global::ProtoCmd.GiftItemData.RewardType);
    // ReadInt32 consumes only the varint value of a field whose header the caller has already
    // read. Unlike the Write methods below, this method reads no field header itself.
    int num = source.ReadInt32();
    // Matching on the raw number keeps an unknown wire value from quietly becoming an out-of-range
    // enum value. The accepted numbers are not contiguous, so a simple range check could not
    // replace this switch.
    switch(num)
    {
      case 1: result = global::ProtoCmd.GiftItemData.RewardType.TypeEquip; break;
      case 2: result = global::ProtoCmd.GiftItemData.RewardType.TypeMoney; break;
      case 3: result = global::ProtoCmd.GiftItemData.RewardType.TypeSpecialMoney; break;
      case 4: result = global::ProtoCmd.GiftItemData.RewardType.TypeExp; break;
      case 5: result = global::ProtoCmd.GiftItemData.RewardType.TypeItem; break;
      case 6: result = global::ProtoCmd.GiftItemData.RewardType.TypeVip; break;
      // There is no case for 7 between TypeVip and TypeMonth, so a 7 from the stream reaches the
      // default branch and throws.
      case 8: result = global::ProtoCmd.GiftItemData.RewardType.TypeMonth; break;
      case 9: result = global::ProtoCmd.GiftItemData.RewardType.TypeBox; break;
      case 10: result = global::ProtoCmd.GiftItemData.RewardType.TypeAchievement; break;
      case 11: result = global::ProtoCmd.GiftItemData.RewardType.TypeLifetime; break;
      case 12: result = global::ProtoCmd.GiftItemData.RewardType.TypeGrow; break;
      // 20 is the only accepted value above 12. Anything from 13 to 19, or above 20, is rejected.
      case 20: result = global::ProtoCmd.GiftItemData.RewardType.TypePickItem; break;
      // ProtoReader.ThrowEnumException throws, so the break after it is not reached. The exception
      // carries both the enum type and the offending number.
      default: source.ThrowEnumException(typeof(global::ProtoCmd.GiftItemData.RewardType), num); break;
    }
    // This return is reached only through one of the listed cases, so result always holds a mapped
    // member here.
    return result;
  }
  /// <summary>
  /// Serializes the guild string-info type as field 1 with wire type Variant, writing the header
  /// first and then one of three integers. For example, Announce becomes the byte 0x08 (field 1
  /// shifted left three bits, wire type 0) followed by 0x02.
  /// </summary>
  private static void Write(global::ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type x, global::ProtoBuf.ProtoWriter dest)
  {
    // Each Write here uses field number 1 and Variant, and the matching reader expects exactly
    // that header. Changing the number or the wire type here would stop existing data from
    // decoding.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    // An unlisted value, such as an integer cast to the enum, falls through to the default branch.
    // The header is already in dest at that point, so the exception leaves a field header with no
    // value after it.
    switch(x)
    {
      case global::ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.GuildName: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
      case global::ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.Introduce: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
      case global::ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.Announce: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
      // The writer's ThrowEnumException reports the offending enum value and throws, so nothing
      // more is written for this field.
      default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
    }
  }
  /// <summary>
  /// Mirrors the Write above: 0, 1 and 2 map back to GuildName, Introduce and Announce. The numbers
  /// in the two switches must change together, or a round trip yields a different member or an
  /// exception.
  /// </summary>
  private static global::ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type Read(global::ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type x, global::ProtoBuf.ProtoReader source)
  {
    global::ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type result = default(global::ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type);
    int num = source.ReadInt32();
    switch(num)
    {
      case 0: result = global::ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.GuildName; break;
      case 1: result = global::ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.Introduce; break;
      case 2: result = global::ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type.Announce; break;
      default: source.ThrowEnumException(typeof(global::ProtoCmd.ChangeGuildStrInfoGuildClientCmd.Type), num); break;
    }
    return result;
  }
  /// <summary>
  /// RankGuildType is numbered from 1 on the wire, so no member is written as 0. RankGuild_Level
  /// becomes 0x08 0x01 and RankGuild_War becomes 0x08 0x02.
  /// </summary>
  private static void Write(global::ProtoCmd.RankGuildType x, global::ProtoBuf.ProtoWriter dest)
  {
    // The header byte is (1 << 3) | 0 = 0x08. Every value in this method is below 128, so it fits
    // in a single varint byte after the header.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(x)
    {
      case global::ProtoCmd.RankGuildType.RankGuild_Level: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
      case global::ProtoCmd.RankGuildType.RankGuild_War: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
      // Only the two listed members are handled. Any other value, including the enum's numeric 0,
      // throws after the header has been written.
      default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
    }
  }
  /// <summary>
  /// Because this table starts at 1, an explicit 0 in the stream is rejected by the default branch
  /// rather than mapped to any member.
  /// </summary>
  private static global::ProtoCmd.RankGuildType Read(global::ProtoCmd.RankGuildType x, global::ProtoBuf.ProtoReader source)
  {
    // result starts as the enum's numeric 0, which none of this method's cases produce. It exists
    // only to satisfy definite assignment before the return.
    global::ProtoCmd.RankGuildType result = default(global::ProtoCmd.RankGuildType);
    int num = source.ReadInt32();
    switch(num)
    {
      case 1: result = global::ProtoCmd.RankGuildType.RankGuild_Level; break;
      case 2: result = global::ProtoCmd.RankGuildType.RankGuild_War; break;
      default: source.ThrowEnumException(typeof(global::ProtoCmd.RankGuildType), num); break;
    }
    return result;
  }
  /// <summary>
  /// The five states map to 0 through 4 in the order listed. WarGroupState_NULL is the one written
  /// as 0, giving the bytes 0x08 0x00.
  /// </summary>
  private static void Write(global::ProtoCmd.WarGroupState x, global::ProtoBuf.ProtoWriter dest)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(x)
    {
      case global::ProtoCmd.WarGroupState.WarGroupState_NULL: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
      case global::ProtoCmd.WarGroupState.WarGroupState_Ready: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
      case global::ProtoCmd.WarGroupState.WarGroupState_Fight: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
      case global::ProtoCmd.WarGroupState.WarGroupState_Reward: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
      case global::ProtoCmd.WarGroupState.WarGroupState_Destory: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
      default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
    }
  }
  /// <summary>
  /// Accepts exactly 0 through 4. A 5, or any negative number returned by ReadInt32, reaches the
  /// default branch and throws.
  /// </summary>
  private static global::ProtoCmd.WarGroupState Read(global::ProtoCmd.WarGroupState x, global::ProtoBuf.ProtoReader source)
  {
    global::ProtoCmd.WarGroupState result = default(global::ProtoCmd.WarGroupState);
    int num = source.ReadInt32();
    switch(num)
    {
      case 0: result = global::ProtoCmd.WarGroupState.WarGroupState_NULL; break;
      case 1: result = global::ProtoCmd.WarGroupState.WarGroupState_Ready; break;
      case 2: result = global::ProtoCmd.WarGroupState.WarGroupState_Fight; break;
      case 3: result = global::ProtoCmd.WarGroupState.WarGroupState_Reward; break;
      case 4: result = global::ProtoCmd.WarGroupState.WarGroupState_Destory; break;
      default: source.ThrowEnumException(typeof(global::ProtoCmd.WarGroupState), num); break;
    }
    return result;
  }
  /// <summary>
  /// ResourceStatus maps its four members to 0 through 3. For example, ResourceStatus_GiveUp is
  /// written as 0x08 0x03.
  /// </summary>
  private static void Write(global::ProtoCmd.ResourceStatus x, global::ProtoBuf.ProtoWriter dest)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(x)
    {
      case global::ProtoCmd.ResourceStatus.ResourceStatus_Normal: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
      case global::ProtoCmd.ResourceStatus.ResourceStatus_Protected: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
      case global::ProtoCmd.ResourceStatus.ResourceStatus_Attacked: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
      case global::ProtoCmd.ResourceStatus.ResourceStatus_GiveUp: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
      default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
    }
  }
  /// <summary>
  /// Inverse of the table above. A value of 4 or higher, or a negative one, throws instead of
  /// producing an unnamed status.
  /// </summary>
  private static global::ProtoCmd.ResourceStatus Read(global::ProtoCmd.ResourceStatus x, global::ProtoBuf.ProtoReader source)
  {
    global::ProtoCmd.ResourceStatus result = default(global::ProtoCmd.ResourceStatus);
    int num = source.ReadInt32();
    switch(num)
    {
      case 0: result = global::ProtoCmd.ResourceStatus.ResourceStatus_Normal; break;
      case 1: result = global::ProtoCmd.ResourceStatus.ResourceStatus_Protected; break;
      case 2: result = global::ProtoCmd.ResourceStatus.ResourceStatus_Attacked; break;
      case 3: result = global::ProtoCmd.ResourceStatus.ResourceStatus_GiveUp; break;
      default: source.ThrowEnumException(typeof(global::ProtoCmd.ResourceStatus), num); break;
    }
    return result;
  }
  /// <summary>
  /// StrongHoldSupportType is numbered 1 to 3 on the wire. An enum value outside these three
  /// members throws after the header is already in dest.
  /// </summary>
  private static void Write(global::ProtoCmd.StrongHoldSupportType x, global::ProtoBuf.ProtoWriter dest)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(x)
    {
      case global::ProtoCmd.StrongHoldSupportType.StrongHoldSupport_Low: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
      case global::ProtoCmd.StrongHoldSupportType.StrongHoldSupport_Mid: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
      case global::ProtoCmd.StrongHoldSupportType.StrongHoldSupport_Hig: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
      default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
    }
  }
  /// <summary>
  /// Accepts only 1, 2 and 3. A 0 is rejected even though result starts at the enum's numeric 0.
  /// </summary>
  private static global::ProtoCmd.StrongHoldSupportType Read(global::ProtoCmd.StrongHoldSupportType x, global::ProtoBuf.ProtoReader source)
  {
    global::ProtoCmd.StrongHoldSupportType result = default(global::ProtoCmd.StrongHoldSupportType);
    int num = source.ReadInt32();
    switch(num)
    {
      case 1: result = global::ProtoCmd.StrongHoldSupportType.StrongHoldSupport_Low; break;
      case 2: result = global::ProtoCmd.StrongHoldSupportType.StrongHoldSupport_Mid; break;
      case 3: result = global::ProtoCmd.StrongHoldSupportType.StrongHoldSupport_Hig; break;
      default: source.ThrowEnumException(typeof(global::ProtoCmd.StrongHoldSupportType), num); break;
    }
    return result;
  }
  /// <summary>
  /// GiftStatus maps GiftStatus_NotActive, GiftStatus_Active and GiftStatus_Taken to 0, 1 and 2.
  /// GiftStatus_Taken, for instance, is written as 0x08 0x02.
  /// </summary>
  private static void Write(global::ProtoCmd.GiftStatus x, global::ProtoBuf.ProtoWriter dest)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(x)
    {
      case global::ProtoCmd.GiftStatus.GiftStatus_NotActive: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
      case global::ProtoCmd.GiftStatus.GiftStatus_Active: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
      case global::ProtoCmd.GiftStatus.GiftStatus_Taken: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
      default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
    }
  }
  /// <summary>
  /// Restores values 0 to 2. Anything else throws, so the caller never receives a gift status
  /// outside the three listed.
  /// </summary>
  private static global::ProtoCmd.GiftStatus Read(global::ProtoCmd.GiftStatus x, global::ProtoBuf.ProtoReader source)
  {
    global::ProtoCmd.GiftStatus result = default(global::ProtoCmd.GiftStatus);
    int num = source.ReadInt32();
    switch(num)
    {
      case 0: result = global::ProtoCmd.GiftStatus.GiftStatus_NotActive; break;
      case 1: result = global::ProtoCmd.GiftStatus.GiftStatus_Active; break;
      case 2: result = global::ProtoCmd.GiftStatus.GiftStatus_Taken; break;
      default: source.ThrowEnumException(typeof(global::ProtoCmd.GiftStatus), num); break;
    }
    return result;
  }
  /// <summary>
  /// This type has two members, Close as 0 and Open as 1. Each is written as a single varint byte
  /// after the 0x08 header.
  /// </summary>
  private static void Write(global::ProtoCmd.GuildStorOperItemClientCmd.Type x, global::ProtoBuf.ProtoWriter dest)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(x)
    {
      case global::ProtoCmd.GuildStorOperItemClientCmd.Type.Close: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
      case global::ProtoCmd.GuildStorOperItemClientCmd.Type.Open: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
      default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
    }
  }
  /// <summary>
  /// Only 0 and 1 decode. A 2 from the stream throws rather than being treated as either Open or
  /// Close.
  /// </summary>
  private static global::ProtoCmd.GuildStorOperItemClientCmd.Type Read(global::ProtoCmd.GuildStorOperItemClientCmd.Type x, global::ProtoBuf.ProtoReader source)
  {
    global::ProtoCmd.GuildStorOperItemClientCmd.Type result = default(global::ProtoCmd.GuildStorOperItemClientCmd.Type);
    int num = source.ReadInt32();
    switch(num)
    {
      case 0: result = global::ProtoCmd.GuildStorOperItemClientCmd.Type.Close; break;
      case 1: result = global::ProtoCmd.GuildStorOperItemClientCmd.Type.Open; break;
      default: source.ThrowEnumException(typeof(global::ProtoCmd.GuildStorOperItemClientCmd.Type), num); break;
    }
    return result;
  }
  /// <summary>
  /// EquipGoldAction is numbered from 1: EquipGoldAction_Upgrade, EquipGoldAction_Transfer and
  /// EquipGoldAction_Inherit become 1, 2 and 3.
  /// </summary>
  private static void Write(global::ProtoCmd.EquipGoldAction x, global::ProtoBuf.ProtoWriter dest)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(x)
    {
      case global::ProtoCmd.EquipGoldAction.EquipGoldAction_Upgrade: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
      case global::ProtoCmd.EquipGoldAction.EquipGoldAction_Transfer: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
      case global::ProtoCmd.EquipGoldAction.EquipGoldAction_Inherit: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
      default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
    }
  }
  /// <summary>
  /// A 0 or a 4 from the stream throws. The three accepted numbers match the Write above one for
  /// one, and both switches must change together.
  /// </summary>
  private static global::ProtoCmd.EquipGoldAction Read(global::ProtoCmd.EquipGoldAction x, global::ProtoBuf.ProtoReader source)
  {
    global::ProtoCmd.EquipGoldAction result = default(global::ProtoCmd.EquipGoldAction);
    int num = source.ReadInt32();
    switch(num)
    {
      case 1: result = global::ProtoCmd.EquipGoldAction.EquipGoldAction_Upgrade; break;
      case 2: result = global::ProtoCmd.EquipGoldAction.EquipGoldAction_Transfer; break;
      case 3: result = global::ProtoCmd.EquipGoldAction.EquipGoldAction_Inherit; break;
      default: source.ThrowEnumException(typeof(global::ProtoCmd.EquipGoldAction), num); break;
    }
    return result;
  }
  /// <summary>
  /// WingStrengthType uses 1 to 3, with WingStrengthType_Super as 3, which gives the bytes 0x08
  /// 0x03.
  /// </summary>
  private static void Write(global::ProtoCmd.WingStrengthType x, global::ProtoBuf.ProtoWriter dest)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(x)
    {
      case global::ProtoCmd.WingStrengthType.WingStrengthType_Low: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
      case global::ProtoCmd.WingStrengthType.WingStrengthType_Hig: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
      case global::ProtoCmd.WingStrengthType.WingStrengthType_Super: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
      default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
    }
  }
  /// <summary>
  /// The same 1-to-3 table in reverse. Editing one side without the other would decode a stored
  /// value as a different strength type.
  /// </summary>
  private static global::ProtoCmd.WingStrengthType Read(global::ProtoCmd.WingStrengthType x, global::ProtoBuf.ProtoReader source)
  {
    global::ProtoCmd.WingStrengthType result = default(global::ProtoCmd.WingStrengthType);
    int num = source.ReadInt32();
    switch(num)
    {
      case 1: result = global::ProtoCmd.WingStrengthType.WingStrengthType_Low; break;
      case 2: result = global::ProtoCmd.WingStrengthType.WingStrengthType_Hig; break;
      case 3: result = global::ProtoCmd.WingStrengthType.WingStrengthType_Super; break;
      default: source.ThrowEnumException(typeof(global::ProtoCmd.WingStrengthType), num); break;
    }
    return result;
  }
  /// <summary>
  /// LoginReturn has twenty-six members mapped to 0 through 25 in the listed order. Every value
  /// fits in one varint byte, so each encoded field is two bytes; for example,
  /// LOGIN_RET_DENY_MAC_INVALID becomes 0x08 0x19.
  /// </summary>
  private static void Write(global::ProtoCmd.LoginReturn x, global::ProtoBuf.ProtoWriter dest)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(x)
    {
      // LOGON_RETURN_ACCOUNTSUCCESS is the only member written as 0; every other code is non-zero.
      case global::ProtoCmd.LoginReturn.LOGON_RETURN_ACCOUNTSUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_PASSWORD_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_NAME_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_VER_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_NAME_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_PASSWORD_TOO_LONG: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_WRONG_IEXTRA: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_UNACTIVED: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_BUSY: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_ERROR_REGION: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_ERROR_SERVERID: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_LOGINED: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_RETRY: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_FROZEN: global::ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_LEVEL_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_PLAT_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_VER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_TIME_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_ACCOUNT_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_OS_VERSION_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_BAK_CARD_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_SIM_CARD_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_CARRIER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_CORRUPT: global::ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
      case global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_MAC_INVALID: global::ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
      default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
    }
  }
  /// <summary>
  /// Reverses the table above. Because the accepted values form the dense range 0 to 25, only a
  /// value of 26 or more, or a negative one, throws.
  /// </summary>
  private static global::ProtoCmd.LoginReturn Read(global::ProtoCmd.LoginReturn x, global::ProtoBuf.ProtoReader source)
  {
    global::ProtoCmd.LoginReturn result = default(global::ProtoCmd.LoginReturn);
    int num = source.ReadInt32();
    switch(num)
    {
      case 0: result = global::ProtoCmd.LoginReturn.LOGON_RETURN_ACCOUNTSUCCESS; break;
      case 1: result = global::ProtoCmd.LoginReturn.LOGIN_RET_PASSWORD_INVALID; break;
      case 2: result = global::ProtoCmd.LoginReturn.LOGIN_RET_NAME_INVALID; break;
      case 3: result = global::ProtoCmd.LoginReturn.LOGIN_RET_VER_INVALID; break;
      case 4: result = global::ProtoCmd.LoginReturn.LOGIN_RET_NAME_TOO_LONG; break;
      case 5: result = global::ProtoCmd.LoginReturn.LOGIN_RET_PASSWORD_TOO_LONG; break;
      case 6: result = global::ProtoCmd.LoginReturn.LOGIN_RET_WRONG_IEXTRA; break;
      case 7: result = global::ProtoCmd.LoginReturn.LOGIN_RET_UNACTIVED; break;
      case 8: result = global::ProtoCmd.LoginReturn.LOGIN_RET_BUSY; break;
      case 9: result = global::ProtoCmd.LoginReturn.LOGIN_RET_ERROR_REGION; break;
      case 10: result = global::ProtoCmd.LoginReturn.LOGIN_RET_ERROR_SERVERID; break;
      case 11: result = global::ProtoCmd.LoginReturn.LOGIN_RET_LOGINED; break;
      case 12: result = global::ProtoCmd.LoginReturn.LOGIN_RET_RETRY; break;
      case 13: result = global::ProtoCmd.LoginReturn.LOGIN_RET_FROZEN; break;
      case 14: result = global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_LEVEL_ERROR; break;
      case 15: result = global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_PLAT_ERROR; break;
      case 16: result = global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_VER_ERROR; break;
      case 17: result = global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_TIME_ERROR; break;
      case 18: result = global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_ACCOUNT_ERROR; break;
      case 19: result = global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_OS_VERSION_ERROR; break;
      case 20: result = global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_BAK_CARD_ERROR; break;
      case 21: result = global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_SIM_CARD_ERROR; break;
      case 22: result = global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_CARRIER_ERROR; break;
      case 23: result = global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_CORRUPT; break;
      case 24: result = global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_MOBILE_ERROR; break;
      case 25: result = global::ProtoCmd.LoginReturn.LOGIN_RET_DENY_MAC_INVALID; break;
      // An out-of-range code is raised as an exception instead of being returned as an unnamed
      // LoginReturn value.
      default: source.ThrowEnumException(typeof(global::ProtoCmd.LoginReturn), num); break;
    }
    return result;
  }
  /// <summary>
  /// ClientMachineType maps its nine members to 0 through 8, with ClientMachineType_Unknow as 0.
  /// ClientMachine_BIG_ANDROID is written as 0x08 0x08, where the first byte is the header and the
  /// second is the value.
  /// </summary>
  private static void Write(global::ProtoCmd.ClientMachineType x, global::ProtoBuf.ProtoWriter dest)
  {
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    switch(x)
    {
      case global::ProtoCmd.ClientMachineType.ClientMachineType_Unknow: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
      case global::ProtoCmd.ClientMachineType.ClientMachine_WINDOWS: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
      case global::ProtoCmd.ClientMachineType.ClientMachine_IOS: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
      case global::ProtoCmd.ClientMachineType.ClientMachine_BIG_IOS: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
      case global::ProtoCmd.ClientMachineType.ClientMachine_MAC: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
      case global::ProtoCmd.ClientMachineType.ClientMachine_AIR: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
      case global::ProtoCmd.ClientMachineType.ClientMachine_ANDROID: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
      case global::ProtoCmd.ClientMachineType.ClientMachine_ASSIST: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
      case global::ProtoCmd.ClientMachineType.ClientMachine_BIG_ANDROID: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
      default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
    }
  }
  /// <summary>
  /// Accepts 0 through 8. A 9 from the stream throws rather than becoming an unnamed machine type.
  /// </summary>
  private static global::ProtoCmd.ClientMachineType Read(global::ProtoCmd.ClientMachineType x, global::ProtoBuf.ProtoReader source)
  {
    global::ProtoCmd.ClientMachineType result = default(global::ProtoCmd.ClientMachineType);
    int num = source.ReadInt32();
    switch(num)
    {
      case 0: result = global::ProtoCmd.ClientMachineType.ClientMachineType_Unknow; break;
      case 1: result = global::ProtoCmd.ClientMachineType.ClientMachine_WINDOWS; break;
      case 2: result = global::ProtoCmd.ClientMachineType.ClientMachine_IOS; break;
      case 3: result = global::ProtoCmd.ClientMachineType.ClientMachine_BIG_IOS; break;
      case 4: result = global::ProtoCmd.ClientMachineType.ClientMachine_MAC; break;
      case 5: result = global::ProtoCmd.ClientMachineType.ClientMachine_AIR; break;
      case 6: result = global::ProtoCmd.ClientMachineType.ClientMachine_ANDROID; break;
      case 7: result = global::ProtoCmd.ClientMachineType.ClientMachine_ASSIST; break;
      case 8: result = global::ProtoCmd.ClientMachineType.ClientMachine_BIG_ANDROID; break;
      default: source.ThrowEnumException(typeof(global::ProtoCmd.ClientMachineType), num); break;
    }
    // Reached only after one of the nine cases has assigned result, so the returned value is
    // always a listed member.
    return result;
  }
}
