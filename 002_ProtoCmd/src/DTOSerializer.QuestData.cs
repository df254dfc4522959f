/*
 * Serializes quest messages with protobuf-net. Each Write method emits a message's non-default
 * fields as numbered protobuf fields. Each Read method fills an instance from the reader until the
 * current message or sub-item ends. QuestData's Write nests one QuestBase plus lists of
 * QuestElementBase and QuestRewardPair, and each QuestElementBase nests a list of
 * QuestElementNeeds, so writing descends through the overloads, calling the matching Write inside
 * a length-prefixed sub-item. Enum members map to wire integers through explicit if-chains rather
 * than casts, so each Write chain must mirror the pairs in the matching Read. Unknown field
 * numbers met while reading are kept as extension data and written back after the known fields.
 */
using System;
using System.Collections.Generic;

using ProtoCmd;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer: ProtoBuf.Meta.TypeModel 
{
	/// <summary>
	/// Writes fields 1 to 6 in ascending order, skipping any that hold 0 or the NONE member, so an
	/// all-default QuestBase produces only its extension data. value must not be null, since
	/// GetType is called on it before anything else.
	/// </summary>
	private static void Write (ProtoCmd.QuestBase value, ProtoBuf.ProtoWriter writer)
	{
		// The exact-type test sends any subclass of QuestBase to ThrowUnexpectedSubtype rather
		// than writing it with only the base fields.
		if (value.GetType () != typeof(ProtoCmd.QuestBase)) {
			TypeModel.ThrowUnexpectedSubtype (typeof(ProtoCmd.QuestBase), value.GetType ());
		}
		// quest_id goes out as an unsigned varint after header byte 0x08, which is field 1 shifted
		// left by three with wire type 0; for example 300 becomes the bytes 08 AC 02.
		uint num = value.quest_id;
		if (num != 0) {
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32 (num, writer);
		}
		QuestType type = value.type;
		// NONE, value 0, is never written, matching the zero-skipping of the numeric fields. Any
		// member outside the listed eleven causes ThrowEnumException instead of writing a raw number.
		if (type != QuestType.QUEST_TYPE_NONE) {
			ProtoWriter.WriteFieldHeader (2, WireType.Variant, writer);
			QuestType questType = type;
			if (questType == QuestType.QUEST_TYPE_NONE) {
				ProtoWriter.WriteInt32 (0, writer);
			} else if (questType == QuestType.QUEST_TYPE_MAIN) {
				ProtoWriter.WriteInt32 (1, writer);
			} else if (questType == QuestType.QUEST_TYPE_GUILD) {
				ProtoWriter.WriteInt32 (2, writer);
			} else if (questType == QuestType.QUEST_TYPE_VIP) {
				ProtoWriter.WriteInt32 (3, writer);
			} else if (questType == QuestType.QUEST_TYPE_DAILY) {
				ProtoWriter.WriteInt32 (4, writer);
			} else if (questType == QuestType.QUEST_TYPE_SEVEN) {
				ProtoWriter.WriteInt32 (5, writer);
			} else if (questType == QuestType.QUEST_TYPE_WEEK) {
				ProtoWriter.WriteInt32 (6, writer);
			} else if (questType == QuestType.QUEST_TYPE_LIMIT) {
				ProtoWriter.WriteInt32 (7, writer);
			} else if (questType == QuestType.QUEST_TYPE_GIFT) {
				ProtoWriter.WriteInt32 (8, writer);
			} else if (questType == QuestType.QUEST_TYPE_DELETE) {
				ProtoWriter.WriteInt32 (9, writer);
			} else if (questType == QuestType.QUEST_TYPE_SIDE) { // 10 is made up: no file numbers the side quest (the first-commit serializer knows 0 to 9)
				ProtoWriter.WriteInt32 (10, writer);
			} else {
				ProtoWriter.ThrowEnumException (writer, questType);
			}
		}
		// state follows the same pattern as type but on field 3: QUEST_STATE_NONE is skipped and
		// the ten listed members map to 0 to 9, so Read's chain for field 3 has to list the same
		// pairs.
		QuestState state = value.state;
		if (state != QuestState.QUEST_STATE_NONE) {
			ProtoWriter.WriteFieldHeader (3, WireType.Variant, writer);
			QuestState questState = state;
			if (questState == QuestState.QUEST_STATE_NONE) {
				ProtoWriter.WriteInt32 (0, writer);
			} else if (questState == QuestState.QUEST_STATE_UNACCEPTED) {
				ProtoWriter.WriteInt32 (1, writer);
			} else if (questState == QuestState.QUEST_STATE_ACCEPT_NOT_FINISH) {
				ProtoWriter.WriteInt32 (2, writer);
			} else if (questState == QuestState.QUEST_STATE_ACCEPT_COMPLETED) {
				ProtoWriter.WriteInt32 (3, writer);
			} else if (questState == QuestState.QUEST_STATE_ACCEPT_UNCOMMIT) {
				ProtoWriter.WriteInt32 (4, writer);
			} else if (questState == QuestState.QUEST_STATE_NO_EXIST) {
				ProtoWriter.WriteInt32 (5, writer);
			} else if (questState == QuestState.QUEST_STATE_COMMIT_COMPLETED) {
				ProtoWriter.WriteInt32 (6, writer);
			} else if (questState == QuestState.QUEST_STATE_FELLOW_COMPLETED) {
				ProtoWriter.WriteInt32 (7, writer);
			} else if (questState == QuestState.QUEST_STATE_LIMIT_END) {
				ProtoWriter.WriteInt32 (8, writer);
			} else if (questState == QuestState.QUEST_STATE_SEVEN_LOCK) {
				ProtoWriter.WriteInt32 (9, writer);
			} else {
				ProtoWriter.ThrowEnumException (writer, questState);
			}
		}
		// need_level, quality and difficulty are signed and go through WriteInt32, which
		// sign-extends negatives: -1 takes ten varint bytes after the header, while 5 takes one.
		int need_level = value.need_level;
		if (need_level != 0) {
			ProtoWriter.WriteFieldHeader (4, WireType.Variant, writer);
			ProtoWriter.WriteInt32 (need_level, writer);
		}
		int quality = value.quality;
		if (quality != 0) {
			ProtoWriter.WriteFieldHeader (5, WireType.Variant, writer);
			ProtoWriter.WriteInt32 (quality, writer);
		}
		int difficulty = value.difficulty;
		if (difficulty != 0) {
			ProtoWriter.WriteFieldHeader (6, WireType.Variant, writer);
			ProtoWriter.WriteInt32 (difficulty, writer);
		}
		// Extension data is appended last, so unknown fields that Read stored on this instance are
		// re-emitted after fields 1 to 6, not in their original position.
		ProtoWriter.AppendExtensionData (value, writer);
	}
	
	/// <summary>
	/// Merges fields from the reader into value, creating a QuestBase on first need when value is
	/// null. The loop stops when ReadFieldHeader returns 0 at the end of the message or sub-item.
	/// Fields may arrive in any order, and a repeated scalar field overwrites the earlier one, so
	/// the last occurrence wins.
	/// </summary>
	private static ProtoCmd.QuestBase Read (ProtoCmd.QuestBase value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader ()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (num != 3) {
						if (num != 4) {
							if (num != 5) {
								if (num != 6) {
									// Any field number other than 1 to 6 is consumed into value's
									// extension data, so fields this method does not know survive
									// a read followed by Write.
									if (value == null) {
										ProtoCmd.QuestBase questBase = new ProtoCmd.QuestBase ();
										// NoteObject registers the freshly created instance with
										// the reader before any field is stored. The same
										// create-and-note step appears in every branch because
										// value may still be null whichever field arrives first.
										ProtoReader.NoteObject (questBase, reader);
										value = questBase;
									}
									reader.AppendExtensionData (value);
								} else {
									if (value == null) {
										ProtoCmd.QuestBase questBase2 = new ProtoCmd.QuestBase ();
										ProtoReader.NoteObject (questBase2, reader);
										value = questBase2;
									}
									value.difficulty = reader.ReadInt32 ();
								}
							} else {
								if (value == null) {
									ProtoCmd.QuestBase questBase3 = new ProtoCmd.QuestBase ();
									ProtoReader.NoteObject (questBase3, reader);
									value = questBase3;
								}
								value.quality = reader.ReadInt32 ();
							}
						} else {
							if (value == null) {
								ProtoCmd.QuestBase questBase4 = new ProtoCmd.QuestBase ();
								ProtoReader.NoteObject (questBase4, reader);
								value = questBase4;
							}
							value.need_level = reader.ReadInt32 ();
						}
					} else {
						if (value == null) {
							ProtoCmd.QuestBase questBase5 = new ProtoCmd.QuestBase ();
							ProtoReader.NoteObject (questBase5, reader);
							value = questBase5;
						}
						// The wire integer is mapped back through an explicit chain. Wire 0 gives
						// QUEST_STATE_NONE even though Write never emits it, and, for example,
						// wire 9 falls to the last branch and yields QUEST_STATE_SEVEN_LOCK.
						int wireValue = reader.ReadInt32 ();
						QuestState state;
						if (wireValue == 0) {
							state = QuestState.QUEST_STATE_NONE;
						} else if (wireValue == 1) {
							state = QuestState.QUEST_STATE_UNACCEPTED;
						} else if (wireValue == 2) {
							state = QuestState.QUEST_STATE_ACCEPT_NOT_FINISH;
						} else if (wireValue == 3) {
							state = QuestState.QUEST_STATE_ACCEPT_COMPLETED;
						} else if (wireValue == 4) {
							state = QuestState.QUEST_STATE_ACCEPT_UNCOMMIT;
						} else if (wireValue == 5) {
							state = QuestState.QUEST_STATE_NO_EXIST;
						} else if (wireValue == 6) {
							state = QuestState.QUEST_STATE_COMMIT_COMPLETED;
						} else if (wireValue == 7) {
							state = QuestState.QUEST_STATE_FELLOW_COMPLETED;
						} else if (wireValue == 8) {
							state = QuestState.QUEST_STATE_LIMIT_END;
						} else {
							if (wireValue != 9) {
								// ThrowEnumException reports the unlisted wire value; the default
								// assignment after it only keeps state definitely assigned on
								// every path.
								reader.ThrowEnumException (typeof(QuestState), wireValue);
								state = default(QuestState);
							} else {
								state = QuestState.QUEST_STATE_SEVEN_LOCK;
							}
						}
						value.state = state;
					}
				} else {
					if (value == null) {
						ProtoCmd.QuestBase questBase6 = new ProtoCmd.QuestBase ();
						ProtoReader.NoteObject (questBase6, reader);
						value = questBase6;
					}
					// The chain tests 10 before the final check for 9, so wire 9 reaches the last
					// else and becomes QUEST_TYPE_DELETE, while wire 11 fails both tests and
					// raises the enum exception.
					int num3 = reader.ReadInt32 ();
					QuestType type;
					if (num3 == 0) {
						type = QuestType.QUEST_TYPE_NONE;
					} else if (num3 == 1) {
						type = QuestType.QUEST_TYPE_MAIN;
					} else if (num3 == 2) {
						type = QuestType.QUEST_TYPE_GUILD;
					} else if (num3 == 3) {
						type = QuestType.QUEST_TYPE_VIP;
					} else if (num3 == 4) {
						type = QuestType.QUEST_TYPE_DAILY;
					} else if (num3 == 5) {
						type = QuestType.QUEST_TYPE_SEVEN;
					} else if (num3 == 6) {
						type = QuestType.QUEST_TYPE_WEEK;
					} else if (num3 == 7) {
						type = QuestType.QUEST_TYPE_LIMIT;
					} else if (num3 == 8) {
						type = QuestType.QUEST_TYPE_GIFT;
					} else if (num3 == 10) { // 10 is made up: no file numbers the side quest (the first-commit serializer knows 0 to 9)
						type = QuestType.QUEST_TYPE_SIDE;
					} else {
						if (num3 != 9) {
							// Values outside 0 to 10 are rejected here just as for the state. Field
							// 2 is therefore the place to extend when QuestType gains a member;
							// the matching list in Write must change too.
							reader.ThrowEnumException (typeof(QuestType), num3);
							type = default(QuestType);
						} else {
							type = QuestType.QUEST_TYPE_DELETE;
						}
					}
					value.type = type;
				}
			} else {
				if (value == null) {
					ProtoCmd.QuestBase questBase7 = new ProtoCmd.QuestBase ();
					ProtoReader.NoteObject (questBase7, reader);
					value = questBase7;
				}
				// The nesting order of these tests does not constrain wire order; each header read
				// by the loop is dispatched on its own, so field 1 may come after field 6.
				value.quest_id = reader.ReadUInt32 ();
			}
		}
		// Reached with value still null only when the message held no fields at all, so callers
		// always get an instance back, with every field as a new QuestBase holds it.
		if (value == null) {
			ProtoCmd.QuestBase questBase8 = new ProtoCmd.QuestBase ();
			ProtoReader.NoteObject (questBase8, reader);
			value = questBase8;
		}
		return value;
	}
	
	/// <summary>
	/// Writes type as field 1, then val and val_type as fields 2 and 3, each only when nonzero. The
	/// exact-type check rejects subclasses, and value must not be null.
	/// </summary>
	private static void Write (ProtoCmd.QuestRewardPair value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType () != typeof(ProtoCmd.QuestRewardPair)) {
			TypeModel.ThrowUnexpectedSubtype (typeof(ProtoCmd.QuestRewardPair), value.GetType ());
		}
		QuestRewardType type = value.type;
		// QuestRewardType_None is omitted. The six other listed members map to wire 1 to 6, and
		// QuestRewardType_Max is written like any other member.
		if (type != QuestRewardType.QuestRewardType_None) {
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, writer);
			QuestRewardType questRewardType = type;
			if (questRewardType == QuestRewardType.QuestRewardType_None) {
				ProtoWriter.WriteInt32 (0, writer);
			} else if (questRewardType == QuestRewardType.QuestRewardType_Money) {
				ProtoWriter.WriteInt32 (1, writer);
			} else if (questRewardType == QuestRewardType.QuestRewardType_Item) {
				ProtoWriter.WriteInt32 (2, writer);
			} else if (questRewardType == QuestRewardType.QuestRewardType_Exp) {
				ProtoWriter.WriteInt32 (3, writer);
			} else if (questRewardType == QuestRewardType.QuestRewardType_Sprite) {
				ProtoWriter.WriteInt32 (4, writer);
			} else if (questRewardType == QuestRewardType.QuestRewardType_Soul) {
				ProtoWriter.WriteInt32 (5, writer);
			} else if (questRewardType == QuestRewardType.QuestRewardType_Max) {
				ProtoWriter.WriteInt32 (6, writer);
			} else {
				ProtoWriter.ThrowEnumException (writer, questRewardType);
			}
		}
		// val is unsigned and val_type signed, so a val of 4294967295 fits in five varint bytes,
		// whereas a negative val_type takes ten.
		uint val = value.val;
		if (val != 0) {
			ProtoWriter.WriteFieldHeader (2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32 (val, writer);
		}
		int val_type = value.val_type;
		if (val_type != 0) {
			ProtoWriter.WriteFieldHeader (3, WireType.Variant, writer);
			ProtoWriter.WriteInt32 (val_type, writer);
		}
		ProtoWriter.AppendExtensionData (value, writer);
	}
	
	/// <summary>
	/// Uses the same merge loop as the QuestBase Read: fields may repeat or come in any order,
	/// numbers other than 1 to 3 are kept as extension data, and an empty message still yields a
	/// fresh, noted instance.
	/// </summary>
	private static ProtoCmd.QuestRewardPair Read (ProtoCmd.QuestRewardPair value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader ()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (num != 3) {
						if (value == null) {
							ProtoCmd.QuestRewardPair questRewardPair = new ProtoCmd.QuestRewardPair ();
							ProtoReader.NoteObject (questRewardPair, reader);
							value = questRewardPair;
						}
						reader.AppendExtensionData (value);
					} else {
						if (value == null) {
							ProtoCmd.QuestRewardPair questRewardPair2 = new ProtoCmd.QuestRewardPair ();
							ProtoReader.NoteObject (questRewardPair2, reader);
							value = questRewardPair2;
						}
						value.val_type = reader.ReadInt32 ();
					}
				} else {
					if (value == null) {
						ProtoCmd.QuestRewardPair questRewardPair3 = new ProtoCmd.QuestRewardPair ();
						ProtoReader.NoteObject (questRewardPair3, reader);
						value = questRewardPair3;
					}
					value.val = reader.ReadUInt32 ();
				}
			} else {
				if (value == null) {
					ProtoCmd.QuestRewardPair questRewardPair4 = new ProtoCmd.QuestRewardPair ();
					ProtoReader.NoteObject (questRewardPair4, reader);
					value = questRewardPair4;
				}
				// Wire values 0 to 6 map back to the members Write used for them. Anything else
				// goes to ThrowEnumException, and the default assignment only keeps type assigned
				// on every path.
				int wireValue = reader.ReadInt32 ();
				QuestRewardType type;
				if (wireValue == 0) {
					type = QuestRewardType.QuestRewardType_None;
				} else if (wireValue == 1) {
					type = QuestRewardType.QuestRewardType_Money;
				} else if (wireValue == 2) {
					type = QuestRewardType.QuestRewardType_Item;
				} else if (wireValue == 3) {
					type = QuestRewardType.QuestRewardType_Exp;
				} else if (wireValue == 4) {
					type = QuestRewardType.QuestRewardType_Sprite;
				} else if (wireValue == 5) {
					type = QuestRewardType.QuestRewardType_Soul;
				} else {
					if (wireValue != 6) {
						reader.ThrowEnumException (typeof(QuestRewardType), wireValue);
						type = default(QuestRewardType);
					} else {
						type = QuestRewardType.QuestRewardType_Max;
					}
				}
				value.type = type;
			}
		}
		if (value == null) {
			ProtoCmd.QuestRewardPair questRewardPair5 = new ProtoCmd.QuestRewardPair ();
			ProtoReader.NoteObject (questRewardPair5, reader);
			value = questRewardPair5;
		}
		return value;
	}
	
	/// <summary>
	/// Writes four unsigned fields, id, num, add1 and cur_num, as fields 1 to 4, each omitted when
	/// 0. An entry with all four at 0 writes nothing beyond its extension data, which inside
	/// QuestElementBase leaves just header 0x22 and a zero length.
	/// </summary>
	private static void Write (ProtoCmd.QuestElementNeeds value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType () != typeof(ProtoCmd.QuestElementNeeds)) {
			TypeModel.ThrowUnexpectedSubtype (typeof(ProtoCmd.QuestElementNeeds), value.GetType ());
		}
		uint id = value.id;
		if (id != 0) {
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32 (id, writer);
		}
		uint num = value.num;
		if (num != 0) {
			ProtoWriter.WriteFieldHeader (2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32 (num, writer);
		}
		uint add = value.add1;
		if (add != 0) {
			ProtoWriter.WriteFieldHeader (3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32 (add, writer);
		}
		uint cur_num = value.cur_num;
		if (cur_num != 0) {
			ProtoWriter.WriteFieldHeader (4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32 (cur_num, writer);
		}
		ProtoWriter.AppendExtensionData (value, writer);
	}
	
	/// <summary>
	/// Reads the four unsigned fields in any order, with the last occurrence winning and other
	/// numbers kept as extension data. QuestElementBase's Read passes a null value, so each list
	/// entry gets its own new instance.
	/// </summary>
	private static ProtoCmd.QuestElementNeeds Read (ProtoCmd.QuestElementNeeds value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader ()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (num != 3) {
						if (num != 4) {
							if (value == null) {
								ProtoCmd.QuestElementNeeds questElementNeeds = new ProtoCmd.QuestElementNeeds ();
								ProtoReader.NoteObject (questElementNeeds, reader);
								value = questElementNeeds;
							}
							reader.AppendExtensionData (value);
						} else {
							if (value == null) {
								ProtoCmd.QuestElementNeeds questElementNeeds2 = new ProtoCmd.QuestElementNeeds ();
								ProtoReader.NoteObject (questElementNeeds2, reader);
								value = questElementNeeds2;
							}
							value.cur_num = reader.ReadUInt32 ();
						}
					} else {
						if (value == null) {
							ProtoCmd.QuestElementNeeds questElementNeeds3 = new ProtoCmd.QuestElementNeeds ();
							ProtoReader.NoteObject (questElementNeeds3, reader);
							value = questElementNeeds3;
						}
						value.add1 = reader.ReadUInt32 ();
					}
				} else {
					if (value == null) {
						ProtoCmd.QuestElementNeeds questElementNeeds4 = new ProtoCmd.QuestElementNeeds ();
						ProtoReader.NoteObject (questElementNeeds4, reader);
						value = questElementNeeds4;
					}
					value.num = reader.ReadUInt32 ();
				}
			} else {
				if (value == null) {
					ProtoCmd.QuestElementNeeds questElementNeeds5 = new ProtoCmd.QuestElementNeeds ();
					ProtoReader.NoteObject (questElementNeeds5, reader);
					value = questElementNeeds5;
				}
				value.id = reader.ReadUInt32 ();
			}
		}
		if (value == null) {
			ProtoCmd.QuestElementNeeds questElementNeeds6 = new ProtoCmd.QuestElementNeeds ();
			ProtoReader.NoteObject (questElementNeeds6, reader);
			value = questElementNeeds6;
		}
		return value;
	}
	
	/// <summary>
	/// Writes quest_id and element_id as fields 1 and 2 and type as field 3, then each entry of
	/// needs as its own field 4 sub-item, and extension data last. As elsewhere, value must not be
	/// null and must be exactly QuestElementBase.
	/// </summary>
	private static void Write (ProtoCmd.QuestElementBase value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType () != typeof(ProtoCmd.QuestElementBase)) {
			TypeModel.ThrowUnexpectedSubtype (typeof(ProtoCmd.QuestElementBase), value.GetType ());
		}
		uint quest_id = value.quest_id;
		if (quest_id != 0) {
			ProtoWriter.WriteFieldHeader (1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32 (quest_id, writer);
		}
		uint element_id = value.element_id;
		if (element_id != 0) {
			ProtoWriter.WriteFieldHeader (2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32 (element_id, writer);
		}
		QuestElementType type = value.type;
		// QuestElementType_None is skipped; Monster through Max map to wire 1 to 6, and the field
		// 3 chain in Read mirrors these pairs.
		if (type != QuestElementType.QuestElementType_None) {
			ProtoWriter.WriteFieldHeader (3, WireType.Variant, writer);
			QuestElementType questElementType = type;
			if (questElementType == QuestElementType.QuestElementType_None) {
				ProtoWriter.WriteInt32 (0, writer);
			} else if (questElementType == QuestElementType.QuestElementType_Monster) {
				ProtoWriter.WriteInt32 (1, writer);
			} else if (questElementType == QuestElementType.QuestElementType_CollectItem) {
				ProtoWriter.WriteInt32 (2, writer);
			} else if (questElementType == QuestElementType.QuestElementType_MonsterItem) {
				ProtoWriter.WriteInt32 (3, writer);
			} else if (questElementType == QuestElementType.QuestElementType_TriggerOper) {
				ProtoWriter.WriteInt32 (4, writer);
			} else if (questElementType == QuestElementType.QuestElementType_TriggerData) {
				ProtoWriter.WriteInt32 (5, writer);
			} else if (questElementType == QuestElementType.QuestElementType_Max) {
				ProtoWriter.WriteInt32 (6, writer);
			} else {
				ProtoWriter.ThrowEnumException (writer, questElementType);
			}
		}
		// A null needs list writes nothing, exactly like an empty one, so a reader cannot tell the
		// two apart. Entries are not packed: each gets header 0x22, field 4 with wire type 2, and
		// StartSubItem and EndSubItem manage the length prefix around the nested Write.
		List<ProtoCmd.QuestElementNeeds> list = value.needs;
		if (list != null) {
			List<ProtoCmd.QuestElementNeeds> list2 = list;
			using (List<ProtoCmd.QuestElementNeeds>.Enumerator enumerator = list2.GetEnumerator ()) {
				while (enumerator.MoveNext ()) {
					ProtoCmd.QuestElementNeeds questElementNeeds = enumerator.Current;
					ProtoWriter.WriteFieldHeader (4, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem (questElementNeeds, writer);
					DTOSerializer.Write (questElementNeeds, writer);
					ProtoWriter.EndSubItem (token, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData (value, writer);
	}
	
	/// <summary>
	/// Merges fields into value like the other Read methods, with field 4 handled as a repeated
	/// nested message whose entries are read one sub-item at a time.
	/// </summary>
	private static ProtoCmd.QuestElementBase Read (ProtoCmd.QuestElementBase value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader ()) > 0) {
			if (num != 1) {
				if (num != 2) {
					if (num != 3) {
						if (num != 4) {
							if (value == null) {
								ProtoCmd.QuestElementBase questElementBase = new ProtoCmd.QuestElementBase ();
								ProtoReader.NoteObject (questElementBase, reader);
								value = questElementBase;
							}
							reader.AppendExtensionData (value);
						} else {
							if (value == null) {
								ProtoCmd.QuestElementBase questElementBase2 = new ProtoCmd.QuestElementBase ();
								ProtoReader.NoteObject (questElementBase2, reader);
								value = questElementBase2;
							}
							// When needs already holds a list, new entries go after the ones
							// already there, so reading into a populated instance adds to its list
							// rather than replacing it.
							List<ProtoCmd.QuestElementNeeds> list = value.needs;
							if (list == null) {
								list = new List<ProtoCmd.QuestElementNeeds> ();
							}
							// The field number is saved so the do-while can keep consuming
							// consecutive field 4 headers. For wire order 4, 4, 1, both entries
							// are read here and field 1 goes back to the outer loop. For order 4,
							// 1, 4, this branch is entered twice.
							int fieldNumber = reader.FieldNumber;
							do {
								List<ProtoCmd.QuestElementNeeds> list2 = list;
								// StartSubItem reads the entry's length prefix and bounds the
								// nested Read to those bytes, so its ReadFieldHeader returns 0 at
								// the entry's end. EndSubItem closes the entry before it is added.
								SubItemToken token = ProtoReader.StartSubItem (reader);
								ProtoCmd.QuestElementNeeds item = DTOSerializer.Read ((ProtoCmd.QuestElementNeeds)null, reader);
								ProtoReader.EndSubItem (token, reader);
								list2.Add (item);
							} while (reader.TryReadFieldHeader (fieldNumber));
						}
					} else {
						if (value == null) {
							ProtoCmd.QuestElementBase questElementBase3 = new ProtoCmd.QuestElementBase ();
							ProtoReader.NoteObject (questElementBase3, reader);
							value = questElementBase3;
						}
						// Wire 0 to 6 map to None through Max; any other value is passed to
						// ThrowEnumException, and the default assignment only satisfies definite
						// assignment.
						int wireValue = reader.ReadInt32 ();
						QuestElementType type;
						if (wireValue == 0) {
							type = QuestElementType.QuestElementType_None;
						} else if (wireValue == 1) {
							type = QuestElementType.QuestElementType_Monster;
						} else if (wireValue == 2) {
							type = QuestElementType.QuestElementType_CollectItem;
						} else if (wireValue == 3) {
							type = QuestElementType.QuestElementType_MonsterItem;
						} else if (wireValue == 4) {
							type = QuestElementType.QuestElementType_TriggerOper;
						} else if (wireValue == 5) {
							type = QuestElementType.QuestElementType_TriggerData;
						} else {
							if (wireValue != 6) {
								reader.ThrowEnumException (typeof(QuestElementType), wireValue);
								type = default(QuestElementType);
							} else {
								type = QuestElementType.QuestElementType_Max;
							}
						}
						value.type = type;
					}
				} else {
					if (value == null) {
						ProtoCmd.QuestElementBase questElementBase4 = new ProtoCmd.QuestElementBase ();
						ProtoReader.NoteObject (questElementBase4, reader);
						value = questElementBase4;
					}
					value.element_id = reader.ReadUInt32 ();
				}
			} else {
				if (value == null) {
					ProtoCmd.QuestElementBase questElementBase5 = new ProtoCmd.QuestElementBase ();
					ProtoReader.NoteObject (questElementBase5, reader);
					value = questElementBase5;
				}
				value.quest_id = reader.ReadUInt32 ();
			}
		}
		// An empty QuestElementBase message still produces a new, noted instance, so the caller's
		// list never receives null from this method.
		if (value == null) {
			ProtoCmd.QuestElementBase questElementBase6 = new ProtoCmd.QuestElementBase ();
			ProtoReader.NoteObject (questElementBase6, reader);
			value = questElementBase6;
		}
		return value;
	}
	
	/// <summary>
	/// Writes the quest as a tree: base as one field 1 sub-item when it is non-null, each elem
	/// entry as a field 2 sub-item, each rewards entry as a field 3 sub-item, then extension data.
	/// Every nested Write makes its own exact-type check, so a subclass anywhere in the tree raises
	/// an exception partway through the write.
	/// </summary>
	private static void Write (ProtoCmd.QuestData value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType () != typeof(ProtoCmd.QuestData)) {
			TypeModel.ThrowUnexpectedSubtype (typeof(ProtoCmd.QuestData), value.GetType ());
		}
		ProtoCmd.QuestBase @base = value.@base;
		if (@base != null) {
			// WireType.String is protobuf's length-delimited type, giving header byte 0x0A for
			// field 1. StartSubItem and EndSubItem bracket the nested QuestBase so its byte length
			// can be written as the prefix.
			ProtoWriter.WriteFieldHeader (1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem (@base, writer);
			DTOSerializer.Write (@base, writer);
			ProtoWriter.EndSubItem (token, writer);
		}
		// elem entries are written in list order with one header each, so readers see a repeated
		// field; a null list and an empty list both write nothing.
		List<ProtoCmd.QuestElementBase> elem = value.elem;
		if (elem != null) {
			List<ProtoCmd.QuestElementBase> list = elem;
			using (List<ProtoCmd.QuestElementBase>.Enumerator enumerator = list.GetEnumerator ()) {
				while (enumerator.MoveNext ()) {
					ProtoCmd.QuestElementBase questElementBase = enumerator.Current;
					ProtoWriter.WriteFieldHeader (2, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem (questElementBase, writer);
					DTOSerializer.Write (questElementBase, writer);
					ProtoWriter.EndSubItem (token, writer);
				}
			}
		}
		// rewards uses field 3, header byte 0x1A, with the same per-entry sub-item wrapping as
		// elem, so its order on the wire is the list order.
		List<ProtoCmd.QuestRewardPair> rewards = value.rewards;
		if (rewards != null) {
			List<ProtoCmd.QuestRewardPair> list2 = rewards;
			using (List<ProtoCmd.QuestRewardPair>.Enumerator enumerator = list2.GetEnumerator ()) {
				while (enumerator.MoveNext ()) {
					ProtoCmd.QuestRewardPair questRewardPair = enumerator.Current;
					ProtoWriter.WriteFieldHeader (3, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem (questRewardPair, writer);
					DTOSerializer.Write (questRewardPair, writer);
					ProtoWriter.EndSubItem (token, writer);
				}
			}
		}
		// Extension data goes after all three fields, whatever position the unknown fields held
		// when they were read.
		ProtoWriter.AppendExtensionData (value, writer);
	}
}
