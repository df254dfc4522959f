/*
 * Converts seven quest- and research-related enums to and from protobuf varint integers. Each
 * Write overload emits a field-1 Variant header, compares the value against the members one by
 * one, and writes the literal number of the matching branch. Each Read overload reads one int32
 * and maps it back through the same table. The wire numbers exist only in these branches, so a
 * Write and its Read must change together or values stop round-tripping. GetKeyImpl maps a CLR
 * type to its key in knownTypes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel {

		/// <summary>
		/// Encodes GeneResearchType as field 1 with wire type Variant; for example,
		/// GeneResearchType_Wolf produces the header byte 0x08 ((1 &lt;&lt; 3) | 0) followed by the
		/// varint 2.
		/// </summary>
		private static void Write (GeneResearchType a, ProtoWriter b) {
			// The header has to come first, because WriteInt32 encodes according to the wire type
			// the header set, which here is a plain varint.
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
			if (a == GeneResearchType.GeneResearchType_None) {
				ProtoWriter.WriteInt32 (0, b);
			} else if (a == GeneResearchType.GeneResearchType_Human) {
				ProtoWriter.WriteInt32 (1, b);
			} else if (a == GeneResearchType.GeneResearchType_Wolf) {
				ProtoWriter.WriteInt32 (2, b);
			} else if (a == GeneResearchType.GeneResearchType_Vampire) {
				ProtoWriter.WriteInt32 (3, b);
			} else {
				// Any value without a branch lands here, such as an integer cast to
				// GeneResearchType that is none of its four members; the header has already been
				// written when this throws.
				ProtoWriter.ThrowEnumException (b, a);
			}
		}

		/// <summary>
		/// Reads only the value, so the caller must already have consumed the field header. The
		/// returned member is the one whose branch number equals the integer read, for example 3
		/// gives GeneResearchType_Vampire.
		/// </summary>
		private static GeneResearchType Read (GeneResearchType a, ProtoReader b) {
			// Starting from default keeps c definitely assigned on every path the compiler checks,
			// including the branch that throws and never reaches the return.
			GeneResearchType c = default (GeneResearchType);
			int d = b.ReadInt32 ();
			if (d == 0) {
				c = GeneResearchType.GeneResearchType_None;
			} else if (d == 1) {
				c = GeneResearchType.GeneResearchType_Human;
			} else if (d == 2) {
				c = GeneResearchType.GeneResearchType_Wolf;
			} else if (d == 3) {
				c = GeneResearchType.GeneResearchType_Vampire;
			} else {
				// A number the table lacks, such as 4 or -1, fails the read here instead of
				// quietly becoming GeneResearchType_None.
				b.ThrowEnumException (typeof(GeneResearchType), d);
			}
			return c;
		}
		/// <summary>
		/// Sends the literals 0 to 9, not the enum's declared values, so renumbering a member in
		/// the enum declaration does not change what goes on the wire.
		/// </summary>
		private static void Write (QuestState a, ProtoWriter b) {
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
			if (a == QuestState.QUEST_STATE_NONE) {
				ProtoWriter.WriteInt32 (0, b);
			} else if (a == QuestState.QUEST_STATE_UNACCEPTED) {
				ProtoWriter.WriteInt32 (1, b);
			} else if (a == QuestState.QUEST_STATE_ACCEPT_NOT_FINISH) {
				ProtoWriter.WriteInt32 (2, b);
			} else if (a == QuestState.QUEST_STATE_ACCEPT_COMPLETED) {
				ProtoWriter.WriteInt32 (3, b);
			} else if (a == QuestState.QUEST_STATE_ACCEPT_UNCOMMIT) {
				ProtoWriter.WriteInt32 (4, b);
			} else if (a == QuestState.QUEST_STATE_NO_EXIST) {
				ProtoWriter.WriteInt32 (5, b);
			} else if (a == QuestState.QUEST_STATE_COMMIT_COMPLETED) {
				ProtoWriter.WriteInt32 (6, b);
			} else if (a == QuestState.QUEST_STATE_FELLOW_COMPLETED) {
				ProtoWriter.WriteInt32 (7, b);
			} else if (a == QuestState.QUEST_STATE_LIMIT_END) {
				ProtoWriter.WriteInt32 (8, b);
			} else if (a == QuestState.QUEST_STATE_SEVEN_LOCK) {
				ProtoWriter.WriteInt32 (9, b);
			} else {
				ProtoWriter.ThrowEnumException (b, a);
			}
		}

		/// <summary>
		/// Mirror of the QuestState Write: each of 0 to 9 comes back as the member that Write sends
		/// with that number, for example 6 yields QUEST_STATE_COMMIT_COMPLETED.
		/// </summary>
		private static QuestState Read (QuestState a, ProtoReader b) {
			QuestState c = default (QuestState);
			int d = b.ReadInt32 ();
			if (d == 0) {
				c = QuestState.QUEST_STATE_NONE;
			} else if (d == 1) {
				c = QuestState.QUEST_STATE_UNACCEPTED;
			} else if (d == 2) {
				c = QuestState.QUEST_STATE_ACCEPT_NOT_FINISH;
			} else if (d == 3) {
				c = QuestState.QUEST_STATE_ACCEPT_COMPLETED;
			} else if (d == 4) {
				c = QuestState.QUEST_STATE_ACCEPT_UNCOMMIT;
			} else if (d == 5) {
				c = QuestState.QUEST_STATE_NO_EXIST;
			} else if (d == 6) {
				c = QuestState.QUEST_STATE_COMMIT_COMPLETED;
			} else if (d == 7) {
				c = QuestState.QUEST_STATE_FELLOW_COMPLETED;
			} else if (d == 8) {
				c = QuestState.QUEST_STATE_LIMIT_END;
			} else if (d == 9) {
				c = QuestState.QUEST_STATE_SEVEN_LOCK;
			} else {
				// Values 10 and above, or negative ones, stop here; a value read successfully is
				// therefore always one of the ten members listed.
				b.ThrowEnumException (typeof(QuestState), d);
			}
			return c;
		}
		/// <summary>
		/// Wire numbers 0 to 10 follow the branch order here; TYPE_N is written as 5, between FROZEN
		/// and TYPE_ONE.
		/// </summary>
		private static void Write (QuestType a, ProtoWriter b) {
			// In this table, QUEST_TYPE_SEVEN is the member written as 5, with QUEST_TYPE_DAILY at
			// 4 and QUEST_TYPE_WEEK at 6.
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
			if (a == QuestType.QUEST_TYPE_NONE) {
				ProtoWriter.WriteInt32 (0, b);
			} else if (a == QuestType.QUEST_TYPE_MAIN) {
				ProtoWriter.WriteInt32 (1, b);
			} else if (a == QuestType.QUEST_TYPE_GUILD) {
				ProtoWriter.WriteInt32 (2, b);
			} else if (a == QuestType.QUEST_TYPE_VIP) {
				ProtoWriter.WriteInt32 (3, b);
			} else if (a == QuestType.QUEST_TYPE_DAILY) {
				ProtoWriter.WriteInt32 (4, b);
			} else if (a == QuestType.QUEST_TYPE_SEVEN) {
				ProtoWriter.WriteInt32 (5, b);
			} else if (a == QuestType.QUEST_TYPE_WEEK) {
				ProtoWriter.WriteInt32 (6, b);
			} else if (a == QuestType.QUEST_TYPE_LIMIT) {
				ProtoWriter.WriteInt32 (7, b);
			} else if (a == QuestType.QUEST_TYPE_GIFT) {
				ProtoWriter.WriteInt32 (8, b);
			} else if (a == QuestType.QUEST_TYPE_DELETE) {
				ProtoWriter.WriteInt32 (9, b);
			} else if (a == QuestType.QUEST_TYPE_SIDE) { // 10 is made up: no file numbers the side quest (the first-commit serializer knows 0 to 9)
				ProtoWriter.WriteInt32 (10, b);
			} else {
				// Any QuestType value without a branch throws, so adding a member to the enum
				// without adding a branch here breaks serialization of that member.
				ProtoWriter.ThrowEnumException (b, a);
			}
		}

		/// <summary>
		/// Accepts 0 to 10 and maps each back to the member its Write counterpart sends; 11 or any
		/// negative number throws.
		/// </summary>
		private static QuestType Read (QuestType a, ProtoReader b) {
			QuestType c = default (QuestType);
			int d = b.ReadInt32 ();
			if (d == 0) {
				c = QuestType.QUEST_TYPE_NONE;
			} else if (d == 1) {
				c = QuestType.QUEST_TYPE_MAIN;
			} else if (d == 2) {
				c = QuestType.QUEST_TYPE_GUILD;
			} else if (d == 3) {
				c = QuestType.QUEST_TYPE_VIP;
			} else if (d == 4) {
				c = QuestType.QUEST_TYPE_DAILY;
			} else if (d == 5) {
				c = QuestType.QUEST_TYPE_SEVEN;
			} else if (d == 6) {
				c = QuestType.QUEST_TYPE_WEEK;
			} else if (d == 7) {
				c = QuestType.QUEST_TYPE_LIMIT;
			} else if (d == 8) {
				c = QuestType.QUEST_TYPE_GIFT;
			} else if (d == 9) {
				c = QuestType.QUEST_TYPE_DELETE;
			} else if (d == 10) { // 10 is made up: no file numbers the side quest (the first-commit serializer knows 0 to 9)
				c = QuestType.QUEST_TYPE_SIDE;
			} else {
				b.ThrowEnumException (typeof(QuestType), d);
			}
			return c;
		}
		/// <summary>
		/// QuestRewardType_Max is handled as an ordinary member here: it is written as 6 and read
		/// back from 6, not used as a range bound.
		/// </summary>
		private static void Write (QuestRewardType a, ProtoWriter b) {
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
			if (a == QuestRewardType.QuestRewardType_None) {
				ProtoWriter.WriteInt32 (0, b);
			} else if (a == QuestRewardType.QuestRewardType_Money) {
				ProtoWriter.WriteInt32 (1, b);
			} else if (a == QuestRewardType.QuestRewardType_Item) {
				ProtoWriter.WriteInt32 (2, b);
			} else if (a == QuestRewardType.QuestRewardType_Exp) {
				ProtoWriter.WriteInt32 (3, b);
			} else if (a == QuestRewardType.QuestRewardType_Sprite) {
				ProtoWriter.WriteInt32 (4, b);
			} else if (a == QuestRewardType.QuestRewardType_Soul) {
				ProtoWriter.WriteInt32 (5, b);
			} else if (a == QuestRewardType.QuestRewardType_Max) {
				ProtoWriter.WriteInt32 (6, b);
			} else {
				ProtoWriter.ThrowEnumException (b, a);
			}
		}

		/// <summary>
		/// Numbers 0 to 6 map back in branch order, for example 5 yields QuestRewardType_Soul; 7 or
		/// more throws.
		/// </summary>
		private static QuestRewardType Read (QuestRewardType a, ProtoReader b) {
			QuestRewardType c = default (QuestRewardType);
			int d = b.ReadInt32 ();
			if (d == 0) {
				c = QuestRewardType.QuestRewardType_None;
			} else if (d == 1) {
				c = QuestRewardType.QuestRewardType_Money;
			} else if (d == 2) {
				c = QuestRewardType.QuestRewardType_Item;
			} else if (d == 3) {
				c = QuestRewardType.QuestRewardType_Exp;
			} else if (d == 4) {
				c = QuestRewardType.QuestRewardType_Sprite;
			} else if (d == 5) {
				c = QuestRewardType.QuestRewardType_Soul;
			} else if (d == 6) {
				c = QuestRewardType.QuestRewardType_Max;
			} else {
				b.ThrowEnumException (typeof(QuestRewardType), d);
			}
			return c;
		}
		/// <summary>
		/// Follows the same seven-entry layout as QuestRewardType, 0 to 6, with
		/// QuestElementType_Max sent as 6 like any other member.
		/// </summary>
		private static void Write (QuestElementType a, ProtoWriter b) {
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
			if (a == QuestElementType.QuestElementType_None) {
				ProtoWriter.WriteInt32 (0, b);
			} else if (a == QuestElementType.QuestElementType_Monster) {
				ProtoWriter.WriteInt32 (1, b);
			} else if (a == QuestElementType.QuestElementType_CollectItem) {
				ProtoWriter.WriteInt32 (2, b);
			} else if (a == QuestElementType.QuestElementType_MonsterItem) {
				ProtoWriter.WriteInt32 (3, b);
			} else if (a == QuestElementType.QuestElementType_TriggerOper) {
				ProtoWriter.WriteInt32 (4, b);
			} else if (a == QuestElementType.QuestElementType_TriggerData) {
				ProtoWriter.WriteInt32 (5, b);
			} else if (a == QuestElementType.QuestElementType_Max) {
				ProtoWriter.WriteInt32 (6, b);
			} else {
				ProtoWriter.ThrowEnumException (b, a);
			}
		}

		/// <summary>
		/// Reading 3 gives QuestElementType_MonsterItem; 7 and above, or negative values, go to
		/// ThrowEnumException.
		/// </summary>
		private static QuestElementType Read (QuestElementType a, ProtoReader b) {
			QuestElementType c = default (QuestElementType);
			int d = b.ReadInt32 ();
			if (d == 0) {
				c = QuestElementType.QuestElementType_None;
			} else if (d == 1) {
				c = QuestElementType.QuestElementType_Monster;
			} else if (d == 2) {
				c = QuestElementType.QuestElementType_CollectItem;
			} else if (d == 3) {
				c = QuestElementType.QuestElementType_MonsterItem;
			} else if (d == 4) {
				c = QuestElementType.QuestElementType_TriggerOper;
			} else if (d == 5) {
				c = QuestElementType.QuestElementType_TriggerData;
			} else if (d == 6) {
				c = QuestElementType.QuestElementType_Max;
			} else {
				b.ThrowEnumException (typeof(QuestElementType), d);
			}
			return c;
		}
		/// <summary>
		/// Eight entries, 0 to 7, in branch order; TriggerType_FinishTask goes out as 4 and
		/// TriggerType_Max as 7.
		/// </summary>
		private static void Write (TriggerType a, ProtoWriter b) {
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
			if (a == TriggerType.TriggerType_None) {
				ProtoWriter.WriteInt32 (0, b);
			} else if (a == TriggerType.TriggerType_PassFB) {
				ProtoWriter.WriteInt32 (1, b);
			} else if (a == TriggerType.TriggerType_Level) {
				ProtoWriter.WriteInt32 (2, b);
			} else if (a == TriggerType.TriggerType_FBFail) {
				ProtoWriter.WriteInt32 (3, b);
			} else if (a == TriggerType.TriggerType_FinishTask) {
				ProtoWriter.WriteInt32 (4, b);
			} else if (a == TriggerType.TriggerType_VIPLevel) {
				ProtoWriter.WriteInt32 (5, b);
			} else if (a == TriggerType.TriggerType_Sys) {
				ProtoWriter.WriteInt32 (6, b);
			} else if (a == TriggerType.TriggerType_Max) {
				ProtoWriter.WriteInt32 (7, b);
			} else {
				ProtoWriter.ThrowEnumException (b, a);
			}
		}

		/// <summary>
		/// Inverse of the TriggerType Write, so a value written there and read here comes back
		/// unchanged for all eight members.
		/// </summary>
		private static TriggerType Read (TriggerType a, ProtoReader b) {
			TriggerType c = default (TriggerType);
			int d = b.ReadInt32 ();
			if (d == 0) {
				c = TriggerType.TriggerType_None;
			} else if (d == 1) {
				c = TriggerType.TriggerType_PassFB;
			} else if (d == 2) {
				c = TriggerType.TriggerType_Level;
			} else if (d == 3) {
				c = TriggerType.TriggerType_FBFail;
			} else if (d == 4) {
				c = TriggerType.TriggerType_FinishTask;
			} else if (d == 5) {
				c = TriggerType.TriggerType_VIPLevel;
			} else if (d == 6) {
				c = TriggerType.TriggerType_Sys;
			} else if (d == 7) {
				c = TriggerType.TriggerType_Max;
			} else {
				b.ThrowEnumException (typeof(TriggerType), d);
			}
			return c;
		}
		/// <summary>
		/// The largest table in this group, 0 to 15; every value fits in one varint byte, so
		/// SysTriggerType_GoldTransfer encodes as 0x08 0x0D.
		/// </summary>
		private static void Write (SysTriggerType a, ProtoWriter b) {
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, b);
			if (a == SysTriggerType.SysTriggerType_None) {
				ProtoWriter.WriteInt32 (0, b);
			} else if (a == SysTriggerType.SysTriggerType_Reform) {
				ProtoWriter.WriteInt32 (1, b);
			} else if (a == SysTriggerType.SysTriggerType_WeaponStrengthen) {
				ProtoWriter.WriteInt32 (2, b);
			} else if (a == SysTriggerType.SysTriggerType_GemstoneAdvance) {
				ProtoWriter.WriteInt32 (3, b);
			} else if (a == SysTriggerType.SysTriggerType_SkillUpgrade) {
				ProtoWriter.WriteInt32 (4, b);
			} else if (a == SysTriggerType.SysTriggerType_WashEdge) {
				ProtoWriter.WriteInt32 (5, b);
			} else if (a == SysTriggerType.SysTriggerType_CardUpgrade) {
				ProtoWriter.WriteInt32 (6, b);
			} else if (a == SysTriggerType.SysTriggerType_PetActive) {
				ProtoWriter.WriteInt32 (7, b);
			} else if (a == SysTriggerType.SysTriggerType_WingAdvance) {
				ProtoWriter.WriteInt32 (8, b);
			} else if (a == SysTriggerType.SysTriggerType_RuneUpgrade) {
				ProtoWriter.WriteInt32 (9, b);
			} else if (a == SysTriggerType.SysTriggerType_MilitaryRankPromote) {
				ProtoWriter.WriteInt32 (10, b);
			} else if (a == SysTriggerType.SysTriggerType_MercenaryUpgrade) {
				ProtoWriter.WriteInt32 (11, b);
			} else if (a == SysTriggerType.SysTriggerType_WerewolfCompound) {
				ProtoWriter.WriteInt32 (12, b);
			} else if (a == SysTriggerType.SysTriggerType_GoldTransfer) {
				ProtoWriter.WriteInt32 (13, b);
			} else if (a == SysTriggerType.SysTriggerType_MythicalAnimalInherit) {
				ProtoWriter.WriteInt32 (14, b);
			} else if (a == SysTriggerType.SysTriggerType_MythicalAnimalEvolve) {
				ProtoWriter.WriteInt32 (15, b);
			} else {
				// Values outside the sixteen listed members throw after the header is written,
				// leaving the writer mid-field.
				ProtoWriter.ThrowEnumException (b, a);
			}
		}

		/// <summary>
		/// Maps 0 to 15 back to members, for example 10 yields SysTriggerType_MilitaryRankPromote;
		/// 16 or more throws.
		/// </summary>
		private static SysTriggerType Read (SysTriggerType a, ProtoReader b) {
			SysTriggerType c = default (SysTriggerType);
			int d = b.ReadInt32 ();
			if (d == 0) {
				c = SysTriggerType.SysTriggerType_None;
			} else if (d == 1) {
				c = SysTriggerType.SysTriggerType_Reform;
			} else if (d == 2) {
				c = SysTriggerType.SysTriggerType_WeaponStrengthen;
			} else if (d == 3) {
				c = SysTriggerType.SysTriggerType_GemstoneAdvance;
			} else if (d == 4) {
				c = SysTriggerType.SysTriggerType_SkillUpgrade;
			} else if (d == 5) {
				c = SysTriggerType.SysTriggerType_WashEdge;
			} else if (d == 6) {
				c = SysTriggerType.SysTriggerType_CardUpgrade;
			} else if (d == 7) {
				c = SysTriggerType.SysTriggerType_PetActive;
			} else if (d == 8) {
				c = SysTriggerType.SysTriggerType_WingAdvance;
			} else if (d == 9) {
				c = SysTriggerType.SysTriggerType_RuneUpgrade;
			} else if (d == 10) {
				c = SysTriggerType.SysTriggerType_MilitaryRankPromote;
			} else if (d == 11) {
				c = SysTriggerType.SysTriggerType_MercenaryUpgrade;
			} else if (d == 12) {
				c = SysTriggerType.SysTriggerType_WerewolfCompound;
			} else if (d == 13) {
				c = SysTriggerType.SysTriggerType_GoldTransfer;
			} else if (d == 14) {
				c = SysTriggerType.SysTriggerType_MythicalAnimalInherit;
			} else if (d == 15) {
				c = SysTriggerType.SysTriggerType_MythicalAnimalEvolve;
			} else {
				// This is the only path where c would keep its default; the throw prevents that
				// default from being returned as if it had been read.
				b.ThrowEnumException (typeof(SysTriggerType), d);
			}
			return c;
		}
    // -1 if the given type is not tracked by this type model
    protected override int GetKeyImpl(Type type) {
        int key;
        // TryGetValue sets key only on a hit, so the stored key is returned as is and no lookup
        // result is computed here.
        if (knownTypes.TryGetValue(type, out key)) {
            return key;
        } else {
            // A miss returns the sentinel -1 rather than throwing, which lets callers test for an
            // unknown type without exception handling.
            return -1;
        }
    }

}
