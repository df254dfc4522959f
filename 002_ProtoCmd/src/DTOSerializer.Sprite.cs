/*
 * Converts a set of ProtoCmd message types to and from the protobuf wire format with
 * protobuf-net's ProtoWriter and ProtoReader, as static Write and Read overloads inside the
 * DTOSerializer type model. Each Write emits its known fields in ascending field-number order,
 * mostly skipping fields at their default value. It nests child messages by calling the matching
 * Write overload between StartSubItem and EndSubItem, and ends by appending any stored extension
 * data. Each Read loops over field headers until the current message or sub-item ends, creates the
 * target object lazily, fills fields by number, and keeps unknown numbers as extension data so a
 * later Write can emit them again.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
public sealed partial class DTOSerializer : global::ProtoBuf.Meta.TypeModel {
//service ProtoCmd.SpriteData
	[global::System.Runtime.CompilerServices.CompilerGenerated]
	private static global::ProtoCmd.SpriteData Read(global::ProtoCmd.SpriteData instance, global::ProtoBuf.ProtoReader reader) {
		#pragma warning disable 0675
		int num;
		// ReadFieldHeader returns the next field number, or 0 once the enclosing message or
		// length-limited sub-item is used up, which ends the loop. Because dispatch is by number,
		// fields may arrive in any order.
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					// Creating the object waits until the first field arrives, and NoteObject
					// registers the new object with the reader before any field is stored. Every
					// case repeats this block, so whichever field comes first builds the object.
					if (((object) instance) == null) {
						global::ProtoCmd.SpriteData newInstance = new global::ProtoCmd.SpriteData();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					// Each case simply assigns, so if field 1 appears twice, the later value
					// replaces the earlier one.
					instance.baseid = reader.ReadUInt32();
					continue;
				case 2:
					if (((object) instance) == null) {
						global::ProtoCmd.SpriteData newInstance = new global::ProtoCmd.SpriteData();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					instance.level = reader.ReadUInt32();
					continue;
				case 3:
					if (((object) instance) == null) {
						global::ProtoCmd.SpriteData newInstance = new global::ProtoCmd.SpriteData();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					instance.exp = reader.ReadUInt32();
					continue;
				case 4:
					if (((object) instance) == null) {
						global::ProtoCmd.SpriteData newInstance = new global::ProtoCmd.SpriteData();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					instance.next_exp = reader.ReadUInt32();
					continue;
				case 5:
					if (((object) instance) == null) {
						global::ProtoCmd.SpriteData newInstance = new global::ProtoCmd.SpriteData();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					instance.is_fight = reader.ReadBoolean();
					continue;
				case 6:
					if (((object) instance) == null) {
						global::ProtoCmd.SpriteData newInstance = new global::ProtoCmd.SpriteData();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					global::System.Collections.Generic.List<global::ProtoCmd.SpriteAttr> attr = instance.attr;
					if (attr == null) attr = new global::System.Collections.Generic.List<global::ProtoCmd.SpriteAttr>();
					// fieldNumber holds 6 so the do-while can take a run of consecutive field-6
					// entries in one pass. TryReadFieldHeader moves on only when the next header
					// carries that same number; otherwise it leaves the header for the outer loop.
					// Example: headers 6, 6, 7 read two SpriteAttr elements here, and case 7 then
					// handles the third header.
					int fieldNumber = reader.FieldNumber;
					do {
						// StartSubItem reads the element's length prefix and limits the reader to
						// those bytes, so the nested Read sees field number 0 at the element's
						// end. EndSubItem then restores the outer limit.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null makes each element a new object built by the SpriteAttr
						// Read overload, instead of merging into an existing element.
						global::ProtoCmd.SpriteAttr item = global::DTOSerializer.Read((global::ProtoCmd.SpriteAttr) null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						attr.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				case 7:
					if (((object) instance) == null) {
						global::ProtoCmd.SpriteData newInstance = new global::ProtoCmd.SpriteData();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					instance.quality = reader.ReadUInt32();
					continue;
				case 8:
					if (((object) instance) == null) {
						global::ProtoCmd.SpriteData newInstance = new global::ProtoCmd.SpriteData();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					instance.next_peace = reader.ReadUInt32();
					continue;
				default:
					if (((object) instance) == null) {
						global::ProtoCmd.SpriteData newInstance = new global::ProtoCmd.SpriteData();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					// Any number other than 1 to 8 lands here. AppendExtensionData keeps the raw
					// field on the instance so a Write overload for this type can emit it again.
					reader.AppendExtensionData(instance);
					continue;
			}
		// Reached with a null instance only when the payload had no fields, for example a
		// zero-length sub-item. The method still returns a new default object, so its result is
		// never null.
		if (((object) instance) == null) {
			global::ProtoCmd.SpriteData newInstance = new global::ProtoCmd.SpriteData();
			global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
			instance = newInstance;
		}
		return instance;
		#pragma warning restore 0675
	}

//end of service ProtoCmd.SpriteData
	[global::System.Runtime.CompilerServices.CompilerGenerated]
	private static void Write(global::ProtoCmd.RefreshSpriteListClientCmd instance, global::ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted, and a subclass instance is rejected through
		// ThrowUnexpectedSubtype. This overload writes only the members listed below.
		if (instance.GetType() != typeof(global::ProtoCmd.RefreshSpriteListClientCmd)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshSpriteListClientCmd), instance.GetType());
		}
		#pragma warning disable 0675
		// count is written only when nonzero, so 0 costs no bytes. Example: count 300 becomes
		// header byte 0x08 followed by the varint bytes 0xAC 0x02.
		if(instance.count != (uint)0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteUInt32(instance.count, dest);
		}
		// A null list and an empty list both write nothing, so they look the same on the wire.
		// Each element gets its own header 0x12 (field 2, wire type 2), which makes the list a run
		// of repeated entries rather than one packed block.
		if (instance.list != null) {
			foreach (var item in instance.list) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				// StartSubItem sets up the element's length prefix, and EndSubItem completes it
				// once the nested Write has produced the element's bytes.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				global::DTOSerializer.Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}}
			// Unknown fields collected by the matching Read are written after all known fields, so
			// they survive a pass through Read and then Write.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		#pragma warning restore 0675
	}

	[global::System.Runtime.CompilerServices.CompilerGenerated]
	private static global::ProtoCmd.RefreshSpriteListClientCmd Read(global::ProtoCmd.RefreshSpriteListClientCmd instance, global::ProtoBuf.ProtoReader reader) {
		#pragma warning disable 0675
		int num;
		// Same header loop as the other Read overloads; 0 ends it at the end of the message or of
		// the enclosing sub-item.
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					if (((object) instance) == null) {
						global::ProtoCmd.RefreshSpriteListClientCmd newInstance = new global::ProtoCmd.RefreshSpriteListClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					instance.count = reader.ReadUInt32();
					continue;
				case 2:
					if (((object) instance) == null) {
						global::ProtoCmd.RefreshSpriteListClientCmd newInstance = new global::ProtoCmd.RefreshSpriteListClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					global::System.Collections.Generic.List<global::ProtoCmd.SpriteData> list = instance.list;
					if (list == null) list = new global::System.Collections.Generic.List<global::ProtoCmd.SpriteData>();
					// This reads runs of consecutive field-2 headers in the same way as the attr
					// list. Each header yields one SpriteData read with null, so every element is
					// a fresh object and the SpriteData overload reads its nested attr entries.
					int fieldNumber = reader.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::ProtoCmd.SpriteData item = global::DTOSerializer.Read((global::ProtoCmd.SpriteData) null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				default:
					if (((object) instance) == null) {
						global::ProtoCmd.RefreshSpriteListClientCmd newInstance = new global::ProtoCmd.RefreshSpriteListClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					reader.AppendExtensionData(instance);
					continue;
			}
		if (((object) instance) == null) {
			global::ProtoCmd.RefreshSpriteListClientCmd newInstance = new global::ProtoCmd.RefreshSpriteListClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
			instance = newInstance;
		}
		return instance;
		#pragma warning restore 0675
	}

	[global::System.Runtime.CompilerServices.CompilerGenerated]
	private static void Write(global::ProtoCmd.UpdateSpriteDataClientCmd instance, global::ProtoBuf.ProtoWriter dest) {
		// Same exact-type check as the other Write overloads.
		if (instance.GetType() != typeof(global::ProtoCmd.UpdateSpriteDataClientCmd)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateSpriteDataClientCmd), instance.GetType());
		}
		#pragma warning disable 0675
		// data is left out when null; otherwise it is written under header 0x0A as a
		// length-delimited child through the SpriteData Write overload.
		if (instance.data != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.data, dest);
			global::DTOSerializer.Write(instance.data, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		
		}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		#pragma warning restore 0675
	}

	[global::System.Runtime.CompilerServices.CompilerGenerated]
	private static global::ProtoCmd.UpdateSpriteDataClientCmd Read(global::ProtoCmd.UpdateSpriteDataClientCmd instance, global::ProtoBuf.ProtoReader reader) {
		#pragma warning disable 0675
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					if (((object) instance) == null) {
						global::ProtoCmd.UpdateSpriteDataClientCmd newInstance = new global::ProtoCmd.UpdateSpriteDataClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing the current instance.data means a repeated field 1 merges into the
					// SpriteData already read. Scalar fields present in the later copy replace
					// earlier values, absent ones keep theirs, and unknown fields are appended.
					global::ProtoCmd.SpriteData data = global::DTOSerializer.Read(instance.data, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					// The SpriteData Read shown above never returns null, so this assignment
					// always happens. It also stores the newly created object when data was null
					// before.
					if (((object) data) != null) instance.data = data;
					continue;
				default:
					if (((object) instance) == null) {
						global::ProtoCmd.UpdateSpriteDataClientCmd newInstance = new global::ProtoCmd.UpdateSpriteDataClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					reader.AppendExtensionData(instance);
					continue;
			}
		if (((object) instance) == null) {
			global::ProtoCmd.UpdateSpriteDataClientCmd newInstance = new global::ProtoCmd.UpdateSpriteDataClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
			instance = newInstance;
		}
		return instance;
		#pragma warning restore 0675
	}

	[global::System.Runtime.CompilerServices.CompilerGenerated]
	private static void Write(global::ProtoCmd.FeedSpriteClientCmd instance, global::ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(global::ProtoCmd.FeedSpriteClientCmd)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.FeedSpriteClientCmd), instance.GetType());
		}
		#pragma warning disable 0675
		// sprite_baseid and item_baseid are each left out when 0, under headers 0x08 and 0x10
		// otherwise.
		if(instance.sprite_baseid != (uint)0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteUInt32(instance.sprite_baseid, dest);
		}
		if(instance.item_baseid != (uint)0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteUInt32(instance.item_baseid, dest);
		}
		// The value left out for num is 1, not 0. num 1 writes nothing, while num 0 writes header
		// 0x18 and byte 0x00. A reader that sees no field 3 leaves num at the target object's
		// starting value, so both sides agree only when that value is 1.
		if(instance.num != (uint)1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteUInt32(instance.num, dest);
		}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		#pragma warning restore 0675
	}

	[global::System.Runtime.CompilerServices.CompilerGenerated]
	private static global::ProtoCmd.FeedSpriteClientCmd Read(global::ProtoCmd.FeedSpriteClientCmd instance, global::ProtoBuf.ProtoReader reader) {
		#pragma warning disable 0675
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					if (((object) instance) == null) {
						global::ProtoCmd.FeedSpriteClientCmd newInstance = new global::ProtoCmd.FeedSpriteClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					instance.sprite_baseid = reader.ReadUInt32();
					continue;
				case 2:
					if (((object) instance) == null) {
						global::ProtoCmd.FeedSpriteClientCmd newInstance = new global::ProtoCmd.FeedSpriteClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					instance.item_baseid = reader.ReadUInt32();
					continue;
				case 3:
					if (((object) instance) == null) {
						global::ProtoCmd.FeedSpriteClientCmd newInstance = new global::ProtoCmd.FeedSpriteClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					// A field 3 carrying 0 sets num to 0 explicitly; only an absent field leaves
					// the existing value in place.
					instance.num = reader.ReadUInt32();
					continue;
				default:
					if (((object) instance) == null) {
						global::ProtoCmd.FeedSpriteClientCmd newInstance = new global::ProtoCmd.FeedSpriteClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					reader.AppendExtensionData(instance);
					continue;
			}
		if (((object) instance) == null) {
			global::ProtoCmd.FeedSpriteClientCmd newInstance = new global::ProtoCmd.FeedSpriteClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
			instance = newInstance;
		}
		return instance;
		#pragma warning restore 0675
	}

	[global::System.Runtime.CompilerServices.CompilerGenerated]
	private static void Write(global::ProtoCmd.SpriteFightClientCmd instance, global::ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(global::ProtoCmd.SpriteFightClientCmd)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SpriteFightClientCmd), instance.GetType());
		}
		#pragma warning disable 0675
		if(instance.sprite_baseid != (uint)0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteUInt32(instance.sprite_baseid, dest);
		}
		// is_fight is written only when true, as header 0x10 then byte 0x01; false produces no
		// bytes.
		if (instance.is_fight != default(bool)) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteBoolean(instance.is_fight, dest);
		}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		#pragma warning restore 0675
	}

	[global::System.Runtime.CompilerServices.CompilerGenerated]
	private static global::ProtoCmd.SpriteFightClientCmd Read(global::ProtoCmd.SpriteFightClientCmd instance, global::ProtoBuf.ProtoReader reader) {
		#pragma warning disable 0675
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					if (((object) instance) == null) {
						global::ProtoCmd.SpriteFightClientCmd newInstance = new global::ProtoCmd.SpriteFightClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					// Fields not present in the payload keep whatever the target object already
					// held, so a false is_fight that was never written reads back as the object's
					// starting value.
					instance.sprite_baseid = reader.ReadUInt32();
					continue;
				case 2:
					if (((object) instance) == null) {
						global::ProtoCmd.SpriteFightClientCmd newInstance = new global::ProtoCmd.SpriteFightClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					instance.is_fight = reader.ReadBoolean();
					continue;
				default:
					if (((object) instance) == null) {
						global::ProtoCmd.SpriteFightClientCmd newInstance = new global::ProtoCmd.SpriteFightClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					reader.AppendExtensionData(instance);
					continue;
			}
		if (((object) instance) == null) {
			global::ProtoCmd.SpriteFightClientCmd newInstance = new global::ProtoCmd.SpriteFightClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
			instance = newInstance;
		}
		return instance;
		#pragma warning restore 0675
	}

	[global::System.Runtime.CompilerServices.CompilerGenerated]
	private static void Write(global::ProtoCmd.PromoteSpriteClientCmd instance, global::ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(global::ProtoCmd.PromoteSpriteClientCmd)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.PromoteSpriteClientCmd), instance.GetType());
		}
		#pragma warning disable 0675
			// sprite_baseid is written with no default check, so every message carries field 1. A
			// value of 0 costs header 0x08 plus one 0x00 byte.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteUInt32(instance.sprite_baseid, dest);

			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		#pragma warning restore 0675
	}

	[global::System.Runtime.CompilerServices.CompilerGenerated]
	private static global::ProtoCmd.PromoteSpriteClientCmd Read(global::ProtoCmd.PromoteSpriteClientCmd instance, global::ProtoBuf.ProtoReader reader) {
		#pragma warning disable 0675
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					if (((object) instance) == null) {
						global::ProtoCmd.PromoteSpriteClientCmd newInstance = new global::ProtoCmd.PromoteSpriteClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					// A repeated field 1 overwrites, so the last occurrence wins.
					instance.sprite_baseid = reader.ReadUInt32();
					continue;
				default:
					if (((object) instance) == null) {
						global::ProtoCmd.PromoteSpriteClientCmd newInstance = new global::ProtoCmd.PromoteSpriteClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					reader.AppendExtensionData(instance);
					continue;
			}
		if (((object) instance) == null) {
			global::ProtoCmd.PromoteSpriteClientCmd newInstance = new global::ProtoCmd.PromoteSpriteClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
			instance = newInstance;
		}
		return instance;
		#pragma warning restore 0675
	}

//service ProtoCmd.MsgInfo
	[global::System.Runtime.CompilerServices.CompilerGenerated]
	private static void Write(global::ProtoCmd.MsgInfo instance, global::ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(global::ProtoCmd.MsgInfo)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MsgInfo), instance.GetType());
		}
		#pragma warning disable 0675
		// type, name and s are raw byte arrays sent length-delimited as they are. A null array is
		// skipped, while an empty array is still written as a header plus a zero length byte.
		if (instance.type != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteBytes(instance.type, dest);
		
		}
		if (instance.name != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteBytes(instance.name, dest);
		
		}
		if(instance.u32 != (uint)0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteUInt32(instance.u32, dest);
		}
		// i32 is written as a plain varint, not zigzag, so a negative value is sign-extended to 64
		// bits and takes ten bytes. For example, -1 becomes header 0x20 plus ten varint bytes.
		if(instance.i32 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteInt32(instance.i32, dest);
		}
		// u64 uses the full 64-bit varint range, from one byte for values below 128 up to ten
		// bytes near the top of the range.
		if(instance.u64 != (ulong)0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteUInt64(instance.u64, dest);
		}
		if (instance.s != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteBytes(instance.s, dest);
		
		}
		// f is sent as a fixed four-byte little-endian float under header 0x3D. Negative zero
		// compares equal to 0, so it is also left out and reads back as whatever f starts as. NaN
		// compares unequal, so it is written.
		if(instance.f != (float)0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);

			global::ProtoBuf.ProtoWriter.WriteSingle((float)instance.f, dest);
		}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		#pragma warning restore 0675
	}

	[global::System.Runtime.CompilerServices.CompilerGenerated]
	private static global::ProtoCmd.MsgInfo Read(global::ProtoCmd.MsgInfo instance, global::ProtoBuf.ProtoReader reader) {
		#pragma warning disable 0675
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					if (((object) instance) == null) {
						global::ProtoCmd.MsgInfo newInstance = new global::ProtoCmd.MsgInfo();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					// AppendBytes adds the incoming bytes to any array already held. A repeated
					// field 1, or a target object that already had type set, therefore ends up
					// with the concatenation: 3 existing bytes plus 2 incoming give 5.
					byte[] typeBytes = global::ProtoBuf.ProtoReader.AppendBytes(instance.type, reader);
					if (typeBytes != null) instance.type = typeBytes;
					continue;
				case 2:
					if (((object) instance) == null) {
						global::ProtoCmd.MsgInfo newInstance = new global::ProtoCmd.MsgInfo();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					// name follows the same append rule as type.
					byte[] nameBytes = global::ProtoBuf.ProtoReader.AppendBytes(instance.name, reader);
					if (nameBytes != null) instance.name = nameBytes;
					continue;
				case 3:
					if (((object) instance) == null) {
						global::ProtoCmd.MsgInfo newInstance = new global::ProtoCmd.MsgInfo();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					instance.u32 = reader.ReadUInt32();
					continue;
				case 4:
					if (((object) instance) == null) {
						global::ProtoCmd.MsgInfo newInstance = new global::ProtoCmd.MsgInfo();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					instance.i32 = reader.ReadInt32();
					continue;
				case 5:
					if (((object) instance) == null) {
						global::ProtoCmd.MsgInfo newInstance = new global::ProtoCmd.MsgInfo();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					instance.u64 = reader.ReadUInt64();
					continue;
				case 6:
					if (((object) instance) == null) {
						global::ProtoCmd.MsgInfo newInstance = new global::ProtoCmd.MsgInfo();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					// s follows the same append rule, so a payload repeating field 6 concatenates
					// its pieces.
					byte[] sBytes = global::ProtoBuf.ProtoReader.AppendBytes(instance.s, reader);
					if (sBytes != null) instance.s = sBytes;
					continue;
				case 7:
					if (((object) instance) == null) {
						global::ProtoCmd.MsgInfo newInstance = new global::ProtoCmd.MsgInfo();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					// f takes the last value seen; unlike the byte arrays, repeats do not
					// accumulate.
					instance.f = reader.ReadSingle();
					continue;
				default:
					if (((object) instance) == null) {
						global::ProtoCmd.MsgInfo newInstance = new global::ProtoCmd.MsgInfo();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					reader.AppendExtensionData(instance);
					continue;
			}
		if (((object) instance) == null) {
			global::ProtoCmd.MsgInfo newInstance = new global::ProtoCmd.MsgInfo();
			global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
			instance = newInstance;
		}
		return instance;
		#pragma warning restore 0675
	}

//end of service ProtoCmd.MsgInfo
//service ProtoCmd.AddStatLogReq
	[global::System.Runtime.CompilerServices.CompilerGenerated]
	private static void Write(global::ProtoCmd.AddStatLogReq instance, global::ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(global::ProtoCmd.AddStatLogReq)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.AddStatLogReq), instance.GetType());
		}
		#pragma warning disable 0675
			// zoneid and statid are written with no default check, so a zero still costs a header
			// and one byte each; statname and infos are left out when null.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteUInt32(instance.zoneid, dest);

			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteUInt32(instance.statid, dest);
		if (instance.statname != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteBytes(instance.statname, dest);
		
		}
		// Each MsgInfo entry goes out under its own header 0x22 (field 4, wire type 2) and is
		// nested as a length-delimited child through the MsgInfo Write overload.
		if (instance.infos != null) {
			foreach (var item in instance.infos) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				global::DTOSerializer.Write(item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		#pragma warning restore 0675
	}

	[global::System.Runtime.CompilerServices.CompilerGenerated]
	private static global::ProtoCmd.AddStatLogReq Read(global::ProtoCmd.AddStatLogReq instance, global::ProtoBuf.ProtoReader reader) {
		#pragma warning disable 0675
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
			switch (num) {
				case 1:
					if (((object) instance) == null) {
						global::ProtoCmd.AddStatLogReq newInstance = new global::ProtoCmd.AddStatLogReq();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					instance.zoneid = reader.ReadUInt32();
					continue;
				case 2:
					if (((object) instance) == null) {
						global::ProtoCmd.AddStatLogReq newInstance = new global::ProtoCmd.AddStatLogReq();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					instance.statid = reader.ReadUInt32();
					continue;
				case 3:
					if (((object) instance) == null) {
						global::ProtoCmd.AddStatLogReq newInstance = new global::ProtoCmd.AddStatLogReq();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					// statname uses the same append rule as the MsgInfo byte fields, so repeated
					// field 3 entries concatenate.
					byte[] statname = global::ProtoBuf.ProtoReader.AppendBytes(instance.statname, reader);
					if (statname != null) instance.statname = statname;
					continue;
				case 4:
					if (((object) instance) == null) {
						global::ProtoCmd.AddStatLogReq newInstance = new global::ProtoCmd.AddStatLogReq();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					global::System.Collections.Generic.List<global::ProtoCmd.MsgInfo> infos = instance.infos;
					if (infos == null) infos = new global::System.Collections.Generic.List<global::ProtoCmd.MsgInfo>();
					// fieldNumber holds 4, so consecutive field-4 headers are consumed here. Each
					// entry is read into a fresh MsgInfo through that type's Read overload.
					int fieldNumber = reader.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::ProtoCmd.MsgInfo item = global::DTOSerializer.Read((global::ProtoCmd.MsgInfo) null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						infos.Add(item);
					} while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				default:
					if (((object) instance) == null) {
						global::ProtoCmd.AddStatLogReq newInstance = new global::ProtoCmd.AddStatLogReq();
						global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
						instance = newInstance;
					}
					// Numbers other than 1 to 4 are kept as extension data on the request.
					reader.AppendExtensionData(instance);
					continue;
			}
		if (((object) instance) == null) {
			global::ProtoCmd.AddStatLogReq newInstance = new global::ProtoCmd.AddStatLogReq();
			global::ProtoBuf.ProtoReader.NoteObject(newInstance, reader);
			instance = newInstance;
		}
		return instance;
		#pragma warning restore 0675
	}

//end of service ProtoCmd.AddStatLogReq
//service ProtoCmd.StoryData
	[global::System.Runtime.CompilerServices.CompilerGenerated]
	private static void Write(global::ProtoCmd.StoryData instance, global::ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(global::ProtoCmd.StoryData)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.StoryData), instance.GetType());
		}
		#pragma warning disable 0675
		// Each of the six uint fields is left out at 0 and written in ascending order under
		// headers 0x08 through 0x30. For example, task_id 5 alone produces 0x30 0x05.
		if(instance.id != (uint)0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteUInt32(instance.id, dest);
		}
		if(instance.type != (uint)0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteUInt32(instance.type, dest);
		}
		if(instance.preid != (uint)0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteUInt32(instance.preid, dest);
		}
		if(instance.condition != (uint)0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteUInt32(instance.condition, dest);
		}
		if(instance.sub_condition != (uint)0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteUInt32(instance.sub_condition, dest);
		}
		if(instance.task_id != (uint)0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteUInt32(instance.task_id, dest);
		}
			// A StoryData with every field at 0 writes only whatever extension data it carries,
			// which may be nothing at all.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		#pragma warning restore 0675
	}

//end of service ProtoCmd.StoryData
}
