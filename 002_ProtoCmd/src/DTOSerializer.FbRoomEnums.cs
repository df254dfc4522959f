/*
 * Converts a set of protocol enums to and from protobuf varints by hand. Each enum gets its own
 * Write overload, and most also get a Read overload; the C# compiler picks the overload from the
 * static enum type of the argument. Each writer emits a field-1 varint header and then a literal
 * number chosen in a switch. Each reader takes only the varint value and maps it back through a
 * mirror switch. A writer and its reader share no state and agree only through their case tables,
 * and a number without a case goes to protobuf-net's enum exception in either direction.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
public sealed partial class DTOSerializer : TypeModel
{
/// <summary>
/// Maps each member to a fixed wire number written as a literal. Renumbering the C# enum does not
/// change what is sent, but this table and the matching Read must change together or round trips
/// break.
/// </summary>
private static void Write(ProtoCmd.MoneyType obj, ProtoWriter dest)
{
// Every writer in this file emits field number 1 as a varint before the value. With the header (1
// << 3) | 0 = 0x08, a value from 0 to 127 costs two bytes in total.
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   // The wire number comes from the literal in each case, not from the member's underlying
   // integer. Reordering or renumbering members in the enum declaration leaves the bytes on the
   // wire unchanged.
   switch(obj)
   {
      // MoneyType_Any is sent as 999, not 0, because 0 already belongs to Copper. On the wire 999
      // is the two-byte varint E7 07 (999 = 7 * 128 + 103, low group 103 | 0x80 = 0xE7), so the
      // whole field is 08 E7 07, against 08 00 for Copper.
      case global::ProtoCmd.MoneyType.MoneyType_None :
          // MoneyType_None is the only MoneyType member sent outside 0 to 9. Its three-byte field
          // is the only one in this method longer than two bytes.
          ProtoWriter.WriteInt32(999, dest);
          break;
      case global::ProtoCmd.MoneyType.MoneyType_Money :
          // MoneyType_Money takes wire 0, so a zero value in a received message decodes as Money.
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.MoneyType.MoneyType_Diamond :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.MoneyType.MoneyType_ArenaCredits :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.MoneyType.MoneyType_Contrib :
          ProtoWriter.WriteInt32(3, dest);
          break;
      case global::ProtoCmd.MoneyType.MoneyType_Prestige :
          ProtoWriter.WriteInt32(4, dest);
          break;
      case global::ProtoCmd.MoneyType.MoneyType_Soul :
          ProtoWriter.WriteInt32(5, dest);
          break;
      case global::ProtoCmd.MoneyType.MoneyType_Guild_Exp :
          ProtoWriter.WriteInt32(6, dest);
          break;
      case global::ProtoCmd.MoneyType.MoneyType_Guild_Money :
          ProtoWriter.WriteInt32(7, dest);
          break;
      case global::ProtoCmd.MoneyType.MoneyType_WishScore :
          ProtoWriter.WriteInt32(8, dest);
          break;
      case global::ProtoCmd.MoneyType.MoneyType_End :
          // MoneyType_End is written as an ordinary value 9 and is not treated as a bound. The
          // reader accepts 9 and turns it back into MoneyType_End.
          ProtoWriter.WriteInt32(9, dest);
          break;
      default:
          // A value outside the listed members, such as an unnamed integer cast to the enum, is
          // handed to protobuf-net's enum error instead of being sent as a raw number.
          ProtoWriter.ThrowEnumException(dest, obj);
          // protobuf-net's ThrowEnumException raises an exception and does not return. The break
          // only satisfies C#'s rule that a switch section may not fall through.
          break;
   }
}
/// <summary>
/// The counterpart to the writer above. The case table must list exactly the same pairs.
/// </summary>
private static global::ProtoCmd.MoneyType Read(global::ProtoCmd.MoneyType obj, ProtoReader @source)
{
// Only the varint value is read here. The caller must already have consumed the field header that
// Write emitted, or this reads the header byte as the value.
int num = @source.ReadInt32();
// Switching on the raw int means an unlisted number such as 10 or -1 never becomes an unnamed enum
// value cast from the stream.
switch(num)
{
   // This must stay the exact inverse of the writer's 999 so MoneyType_Any survives a round trip.
   // Any other number above 9 is rejected.
   case 999: obj = global::ProtoCmd.MoneyType.MoneyType_None; break;
   // Order of the cases does not matter to the switch; 999 listed first and 0 second still map
   // independently.
   case 0: obj = global::ProtoCmd.MoneyType.MoneyType_Money; break;
   case 1: obj = global::ProtoCmd.MoneyType.MoneyType_Diamond; break;
   case 2: obj = global::ProtoCmd.MoneyType.MoneyType_ArenaCredits; break;
   case 3: obj = global::ProtoCmd.MoneyType.MoneyType_Contrib; break;
   case 4: obj = global::ProtoCmd.MoneyType.MoneyType_Prestige; break;
   case 5: obj = global::ProtoCmd.MoneyType.MoneyType_Soul; break;
   case 6: obj = global::ProtoCmd.MoneyType.MoneyType_Guild_Exp; break;
   case 7: obj = global::ProtoCmd.MoneyType.MoneyType_Guild_Money; break;
   case 8: obj = global::ProtoCmd.MoneyType.MoneyType_WishScore; break;
   case 9: obj = global::ProtoCmd.MoneyType.MoneyType_End; break;
   // Every number without a case goes here, including negatives and gaps inside the range, so a
   // newer peer's extra values are rejected and not passed through.
   default: source.ThrowEnumException(typeof(global::ProtoCmd.MoneyType), num); break;
}
// Each accepted number overwrites obj, so the value passed in has no effect on what a successful
// read returns.
return obj;
}
/// <summary>
/// Writes ProblemType members as 1, 2 and 3 in declaration order. For example, ProblemType_Other
/// produces the bytes 08 03.
/// </summary>
private static void Write(ProtoCmd.ProblemType obj, ProtoWriter dest)
{
// ProblemType starts at 1. Wire 0 is neither written nor accepted by the reader below.
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      case global::ProtoCmd.ProblemType.ProblemType_Bug :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.ProblemType.ProblemType_Proposal :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.ProblemType.ProblemType_Other :
          ProtoWriter.WriteInt32(3, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
/// <summary>
/// Mirror of the ProblemType writer. A stream value of 4 or more has no case and is rejected, the
/// same as 0.
/// </summary>
private static global::ProtoCmd.ProblemType Read(global::ProtoCmd.ProblemType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   // 0 is rejected here because ProblemType has no member sent as 0.
   case 1: obj = global::ProtoCmd.ProblemType.ProblemType_Bug; break;
   case 2: obj = global::ProtoCmd.ProblemType.ProblemType_Proposal; break;
   case 3: obj = global::ProtoCmd.ProblemType.ProblemType_Other; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.ProblemType), num); break;
}
return obj;
}
/// <summary>
/// Writes the five FbDifficulty members as 0 to 4 in declaration order. FbDifficulty_Purgatory, the
/// last, produces 08 04.
/// </summary>
private static void Write(ProtoCmd.FbDifficulty obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // FbDifficulty is contiguous from 0 to 4, so any value above 4 read back is an error.
      case global::ProtoCmd.FbDifficulty.FbDifficulty_Simple :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.FbDifficulty.FbDifficulty_Normal :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.FbDifficulty.FbDifficulty_Hard :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.FbDifficulty.FbDifficulty_Damon :
          ProtoWriter.WriteInt32(3, dest);
          break;
      case global::ProtoCmd.FbDifficulty.FbDifficulty_Purgatory :
          ProtoWriter.WriteInt32(4, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
/// <summary>
/// Mirror of the FbDifficulty writer. 5 is the first positive number it rejects, so a new
/// difficulty needs case 5 added here and in the writer.
/// </summary>
private static global::ProtoCmd.FbDifficulty Read(global::ProtoCmd.FbDifficulty obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 0: obj = global::ProtoCmd.FbDifficulty.FbDifficulty_Simple; break;
   case 1: obj = global::ProtoCmd.FbDifficulty.FbDifficulty_Normal; break;
   case 2: obj = global::ProtoCmd.FbDifficulty.FbDifficulty_Hard; break;
   case 3: obj = global::ProtoCmd.FbDifficulty.FbDifficulty_Damon; break;
   case 4: obj = global::ProtoCmd.FbDifficulty.FbDifficulty_Purgatory; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.FbDifficulty), num); break;
}
return obj;
}
/// <summary>
/// Maps thirteen SceneEntryType members to 0 through 12 in declaration order. Both
/// SceneEntry_Invalid at 0 and SceneEntry_MAXV at 12 are written as normal values and are not
/// filtered out.
/// </summary>
private static void Write(ProtoCmd.SceneEntryType obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      case global::ProtoCmd.SceneEntryType.SceneEntry_Invalid :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.SceneEntryType.SceneEntry_Player :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.SceneEntryType.SceneEntry_Monster :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.SceneEntryType.SceneEntry_LostItem :
          ProtoWriter.WriteInt32(3, dest);
          break;
      case global::ProtoCmd.SceneEntryType.SceneEntry_Army :
          ProtoWriter.WriteInt32(4, dest);
          break;
      case global::ProtoCmd.SceneEntryType.SceneEntry_NPC :
          ProtoWriter.WriteInt32(5, dest);
          break;
      case global::ProtoCmd.SceneEntryType.SceneEntry_Subaltern :
          ProtoWriter.WriteInt32(6, dest);
          break;
      case global::ProtoCmd.SceneEntryType.SceneEntry_Machine :
          ProtoWriter.WriteInt32(7, dest);
          break;
      case global::ProtoCmd.SceneEntryType.SceneEntry_Escort :
          ProtoWriter.WriteInt32(8, dest);
          break;
      case global::ProtoCmd.SceneEntryType.SceneEntry_Soldiers :
          ProtoWriter.WriteInt32(9, dest);
          break;
      case global::ProtoCmd.SceneEntryType.SceneEntry_VirtualPlayer :
          ProtoWriter.WriteInt32(10, dest);
          break;
      case global::ProtoCmd.SceneEntryType.SceneEntry_Mercenary :
          ProtoWriter.WriteInt32(11, dest);
          break;
      case global::ProtoCmd.SceneEntryType.SceneEntry_MAXV :
          // SceneEntry_MAXV's 12 is still below 128, so every SceneEntryType field fits in two
          // bytes, 08 00 up to 08 0C.
          ProtoWriter.WriteInt32(12, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
/// <summary>
/// Mirror of the SceneEntryType writer. Every value from 0 to 12 decodes, and 13 is the first
/// positive number rejected.
/// </summary>
private static global::ProtoCmd.SceneEntryType Read(global::ProtoCmd.SceneEntryType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 0: obj = global::ProtoCmd.SceneEntryType.SceneEntry_Invalid; break;
   case 1: obj = global::ProtoCmd.SceneEntryType.SceneEntry_Player; break;
   case 2: obj = global::ProtoCmd.SceneEntryType.SceneEntry_Monster; break;
   case 3: obj = global::ProtoCmd.SceneEntryType.SceneEntry_LostItem; break;
   case 4: obj = global::ProtoCmd.SceneEntryType.SceneEntry_Army; break;
   case 5: obj = global::ProtoCmd.SceneEntryType.SceneEntry_NPC; break;
   case 6: obj = global::ProtoCmd.SceneEntryType.SceneEntry_Subaltern; break;
   case 7: obj = global::ProtoCmd.SceneEntryType.SceneEntry_Machine; break;
   case 8: obj = global::ProtoCmd.SceneEntryType.SceneEntry_Escort; break;
   case 9: obj = global::ProtoCmd.SceneEntryType.SceneEntry_Soldiers; break;
   case 10: obj = global::ProtoCmd.SceneEntryType.SceneEntry_VirtualPlayer; break;
   case 11: obj = global::ProtoCmd.SceneEntryType.SceneEntry_Mercenary; break;
   case 12: obj = global::ProtoCmd.SceneEntryType.SceneEntry_MAXV; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.SceneEntryType), num); break;
}
return obj;
}
/// <summary>
/// Writes StatusTriggerType as 0 for None and 1 for Skill. Skill produces the bytes 08 01.
/// </summary>
private static void Write(ProtoCmd.StatusTriggerType obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // Only 0 and 1 are valid for this enum. Any other value makes both writer and reader throw.
      case global::ProtoCmd.StatusTriggerType.StatusTriggerType_None :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.StatusTriggerType.StatusTriggerType_Skill :
          ProtoWriter.WriteInt32(1, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
/// <summary>
/// Mirror of the StatusTriggerType writer. A stream value of 2 is rejected even though it would fit
/// in the same single byte.
/// </summary>
private static global::ProtoCmd.StatusTriggerType Read(global::ProtoCmd.StatusTriggerType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 0: obj = global::ProtoCmd.StatusTriggerType.StatusTriggerType_None; break;
   case 1: obj = global::ProtoCmd.StatusTriggerType.StatusTriggerType_Skill; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.StatusTriggerType), num); break;
}
return obj;
}
/// <summary>
/// Writes the nine DropResType members as 0 through 8 in declaration order, from DropResType_Money
/// at 0 to DropResType_Material at 8.
/// </summary>
private static void Write(ProtoCmd.DropResType obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      case global::ProtoCmd.DropResType.DropResType_Money :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.DropResType.DropResType_Cachet :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.DropResType.DropResType_KeAng :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.DropResType.DropResType_Moon :
          ProtoWriter.WriteInt32(3, dest);
          break;
      case global::ProtoCmd.DropResType.DropResType_QuestItem :
          ProtoWriter.WriteInt32(4, dest);
          break;
      case global::ProtoCmd.DropResType.DropResType_Item :
          ProtoWriter.WriteInt32(5, dest);
          break;
      case global::ProtoCmd.DropResType.DropResType_Rune :
          ProtoWriter.WriteInt32(6, dest);
          break;
      case global::ProtoCmd.DropResType.DropResType_Equip :
          ProtoWriter.WriteInt32(7, dest);
          break;
      case global::ProtoCmd.DropResType.DropResType_Material :
          ProtoWriter.WriteInt32(8, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
/// <summary>
/// Mirror of the DropResType writer. A received 0 decodes as DropResType_Money, and 9 or above is
/// rejected.
/// </summary>
private static global::ProtoCmd.DropResType Read(global::ProtoCmd.DropResType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   // DropResType_DropResType takes wire 0, and the other members follow contiguously up to 8.
   case 0: obj = global::ProtoCmd.DropResType.DropResType_Money; break;
   case 1: obj = global::ProtoCmd.DropResType.DropResType_Cachet; break;
   case 2: obj = global::ProtoCmd.DropResType.DropResType_KeAng; break;
   case 3: obj = global::ProtoCmd.DropResType.DropResType_Moon; break;
   case 4: obj = global::ProtoCmd.DropResType.DropResType_QuestItem; break;
   case 5: obj = global::ProtoCmd.DropResType.DropResType_Item; break;
   case 6: obj = global::ProtoCmd.DropResType.DropResType_Rune; break;
   case 7: obj = global::ProtoCmd.DropResType.DropResType_Equip; break;
   case 8: obj = global::ProtoCmd.DropResType.DropResType_Material; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.DropResType), num); break;
}
return obj;
}
/// <summary>
/// Writes AIStateType as 0 for None, 1 for Querying and 2 for Fighting. Each field is two bytes.
/// </summary>
private static void Write(ProtoCmd.AIStateType obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      case global::ProtoCmd.AIStateType.AIState_None :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.AIStateType.AIState_Querying :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.AIStateType.AIState_Fighting :
          ProtoWriter.WriteInt32(2, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
/// <summary>
/// Mirror of the AIStateType writer. A stream value of 3 is rejected, so a fourth state needs a
/// case here and in the writer.
/// </summary>
private static global::ProtoCmd.AIStateType Read(global::ProtoCmd.AIStateType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 0: obj = global::ProtoCmd.AIStateType.AIState_None; break;
   case 1: obj = global::ProtoCmd.AIStateType.AIState_Querying; break;
   case 2: obj = global::ProtoCmd.AIStateType.AIState_Fighting; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.AIStateType), num); break;
}
return obj;
}
/// <summary>
/// Writes the seven RoomType members as 0 to 6. RoomType_PPVE is 0 and RoomType_SingleBattleField
/// is 6.
/// </summary>
private static void Write(ProtoCmd.RoomType obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // RoomType is contiguous from 0 to 6, and the reader accepts exactly the same set.
      case global::ProtoCmd.RoomType.RoomType_PPVE :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.RoomType.RoomType_MultiPVP :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.RoomType.RoomType_SinglePVP :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.RoomType.RoomType_BattleField :
          ProtoWriter.WriteInt32(3, dest);
          break;
      case global::ProtoCmd.RoomType.RoomType_OtherWorld :
          ProtoWriter.WriteInt32(4, dest);
          break;
      case global::ProtoCmd.RoomType.RoomType_DragonLand :
          ProtoWriter.WriteInt32(5, dest);
          break;
      case global::ProtoCmd.RoomType.RoomType_SingleBattleField :
          ProtoWriter.WriteInt32(6, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
/// <summary>
/// Mirror of the RoomType writer. A received 0 decodes as RoomType_PPVE, and 7 is the first
/// positive number rejected.
/// </summary>
private static global::ProtoCmd.RoomType Read(global::ProtoCmd.RoomType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 0: obj = global::ProtoCmd.RoomType.RoomType_PPVE; break;
   case 1: obj = global::ProtoCmd.RoomType.RoomType_MultiPVP; break;
   case 2: obj = global::ProtoCmd.RoomType.RoomType_SinglePVP; break;
   case 3: obj = global::ProtoCmd.RoomType.RoomType_BattleField; break;
   case 4: obj = global::ProtoCmd.RoomType.RoomType_OtherWorld; break;
   case 5: obj = global::ProtoCmd.RoomType.RoomType_DragonLand; break;
   case 6: obj = global::ProtoCmd.RoomType.RoomType_SingleBattleField; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.RoomType), num); break;
}
return obj;
}
/// <summary>
/// Writes FbActivityState as 0 for Close and 1 for Open. The bytes are 08 00 and 08 01.
/// </summary>
private static void Write(ProtoCmd.FbActivityState obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // Two members on 0 and 1. Adding a third needs matching cases in both methods.
      case global::ProtoCmd.FbActivityState.FbActivityState_Close :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.FbActivityState.FbActivityState_Open :
          ProtoWriter.WriteInt32(1, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
/// <summary>
/// Mirror of the FbActivityState writer. A zero on the wire is read as Close and not treated as
/// missing.
/// </summary>
private static global::ProtoCmd.FbActivityState Read(global::ProtoCmd.FbActivityState obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 0: obj = global::ProtoCmd.FbActivityState.FbActivityState_Close; break;
   case 1: obj = global::ProtoCmd.FbActivityState.FbActivityState_Open; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.FbActivityState), num); break;
}
return obj;
}
/// <summary>
/// Writes the five RoleDefine members as 1 to 5, from Role_Fighter at 1 to Role_Max at 5. Role_Max
/// is an ordinary wire value like the others.
/// </summary>
private static void Write(ProtoCmd.RoleDefine obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // RoleDefine_Zero goes out as 1, not 0. This enum has no wire 0 at all.
      case global::ProtoCmd.RoleDefine.Role_Fighter :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.RoleDefine.Role_Assassin :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.RoleDefine.Role_Hunter :
          ProtoWriter.WriteInt32(3, dest);
          break;
      case global::ProtoCmd.RoleDefine.Role_Mage :
          ProtoWriter.WriteInt32(4, dest);
          break;
      case global::ProtoCmd.RoleDefine.Role_Max :
          ProtoWriter.WriteInt32(5, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
/// <summary>
/// Mirror of the RoleDefine writer. Role_Max's 5 is accepted, and 6 is the first positive number
/// rejected.
/// </summary>
private static global::ProtoCmd.RoleDefine Read(global::ProtoCmd.RoleDefine obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   // Input 0 has no case here, so it is rejected instead of being read as RoleDefine_Zero.
   case 1: obj = global::ProtoCmd.RoleDefine.Role_Fighter; break;
   case 2: obj = global::ProtoCmd.RoleDefine.Role_Assassin; break;
   case 3: obj = global::ProtoCmd.RoleDefine.Role_Hunter; break;
   case 4: obj = global::ProtoCmd.RoleDefine.Role_Mage; break;
   case 5: obj = global::ProtoCmd.RoleDefine.Role_Max; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.RoleDefine), num); break;
}
return obj;
}
/// <summary>
/// Writes RoomSubType as 0 for RoomSubType_Normal and 1 for RoomSubType_SingleQueue.
/// </summary>
private static void Write(ProtoCmd.RoomSubType obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // DuelRoom is 0 and TeamRoom is 1. The reader rejects anything else.
      case global::ProtoCmd.RoomSubType.RoomSubType_Normal :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.RoomSubType.RoomSubType_SingleQueue :
          ProtoWriter.WriteInt32(1, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
/// <summary>
/// Mirror of the RoomSubType writer. A zero on the wire decodes as RoomSubType_Normal.
/// </summary>
private static global::ProtoCmd.RoomSubType Read(global::ProtoCmd.RoomSubType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 0: obj = global::ProtoCmd.RoomSubType.RoomSubType_Normal; break;
   case 1: obj = global::ProtoCmd.RoomSubType.RoomSubType_SingleQueue; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.RoomSubType), num); break;
}
return obj;
}
/// <summary>
/// Writes the seven CampType members as 1 to 7, from CampType_Challenger at 1 to CampType_Guild at
/// 7. For example, CampType_Team produces 08 06.
/// </summary>
private static void Write(ProtoCmd.CampType obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // CampType starts at 1 with World, so 0 is not a valid faction on the wire.
      case global::ProtoCmd.CampType.CampType_Challenger :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.CampType.CampType_Accepter :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.CampType.CampType_Neutral :
          ProtoWriter.WriteInt32(3, dest);
          break;
      case global::ProtoCmd.CampType.CampType_Safety :
          ProtoWriter.WriteInt32(4, dest);
          break;
      case global::ProtoCmd.CampType.CampType_Entire :
          ProtoWriter.WriteInt32(5, dest);
          break;
      case global::ProtoCmd.CampType.CampType_Team :
          ProtoWriter.WriteInt32(6, dest);
          break;
      case global::ProtoCmd.CampType.CampType_Guild :
          ProtoWriter.WriteInt32(7, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
/// <summary>
/// Mirror of the CampType writer. It accepts only 1 to 7, so both 0 and 8 are rejected.
/// </summary>
private static global::ProtoCmd.CampType Read(global::ProtoCmd.CampType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   // An incoming 0 falls to the default branch because World is 1.
   case 1: obj = global::ProtoCmd.CampType.CampType_Challenger; break;
   case 2: obj = global::ProtoCmd.CampType.CampType_Accepter; break;
   case 3: obj = global::ProtoCmd.CampType.CampType_Neutral; break;
   case 4: obj = global::ProtoCmd.CampType.CampType_Safety; break;
   case 5: obj = global::ProtoCmd.CampType.CampType_Entire; break;
   case 6: obj = global::ProtoCmd.CampType.CampType_Team; break;
   case 7: obj = global::ProtoCmd.CampType.CampType_Guild; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.CampType), num); break;
}
return obj;
}
/// <summary>
/// Writes WorldBossMask as 0 for WorldBossMask_Close and 1 for WorldBossMask_Open.
/// </summary>
private static void Write(ProtoCmd.WorldBossMask obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // Tired is 0 and Resurgence is 1, both written as one-byte varints after the header.
      case global::ProtoCmd.WorldBossMask.WorldBossMask_Close :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.WorldBossMask.WorldBossMask_Open :
          ProtoWriter.WriteInt32(1, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
/// <summary>
/// Mirror of the WorldBossMask writer. Only 0 and 1 decode.
/// </summary>
private static global::ProtoCmd.WorldBossMask Read(global::ProtoCmd.WorldBossMask obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 0: obj = global::ProtoCmd.WorldBossMask.WorldBossMask_Close; break;
   case 1: obj = global::ProtoCmd.WorldBossMask.WorldBossMask_Open; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.WorldBossMask), num); break;
}
return obj;
}
/// <summary>
/// Writes WorldBossType as 1 for WorldBossType_Rank and 2 for WorldBossType_Luck.
/// </summary>
private static void Write(ProtoCmd.WorldBossType obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // WorldBossType starts at 1. The reader below rejects 0.
      case global::ProtoCmd.WorldBossType.WorldBossType_Rank :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.WorldBossType.WorldBossType_Luck :
          ProtoWriter.WriteInt32(2, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
/// <summary>
/// Mirror of the WorldBossType writer. It accepts only 1 and 2, so 0 and 3 are both rejected.
/// </summary>
private static global::ProtoCmd.WorldBossType Read(global::ProtoCmd.WorldBossType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 1: obj = global::ProtoCmd.WorldBossType.WorldBossType_Rank; break;
   case 2: obj = global::ProtoCmd.WorldBossType.WorldBossType_Luck; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.WorldBossType), num); break;
}
return obj;
}
/// <summary>
/// Reward kinds use sparse numbers (1 to 6, 8 to 12, 20), so a new member must be given an unused
/// number explicitly and not the next position.
/// </summary>
private static void Write(ProtoCmd.GiftItemData.RewardType obj, ProtoWriter dest)
{
// Uses the same field-1 varint header as the other writers. For example, TypePickItem produces 08
// 14, because 20 is 0x14.
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // TypeEquip through TypeVip take 1 through 6, in case order.
      case global::ProtoCmd.GiftItemData.RewardType.TypeEquip :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.TypeMoney :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.TypeSpecialMoney :
          ProtoWriter.WriteInt32(3, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.TypeExp :
          ProtoWriter.WriteInt32(4, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.TypeItem :
          ProtoWriter.WriteInt32(5, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.TypeVip :
          ProtoWriter.WriteInt32(6, dest);
          break;
      // 7 is skipped here, so RewardUniteSkill is 8 and everything after it is shifted by one from
      // its case position.
      case global::ProtoCmd.GiftItemData.RewardType.TypeMonth :
          ProtoWriter.WriteInt32(8, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.TypeBox :
          ProtoWriter.WriteInt32(9, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.TypeAchievement :
          ProtoWriter.WriteInt32(10, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.TypeLifetime :
          ProtoWriter.WriteInt32(11, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.TypeGrow :
          ProtoWriter.WriteInt32(12, dest);
          break;
      // RewardProb jumps to 20. This writer never produces 7 or 13 to 19, so a peer expecting
      // those numbers gets nothing from this side.
      case global::ProtoCmd.GiftItemData.RewardType.TypePickItem :
          // 20 is still below 128, so TypePickItem fits in a single varint byte like every other
          // RewardType value.
          ProtoWriter.WriteInt32(20, dest);
          break;
      default:
          // Any RewardType value without a case, including an integer cast to the enum, is passed
          // to the enum exception and not written.
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
}
//End DTO Serializer
