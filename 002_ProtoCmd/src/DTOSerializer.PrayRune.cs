/*
 * Binary protobuf encoding and decoding for the rune and pray command messages, as a partial of a
 * protobuf-net TypeModel, with one static Read and one Write overload per message type. Each Write
 * first rejects subclasses and then emits fields in ascending field-number order, skipping fields
 * that are false, zero, None or null. Nested messages go between StartSubItem and EndSubItem so
 * that their length prefix is written, and unknown data kept on the instance is appended at the
 * end. Each Read loops over field headers and creates the instance lazily on the first field. It
 * dispatches on the field number, recurses into the matching Read overload for nested messages,
 * and stores unrecognised fields as extension data. Repeated fields are read in runs of
 * consecutive headers that share the same field number.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Decodes fields 1 to 7 into the given instance, or into a new one if it is null, and never
	/// returns null. Fields not present on the wire keep their current values on a passed-in
	/// instance.
	/// </summary>
	private static global::ProtoCmd.RefreshAllRuneDataClientCmd Read(global::ProtoCmd.RefreshAllRuneDataClientCmd instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
				{
					// Each case creates the object only when a field actually arrives. NoteObject
					// registers the new object with the reader before any of its fields are
					// filled.
					if (instance == null)
					{
						global::ProtoCmd.RefreshAllRuneDataClientCmd newitem = new global::ProtoCmd.RefreshAllRuneDataClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem, source);
						instance = newitem;
					}
					instance.cur_index = source.ReadUInt32();
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::ProtoCmd.RefreshAllRuneDataClientCmd newitem0 = new global::ProtoCmd.RefreshAllRuneDataClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem0, source);
						instance = newitem0;
					}
					// The existing rune_package is passed in so that Read merges the incoming
					// fields into it rather than replacing it. The null check below keeps the old
					// value if the nested Read hands back null.
					global::ProtoCmd.RunePackage newVal = instance.rune_package;
					// StartSubItem reads the length prefix and limits the nested Read to that many
					// bytes. EndSubItem then checks that the sub-message was fully consumed.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					newVal = Read(newVal, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					if (newVal != null) instance.rune_package = newVal;
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						global::ProtoCmd.RefreshAllRuneDataClientCmd newitem1 = new global::ProtoCmd.RefreshAllRuneDataClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem1, source);
						instance = newitem1;
					}
					instance.chip_num = source.ReadUInt32();
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						global::ProtoCmd.RefreshAllRuneDataClientCmd newitem2 = new global::ProtoCmd.RefreshAllRuneDataClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem2, source);
						instance = newitem2;
					}
					instance.intell = source.ReadUInt32();
					break;
				}
				case 5:
				{
					if (instance == null)
					{
						global::ProtoCmd.RefreshAllRuneDataClientCmd newitem3 = new global::ProtoCmd.RefreshAllRuneDataClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem3, source);
						instance = newitem3;
					}
					// Wire integers map explicitly to enum members, 0 to 3 from Green to Orange.
					// Any other value, such as 4, goes to ThrowEnumException, so trans_level is
					// set only for known values.
					global::ProtoCmd.TransformLevel newVal0 = default(global::ProtoCmd.TransformLevel);
					int enumValue = source.ReadInt32();
					switch (enumValue)
					{
						case 0: newVal0 = global::ProtoCmd.TransformLevel.TransformLevel_Green; break;
						case 1: newVal0 = global::ProtoCmd.TransformLevel.TransformLevel_Blue; break;
						case 2: newVal0 = global::ProtoCmd.TransformLevel.TransformLevel_Purple; break;
						case 3: newVal0 = global::ProtoCmd.TransformLevel.TransformLevel_Orange; break;
						default: source.ThrowEnumException(typeof(global::ProtoCmd.TransformLevel), enumValue); break;
					}
					instance.trans_level = newVal0;
					break;
				}
				case 6:
				{
					if (instance == null)
					{
						global::ProtoCmd.RefreshAllRuneDataClientCmd newitem4 = new global::ProtoCmd.RefreshAllRuneDataClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem4, source);
						instance = newitem4;
					}
					// A missing list is replaced with a new one before items are added.
					var oldVal = instance.mark_rune;
					if (oldVal == null)
						oldVal = new List<global::ProtoCmd.MarkRuneData>();
					// Capturing the current field number lets TryReadFieldHeader consume the next
					// header only when it repeats field 6. For example, three consecutive field-6
					// entries are read in this one pass, while a following field-7 header stays
					// unread for the outer loop.
					fieldNumber = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the element Read build a fresh MarkRuneData for each
						// repeated entry instead of merging entries together.
						global::ProtoCmd.MarkRuneData item = Read((global::ProtoCmd.MarkRuneData)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						oldVal.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 7:
				{
					if (instance == null)
					{
						global::ProtoCmd.RefreshAllRuneDataClientCmd newitem5 = new global::ProtoCmd.RefreshAllRuneDataClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem5, source);
						instance = newitem5;
					}
					var oldVal0 = instance.link_attr;
					if (oldVal0 == null)
						oldVal0 = new List<global::ProtoCmd.RuneLinkAttr>();
					fieldNumber = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Same run-reading pattern as field 6, for RuneLinkAttr entries under
						// field 7. Each entry is a separate length-delimited sub-message.
						global::ProtoCmd.RuneLinkAttr item = Read((global::ProtoCmd.RuneLinkAttr)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						oldVal0.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::ProtoCmd.RefreshAllRuneDataClientCmd newitem6 = new global::ProtoCmd.RefreshAllRuneDataClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem6, source);
						instance = newitem6;
					}
					// Unrecognised field numbers are stored as extension data on the instance, so
					// a later Write can emit them again instead of losing them.
					source.AppendExtensionData(instance);
					break;
				}
			}
		// For an empty message the loop runs zero times, so an object is created here to keep the
		// non-null result.
		if (instance == null)
		{
			global::ProtoCmd.RefreshAllRuneDataClientCmd newitem7 = new global::ProtoCmd.RefreshAllRuneDataClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(newitem7, source);
			instance = newitem7;
		}
		return instance;
	}
	/// <summary>
	/// Encodes the single boolean. A subclass instance is refused because this method only knows
	/// the base type's fields.
	/// </summary>
	private static void Write(global::ProtoCmd.PrayClientCmd instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != (typeof(global::ProtoCmd.PrayClientCmd))) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.PrayClientCmd), instance.GetType());
		bool oldVal = instance.is_auto;
		// False is the protobuf default, so it is omitted entirely, and a reader that sees no
		// field 1 leaves is_auto as false.
		if (oldVal)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(oldVal, dest);
		}
		// Extension data goes last, after the known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 as a boolean. Everything else goes to extension data, and the result is
	/// non-null even for empty input.
	/// </summary>
	private static global::ProtoCmd.PrayClientCmd Read(global::ProtoCmd.PrayClientCmd instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
				{
					if (instance == null)
					{
						global::ProtoCmd.PrayClientCmd newitem = new global::ProtoCmd.PrayClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem, source);
						instance = newitem;
					}
					instance.is_auto = source.ReadBoolean();
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::ProtoCmd.PrayClientCmd newitem0 = new global::ProtoCmd.PrayClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem0, source);
						instance = newitem0;
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		if (instance == null)
		{
			global::ProtoCmd.PrayClientCmd newitem1 = new global::ProtoCmd.PrayClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(newitem1, source);
			instance = newitem1;
		}
		return instance;
	}
	/// <summary>
	/// Writes fields 1 to 4 in order, each only when it differs from its default.
	/// </summary>
	private static void Write(global::ProtoCmd.PrayRecord instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != (typeof(global::ProtoCmd.PrayRecord))) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.PrayRecord), instance.GetType());
		// The rune sub-message is written as a length-delimited field (WireType.String) only when
		// it is non-null. Its own Write fills the space between StartSubItem and EndSubItem.
		global::ProtoCmd.RuneData oldVal = instance.rune;
		if (oldVal != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(oldVal, dest);
			Write(oldVal, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::ProtoCmd.PrayType oldVal0 = instance.type;
		// PrayType_None is the default and is left off the wire, so a reader that gets no field 2
		// keeps None.
		if (oldVal0 != global::ProtoCmd.PrayType.PrayType_None)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			// Each enum member maps to a fixed wire integer, for example PrayType_Clip to 2. A
			// value outside the four listed members goes to ThrowEnumException.
			switch(oldVal0) {
				case global::ProtoCmd.PrayType.PrayType_None: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
				case global::ProtoCmd.PrayType.PrayType_Rune: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
				case global::ProtoCmd.PrayType.PrayType_Clip: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
				case global::ProtoCmd.PrayType.PrayType_Transform: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
				default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, oldVal0); break;
			}
		}
		// Zero indices are omitted. For example, cur_index 5 is sent as a field-3 varint header
		// followed by 5, while old_index 0 produces no bytes.
		uint oldVal1 = instance.cur_index;
		if (oldVal1 != default(uint))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(oldVal1, dest);
		}
		uint oldVal2 = instance.old_index;
		if (oldVal2 != default(uint))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(oldVal2, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Mirror of the PrayRecord Write. Field 1 merges into any existing rune, field 2 maps integers
	/// 0 to 3 back to PrayType, and fields 3 and 4 are plain uint32 varints.
	/// </summary>
	private static global::ProtoCmd.PrayRecord Read(global::ProtoCmd.PrayRecord instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
				{
					if (instance == null)
					{
						global::ProtoCmd.PrayRecord newitem = new global::ProtoCmd.PrayRecord();
						global::ProtoBuf.ProtoReader.NoteObject(newitem, source);
						instance = newitem;
					}
					// The current rune is handed to the nested Read so that a repeated field 1
					// merges into it. A null result leaves the previous value in place.
					global::ProtoCmd.RuneData newVal = instance.rune;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					newVal = Read(newVal, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					if (newVal != null) instance.rune = newVal;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::ProtoCmd.PrayRecord newitem0 = new global::ProtoCmd.PrayRecord();
						global::ProtoBuf.ProtoReader.NoteObject(newitem0, source);
						instance = newitem0;
					}
					global::ProtoCmd.PrayType newVal0 = default(global::ProtoCmd.PrayType);
					// Integers outside 0 to 3 are rejected through ThrowEnumException rather than
					// cast to an undefined PrayType.
					int enumValue = source.ReadInt32();
					switch (enumValue)
					{
						case 0: newVal0 = global::ProtoCmd.PrayType.PrayType_None; break;
						case 1: newVal0 = global::ProtoCmd.PrayType.PrayType_Rune; break;
						case 2: newVal0 = global::ProtoCmd.PrayType.PrayType_Clip; break;
						case 3: newVal0 = global::ProtoCmd.PrayType.PrayType_Transform; break;
						default: source.ThrowEnumException(typeof(global::ProtoCmd.PrayType), enumValue); break;
					}
					instance.type = newVal0;
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						global::ProtoCmd.PrayRecord newitem1 = new global::ProtoCmd.PrayRecord();
						global::ProtoBuf.ProtoReader.NoteObject(newitem1, source);
						instance = newitem1;
					}
					instance.cur_index = source.ReadUInt32();
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						global::ProtoCmd.PrayRecord newitem2 = new global::ProtoCmd.PrayRecord();
						global::ProtoBuf.ProtoReader.NoteObject(newitem2, source);
						instance = newitem2;
					}
					instance.old_index = source.ReadUInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::ProtoCmd.PrayRecord newitem3 = new global::ProtoCmd.PrayRecord();
						global::ProtoBuf.ProtoReader.NoteObject(newitem3, source);
						instance = newitem3;
					}
					// Field numbers above 4 are kept as extension data on the record.
					source.AppendExtensionData(instance);
					break;
				}
			}
		if (instance == null)
		{
			global::ProtoCmd.PrayRecord newitem4 = new global::ProtoCmd.PrayRecord();
			global::ProtoBuf.ProtoReader.NoteObject(newitem4, source);
			instance = newitem4;
		}
		return instance;
	}
	/// <summary>
	/// Writes is_auto (only when true) and then every record in list order.
	/// </summary>
	private static void Write(global::ProtoCmd.ResultPrayClientCmd instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != (typeof(global::ProtoCmd.ResultPrayClientCmd))) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ResultPrayClientCmd), instance.GetType());
		bool oldVal = instance.is_auto;
		if (oldVal)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(oldVal, dest);
		}
		// Records are written unpacked, with a separate field-2 header and length prefix for each
		// element. A null list writes nothing, and so does an empty one.
		var list = instance.record;
		if (list != null)
		{
			foreach(var item in list) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads is_auto and collects consecutive field-2 entries as PrayRecord items, each decoded
	/// from scratch by the PrayRecord Read.
	/// </summary>
	private static global::ProtoCmd.ResultPrayClientCmd Read(global::ProtoCmd.ResultPrayClientCmd instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
				{
					if (instance == null)
					{
						global::ProtoCmd.ResultPrayClientCmd newitem = new global::ProtoCmd.ResultPrayClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem, source);
						instance = newitem;
					}
					instance.is_auto = source.ReadBoolean();
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::ProtoCmd.ResultPrayClientCmd newitem0 = new global::ProtoCmd.ResultPrayClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem0, source);
						instance = newitem0;
					}
					var oldVal = instance.record;
					if (oldVal == null)
						oldVal = new List<global::ProtoCmd.PrayRecord>();
					// Field 2 is captured so that only directly repeating field-2 headers continue
					// this run of records.
					fieldNumber = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each element gets its own null-seeded Read, so records do not share
						// state.
						global::ProtoCmd.PrayRecord item = Read((global::ProtoCmd.PrayRecord)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						oldVal.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::ProtoCmd.ResultPrayClientCmd newitem1 = new global::ProtoCmd.ResultPrayClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem1, source);
						instance = newitem1;
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		if (instance == null)
		{
			global::ProtoCmd.ResultPrayClientCmd newitem2 = new global::ProtoCmd.ResultPrayClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(newitem2, source);
			instance = newitem2;
		}
		return instance;
	}
	/// <summary>
	/// Encodes chip_num as field 1. A count of zero is not written, and the reader then leaves it
	/// at its default.
	/// </summary>
	private static void Write(global::ProtoCmd.UpdateRuneChipNumClientCmd instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != (typeof(global::ProtoCmd.UpdateRuneChipNumClientCmd))) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateRuneChipNumClientCmd), instance.GetType());
		uint oldVal = instance.chip_num;
		if (oldVal != default(uint))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(oldVal, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads chip_num from field 1 and stores any other field as extension data.
	/// </summary>
	private static global::ProtoCmd.UpdateRuneChipNumClientCmd Read(global::ProtoCmd.UpdateRuneChipNumClientCmd instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
				{
					if (instance == null)
					{
						global::ProtoCmd.UpdateRuneChipNumClientCmd newitem = new global::ProtoCmd.UpdateRuneChipNumClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem, source);
						instance = newitem;
					}
					instance.chip_num = source.ReadUInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::ProtoCmd.UpdateRuneChipNumClientCmd newitem0 = new global::ProtoCmd.UpdateRuneChipNumClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem0, source);
						instance = newitem0;
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		if (instance == null)
		{
			global::ProtoCmd.UpdateRuneChipNumClientCmd newitem1 = new global::ProtoCmd.UpdateRuneChipNumClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(newitem1, source);
			instance = newitem1;
		}
		return instance;
	}
	/// <summary>
	/// Writes each RuneData under field 1, then notify as field 2 only when it is true.
	/// </summary>
	private static void Write(global::ProtoCmd.UpdateRuneDataClientCmd instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != (typeof(global::ProtoCmd.UpdateRuneDataClientCmd))) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateRuneDataClientCmd), instance.GetType());
		var list = instance.rune;
		if (list != null)
		{
			// Each element gets its own field-1 header and length-delimited body. Element order is
			// preserved, which is the order in which the Read adds them back.
			foreach(var item in list) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		bool oldVal = instance.notify;
		if (oldVal)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(oldVal, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Decodes the rune list and notify. Repeated field-1 entries are read one sub-message at a
	/// time.
	/// </summary>
	private static global::ProtoCmd.UpdateRuneDataClientCmd Read(global::ProtoCmd.UpdateRuneDataClientCmd instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
				{
					if (instance == null)
					{
						global::ProtoCmd.UpdateRuneDataClientCmd newitem = new global::ProtoCmd.UpdateRuneDataClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem, source);
						instance = newitem;
					}
					var oldVal = instance.rune;
					if (oldVal == null)
						oldVal = new List<global::ProtoCmd.RuneData>();
					// Field 1 is fixed here so the loop keeps going only while the next header is
					// field 1 again.
					fieldNumber = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::ProtoCmd.RuneData item = Read((global::ProtoCmd.RuneData)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						oldVal.Add(item);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::ProtoCmd.UpdateRuneDataClientCmd newitem0 = new global::ProtoCmd.UpdateRuneDataClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem0, source);
						instance = newitem0;
					}
					// A field-2 value received here sets notify, and when the field is absent it
					// keeps whatever value it had.
					instance.notify = source.ReadBoolean();
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::ProtoCmd.UpdateRuneDataClientCmd newitem1 = new global::ProtoCmd.UpdateRuneDataClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem1, source);
						instance = newitem1;
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		if (instance == null)
		{
			global::ProtoCmd.UpdateRuneDataClientCmd newitem2 = new global::ProtoCmd.UpdateRuneDataClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(newitem2, source);
			instance = newitem2;
		}
		return instance;
	}
	/// <summary>
	/// Writes each uint in thisid as its own field-1 varint (the unpacked form). For example, the
	/// list [3, 7] becomes two header and value pairs.
	/// </summary>
	private static void Write(global::ProtoCmd.RemoveRuneClientCmd instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != (typeof(global::ProtoCmd.RemoveRuneClientCmd))) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RemoveRuneClientCmd), instance.GetType());
		var list = instance.thisid;
		if (list != null)
		{
			foreach(var item in list) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 as a list of uint values and accepts either of two encodings.
	/// </summary>
	private static global::ProtoCmd.RemoveRuneClientCmd Read(global::ProtoCmd.RemoveRuneClientCmd instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
				{
					if (instance == null)
					{
						global::ProtoCmd.RemoveRuneClientCmd newitem = new global::ProtoCmd.RemoveRuneClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem, source);
						instance = newitem;
					}
					var oldVal = instance.thisid;
					if (oldVal == null)
						oldVal = new List<uint>();
					// A non-String wire type means the unpacked form, one varint per header, read
					// in a run of consecutive field-1 headers.
					if (source.WireType != WireType.String)
					{
						fieldNumber = source.FieldNumber;
						do {
							oldVal.Add(source.ReadUInt32());
						} while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// The String wire type means the packed form, a single length-delimited
						// block of varints. For example, the bytes for [3, 7] are one length
						// prefix of 2 followed by 3 and 7, which HasSubValue reads until the block
						// ends.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, source))
						{
							oldVal.Add(source.ReadUInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::ProtoCmd.RemoveRuneClientCmd newitem0 = new global::ProtoCmd.RemoveRuneClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem0, source);
						instance = newitem0;
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		if (instance == null)
		{
			global::ProtoCmd.RemoveRuneClientCmd newitem1 = new global::ProtoCmd.RemoveRuneClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(newitem1, source);
			instance = newitem1;
		}
		return instance;
	}
	/// <summary>
	/// Writes thisid as field 1 and hole_id as field 2, each skipped when zero.
	/// </summary>
	private static void Write(global::ProtoCmd.MarkRuneClientCmd instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != (typeof(global::ProtoCmd.MarkRuneClientCmd))) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MarkRuneClientCmd), instance.GetType());
		uint oldVal = instance.thisid;
		if (oldVal != default(uint))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(oldVal, dest);
		}
		uint oldVal0 = instance.hole_id;
		if (oldVal0 != default(uint))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(oldVal0, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads thisid and hole_id as uint32 varints. The last occurrence of a repeated field wins
	/// because each one overwrites the property.
	/// </summary>
	private static global::ProtoCmd.MarkRuneClientCmd Read(global::ProtoCmd.MarkRuneClientCmd instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
				{
					if (instance == null)
					{
						global::ProtoCmd.MarkRuneClientCmd newitem = new global::ProtoCmd.MarkRuneClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem, source);
						instance = newitem;
					}
					instance.thisid = source.ReadUInt32();
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::ProtoCmd.MarkRuneClientCmd newitem0 = new global::ProtoCmd.MarkRuneClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem0, source);
						instance = newitem0;
					}
					instance.hole_id = source.ReadUInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::ProtoCmd.MarkRuneClientCmd newitem1 = new global::ProtoCmd.MarkRuneClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem1, source);
						instance = newitem1;
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		if (instance == null)
		{
			global::ProtoCmd.MarkRuneClientCmd newitem2 = new global::ProtoCmd.MarkRuneClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(newitem2, source);
			instance = newitem2;
		}
		return instance;
	}
	/// <summary>
	/// Writes hole_id as field 1 unless it is zero.
	/// </summary>
	private static void Write(global::ProtoCmd.MarkRuneAdvanceClientCmd instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != (typeof(global::ProtoCmd.MarkRuneAdvanceClientCmd))) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MarkRuneAdvanceClientCmd), instance.GetType());
		uint oldVal = instance.hole_id;
		if (oldVal != default(uint))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(oldVal, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads hole_id from field 1 and keeps any other field as extension data.
	/// </summary>
	private static global::ProtoCmd.MarkRuneAdvanceClientCmd Read(global::ProtoCmd.MarkRuneAdvanceClientCmd instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
				{
					if (instance == null)
					{
						global::ProtoCmd.MarkRuneAdvanceClientCmd newitem = new global::ProtoCmd.MarkRuneAdvanceClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem, source);
						instance = newitem;
					}
					instance.hole_id = source.ReadUInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::ProtoCmd.MarkRuneAdvanceClientCmd newitem0 = new global::ProtoCmd.MarkRuneAdvanceClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem0, source);
						instance = newitem0;
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		if (instance == null)
		{
			global::ProtoCmd.MarkRuneAdvanceClientCmd newitem1 = new global::ProtoCmd.MarkRuneAdvanceClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(newitem1, source);
			instance = newitem1;
		}
		return instance;
	}
	/// <summary>
	/// Writes thisid as field 1 unless it is zero.
	/// </summary>
	private static void Write(global::ProtoCmd.RuneAdvanceClientCmd instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != (typeof(global::ProtoCmd.RuneAdvanceClientCmd))) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RuneAdvanceClientCmd), instance.GetType());
		uint oldVal = instance.thisid;
		if (oldVal != default(uint))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(oldVal, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads thisid from field 1. Like the other Reads, it returns a new instance when the input
	/// has no fields.
	/// </summary>
	private static global::ProtoCmd.RuneAdvanceClientCmd Read(global::ProtoCmd.RuneAdvanceClientCmd instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				case 1:
				{
					if (instance == null)
					{
						global::ProtoCmd.RuneAdvanceClientCmd newitem = new global::ProtoCmd.RuneAdvanceClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem, source);
						instance = newitem;
					}
					instance.thisid = source.ReadUInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::ProtoCmd.RuneAdvanceClientCmd newitem0 = new global::ProtoCmd.RuneAdvanceClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newitem0, source);
						instance = newitem0;
					}
					source.AppendExtensionData(instance);
					break;
				}
			}
		if (instance == null)
		{
			global::ProtoCmd.RuneAdvanceClientCmd newitem1 = new global::ProtoCmd.RuneAdvanceClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(newitem1, source);
			instance = newitem1;
		}
		return instance;
	}
}
