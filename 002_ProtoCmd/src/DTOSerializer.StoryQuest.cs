	public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Reads one StoryData from the current message or sub-item. Fields 1 to 6 are unsigned
		/// varints copied straight onto the object. When instance is given, fields present in the
		/// stream overwrite its members and absent fields keep their values. A field number that
		/// repeats keeps the last value read.
		/// </summary>
		private static global::ProtoCmd.StoryData Read(global::ProtoCmd.StoryData instance, ProtoBuf.ProtoReader reader) {
			int field;
			// ReadFieldHeader yields 0 once the message or the enclosing sub-item is used up,
			// which ends the loop. Fields may arrive in any order.
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
					case  1:
						// The object is built on the first field and handed to NoteObject before
						// any member is set, so the reader's object tracking knows it. Every case
						// repeats this check because any field may come first.
						if (instance == null) { instance = new global::ProtoCmd.StoryData(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.id = reader.ReadUInt32();
						continue;
					case  2:
						if (instance == null) { instance = new global::ProtoCmd.StoryData(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.type = reader.ReadUInt32();
						continue;
					case  3:
						if (instance == null) { instance = new global::ProtoCmd.StoryData(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.preid = reader.ReadUInt32();
						continue;
					case  4:
						if (instance == null) { instance = new global::ProtoCmd.StoryData(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.condition = reader.ReadUInt32();
						continue;
					case  5:
						if (instance == null) { instance = new global::ProtoCmd.StoryData(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.sub_condition = reader.ReadUInt32();
						continue;
					case  6:
						if (instance == null) { instance = new global::ProtoCmd.StoryData(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.task_id = reader.ReadUInt32();
						continue;
					default:
						// Unknown field numbers are kept on the instance as extension data instead
						// of being dropped, so a later Write of the same object can emit them
						// again through AppendExtensionData.
						if (instance == null) { instance = new global::ProtoCmd.StoryData(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						reader.AppendExtensionData(instance);
						continue;
				}
			}
			// With no fields at all, for example a zero-length sub-item, a new default StoryData
			// is still returned, so callers never receive null.
			if (instance == null) { instance = new global::ProtoCmd.StoryData(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
			// The result is either the instance passed in, now updated, or a newly built object,
			// so callers must use the return value rather than their own reference.
			return instance;
		}
		
		/// <summary>
		/// Writes finish_list as repeated field 1, then doing_list as repeated field 2, then any
		/// stored extension data.
		/// </summary>
		private static void Write(global::ProtoCmd.RefreshStoryListClientCmd obj, ProtoBuf.ProtoWriter writer) {
			// Only the exact type is accepted. A derived object could carry members that this
			// fixed field set cannot see, so it is rejected before anything is written.
			if(((object)obj).GetType() != typeof(global::ProtoCmd.RefreshStoryListClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshStoryListClientCmd), ((object)obj).GetType());
			// Each id gets its own field header (the non-packed form). The ids [5, 7, 300] cost
			// 0x08 0x05, 0x08 0x07 and 0x08 0xAC 0x02. A null or empty list writes nothing.
			if (obj.finish_list != null) {
				global::System.Collections.Generic.List<uint> list = obj.finish_list;
				global::System.Collections.Generic.List<uint>.Enumerator en = list.GetEnumerator();
				while (en.MoveNext()) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteUInt32(en.Current, writer);
				}
			}
			// Each StoryData becomes its own length-prefixed field 2 with header byte 0x12, in
			// list order. The StoryData overload of Write fills in the element's fields.
			if (obj.doing_list != null) {
				global::System.Collections.Generic.List<global::ProtoCmd.StoryData> list = obj.doing_list;
				global::System.Collections.Generic.List<global::ProtoCmd.StoryData>.Enumerator en = list.GetEnumerator();
				while (en.MoveNext()) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					// StartSubItem and EndSubItem must be paired around the nested Write. The
					// token ties the two calls together so the element's length prefix covers
					// exactly the bytes the nested Write produced.
					ProtoBuf.SubItemToken _sub_token = ProtoBuf.ProtoWriter.StartSubItem(en.Current, writer);
					Write(en.Current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(_sub_token, writer);
				}
			}
			// Appended last, after all known fields, so unknown fields read earlier survive a
			// read-then-write round trip.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads a RefreshStoryListClientCmd, collecting field 1 entries as uints and field 2
		/// entries as StoryData objects.
		/// </summary>
		private static global::ProtoCmd.RefreshStoryListClientCmd Read(global::ProtoCmd.RefreshStoryListClientCmd instance, ProtoBuf.ProtoReader reader) {
			int _readfieldheader;
			while ((_readfieldheader = reader.ReadFieldHeader()) > 0) {
				switch (_readfieldheader) {
					case  1:
						if (instance == null) { instance = new global::ProtoCmd.RefreshStoryListClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						global::System.Collections.Generic.List<uint> finishList = instance.finish_list;
						if (finishList == null) finishList = new global::System.Collections.Generic.List<uint>();
						// Field 1 may arrive in two shapes. A varint wire type means one id per
						// header, and the do-while keeps adding while the next header has the same
						// field number. A length-delimited wire type means a packed block in which
						// all ids sit inside one sub-item. Write above produces the first shape,
						// but both are accepted.
						if (reader.WireType != ProtoBuf.WireType.String) {
							// Saved because TryReadFieldHeader consumes the next header only if it
							// carries this number. Any other header is left for the outer loop to
							// handle.
							int _arraytmp = reader.FieldNumber;
							do finishList.Add(reader.ReadUInt32()); while (reader.TryReadFieldHeader(_arraytmp));
						}
						else {
						// In the packed shape, the field bytes 0x0A 0x03 0x05 0x07 0x09 are header
						// field 1 length-delimited, length 3, then ids 5, 7 and 9. HasSubValue
						// keeps returning true until those 3 bytes are consumed.
						ProtoBuf.SubItemToken _subitemtoken = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) finishList.Add(reader.ReadUInt32());
						ProtoBuf.ProtoReader.EndSubItem(_subitemtoken, reader);
						}
						continue;
					case  2:
						if (instance == null) { instance = new global::ProtoCmd.RefreshStoryListClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						global::System.Collections.Generic.List<global::ProtoCmd.StoryData> doingList = instance.doing_list;
						if (doingList == null) doingList = new global::System.Collections.Generic.List<global::ProtoCmd.StoryData>();
						// Consecutive field 2 headers are read in one run here. A field 2 that
						// appears later, after some other field, enters this case again.
						int _arraytmp0 = reader.FieldNumber;
						do { global::System.Collections.Generic.List<global::ProtoCmd.StoryData> _arraytmp1 = doingList; ProtoBuf.SubItemToken _subitemtoken = ProtoBuf.ProtoReader.StartSubItem(reader); 
						// Passing null builds a new StoryData for every element instead of merging
						// into an earlier one. The nested Read stops at the end of this element
						// because ReadFieldHeader returns 0 at the sub-item's boundary.
						global::ProtoCmd.StoryData _arraytmp2 = Read((global::ProtoCmd.StoryData)null, reader); 
						// Closes the element's sub-item so that reading continues in the outer
						// message after this element's bytes.
						ProtoBuf.ProtoReader.EndSubItem(_subitemtoken, reader);
						_arraytmp1.Add(_arraytmp2);} while (reader.TryReadFieldHeader(_arraytmp0));
						continue;
					default:
						if (instance == null) { instance = new global::ProtoCmd.RefreshStoryListClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						// Field numbers other than 1 and 2 are stored as extension data, as in the
						// StoryData reader.
						reader.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new global::ProtoCmd.RefreshStoryListClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
			return instance;
		}
		
		/// <summary>
		/// Sends a single id as field 1. An id of 0 is left off the wire, so reading such a message
		/// leaves id at whatever the target object already holds.
		/// </summary>
		private static void Write(global::ProtoCmd.RequestFinishStoryClientCmd obj, ProtoBuf.ProtoWriter writer) {
			if(((object)obj).GetType() != typeof(global::ProtoCmd.RequestFinishStoryClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RequestFinishStoryClientCmd), ((object)obj).GetType());
			if(obj.id != default(uint)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.id, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Mirrors the writer: field 1 sets id, anything else goes to extension data, and an empty
		/// message yields a new object with id untouched.
		/// </summary>
		private static global::ProtoCmd.RequestFinishStoryClientCmd Read(global::ProtoCmd.RequestFinishStoryClientCmd instance, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
					case  1:
						if (instance == null) { instance = new global::ProtoCmd.RequestFinishStoryClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.id = reader.ReadUInt32();
						continue;
					default:
						if (instance == null) { instance = new global::ProtoCmd.RequestFinishStoryClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						reader.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new global::ProtoCmd.RequestFinishStoryClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
			return instance;
		}
		
		/// <summary>
		/// Same layout as RequestFinishStoryClientCmd: id is varint field 1 and is skipped when it
		/// is 0. For example, id = 1 encodes as 0x08 0x01.
		/// </summary>
		private static void Write(global::ProtoCmd.AddFinishStoryClientCmd obj, ProtoBuf.ProtoWriter writer) {
			if(((object)obj).GetType() != typeof(global::ProtoCmd.AddFinishStoryClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.AddFinishStoryClientCmd), ((object)obj).GetType());
			if(obj.id != default(uint)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.id, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Only field 1 is mapped. If two field 1 entries arrive, the second overwrites the first.
		/// </summary>
		private static global::ProtoCmd.AddFinishStoryClientCmd Read(global::ProtoCmd.AddFinishStoryClientCmd instance, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
					case  1:
						if (instance == null) { instance = new global::ProtoCmd.AddFinishStoryClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.id = reader.ReadUInt32();
						continue;
					default:
						if (instance == null) { instance = new global::ProtoCmd.AddFinishStoryClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						reader.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new global::ProtoCmd.AddFinishStoryClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
			return instance;
		}
		
		/// <summary>
		/// The nested data object goes out as length-prefixed field 1 (header byte 0x0A), encoded
		/// by the Write overload that matches data's type. A null data writes no field at all.
		/// </summary>
		private static void Write(global::ProtoCmd.AddDoingStoryClientCmd obj, ProtoBuf.ProtoWriter writer) {
			if(((object)obj).GetType() != typeof(global::ProtoCmd.AddDoingStoryClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.AddDoingStoryClientCmd), ((object)obj).GetType());
			if (obj.data != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken _sub_token = ProtoBuf.ProtoWriter.StartSubItem(obj.data, writer);
				Write(obj.data, writer);
				ProtoBuf.ProtoWriter.EndSubItem(_sub_token, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		private static global::ProtoCmd.AddDoingStoryClientCmd Read(global::ProtoCmd.AddDoingStoryClientCmd instance, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
					case  1:
						if (instance == null) { instance = new global::ProtoCmd.AddDoingStoryClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						{ ProtoBuf.SubItemToken _subitemtoken = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Unlike the list readers, this passes the current instance.data in. A
						// second field 1 in the same message therefore merges its fields into the
						// object from the first one rather than replacing it.
						instance.data = Read(instance.data, reader);
						ProtoBuf.ProtoReader.EndSubItem(_subitemtoken, reader);}
						continue;
					default:
						if (instance == null) { instance = new global::ProtoCmd.AddDoingStoryClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						reader.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new global::ProtoCmd.AddDoingStoryClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
			return instance;
		}
		
		/// <summary>
		/// Same shape as AddDoingStoryClientCmd, with quest in place of data: one optional nested
		/// message in field 1, followed by extension data.
		/// </summary>
		private static void Write(global::ProtoCmd.SendQuestQuestClientCmd obj, ProtoBuf.ProtoWriter writer) {
			if(((object)obj).GetType() != typeof(global::ProtoCmd.SendQuestQuestClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SendQuestQuestClientCmd), ((object)obj).GetType());
			if (obj.quest != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken _sub_token = ProtoBuf.ProtoWriter.StartSubItem(obj.quest, writer);
				Write(obj.quest, writer);
				ProtoBuf.ProtoWriter.EndSubItem(_sub_token, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		private static global::ProtoCmd.SendQuestQuestClientCmd Read(global::ProtoCmd.SendQuestQuestClientCmd instance, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
					case  1:
						if (instance == null) { instance = new global::ProtoCmd.SendQuestQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						{ ProtoBuf.SubItemToken _subitemtoken = ProtoBuf.ProtoReader.StartSubItem(reader);
						// The same merging applies here: an existing quest receives the fields
						// read from this sub-item.
						instance.quest = Read(instance.quest, reader);
						ProtoBuf.ProtoReader.EndSubItem(_subitemtoken, reader);}
						continue;
					default:
						if (instance == null) { instance = new global::ProtoCmd.SendQuestQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						reader.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new global::ProtoCmd.SendQuestQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
			return instance;
		}
		
		/// <summary>
		/// Writes elem as one optional length-prefixed field 1. A null elem writes nothing, and
		/// extension data follows either way.
		/// </summary>
		private static void Write(global::ProtoCmd.SendQuestElementQuestClientCmd obj, ProtoBuf.ProtoWriter writer) {
			if(((object)obj).GetType() != typeof(global::ProtoCmd.SendQuestElementQuestClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SendQuestElementQuestClientCmd), ((object)obj).GetType());
			if (obj.elem != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken _sub_token = ProtoBuf.ProtoWriter.StartSubItem((object)obj.elem, writer);
				Write(obj.elem, writer);
				ProtoBuf.ProtoWriter.EndSubItem(_sub_token, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		private static global::ProtoCmd.SendQuestElementQuestClientCmd Read(global::ProtoCmd.SendQuestElementQuestClientCmd instance, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
					case  1:
						if (instance == null) { instance = new global::ProtoCmd.SendQuestElementQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						{ ProtoBuf.SubItemToken _subitemtoken = ProtoBuf.ProtoReader.StartSubItem(reader);
						// The existing elem is passed in, so repeated field 1 entries merge into
						// one object.
						instance.elem = Read(instance.elem, reader);
						ProtoBuf.ProtoReader.EndSubItem(_subitemtoken, reader);}
						continue;
					default:
						if (instance == null) { instance = new global::ProtoCmd.SendQuestElementQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						reader.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new global::ProtoCmd.SendQuestElementQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
			return instance;
		}
		
		/// <summary>
		/// Each QuestData in quests becomes its own field 1 sub-item, in list order. This is the
		/// message's only known field.
		/// </summary>
		private static void Write(global::ProtoCmd.SendQuestListQuestClientCmd obj, ProtoBuf.ProtoWriter writer) {
			if(((object)obj).GetType() != typeof(global::ProtoCmd.SendQuestListQuestClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SendQuestListQuestClientCmd), ((object)obj).GetType());
			if (obj.quests != null) {
				global::System.Collections.Generic.List<global::ProtoCmd.QuestData> list = obj.quests;
				global::System.Collections.Generic.List<global::ProtoCmd.QuestData>.Enumerator en = list.GetEnumerator();
				while (en.MoveNext()) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken _sub_token = ProtoBuf.ProtoWriter.StartSubItem(en.Current, writer);
					Write(en.Current, writer);
					ProtoBuf.ProtoWriter.EndSubItem(_sub_token, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		private static global::ProtoCmd.SendQuestListQuestClientCmd Read(global::ProtoCmd.SendQuestListQuestClientCmd instance, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
					case  1:
						if (instance == null) { instance = new global::ProtoCmd.SendQuestListQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						global::System.Collections.Generic.List<global::ProtoCmd.QuestData> questList = instance.quests;
						if (questList == null) questList = new global::System.Collections.Generic.List<global::ProtoCmd.QuestData>();
						// Reads a run of consecutive field 1 headers. Each one is a separate
						// QuestData built from null, so the list gets one new object per element,
						// in wire order.
						int _arraytmp0 = reader.FieldNumber;
						do { global::System.Collections.Generic.List<global::ProtoCmd.QuestData> _arraytmp1 = questList; ProtoBuf.SubItemToken _subitemtoken = ProtoBuf.ProtoReader.StartSubItem(reader); 
						global::ProtoCmd.QuestData _arraytmp2 = Read((global::ProtoCmd.QuestData)null, reader); 
						ProtoBuf.ProtoReader.EndSubItem(_subitemtoken, reader);
						_arraytmp1.Add(_arraytmp2);} while (reader.TryReadFieldHeader(_arraytmp0));
						continue;
					default:
						if (instance == null) { instance = new global::ProtoCmd.SendQuestListQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						reader.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new global::ProtoCmd.SendQuestListQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
			return instance;
		}
		
		/// <summary>
		/// Writes quest_id as optional varint field 1, then state as an enum in field 2, then
		/// extension data.
		/// </summary>
		private static void Write(global::ProtoCmd.RefreshQuestStateQuestClientCmd obj, ProtoBuf.ProtoWriter writer) {
			if(((object)obj).GetType() != typeof(global::ProtoCmd.RefreshQuestStateQuestClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshQuestStateQuestClientCmd), ((object)obj).GetType());
			if(obj.quest_id != default(uint)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.quest_id, writer);
			}
			// state is skipped when it equals the enum's default value. Otherwise the switch below
			// turns it into a fixed wire number.
			if(obj.state != default(global::ProtoCmd.QuestState)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				// The wire numbers 0 to 9 follow the order of the cases and must match the
				// reader's switch exactly. For example, QUEST_STATE_COMMIT_COMPLETED goes out as
				// header 0x10 followed by the byte 0x06.
				switch (obj.state) {
					case ProtoCmd.QuestState.QUEST_STATE_NONE: 
						ProtoBuf.ProtoWriter.WriteInt32(0, writer); 
						break;
					case ProtoCmd.QuestState.QUEST_STATE_UNACCEPTED: 
						ProtoBuf.ProtoWriter.WriteInt32(1, writer); 
						break;
					case ProtoCmd.QuestState.QUEST_STATE_ACCEPT_NOT_FINISH: 
						ProtoBuf.ProtoWriter.WriteInt32(2, writer); 
						break;
					case ProtoCmd.QuestState.QUEST_STATE_ACCEPT_COMPLETED: 
						ProtoBuf.ProtoWriter.WriteInt32(3, writer); 
						break;
					case ProtoCmd.QuestState.QUEST_STATE_ACCEPT_UNCOMMIT: 
						ProtoBuf.ProtoWriter.WriteInt32(4, writer); 
						break;
					case ProtoCmd.QuestState.QUEST_STATE_NO_EXIST: 
						ProtoBuf.ProtoWriter.WriteInt32(5, writer); 
						break;
					case ProtoCmd.QuestState.QUEST_STATE_COMMIT_COMPLETED: 
						ProtoBuf.ProtoWriter.WriteInt32(6, writer); 
						break;
					case ProtoCmd.QuestState.QUEST_STATE_FELLOW_COMPLETED: 
						ProtoBuf.ProtoWriter.WriteInt32(7, writer); 
						break;
					case ProtoCmd.QuestState.QUEST_STATE_LIMIT_END: 
						ProtoBuf.ProtoWriter.WriteInt32(8, writer); 
						break;
					case ProtoCmd.QuestState.QUEST_STATE_SEVEN_LOCK: 
						ProtoBuf.ProtoWriter.WriteInt32(9, writer); 
						break;
					// A state with no case throws here. The field 2 header has already been
					// written at that point, so the writer's output holds a header with no value
					// after it.
					default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.state); break;
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Reads quest_id as an unsigned varint and state as a signed int32 that a switch maps back
		/// to a named state.
		/// </summary>
		private static global::ProtoCmd.RefreshQuestStateQuestClientCmd Read(global::ProtoCmd.RefreshQuestStateQuestClientCmd instance, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
					case  1:
						if (instance == null) { instance = new global::ProtoCmd.RefreshQuestStateQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.quest_id = reader.ReadUInt32();
						continue;
					case  2:
						if (instance == null) { instance = new global::ProtoCmd.RefreshQuestStateQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						int stateValue = reader.ReadInt32();
						// Each number from 0 to 9 maps to one named state. Any other number,
						// negative ones included, goes to ThrowEnumException, so instance.state is
						// never given an unmapped value. For example, wire value 4 sets
						// QUEST_STATE_ACCEPT_UNCOMMIT.
						switch (stateValue) {
							case 0: instance.state = ProtoCmd.QuestState.QUEST_STATE_NONE; break;
							case 1: instance.state = ProtoCmd.QuestState.QUEST_STATE_UNACCEPTED; break;
							case 2: instance.state = ProtoCmd.QuestState.QUEST_STATE_ACCEPT_NOT_FINISH; break;
							case 3: instance.state = ProtoCmd.QuestState.QUEST_STATE_ACCEPT_COMPLETED; break;
							case 4: instance.state = ProtoCmd.QuestState.QUEST_STATE_ACCEPT_UNCOMMIT; break;
							case 5: instance.state = ProtoCmd.QuestState.QUEST_STATE_NO_EXIST; break;
							case 6: instance.state = ProtoCmd.QuestState.QUEST_STATE_COMMIT_COMPLETED; break;
							case 7: instance.state = ProtoCmd.QuestState.QUEST_STATE_FELLOW_COMPLETED; break;
							case 8: instance.state = ProtoCmd.QuestState.QUEST_STATE_LIMIT_END; break;
							case 9: instance.state = ProtoCmd.QuestState.QUEST_STATE_SEVEN_LOCK; break;
							default: reader.ThrowEnumException(typeof(ProtoCmd.QuestState), stateValue); break;
						}
						continue;
					default:
						if (instance == null) { instance = new global::ProtoCmd.RefreshQuestStateQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						reader.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new global::ProtoCmd.RefreshQuestStateQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
			return instance;
		}
		
		/// <summary>
		/// Carries one quest_id as field 1, omitted when 0, so an all-zero message contains only
		/// extension data.
		/// </summary>
		private static void Write(global::ProtoCmd.DelQuestQuestClientCmd obj, ProtoBuf.ProtoWriter writer) {
			if(((object)obj).GetType() != typeof(global::ProtoCmd.DelQuestQuestClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.DelQuestQuestClientCmd), ((object)obj).GetType());
			if(obj.quest_id != default(uint)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.quest_id, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// Field 1 sets quest_id and every other field is kept as extension data. An empty message
		/// returns a new object.
		/// </summary>
		private static global::ProtoCmd.DelQuestQuestClientCmd Read(global::ProtoCmd.DelQuestQuestClientCmd instance, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
					case  1:
						if (instance == null) { instance = new global::ProtoCmd.DelQuestQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.quest_id = reader.ReadUInt32();
						continue;
					default:
						if (instance == null) { instance = new global::ProtoCmd.DelQuestQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						reader.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new global::ProtoCmd.DelQuestQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
			return instance;
		}
		
		/// <summary>
		/// quest_id is field 1 and npc_id is field 2, each written only when non-zero. For example,
		/// quest_id = 3 and npc_id = 150 encode as 0x08 0x03 0x10 0x96 0x01.
		/// </summary>
		private static void Write(global::ProtoCmd.FindNPCQuestClientCmd obj, ProtoBuf.ProtoWriter writer) {
			if(((object)obj).GetType() != typeof(global::ProtoCmd.FindNPCQuestClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.FindNPCQuestClientCmd), ((object)obj).GetType());
			if(obj.quest_id != default(uint)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.quest_id, writer);
			}
			if(obj.npc_id != default(uint)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(obj.npc_id, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
		}
		/// <summary>
		/// The two ids can arrive in either order. Each field present overwrites its member, and a
		/// missing field leaves its member unchanged.
		/// </summary>
		private static global::ProtoCmd.FindNPCQuestClientCmd Read(global::ProtoCmd.FindNPCQuestClientCmd instance, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				switch (field) {
					case  1:
						if (instance == null) { instance = new global::ProtoCmd.FindNPCQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.quest_id = reader.ReadUInt32();
						continue;
					case  2:
						if (instance == null) { instance = new global::ProtoCmd.FindNPCQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						instance.npc_id = reader.ReadUInt32();
						continue;
					default:
						if (instance == null) { instance = new global::ProtoCmd.FindNPCQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
						reader.AppendExtensionData(instance);
						continue;
				}
			}
			// Even when neither id was sent, a new object comes back, with both ids at their
			// defaults.
			if (instance == null) { instance = new global::ProtoCmd.FindNPCQuestClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, reader); }
			return instance;
		}
	}
