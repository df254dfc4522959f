/*
 * Converts four game data messages (player appearance and equipment, sprite, mercenary, werwolf
 * equipment) to and from the protobuf wire format with protobuf-net's ProtoWriter and ProtoReader,
 * as part of the DTOSerializer type model. Each message has a Write and a Read overload. Write
 * checks the exact runtime type, emits each non-default member under a fixed field number in
 * ascending order, then re-emits any unknown fields kept from an earlier read. Read loops over
 * field headers until the current message ends, creates the target object lazily, and sets members
 * by field number. Fields it does not recognise are stored on the object as extension data.
 * MapMercenaryData nests a MapEntryBase and a repeated MercenaryAttr list, which it brackets with
 * sub-item tokens and passes to the Write and Read overloads for those types.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
	/// <summary>
	/// Encodes a MapPlayerData as fields 1 to 16, all varints. The field numbers must match the
	/// ones Read switches on, or a value written under one number is read into a different member.
	/// instance must be non-null, because GetType on null throws NullReferenceException.
	/// </summary>
	private static void Write(global::ProtoCmd.MapPlayerData instance, ProtoWriter dest)
	{
		// Only the exact type is accepted; a derived instance goes to ThrowUnexpectedSubtype,
		// because this writer knows only the base members and would drop the others.
		if (instance.GetType() != typeof(global::ProtoCmd.MapPlayerData))
		{
			ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MapPlayerData), instance.GetType());
		}
		global::System.UInt32 role = instance.role;
		// A zero value is not written, since a missing varint field reads as its default. When
		// Read merges into an existing object, that member keeps its earlier value rather than
		// being reset to zero.
		if (role != 0)
		{
			// The header is the varint (field << 3) | wire type. For role = 300 this gives the
			// header byte 0x08 followed by the varint 0xAC 0x02.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(role, dest);
		}
		global::System.UInt32 sex = instance.sex;
		if (sex != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(sex, dest);
		}
		global::System.UInt32 helmet = instance.helmet;
		if (helmet != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(helmet, dest);
		}
		global::System.UInt32 chestArmor = instance.chest_armor;
		if (chestArmor != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(chestArmor, dest);
		}
		global::System.UInt32 weapon = instance.weapon;
		if (weapon != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(weapon, dest);
		}
		global::System.UInt32 shoulderArmor = instance.shoulder_armor;
		if (shoulderArmor != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(shoulderArmor, dest);
		}
		global::System.UInt32 armArmor = instance.arm_armor;
		if (armArmor != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(armArmor, dest);
		}
		global::System.UInt32 belt = instance.belt;
		if (belt != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(belt, dest);
		}
		global::System.UInt32 boots = instance.boots;
		if (boots != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(boots, dest);
		}
		global::System.UInt32 wing = instance.wing;
		if (wing != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(wing, dest);
		}
		global::System.UInt32 fashion = instance.fashion;
		if (fashion != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(fashion, dest);
		}
		bool isShowFashion = instance.is_show_fashion;
		// Unlike the numeric fields, these booleans are written only when false, as header 0x60
		// and then 0x00 for field 12. A true value is left off the wire, and the reader keeps
		// whatever the object already holds for it.
		if (!isShowFashion)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isShowFashion, dest);
		}
		bool isShowWing = instance.is_show_wing;
		if (!isShowWing)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isShowWing, dest);
		}
		global::System.UInt32 courage = instance.courage;
		if (courage != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(courage, dest);
		}
		global::System.UInt32 weaponStrenLv = instance.weapon_stren_lv;
		if (weaponStrenLv != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(weaponStrenLv, dest);
		}
		global::System.UInt32 militaryStage = instance.military_stage;
		if (militaryStage != 0)
		{
			// Field 16 is the first field whose header needs two bytes: (16 << 3) = 128 encodes as
			// 0x80 0x01.
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(militaryStage, dest);
		}
		// Unknown fields captured by an earlier Read are written after the known ones, so data
		// from a newer schema survives a read and write round trip.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Decodes a MapPlayerData by merging into instance when it is given, or into a new object
	/// otherwise. The result is never null, even when the message is empty.
	/// </summary>
	private static global::ProtoCmd.MapPlayerData Read(global::ProtoCmd.MapPlayerData instance, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or at the end of the current
		// sub-item, which ends the loop. Fields may come in any order or be repeated, and the last
		// value read wins.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				// The object is created at the first field rather than before the loop, so a
				// caller-supplied instance is filled in place. NoteObject tells the reader about
				// the object before any member is assigned.
				if (instance == null)
				{
					global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.role = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 2)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.sex = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 3)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.helmet = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 4)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.chest_armor = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 5)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.weapon = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 6)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.shoulder_armor = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 7)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.arm_armor = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 8)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.belt = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 9)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.boots = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 10)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.wing = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 11)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.fashion = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 12)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.is_show_fashion = source.ReadBoolean();
				continue;
			}
			if (fieldNumber == 13)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.is_show_wing = source.ReadBoolean();
				continue;
			}
			if (fieldNumber == 14)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.courage = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 15)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.weapon_stren_lv = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 16)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.military_stage = source.ReadUInt32();
				continue;
			}
			// Any field number not handled above reaches this point. It still needs a target
			// object, because the unknown data is attached to it.
			if (instance == null)
			{
				global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
				ProtoReader.NoteObject(newInstance, source);
				instance = newInstance;
			}
			// Keeps the unknown field's raw bytes on the instance so that Write can emit them
			// again through ProtoWriter.AppendExtensionData.
			source.AppendExtensionData(instance);
		}
		// Runs when the input had no fields at all and no instance was given, so the caller always
		// gets an object whose members hold their defaults.
		if (instance == null)
		{
			global::ProtoCmd.MapPlayerData newInstance = new global::ProtoCmd.MapPlayerData();
			ProtoReader.NoteObject(newInstance, source);
			instance = newInstance;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a MapSpriteData as two varints, baseid in field 1 and quality in field 2, each
	/// skipped when zero. For baseid = 5, quality = 0 the output is just 0x08 0x05 plus any
	/// extension data.
	/// </summary>
	private static void Write(global::ProtoCmd.MapSpriteData instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::ProtoCmd.MapSpriteData))
		{
			ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MapSpriteData), instance.GetType());
		}
		global::System.UInt32 baseId = instance.baseid;
		if (baseId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(baseId, dest);
		}
		global::System.UInt32 quality = instance.quality;
		if (quality != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(quality, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Uses the same merge loop as the player reader: fields 1 and 2 are assigned, and everything
	/// else is kept as extension data.
	/// </summary>
	private static global::ProtoCmd.MapSpriteData Read(global::ProtoCmd.MapSpriteData instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapSpriteData newInstance = new global::ProtoCmd.MapSpriteData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.baseid = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 2)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapSpriteData newInstance = new global::ProtoCmd.MapSpriteData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.quality = source.ReadUInt32();
				continue;
			}
			if (instance == null)
			{
				global::ProtoCmd.MapSpriteData newInstance = new global::ProtoCmd.MapSpriteData();
				ProtoReader.NoteObject(newInstance, source);
				instance = newInstance;
			}
			// With baseid and quality absent, the message can consist only of unknown fields. They
			// are still attached to a new instance, so they are not lost.
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			global::ProtoCmd.MapSpriteData newInstance = new global::ProtoCmd.MapSpriteData();
			ProtoReader.NoteObject(newInstance, source);
			instance = newInstance;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a MapMercenaryData. Field 1 is a nested MapEntryBase, fields 2 to 11 are varint
	/// statistics skipped when zero, and field 12 is a repeated MercenaryAttr message.
	/// </summary>
	private static void Write(global::ProtoCmd.MapMercenaryData instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::ProtoCmd.MapMercenaryData))
		{
			ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MapMercenaryData), instance.GetType());
		}
		// A null Base is left off the wire entirely, and the reader then keeps whatever Base the
		// target object already has.
		global::ProtoCmd.MapEntryBase entryBase = instance.Base;
		SubItemToken token;
		if (entryBase != null)
		{
			// WireType.String marks a length-delimited value, so the header for field 1 is (1 <<
			// 3) | 2 = 0x0A. StartSubItem and EndSubItem let the writer fill in the length prefix
			// once the nested bytes are known.
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			// One token is declared for the whole method and reused, which works because each
			// Start call is closed by its End call before the next sub-item begins.
			token = ProtoWriter.StartSubItem(entryBase, dest);
			Write(entryBase, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		global::System.UInt32 id = instance.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(id, dest);
		}
		global::System.UInt32 level = instance.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(level, dest);
		}
		global::System.UInt32 step = instance.step;
		if (step != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(step, dest);
		}
		global::System.UInt32 maxHp = instance.max_hp;
		if (maxHp != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(maxHp, dest);
		}
		global::System.UInt32 att = instance.att;
		if (att != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(att, dest);
		}
		global::System.UInt32 def = instance.def;
		if (def != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(def, dest);
		}
		global::System.UInt32 luck = instance.luck;
		if (luck != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(luck, dest);
		}
		global::System.UInt32 pierce = instance.pierce;
		if (pierce != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(pierce, dest);
		}
		global::System.UInt32 fight = instance.fight;
		if (fight != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(fight, dest);
		}
		global::System.UInt32 state = instance.state;
		if (state != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(state, dest);
		}
		global::System.Collections.Generic.List<global::ProtoCmd.MercenaryAttr> attrs = instance.attrs;
		// A null list writes nothing, and so does an empty list. The two cases cannot be told
		// apart after a round trip.
		if (attrs != null)
		{
			foreach (global::ProtoCmd.MercenaryAttr item in attrs)
			{
				// Each element gets its own header 0x62 ((12 << 3) | 2) and its own length prefix.
				// Three attributes therefore become three separate field-12 entries, not one
				// packed block.
				ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
				token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Decodes a MapMercenaryData, merging into instance when it is given. It recurses into the
	/// MapEntryBase and MercenaryAttr readers for fields 1 and 12.
	/// </summary>
	private static global::ProtoCmd.MapMercenaryData Read(global::ProtoCmd.MapMercenaryData instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			SubItemToken token;
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapMercenaryData newInstance = new global::ProtoCmd.MapMercenaryData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				// The current Base is passed to the nested reader, so a Base that already exists
				// is merged into rather than replaced. If field 1 appears twice, the second
				// occurrence updates the result of the first.
				global::ProtoCmd.MapEntryBase current = instance.Base;
				// StartSubItem reads the length prefix and limits the nested Read to exactly those
				// bytes. EndSubItem must follow, even when the nested reader stops early, so that
				// the outer loop resumes after the sub-message.
				token = ProtoReader.StartSubItem(source);
				global::ProtoCmd.MapEntryBase read = Read(current, source);
				ProtoReader.EndSubItem(token, source);
				// Base is reassigned only when the nested Read returns an object, so a null result
				// leaves the existing Base in place.
				if (read != null)
				{
					instance.Base = read;
				}
				continue;
			}
			if (fieldNumber == 2)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapMercenaryData newInstance = new global::ProtoCmd.MapMercenaryData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.id = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 3)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapMercenaryData newInstance = new global::ProtoCmd.MapMercenaryData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.level = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 4)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapMercenaryData newInstance = new global::ProtoCmd.MapMercenaryData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.step = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 5)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapMercenaryData newInstance = new global::ProtoCmd.MapMercenaryData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.max_hp = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 6)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapMercenaryData newInstance = new global::ProtoCmd.MapMercenaryData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.att = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 7)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapMercenaryData newInstance = new global::ProtoCmd.MapMercenaryData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.def = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 8)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapMercenaryData newInstance = new global::ProtoCmd.MapMercenaryData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.luck = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 9)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapMercenaryData newInstance = new global::ProtoCmd.MapMercenaryData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.pierce = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 10)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapMercenaryData newInstance = new global::ProtoCmd.MapMercenaryData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.fight = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 11)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapMercenaryData newInstance = new global::ProtoCmd.MapMercenaryData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.state = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 12)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapMercenaryData newInstance = new global::ProtoCmd.MapMercenaryData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				// Elements read here are appended after any items the list already holds; a merge
				// does not clear earlier entries.
				global::System.Collections.Generic.List<global::ProtoCmd.MercenaryAttr> attrs = instance.attrs;
				if (attrs == null)
				{
					attrs = new global::System.Collections.Generic.List<global::ProtoCmd.MercenaryAttr>();
				}
				// The number of the field just read, here 12, is saved so the loop below can test
				// whether the very next header is the same field.
				int key = source.FieldNumber;
				do
				{
					token = ProtoReader.StartSubItem(source);
					// Passing null makes the MercenaryAttr reader build a fresh element for each
					// entry instead of merging into an existing one.
					global::ProtoCmd.MercenaryAttr item = Read((global::ProtoCmd.MercenaryAttr)null, source);
					ProtoReader.EndSubItem(token, source);
					attrs.Add(item);
				}
				while (source.TryReadFieldHeader(key));
				continue;
			}
			// Field numbers outside 1 to 12 are kept as extension data, in the same way as in the
			// player reader.
			if (instance == null)
			{
				global::ProtoCmd.MapMercenaryData newInstance = new global::ProtoCmd.MapMercenaryData();
				ProtoReader.NoteObject(newInstance, source);
				instance = newInstance;
			}
			source.AppendExtensionData(instance);
		}
		// An input with no fields still yields an empty MapMercenaryData instead of null.
		if (instance == null)
		{
			global::ProtoCmd.MapMercenaryData newInstance = new global::ProtoCmd.MapMercenaryData();
			ProtoReader.NoteObject(newInstance, source);
			instance = newInstance;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a MapWerwolfEquipData as six varint slots, claw, helmet, armor, shoulder, tail and
	/// hind_paw in fields 1 to 6. A slot whose value is 0 is omitted.
	/// </summary>
	private static void Write(global::ProtoCmd.MapWerwolfEquipData instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::ProtoCmd.MapWerwolfEquipData))
		{
			ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MapWerwolfEquipData), instance.GetType());
		}
		// For claw = 7 the bytes are 0x08 0x07. A value of 128 or more takes two or more varint
		// bytes, for example 200 becomes 0xC8 0x01.
		global::System.UInt32 claw = instance.claw;
		if (claw != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(claw, dest);
		}
		global::System.UInt32 helmet = instance.helmet;
		if (helmet != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(helmet, dest);
		}
		global::System.UInt32 armor = instance.armor;
		if (armor != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(armor, dest);
		}
		global::System.UInt32 shoulder = instance.shoulder;
		if (shoulder != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(shoulder, dest);
		}
		global::System.UInt32 tail = instance.tail;
		if (tail != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(tail, dest);
		}
		global::System.UInt32 hindPaw = instance.hind_paw;
		if (hindPaw != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(hindPaw, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Decodes a MapWerwolfEquipData with the same lazy-create and merge loop, setting the six
	/// slots by field number.
	/// </summary>
	private static global::ProtoCmd.MapWerwolfEquipData Read(global::ProtoCmd.MapWerwolfEquipData instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapWerwolfEquipData newInstance = new global::ProtoCmd.MapWerwolfEquipData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.claw = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 2)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapWerwolfEquipData newInstance = new global::ProtoCmd.MapWerwolfEquipData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.helmet = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 3)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapWerwolfEquipData newInstance = new global::ProtoCmd.MapWerwolfEquipData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.armor = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 4)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapWerwolfEquipData newInstance = new global::ProtoCmd.MapWerwolfEquipData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.shoulder = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 5)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapWerwolfEquipData newInstance = new global::ProtoCmd.MapWerwolfEquipData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.tail = source.ReadUInt32();
				continue;
			}
			if (fieldNumber == 6)
			{
				if (instance == null)
				{
					global::ProtoCmd.MapWerwolfEquipData newInstance = new global::ProtoCmd.MapWerwolfEquipData();
					ProtoReader.NoteObject(newInstance, source);
					instance = newInstance;
				}
				instance.hind_paw = source.ReadUInt32();
				continue;
			}
			if (instance == null)
			{
				global::ProtoCmd.MapWerwolfEquipData newInstance = new global::ProtoCmd.MapWerwolfEquipData();
				ProtoReader.NoteObject(newInstance, source);
				instance = newInstance;
			}
			// Field numbers above 6, or any not listed, are kept on the object so that Write can
			// emit them again unchanged.
			source.AppendExtensionData(instance);
		}
		// Guarantees a non-null result when neither an instance nor any field was supplied.
		if (instance == null)
		{
			global::ProtoCmd.MapWerwolfEquipData newInstance = new global::ProtoCmd.MapWerwolfEquipData();
			ProtoReader.NoteObject(newInstance, source);
			instance = newInstance;
		}
		return instance;
	}
}
