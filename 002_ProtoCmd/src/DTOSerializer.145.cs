using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel {

		/// <summary>
		/// Writes a GeneResearchType as field 1 with its fixed wire number, 0 to 3. Each number is
		/// chosen here per member rather than taken from the enum's underlying values, so both ends
		/// agree only while these numbers stay unchanged.
		/// </summary>
		private static void Write (GeneResearchType a, ProtoWriter b) {
			// The header is written before the value is checked, so an unknown value throws after
			// field 1's header is already on the writer.
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
			if (a == GeneResearchType.GeneResearchTypeForce) {
				ProtoWriter.WriteInt32 (0, b);
			} else if (a == GeneResearchType.GeneResearchTypeSpeed) {
				ProtoWriter.WriteInt32 (1, b);
			} else if (a == GeneResearchType.GeneResearchTypeDefense) {
				ProtoWriter.WriteInt32 (2, b);
			} else if (a == GeneResearchType.GeneResearchTypeLife) {
				ProtoWriter.WriteInt32 (3, b);
			} else {
				// Any value outside the four known members, such as a cast integer, throws instead
				// of writing a number the reader would reject.
				ProtoWriter.ThrowEnumException (b, a);
			}
		}

		/// <summary>
		/// Reads only the varint value, so the caller must already have consumed the field header.
		/// The parameter a is never used.
		/// </summary>
		private static GeneResearchType Read (GeneResearchType a, ProtoReader b) {
			// The default is assigned only so the compiler sees c as definitely assigned. The else
			// branch throws, so an unmatched number never returns this default.
			GeneResearchType c = default (GeneResearchType);
			// Negative or out-of-range numbers, for example 4, fall through to the else branch.
			int d = b.ReadInt32 ();
			if (d == 0) {
				c = GeneResearchType.GeneResearchTypeForce;
			} else if (d == 1) {
				c = GeneResearchType.GeneResearchTypeSpeed;
			} else if (d == 2) {
				c = GeneResearchType.GeneResearchTypeDefense;
			} else if (d == 3) {
				c = GeneResearchType.GeneResearchTypeLife;
			} else {
				// The number is rejected rather than mapped, so a peer that sends a member unknown
				// here fails the whole read.
				b.ThrowEnumException (typeof(GeneResearchType), d);
			}
			return c;
		}
		/// <summary>
		/// Same scheme as the other enumerations: field 1, numbers 0 to 9. A new member needs a
		/// branch here and one in the matching Read, with the same number in both.
		/// </summary>
		private static void Write (QuestState a, ProtoWriter b) {
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
			if (a == QuestState.QuestStateAcceptable) {
				ProtoWriter.WriteInt32 (0, b);
			} else if (a == QuestState.QuestStateAccepted) {
				ProtoWriter.WriteInt32 (1, b);
			} else if (a == QuestState.QuestStateCompleted) {
				ProtoWriter.WriteInt32 (2, b);
			} else if (a == QuestState.QuestStateGot) {
				ProtoWriter.WriteInt32 (3, b);
			} else if (a == QuestState.QuestStateUnAcceptable) {
				ProtoWriter.WriteInt32 (4, b);
			} else if (a == QuestState.QuestStateOld) {
				ProtoWriter.WriteInt32 (5, b);
			} else if (a == QuestState.QuestStateExpired) {
				ProtoWriter.WriteInt32 (6, b);
			} else if (a == QuestState.QuestStateExpiredCanNotAccept) {
				ProtoWriter.WriteInt32 (7, b);
			} else if (a == QuestState.QuestStateFiltered) {
				ProtoWriter.WriteInt32 (8, b);
			} else if (a == QuestState.QuestStateGiveUped) {
				ProtoWriter.WriteInt32 (9, b);
			} else {
				ProtoWriter.ThrowEnumException (b, a);
			}
		}

		/// <summary>
		/// Must stay the exact inverse of the Write above. For example, 9 reads back as
		/// QuestStateGiveUped and any other value above 9 throws.
		/// </summary>
		private static QuestState Read (QuestState a, ProtoReader b) {
			QuestState c = default (QuestState);
			int d = b.ReadInt32 ();
			if (d == 0) {
				c = QuestState.QuestStateAcceptable;
			} else if (d == 1) {
				c = QuestState.QuestStateAccepted;
			} else if (d == 2) {
				c = QuestState.QuestStateCompleted;
			} else if (d == 3) {
				c = QuestState.QuestStateGot;
			} else if (d == 4) {
				c = QuestState.QuestStateUnAcceptable;
			} else if (d == 5) {
				c = QuestState.QuestStateOld;
			} else if (d == 6) {
				c = QuestState.QuestStateExpired;
			} else if (d == 7) {
				c = QuestState.QuestStateExpiredCanNotAccept;
			} else if (d == 8) {
				c = QuestState.QuestStateFiltered;
			} else if (d == 9) {
				c = QuestState.QuestStateGiveUped;
			} else {
				b.ThrowEnumException (typeof(QuestState), d);
			}
			return c;
		}
		/// <summary>
		/// Wire numbers 0 to 9 follow the branch order here; TYPE_N is written as 5, between FROZEN
		/// and TYPE_ONE.
		/// </summary>
		private static void Write (QuestType a, ProtoWriter b) {
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
			if (a == QuestType.RED) {
				ProtoWriter.WriteInt32 (0, b);
			} else if (a == QuestType.YELLOW) {
				ProtoWriter.WriteInt32 (1, b);
			} else if (a == QuestType.GREEN) {
				ProtoWriter.WriteInt32 (2, b);
			} else if (a == QuestType.BLUE) {
				ProtoWriter.WriteInt32 (3, b);
			} else if (a == QuestType.FROZEN) {
				ProtoWriter.WriteInt32 (4, b);
			} else if (a == QuestType.TYPE_N) {
				ProtoWriter.WriteInt32 (5, b);
			} else if (a == QuestType.TYPE_ONE) {
				ProtoWriter.WriteInt32 (6, b);
			} else if (a == QuestType.TYPE_TWO) {
				ProtoWriter.WriteInt32 (7, b);
			} else if (a == QuestType.TYPE_THREE) {
				ProtoWriter.WriteInt32 (8, b);
			} else if (a == QuestType.TYPE_FOUR) {
				ProtoWriter.WriteInt32 (9, b);
			} else {
				ProtoWriter.ThrowEnumException (b, a);
			}
		}

		/// <summary>
		/// Accepts only 0 to 9, mirroring the Write above branch for branch.
		/// </summary>
		private static QuestType Read (QuestType a, ProtoReader b) {
			QuestType c = default (QuestType);
			int d = b.ReadInt32 ();
			if (d == 0) {
				c = QuestType.RED;
			} else if (d == 1) {
				c = QuestType.YELLOW;
			} else if (d == 2) {
				c = QuestType.GREEN;
			} else if (d == 3) {
				c = QuestType.BLUE;
			} else if (d == 4) {
				c = QuestType.FROZEN;
			} else if (d == 5) {
				c = QuestType.TYPE_N;
			} else if (d == 6) {
				c = QuestType.TYPE_ONE;
			} else if (d == 7) {
				c = QuestType.TYPE_TWO;
			} else if (d == 8) {
				c = QuestType.TYPE_THREE;
			} else if (d == 9) {
				c = QuestType.TYPE_FOUR;
			} else {
				b.ThrowEnumException (typeof(QuestType), d);
			}
			return c;
		}
		/// <summary>
		/// Seven members, numbers 0 to 6; QuestRewardBindDimond is written as 6.
		/// </summary>
		private static void Write (QuestRewardType a, ProtoWriter b) {
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
			if (a == QuestRewardType.QuestRewardItem) {
				ProtoWriter.WriteInt32 (0, b);
			} else if (a == QuestRewardType.QuestRewardExp) {
				ProtoWriter.WriteInt32 (1, b);
			} else if (a == QuestRewardType.QuestRewardPlayerExp) {
				ProtoWriter.WriteInt32 (2, b);
			} else if (a == QuestRewardType.QuestRewardDimond) {
				ProtoWriter.WriteInt32 (3, b);
			} else if (a == QuestRewardType.QuestRewardGem) {
				ProtoWriter.WriteInt32 (4, b);
			} else if (a == QuestRewardType.QuestRewardGold) {
				ProtoWriter.WriteInt32 (5, b);
			} else if (a == QuestRewardType.QuestRewardBindDimond) {
				ProtoWriter.WriteInt32 (6, b);
			} else {
				ProtoWriter.ThrowEnumException (b, a);
			}
		}

		private static QuestRewardType Read (QuestRewardType a, ProtoReader b) {
			QuestRewardType c = default (QuestRewardType);
			int d = b.ReadInt32 ();
			if (d == 0) {
				c = QuestRewardType.QuestRewardItem;
			} else if (d == 1) {
				c = QuestRewardType.QuestRewardExp;
			} else if (d == 2) {
				c = QuestRewardType.QuestRewardPlayerExp;
			} else if (d == 3) {
				c = QuestRewardType.QuestRewardDimond;
			} else if (d == 4) {
				c = QuestRewardType.QuestRewardGem;
			} else if (d == 5) {
				c = QuestRewardType.QuestRewardGold;
			} else if (d == 6) {
				c = QuestRewardType.QuestRewardBindDimond;
			} else {
				b.ThrowEnumException (typeof(QuestRewardType), d);
			}
			return c;
		}
		/// <summary>
		/// Numbers 0 to 6; QuestElementKillByRange is last, at 6.
		/// </summary>
		private static void Write (QuestElementType a, ProtoWriter b) {
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
			if (a == QuestElementType.QuestElementCreature) {
				ProtoWriter.WriteInt32 (0, b);
			} else if (a == QuestElementType.QuestElementMapId) {
				ProtoWriter.WriteInt32 (1, b);
			} else if (a == QuestElementType.QuestElementMapPosition) {
				ProtoWriter.WriteInt32 (2, b);
			} else if (a == QuestElementType.QuestElementMapRange) {
				ProtoWriter.WriteInt32 (3, b);
			} else if (a == QuestElementType.QuestElementNpc) {
				ProtoWriter.WriteInt32 (4, b);
			} else if (a == QuestElementType.QuestElementItem) {
				ProtoWriter.WriteInt32 (5, b);
			} else if (a == QuestElementType.QuestElementKillByRange) {
				ProtoWriter.WriteInt32 (6, b);
			} else {
				ProtoWriter.ThrowEnumException (b, a);
			}
		}

		private static QuestElementType Read (QuestElementType a, ProtoReader b) {
			QuestElementType c = default (QuestElementType);
			int d = b.ReadInt32 ();
			if (d == 0) {
				c = QuestElementType.QuestElementCreature;
			} else if (d == 1) {
				c = QuestElementType.QuestElementMapId;
			} else if (d == 2) {
				c = QuestElementType.QuestElementMapPosition;
			} else if (d == 3) {
				c = QuestElementType.QuestElementMapRange;
			} else if (d == 4) {
				c = QuestElementType.QuestElementNpc;
			} else if (d == 5) {
				c = QuestElementType.QuestElementItem;
			} else if (d == 6) {
				c = QuestElementType.QuestElementKillByRange;
			} else {
				b.ThrowEnumException (typeof(QuestElementType), d);
			}
			return c;
		}
		/// <summary>
		/// Numbers 0 to 7. The range-kill member is 7 here but 6 in QuestElementType, so numbers
		/// cannot be carried over from one enumeration to another.
		/// </summary>
		private static void Write (TriggerType a, ProtoWriter b) {
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
			if (a == TriggerType.TriggerCreatureKilled) {
				ProtoWriter.WriteInt32 (0, b);
			} else if (a == TriggerType.TriggerOnMap) {
				ProtoWriter.WriteInt32 (1, b);
			} else if (a == TriggerType.TriggerTalkWithNpc) {
				ProtoWriter.WriteInt32 (2, b);
			} else if (a == TriggerType.TriggerUseItem) {
				ProtoWriter.WriteInt32 (3, b);
			} else if (a == TriggerType.TriggerPackageHasItem) {
				ProtoWriter.WriteInt32 (4, b);
			} else if (a == TriggerType.TriggerHasItem) {
				ProtoWriter.WriteInt32 (5, b);
			} else if (a == TriggerType.TriggerPackageSpace) {
				ProtoWriter.WriteInt32 (6, b);
			} else if (a == TriggerType.TriggerKillCreatureByRange) {
				ProtoWriter.WriteInt32 (7, b);
			} else {
				ProtoWriter.ThrowEnumException (b, a);
			}
		}

		private static TriggerType Read (TriggerType a, ProtoReader b) {
			TriggerType c = default (TriggerType);
			int d = b.ReadInt32 ();
			if (d == 0) {
				c = TriggerType.TriggerCreatureKilled;
			} else if (d == 1) {
				c = TriggerType.TriggerOnMap;
			} else if (d == 2) {
				c = TriggerType.TriggerTalkWithNpc;
			} else if (d == 3) {
				c = TriggerType.TriggerUseItem;
			} else if (d == 4) {
				c = TriggerType.TriggerPackageHasItem;
			} else if (d == 5) {
				c = TriggerType.TriggerHasItem;
			} else if (d == 6) {
				c = TriggerType.TriggerPackageSpace;
			} else if (d == 7) {
				c = TriggerType.TriggerKillCreatureByRange;
			} else {
				b.ThrowEnumException (typeof(TriggerType), d);
			}
			return c;
		}
		/// <summary>
		/// Sixteen members, numbers 0 to 15. Every number still fits in one varint byte, since
		/// values up to 127 do.
		/// </summary>
		private static void Write (SysTriggerType a, ProtoWriter b) {
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
			if (a == SysTriggerType.SysTriggerQuestChanged) {
				ProtoWriter.WriteInt32 (0, b);
			} else if (a == SysTriggerType.SysTriggerCreatureKilled) {
				ProtoWriter.WriteInt32 (1, b);
			} else if (a == SysTriggerType.SysTriggerItemAdd) {
				ProtoWriter.WriteInt32 (2, b);
			} else if (a == SysTriggerType.SysTriggerItemRemoved) {
				ProtoWriter.WriteInt32 (3, b);
			} else if (a == SysTriggerType.SysTriggerTalkWithNpc) {
				ProtoWriter.WriteInt32 (4, b);
			} else if (a == SysTriggerType.SysTriggerPackageSpaceChanged) {
				ProtoWriter.WriteInt32 (5, b);
			} else if (a == SysTriggerType.SysTriggerEnterMap) {
				ProtoWriter.WriteInt32 (6, b);
			} else if (a == SysTriggerType.SysTriggerLeaveMap) {
				ProtoWriter.WriteInt32 (7, b);
			} else if (a == SysTriggerType.SysTriggerQiangHua) {
				ProtoWriter.WriteInt32 (8, b);
			} else if (a == SysTriggerType.SysTriggerGemInlay) {
				ProtoWriter.WriteInt32 (9, b);
			} else if (a == SysTriggerType.SysTriggerLevelUp) {
				ProtoWriter.WriteInt32 (10, b);
			} else if (a == SysTriggerType.SysTriggerTrainedGene) {
				ProtoWriter.WriteInt32 (11, b);
			} else if (a == SysTriggerType.SysTriggerItemEquiped) {
				ProtoWriter.WriteInt32 (12, b);
			} else if (a == SysTriggerType.SysTriggerGetDropItem) {
				ProtoWriter.WriteInt32 (13, b);
			} else if (a == SysTriggerType.SysTriggerWingLevelUp) {
				ProtoWriter.WriteInt32 (14, b);
			} else if (a == SysTriggerType.SysTriggerTriggerCountChanged) {
				ProtoWriter.WriteInt32 (15, b);
			} else {
				ProtoWriter.ThrowEnumException (b, a);
			}
		}

		/// <summary>
		/// Accepts only 0 to 15; anything else throws.
		/// </summary>
		private static SysTriggerType Read (SysTriggerType a, ProtoReader b) {
			SysTriggerType c = default (SysTriggerType);
			int d = b.ReadInt32 ();
			if (d == 0) {
				c = SysTriggerType.SysTriggerQuestChanged;
			} else if (d == 1) {
				c = SysTriggerType.SysTriggerCreatureKilled;
			} else if (d == 2) {
				c = SysTriggerType.SysTriggerItemAdd;
			} else if (d == 3) {
				c = SysTriggerType.SysTriggerItemRemoved;
			} else if (d == 4) {
				c = SysTriggerType.SysTriggerTalkWithNpc;
			} else if (d == 5) {
				c = SysTriggerType.SysTriggerPackageSpaceChanged;
			} else if (d == 6) {
				c = SysTriggerType.SysTriggerEnterMap;
			} else if (d == 7) {
				c = SysTriggerType.SysTriggerLeaveMap;
			} else if (d == 8) {
				c = SysTriggerType.SysTriggerQiangHua;
			} else if (d == 9) {
				c = SysTriggerType.SysTriggerGemInlay;
			} else if (d == 10) {
				c = SysTriggerType.SysTriggerLevelUp;
			} else if (d == 11) {
				c = SysTriggerType.SysTriggerTrainedGene;
			} else if (d == 12) {
				c = SysTriggerType.SysTriggerItemEquiped;
			} else if (d == 13) {
				c = SysTriggerType.SysTriggerGetDropItem;
			} else if (d == 14) {
				c = SysTriggerType.SysTriggerWingLevelUp;
			} else if (d == 15) {
				c = SysTriggerType.SysTriggerTriggerCountChanged;
			} else {
				b.ThrowEnumException (typeof(SysTriggerType), d);
			}
			return c;
		}
    // -1 if the given type is not tracked by this type model
    protected override int GetKeyImpl(Type type) {
        int key;
        // Only types already present in knownTypes get a key; this lookup never adds one.
        if (knownTypes.TryGetValue(type, out key)) {
            return key;
        } else {
            return -1;
        }
    }

}
