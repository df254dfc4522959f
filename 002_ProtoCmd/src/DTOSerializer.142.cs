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
   switch(obj)
   {
      // MoneyType_Any is sent as 999, not 0, because 0 already belongs to Copper. On the wire 999
      // is the two-byte varint E7 07 (999 = 7 * 128 + 103, low group 103 | 0x80 = 0xE7), so the
      // whole field is 08 E7 07, against 08 00 for Copper.
      case global::ProtoCmd.MoneyType.MoneyType_Any :
          ProtoWriter.WriteInt32(999, dest);
          break;
      case global::ProtoCmd.MoneyType.Copper :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.MoneyType.Jade :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.MoneyType.Gift :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.MoneyType.ArenaScore :
          ProtoWriter.WriteInt32(3, dest);
          break;
      case global::ProtoCmd.MoneyType.WorldBossScore :
          ProtoWriter.WriteInt32(4, dest);
          break;
      case global::ProtoCmd.MoneyType.WorldBossHonor :
          ProtoWriter.WriteInt32(5, dest);
          break;
      case global::ProtoCmd.MoneyType.Stamina :
          ProtoWriter.WriteInt32(6, dest);
          break;
      case global::ProtoCmd.MoneyType.Lv :
          ProtoWriter.WriteInt32(7, dest);
          break;
      case global::ProtoCmd.MoneyType.Train :
          ProtoWriter.WriteInt32(8, dest);
          break;
      case global::ProtoCmd.MoneyType.Jiaozi :
          ProtoWriter.WriteInt32(9, dest);
          break;
      default:
          // A value outside the listed members, such as an unnamed integer cast to the enum, is
          // handed to protobuf-net's enum error instead of being sent as a raw number.
          ProtoWriter.ThrowEnumException(dest, obj);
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
switch(num)
{
   // This must stay the exact inverse of the writer's 999 so MoneyType_Any survives a round trip.
   // Any other number above 9 is rejected.
   case 999: obj = global::ProtoCmd.MoneyType.MoneyType_Any; break;
   case 0: obj = global::ProtoCmd.MoneyType.Copper; break;
   case 1: obj = global::ProtoCmd.MoneyType.Jade; break;
   case 2: obj = global::ProtoCmd.MoneyType.Gift; break;
   case 3: obj = global::ProtoCmd.MoneyType.ArenaScore; break;
   case 4: obj = global::ProtoCmd.MoneyType.WorldBossScore; break;
   case 5: obj = global::ProtoCmd.MoneyType.WorldBossHonor; break;
   case 6: obj = global::ProtoCmd.MoneyType.Stamina; break;
   case 7: obj = global::ProtoCmd.MoneyType.Lv; break;
   case 8: obj = global::ProtoCmd.MoneyType.Train; break;
   case 9: obj = global::ProtoCmd.MoneyType.Jiaozi; break;
   // Every number without a case goes here, including negatives and gaps inside the range, so a
   // newer peer's extra values are rejected and not passed through.
   default: source.ThrowEnumException(typeof(global::ProtoCmd.MoneyType), num); break;
}
// Each accepted number overwrites obj, so the value passed in has no effect on what a successful
// read returns.
return obj;
}
private static void Write(ProtoCmd.ProblemType obj, ProtoWriter dest)
{
// ProblemType starts at 1. Wire 0 is neither written nor accepted by the reader below.
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      case global::ProtoCmd.ProblemType.ProblemType_ProblemType :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.ProblemType.ProblemType_FeedBack :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.ProblemType.ProblemType_Compeat :
          ProtoWriter.WriteInt32(3, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
private static global::ProtoCmd.ProblemType Read(global::ProtoCmd.ProblemType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   // 0 is rejected here because ProblemType has no member sent as 0.
   case 1: obj = global::ProtoCmd.ProblemType.ProblemType_ProblemType; break;
   case 2: obj = global::ProtoCmd.ProblemType.ProblemType_FeedBack; break;
   case 3: obj = global::ProtoCmd.ProblemType.ProblemType_Compeat; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.ProblemType), num); break;
}
return obj;
}
private static void Write(ProtoCmd.FbDifficulty obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // FbDifficulty is contiguous from 0 to 4, so any value above 4 read back is an error.
      case global::ProtoCmd.FbDifficulty.Easy :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.FbDifficulty.Hard :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.FbDifficulty.CrazyHard :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.FbDifficulty.NightMare :
          ProtoWriter.WriteInt32(3, dest);
          break;
      case global::ProtoCmd.FbDifficulty.ThreeTimesXP :
          ProtoWriter.WriteInt32(4, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
private static global::ProtoCmd.FbDifficulty Read(global::ProtoCmd.FbDifficulty obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 0: obj = global::ProtoCmd.FbDifficulty.Easy; break;
   case 1: obj = global::ProtoCmd.FbDifficulty.Hard; break;
   case 2: obj = global::ProtoCmd.FbDifficulty.CrazyHard; break;
   case 3: obj = global::ProtoCmd.FbDifficulty.NightMare; break;
   case 4: obj = global::ProtoCmd.FbDifficulty.ThreeTimesXP; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.FbDifficulty), num); break;
}
return obj;
}
private static void Write(ProtoCmd.SceneEntryType obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // Contiguous from 0 to 4, then a gap at 5, then 6 to 12. Adding a member at 5 needs a case
      // in both this writer and the reader.
      case global::ProtoCmd.SceneEntryType.Prison :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.SceneEntryType.RefineOre :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.SceneEntryType.RestoreHunger :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.SceneEntryType.RestoreMedicine :
          ProtoWriter.WriteInt32(3, dest);
          break;
      case global::ProtoCmd.SceneEntryType.RestoreMedal :
          ProtoWriter.WriteInt32(4, dest);
          break;
      // Wire number 5 is skipped. StrengthStone goes out as 6, so the numbers here are not the
      // case positions.
      case global::ProtoCmd.SceneEntryType.StrengthStone :
          ProtoWriter.WriteInt32(6, dest);
          break;
      case global::ProtoCmd.SceneEntryType.TrainHunter :
          ProtoWriter.WriteInt32(7, dest);
          break;
      case global::ProtoCmd.SceneEntryType.FearlessKungfu :
          ProtoWriter.WriteInt32(8, dest);
          break;
      case global::ProtoCmd.SceneEntryType.RefineChip :
          ProtoWriter.WriteInt32(9, dest);
          break;
      case global::ProtoCmd.SceneEntryType.RefineGem :
          ProtoWriter.WriteInt32(10, dest);
          break;
      case global::ProtoCmd.SceneEntryType.FindDiamond :
          ProtoWriter.WriteInt32(11, dest);
          break;
      case global::ProtoCmd.SceneEntryType.RefineEquipment :
          ProtoWriter.WriteInt32(12, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
private static global::ProtoCmd.SceneEntryType Read(global::ProtoCmd.SceneEntryType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 0: obj = global::ProtoCmd.SceneEntryType.Prison; break;
   case 1: obj = global::ProtoCmd.SceneEntryType.RefineOre; break;
   case 2: obj = global::ProtoCmd.SceneEntryType.RestoreHunger; break;
   case 3: obj = global::ProtoCmd.SceneEntryType.RestoreMedicine; break;
   case 4: obj = global::ProtoCmd.SceneEntryType.RestoreMedal; break;
   // Because 5 has no case, an incoming 5 falls to the default branch and is rejected, like any
   // other gap.
   case 6: obj = global::ProtoCmd.SceneEntryType.StrengthStone; break;
   case 7: obj = global::ProtoCmd.SceneEntryType.TrainHunter; break;
   case 8: obj = global::ProtoCmd.SceneEntryType.FearlessKungfu; break;
   case 9: obj = global::ProtoCmd.SceneEntryType.RefineChip; break;
   case 10: obj = global::ProtoCmd.SceneEntryType.RefineGem; break;
   case 11: obj = global::ProtoCmd.SceneEntryType.FindDiamond; break;
   case 12: obj = global::ProtoCmd.SceneEntryType.RefineEquipment; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.SceneEntryType), num); break;
}
return obj;
}
private static void Write(ProtoCmd.StatusTriggerType obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // Only 0 and 1 are valid for this enum. Any other value makes both writer and reader throw.
      case global::ProtoCmd.StatusTriggerType.Crit :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.StatusTriggerType.BeShot :
          ProtoWriter.WriteInt32(1, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
private static global::ProtoCmd.StatusTriggerType Read(global::ProtoCmd.StatusTriggerType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 0: obj = global::ProtoCmd.StatusTriggerType.Crit; break;
   case 1: obj = global::ProtoCmd.StatusTriggerType.BeShot; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.StatusTriggerType), num); break;
}
return obj;
}
private static void Write(ProtoCmd.DropResType obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      case global::ProtoCmd.DropResType.DropResType_DropResType :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.DropResType.DropResType_Effect :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.DropResType.DropResType_Item :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.DropResType.DropResType_Army :
          ProtoWriter.WriteInt32(3, dest);
          break;
      case global::ProtoCmd.DropResType.DropResType_Attrib :
          ProtoWriter.WriteInt32(4, dest);
          break;
      case global::ProtoCmd.DropResType.DropResType_Skill :
          ProtoWriter.WriteInt32(5, dest);
          break;
      case global::ProtoCmd.DropResType.DropResType_GiftType :
          ProtoWriter.WriteInt32(6, dest);
          break;
      case global::ProtoCmd.DropResType.DropResType_Ingots :
          ProtoWriter.WriteInt32(7, dest);
          break;
      case global::ProtoCmd.DropResType.DropResType_Money :
          ProtoWriter.WriteInt32(8, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
private static global::ProtoCmd.DropResType Read(global::ProtoCmd.DropResType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   // DropResType_DropResType takes wire 0, and the other members follow contiguously up to 8.
   case 0: obj = global::ProtoCmd.DropResType.DropResType_DropResType; break;
   case 1: obj = global::ProtoCmd.DropResType.DropResType_Effect; break;
   case 2: obj = global::ProtoCmd.DropResType.DropResType_Item; break;
   case 3: obj = global::ProtoCmd.DropResType.DropResType_Army; break;
   case 4: obj = global::ProtoCmd.DropResType.DropResType_Attrib; break;
   case 5: obj = global::ProtoCmd.DropResType.DropResType_Skill; break;
   case 6: obj = global::ProtoCmd.DropResType.DropResType_GiftType; break;
   case 7: obj = global::ProtoCmd.DropResType.DropResType_Ingots; break;
   case 8: obj = global::ProtoCmd.DropResType.DropResType_Money; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.DropResType), num); break;
}
return obj;
}
private static void Write(ProtoCmd.AIStateType obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      case global::ProtoCmd.AIStateType.Normal :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.AIStateType.Confusion :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.AIStateType.Tease :
          ProtoWriter.WriteInt32(2, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
private static global::ProtoCmd.AIStateType Read(global::ProtoCmd.AIStateType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 0: obj = global::ProtoCmd.AIStateType.Normal; break;
   case 1: obj = global::ProtoCmd.AIStateType.Confusion; break;
   case 2: obj = global::ProtoCmd.AIStateType.Tease; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.AIStateType), num); break;
}
return obj;
}
private static void Write(ProtoCmd.RoomType obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // RoomType is contiguous from 0 to 6, and the reader accepts exactly the same set.
      case global::ProtoCmd.RoomType.Private :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.RoomType.Hall :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.RoomType.Dojo :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.RoomType.Secret :
          ProtoWriter.WriteInt32(3, dest);
          break;
      case global::ProtoCmd.RoomType.LiftingStone :
          ProtoWriter.WriteInt32(4, dest);
          break;
      case global::ProtoCmd.RoomType.Crypt :
          ProtoWriter.WriteInt32(5, dest);
          break;
      case global::ProtoCmd.RoomType.Seat :
          ProtoWriter.WriteInt32(6, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
private static global::ProtoCmd.RoomType Read(global::ProtoCmd.RoomType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 0: obj = global::ProtoCmd.RoomType.Private; break;
   case 1: obj = global::ProtoCmd.RoomType.Hall; break;
   case 2: obj = global::ProtoCmd.RoomType.Dojo; break;
   case 3: obj = global::ProtoCmd.RoomType.Secret; break;
   case 4: obj = global::ProtoCmd.RoomType.LiftingStone; break;
   case 5: obj = global::ProtoCmd.RoomType.Crypt; break;
   case 6: obj = global::ProtoCmd.RoomType.Seat; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.RoomType), num); break;
}
return obj;
}
private static void Write(ProtoCmd.FbActivityState obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // Two members on 0 and 1. Adding a third needs matching cases in both methods.
      case global::ProtoCmd.FbActivityState.KillMoreBoss :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.FbActivityState.DoubleTime :
          ProtoWriter.WriteInt32(1, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
private static global::ProtoCmd.FbActivityState Read(global::ProtoCmd.FbActivityState obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 0: obj = global::ProtoCmd.FbActivityState.KillMoreBoss; break;
   case 1: obj = global::ProtoCmd.FbActivityState.DoubleTime; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.FbActivityState), num); break;
}
return obj;
}
private static void Write(ProtoCmd.RoleDefine obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // RoleDefine_Zero goes out as 1, not 0. This enum has no wire 0 at all.
      case global::ProtoCmd.RoleDefine.RoleDefine_Zero :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.RoleDefine.RoleDefine_Tank :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.RoleDefine.RoleDefine_MeleeJob :
          ProtoWriter.WriteInt32(3, dest);
          break;
      case global::ProtoCmd.RoleDefine.RoleDefine_Physicians :
          ProtoWriter.WriteInt32(4, dest);
          break;
      case global::ProtoCmd.RoleDefine.RoleDefine_MagicianDPS :
          ProtoWriter.WriteInt32(5, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
private static global::ProtoCmd.RoleDefine Read(global::ProtoCmd.RoleDefine obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   // Input 0 has no case here, so it is rejected instead of being read as RoleDefine_Zero.
   case 1: obj = global::ProtoCmd.RoleDefine.RoleDefine_Zero; break;
   case 2: obj = global::ProtoCmd.RoleDefine.RoleDefine_Tank; break;
   case 3: obj = global::ProtoCmd.RoleDefine.RoleDefine_MeleeJob; break;
   case 4: obj = global::ProtoCmd.RoleDefine.RoleDefine_Physicians; break;
   case 5: obj = global::ProtoCmd.RoleDefine.RoleDefine_MagicianDPS; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.RoleDefine), num); break;
}
return obj;
}
private static void Write(ProtoCmd.RoomSubType obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // DuelRoom is 0 and TeamRoom is 1. The reader rejects anything else.
      case global::ProtoCmd.RoomSubType.DuelRoom :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.RoomSubType.TeamRoom :
          ProtoWriter.WriteInt32(1, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
private static global::ProtoCmd.RoomSubType Read(global::ProtoCmd.RoomSubType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 0: obj = global::ProtoCmd.RoomSubType.DuelRoom; break;
   case 1: obj = global::ProtoCmd.RoomSubType.TeamRoom; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.RoomSubType), num); break;
}
return obj;
}
private static void Write(ProtoCmd.CampType obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // CampType starts at 1 with World, so 0 is not a valid faction on the wire.
      case global::ProtoCmd.CampType.World :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.CampType.Cheetah :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.CampType.Squid :
          ProtoWriter.WriteInt32(3, dest);
          break;
      case global::ProtoCmd.CampType.Bat :
          ProtoWriter.WriteInt32(4, dest);
          break;
      case global::ProtoCmd.CampType.Giraffe :
          ProtoWriter.WriteInt32(5, dest);
          break;
      case global::ProtoCmd.CampType.Lion :
          ProtoWriter.WriteInt32(6, dest);
          break;
      case global::ProtoCmd.CampType.Chameleo :
          ProtoWriter.WriteInt32(7, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
private static global::ProtoCmd.CampType Read(global::ProtoCmd.CampType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   // An incoming 0 falls to the default branch because World is 1.
   case 1: obj = global::ProtoCmd.CampType.World; break;
   case 2: obj = global::ProtoCmd.CampType.Cheetah; break;
   case 3: obj = global::ProtoCmd.CampType.Squid; break;
   case 4: obj = global::ProtoCmd.CampType.Bat; break;
   case 5: obj = global::ProtoCmd.CampType.Giraffe; break;
   case 6: obj = global::ProtoCmd.CampType.Lion; break;
   case 7: obj = global::ProtoCmd.CampType.Chameleo; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.CampType), num); break;
}
return obj;
}
private static void Write(ProtoCmd.WorldBossMask obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // Tired is 0 and Resurgence is 1, both written as one-byte varints after the header.
      case global::ProtoCmd.WorldBossMask.Tired :
          ProtoWriter.WriteInt32(0, dest);
          break;
      case global::ProtoCmd.WorldBossMask.Resurgence :
          ProtoWriter.WriteInt32(1, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
private static global::ProtoCmd.WorldBossMask Read(global::ProtoCmd.WorldBossMask obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 0: obj = global::ProtoCmd.WorldBossMask.Tired; break;
   case 1: obj = global::ProtoCmd.WorldBossMask.Resurgence; break;
   default: source.ThrowEnumException(typeof(global::ProtoCmd.WorldBossMask), num); break;
}
return obj;
}
private static void Write(ProtoCmd.WorldBossType obj, ProtoWriter dest)
{
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      // WorldBossType starts at 1. The reader below rejects 0.
      case global::ProtoCmd.WorldBossType.CommonMask :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.WorldBossType.HighMask :
          ProtoWriter.WriteInt32(2, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
private static global::ProtoCmd.WorldBossType Read(global::ProtoCmd.WorldBossType obj, ProtoReader @source)
{
int num = @source.ReadInt32();
switch(num)
{
   case 1: obj = global::ProtoCmd.WorldBossType.CommonMask; break;
   case 2: obj = global::ProtoCmd.WorldBossType.HighMask; break;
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
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
   switch(obj)
   {
      case global::ProtoCmd.GiftItemData.RewardType.RewardItem :
          ProtoWriter.WriteInt32(1, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.RewardGift :
          ProtoWriter.WriteInt32(2, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.RewardDrop :
          ProtoWriter.WriteInt32(3, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.RewardMoney :
          ProtoWriter.WriteInt32(4, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.RewardActor :
          ProtoWriter.WriteInt32(5, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.RewardExp :
          ProtoWriter.WriteInt32(6, dest);
          break;
      // 7 is skipped here, so RewardUniteSkill is 8 and everything after it is shifted by one from
      // its case position.
      case global::ProtoCmd.GiftItemData.RewardType.RewardUniteSkill :
          ProtoWriter.WriteInt32(8, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.RewardSoldier :
          ProtoWriter.WriteInt32(9, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.RewardEffect :
          ProtoWriter.WriteInt32(10, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.RewardAttrib :
          ProtoWriter.WriteInt32(11, dest);
          break;
      case global::ProtoCmd.GiftItemData.RewardType.RewardMedal :
          ProtoWriter.WriteInt32(12, dest);
          break;
      // RewardProb jumps to 20. This writer never produces 7 or 13 to 19, so a peer expecting
      // those numbers gets nothing from this side.
      case global::ProtoCmd.GiftItemData.RewardType.RewardProb :
          ProtoWriter.WriteInt32(20, dest);
          break;
      default:
          ProtoWriter.ThrowEnumException(dest, obj);
          break;
   }
}
}
//End DTO Serializer
