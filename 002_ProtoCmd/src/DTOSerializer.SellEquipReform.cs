/*
 * Converts a set of item-selling, guild-storage and equipment messages to and from the protobuf
 * wire format, as overloads on a partial TypeModel subclass. Every Read loops over field headers,
 * creates the target object only when the caller passed null, stores known fields and keeps
 * unknown ones as extension data. Every Write rejects subclasses, skips zero, false and null
 * fields, writes the rest in field-number order and then appends any kept extension data. Nested
 * messages are handled by calling the matching Read or Write overload inside a
 * StartSubItem/EndSubItem pair, so one overload set recurses through the whole message tree.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
	/// <summary>
	/// Decodes field 1 into thisid and field 2 into num, both as unsigned varints. Passing a
	/// non-null instance merges the stream into it: fields missing from the stream keep whatever
	/// the instance already holds.
	/// </summary>
	private static ProtoCmd.SellItemClientCmd Read(ProtoCmd.SellItemClientCmd instance, ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the stream or of the current length-delimited
		// sub-item, which ends the loop; any positive value is a field number.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					{
						// The object is created only once a field actually arrives. NoteObject
						// registers it with the reader before its fields are filled, so reference
						// tracking can resolve it while it is still being read.
						if (instance == null)
						{
							ProtoCmd.SellItemClientCmd created = new ProtoCmd.SellItemClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						// If field 1 appears more than once, each read overwrites the last, so the
						// final occurrence wins.
						instance.thisid = source.ReadUInt32();
						continue;
					}
				case 2:
					{
						if (instance == null)
						{
							ProtoCmd.SellItemClientCmd created = new ProtoCmd.SellItemClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.num = source.ReadUInt32();
						continue;
					}
				default:
					{
						if (instance == null)
						{
							ProtoCmd.SellItemClientCmd created = new ProtoCmd.SellItemClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						// Field numbers this method does not know are stored on the instance
						// instead of being dropped, and Write re-emits them through
						// AppendExtensionData.
						source.AppendExtensionData(instance);
						continue;
					}
			}
		}
		// A message with no fields at all, for example a zero-length payload, still returns a
		// fresh object rather than null.
		if (instance == null)
		{
			ProtoCmd.SellItemClientCmd created = new ProtoCmd.SellItemClientCmd();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes every element of thisid as its own field-1 varint, unpacked. For example, the list
	/// [5, 7] produces header, 5, header, 7.
	/// </summary>
	private static void Write(ProtoCmd.BatchSellItemClientCmd instance, ProtoWriter dest)
	{
		// Only the exact declared type is accepted. A derived object would carry members this
		// method knows nothing about, so ThrowUnexpectedSubtype stops the write instead.
		if (((object)(instance)).GetType() != typeof(ProtoCmd.BatchSellItemClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.BatchSellItemClientCmd), ((object)(instance)).GetType());
		}
		List<uint> thisid = instance.thisid;
		// A null list and an empty list both write nothing, so a reader cannot tell them apart.
		if (thisid != null)
		{
			List<uint>.Enumerator enumerator = thisid.GetEnumerator();
			while (enumerator.MoveNext())
			{
				uint item = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(item, dest);
			}
		}
		// Unknown fields kept from an earlier Read go after all known fields.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 as repeated unsigned varints and accepts both the packed and the unpacked
	/// encoding. Each decoded value is appended to list.
	/// </summary>
	private static ProtoCmd.BatchSellItemClientCmd Read(ProtoCmd.BatchSellItemClientCmd instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					{
						if (instance == null)
						{
							ProtoCmd.BatchSellItemClientCmd created = new ProtoCmd.BatchSellItemClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						List<uint> list = instance.thisid;
						if (list == null)
						{
							list = new List<uint>();
						}
						// A length-delimited wire type (WireType.String) on a repeated scalar
						// means the packed form. Any other wire type means one value per header.
						if (source.WireType != WireType.String)
						{
							// The current field number is remembered so that TryReadFieldHeader
							// takes the next header only if it repeats that number. For example,
							// headers 1,1,3 read two values here and leave field 3 for the outer
							// loop.
							int fieldNumber = source.FieldNumber;
							do
							{
								list.Add(source.ReadUInt32());
							}
							while (source.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							// In the packed form, StartSubItem reads the length prefix and
							// HasSubValue keeps returning true until that many bytes are used.
							// EndSubItem then returns the reader to the enclosing message.
							SubItemToken token = ProtoReader.StartSubItem(source);
							while (ProtoReader.HasSubValue(WireType.Variant, source))
							{
								list.Add(source.ReadUInt32());
							}
							ProtoReader.EndSubItem(token, source);
						}
						continue;
					}
				default:
					{
						if (instance == null)
						{
							ProtoCmd.BatchSellItemClientCmd created = new ProtoCmd.BatchSellItemClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
						continue;
					}
			}
		}
		if (instance == null)
		{
			ProtoCmd.BatchSellItemClientCmd created = new ProtoCmd.BatchSellItemClientCmd();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes the enum field 1 by mapping Close to 0 and Open to 1.
	/// </summary>
	private static void Write(ProtoCmd.GuildStorOperItemClientCmd instance, ProtoWriter dest)
	{
		if (((object)(instance)).GetType() != typeof(ProtoCmd.GuildStorOperItemClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GuildStorOperItemClientCmd), ((object)(instance)).GetType());
		}
		ProtoCmd.GuildStorOperItemClientCmd.Type type = instance.type;
		// Close is the enum default and is left out of the stream. A reader meeting no field 1
		// leaves type as it was.
		if (type != ProtoCmd.GuildStorOperItemClientCmd.Type.Close)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (type)
			{
				case ProtoCmd.GuildStorOperItemClientCmd.Type.Close:
					{
						ProtoWriter.WriteInt32(0, dest);
						break;
					}
				case ProtoCmd.GuildStorOperItemClientCmd.Type.Open:
					{
						ProtoWriter.WriteInt32(1, dest);
						break;
					}
				default:
					{
						// Any value that is neither Close nor Open stops serialization with an
						// enum exception.
						ProtoWriter.ThrowEnumException(dest, type);
						break;
					}
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Maps the varint in field 1 back to the enum: 0 becomes Close and 1 becomes Open.
	/// </summary>
	private static ProtoCmd.GuildStorOperItemClientCmd Read(ProtoCmd.GuildStorOperItemClientCmd instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					{
						if (instance == null)
						{
							ProtoCmd.GuildStorOperItemClientCmd created = new ProtoCmd.GuildStorOperItemClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						int raw = source.ReadInt32();
						// The default value only satisfies definite assignment. Every raw value
						// except 0 and 1 reaches ThrowEnumException before the assignment below.
						ProtoCmd.GuildStorOperItemClientCmd.Type type = default(ProtoCmd.GuildStorOperItemClientCmd.Type);
						switch (raw)
						{
							case 0:
								{
									type = ProtoCmd.GuildStorOperItemClientCmd.Type.Close;
									break;
								}
							case 1:
								{
									type = ProtoCmd.GuildStorOperItemClientCmd.Type.Open;
									break;
								}
							default:
								{
									// An unmapped number such as 2 raises an exception naming the
									// enum type and the raw value.
									source.ThrowEnumException(typeof(ProtoCmd.GuildStorOperItemClientCmd.Type), raw);
									break;
								}
						}
						instance.type = type;
						continue;
					}
				default:
					{
						if (instance == null)
						{
							ProtoCmd.GuildStorOperItemClientCmd created = new ProtoCmd.GuildStorOperItemClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
						continue;
					}
			}
		}
		if (instance == null)
		{
			ProtoCmd.GuildStorOperItemClientCmd created = new ProtoCmd.GuildStorOperItemClientCmd();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes cap (field 1), append (field 2) and the ItemSerialize entries of data (field 3),
	/// skipping cap when it is 0 and append when it is false.
	/// </summary>
	private static void Write(ProtoCmd.FreshGuildStorItemClientCmd instance, ProtoWriter dest)
	{
		if (((object)(instance)).GetType() != typeof(ProtoCmd.FreshGuildStorItemClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.FreshGuildStorItemClientCmd), ((object)(instance)).GetType());
		}
		uint cap = instance.cap;
		// Zero is the protobuf default, so it is omitted. cap = 0 and an absent cap read back the
		// same way.
		if (cap != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(cap, dest);
		}
		bool append = instance.append;
		// A bool is written only when it is true, as the varint 1.
		if (append)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(append, dest);
		}
		List<ProtoCmd.ItemSerialize> data = instance.data;
		if (data != null)
		{
			List<ProtoCmd.ItemSerialize>.Enumerator enumerator = data.GetEnumerator();
			while (enumerator.MoveNext())
			{
				ProtoCmd.ItemSerialize item = enumerator.Current;
				// Each nested item is length-delimited. StartSubItem reserves the length prefix
				// and EndSubItem fills it in after the ItemSerialize overload of Write has written
				// the body, so the two calls must stay paired around it.
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads cap, append and a repeated list of nested ItemSerialize messages. Unknown fields go to
	/// extension data, as in the other readers.
	/// </summary>
	private static ProtoCmd.FreshGuildStorItemClientCmd Read(ProtoCmd.FreshGuildStorItemClientCmd instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					{
						if (instance == null)
						{
							ProtoCmd.FreshGuildStorItemClientCmd created = new ProtoCmd.FreshGuildStorItemClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.cap = source.ReadUInt32();
						continue;
					}
				case 2:
					{
						if (instance == null)
						{
							ProtoCmd.FreshGuildStorItemClientCmd created = new ProtoCmd.FreshGuildStorItemClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						// ReadBoolean treats a nonzero varint as true.
						instance.append = source.ReadBoolean();
						continue;
					}
				case 3:
					{
						if (instance == null)
						{
							ProtoCmd.FreshGuildStorItemClientCmd created = new ProtoCmd.FreshGuildStorItemClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						List<ProtoCmd.ItemSerialize> list = instance.data;
						if (list == null)
						{
							list = new List<ProtoCmd.ItemSerialize>();
						}
						// Message lists come only in the unpacked form, one length-delimited block
						// per element. The do/while reads the current element and then any
						// directly following field-3 headers.
						int fieldNumber = source.FieldNumber;
						do
						{
							List<ProtoCmd.ItemSerialize> target = list;
							// StartSubItem limits the reader to this element's bytes, so the
							// nested Read's header loop ends at the element boundary. Passing null
							// makes it build a new ItemSerialize for every element.
							SubItemToken token = ProtoReader.StartSubItem(source);
							ProtoCmd.ItemSerialize item = Read((ProtoCmd.ItemSerialize)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						continue;
					}
				default:
					{
						if (instance == null)
						{
							ProtoCmd.FreshGuildStorItemClientCmd created = new ProtoCmd.FreshGuildStorItemClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
						continue;
					}
			}
		}
		if (instance == null)
		{
			ProtoCmd.FreshGuildStorItemClientCmd created = new ProtoCmd.FreshGuildStorItemClientCmd();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes type as field 1 and value as field 2, both unsigned varints, each omitted when 0. The
	/// nested-list writer below calls this method once per list element.
	/// </summary>
	private static void Write(ProtoCmd.EquipSuitAttr instance, ProtoWriter dest)
	{
		if (((object)(instance)).GetType() != typeof(ProtoCmd.EquipSuitAttr))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.EquipSuitAttr), ((object)(instance)).GetType());
		}
		uint type = instance.type;
		if (type != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(type, dest);
		}
		uint value = instance.value;
		if (value != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(value, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads type and value from fields 1 and 2. When called for a list element the caller passes
	/// null, so a fresh EquipSuitAttr is created even if the element is empty.
	/// </summary>
	private static ProtoCmd.EquipSuitAttr Read(ProtoCmd.EquipSuitAttr instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					{
						if (instance == null)
						{
							ProtoCmd.EquipSuitAttr created = new ProtoCmd.EquipSuitAttr();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.type = source.ReadUInt32();
						continue;
					}
				case 2:
					{
						if (instance == null)
						{
							ProtoCmd.EquipSuitAttr created = new ProtoCmd.EquipSuitAttr();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.value = source.ReadUInt32();
						continue;
					}
				default:
					{
						if (instance == null)
						{
							ProtoCmd.EquipSuitAttr created = new ProtoCmd.EquipSuitAttr();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
						continue;
					}
			}
		}
		if (instance == null)
		{
			ProtoCmd.EquipSuitAttr created = new ProtoCmd.EquipSuitAttr();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes suit_id, equip_pos, collect_num, link_num and the nested suit_attr list as fields 1
	/// to 5 in that order, skipping zero numbers and null lists.
	/// </summary>
	private static void Write(ProtoCmd.RefreshEquipSuitAttrClientCmd instance, ProtoWriter dest)
	{
		if (((object)(instance)).GetType() != typeof(ProtoCmd.RefreshEquipSuitAttrClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshEquipSuitAttrClientCmd), ((object)(instance)).GetType());
		}
		uint suit_id = instance.suit_id;
		if (suit_id != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(suit_id, dest);
		}
		List<bool> equip_pos = instance.equip_pos;
		if (equip_pos != null)
		{
			List<bool>.Enumerator enumerator = equip_pos.GetEnumerator();
			while (enumerator.MoveNext())
			{
				bool item = enumerator.Current;
				// Each bool in equip_pos gets its own header, so a list of n flags costs 2n bytes.
				// The reader below also accepts the packed form.
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(item, dest);
			}
		}
		uint collect_num = instance.collect_num;
		if (collect_num != 0u)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(collect_num, dest);
		}
		uint link_num = instance.link_num;
		if (link_num != 0u)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(link_num, dest);
		}
		List<ProtoCmd.EquipSuitAttr> suit_attr = instance.suit_attr;
		if (suit_attr != null)
		{
			List<ProtoCmd.EquipSuitAttr>.Enumerator enumerator = suit_attr.GetEnumerator();
			while (enumerator.MoveNext())
			{
				ProtoCmd.EquipSuitAttr item = enumerator.Current;
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads fields 1 to 5. Field 2 accepts packed or unpacked bools, and field 5 reads nested
	/// EquipSuitAttr messages through the EquipSuitAttr overload of Read.
	/// </summary>
	private static ProtoCmd.RefreshEquipSuitAttrClientCmd Read(ProtoCmd.RefreshEquipSuitAttrClientCmd instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					{
						if (instance == null)
						{
							ProtoCmd.RefreshEquipSuitAttrClientCmd created = new ProtoCmd.RefreshEquipSuitAttrClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.suit_id = source.ReadUInt32();
						continue;
					}
				case 2:
					{
						if (instance == null)
						{
							ProtoCmd.RefreshEquipSuitAttrClientCmd created = new ProtoCmd.RefreshEquipSuitAttrClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						List<bool> list = instance.equip_pos;
						if (list == null)
						{
							list = new List<bool>();
						}
						// A length-delimited field 2 holds packed bools, one varint each, until
						// the block's length is used up.
						if (source.WireType != WireType.String)
						{
							int fieldNumber = source.FieldNumber;
							do
							{
								list.Add(source.ReadBoolean());
							}
							while (source.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							SubItemToken token = ProtoReader.StartSubItem(source);
							while (ProtoReader.HasSubValue(WireType.Variant, source))
							{
								list.Add(source.ReadBoolean());
							}
							ProtoReader.EndSubItem(token, source);
						}
						continue;
					}
				case 3:
					{
						if (instance == null)
						{
							ProtoCmd.RefreshEquipSuitAttrClientCmd created = new ProtoCmd.RefreshEquipSuitAttrClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.collect_num = source.ReadUInt32();
						continue;
					}
				case 4:
					{
						if (instance == null)
						{
							ProtoCmd.RefreshEquipSuitAttrClientCmd created = new ProtoCmd.RefreshEquipSuitAttrClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.link_num = source.ReadUInt32();
						continue;
					}
				case 5:
					{
						if (instance == null)
						{
							ProtoCmd.RefreshEquipSuitAttrClientCmd created = new ProtoCmd.RefreshEquipSuitAttrClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						List<ProtoCmd.EquipSuitAttr> list = instance.suit_attr;
						if (list == null)
						{
							list = new List<ProtoCmd.EquipSuitAttr>();
						}
						// Consecutive field-5 headers are read in one pass. A field-5 element that
						// appears later, after another field, re-enters this case through the
						// outer loop.
						int fieldNumber = source.FieldNumber;
						do
						{
							List<ProtoCmd.EquipSuitAttr> target = list;
							SubItemToken token = ProtoReader.StartSubItem(source);
							ProtoCmd.EquipSuitAttr item = Read((ProtoCmd.EquipSuitAttr)null, source);
							ProtoReader.EndSubItem(token, source);
							target.Add(item);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						continue;
					}
				default:
					{
						if (instance == null)
						{
							ProtoCmd.RefreshEquipSuitAttrClientCmd created = new ProtoCmd.RefreshEquipSuitAttrClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
						continue;
					}
			}
		}
		if (instance == null)
		{
			ProtoCmd.RefreshEquipSuitAttrClientCmd created = new ProtoCmd.RefreshEquipSuitAttrClientCmd();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes the signed optype as field 1 and the unsigned ret as field 2, each omitted when 0.
	/// </summary>
	private static void Write(ProtoCmd.EquipImproveResponseClientCmd instance, ProtoWriter dest)
	{
		if (((object)(instance)).GetType() != typeof(ProtoCmd.EquipImproveResponseClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.EquipImproveResponseClientCmd), ((object)(instance)).GetType());
		}
		int optype = instance.optype;
		if (optype != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// WriteInt32 sign-extends negative values, so a negative optype such as -1 takes ten
			// varint bytes instead of one.
			ProtoWriter.WriteInt32(optype, dest);
		}
		uint ret = instance.ret;
		if (ret != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(ret, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads optype with ReadInt32, which undoes the sign extension, and ret with ReadUInt32. Any
	/// other field number goes to extension data.
	/// </summary>
	private static ProtoCmd.EquipImproveResponseClientCmd Read(ProtoCmd.EquipImproveResponseClientCmd instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					{
						if (instance == null)
						{
							ProtoCmd.EquipImproveResponseClientCmd created = new ProtoCmd.EquipImproveResponseClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.optype = source.ReadInt32();
						continue;
					}
				case 2:
					{
						if (instance == null)
						{
							ProtoCmd.EquipImproveResponseClientCmd created = new ProtoCmd.EquipImproveResponseClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.ret = source.ReadUInt32();
						continue;
					}
				default:
					{
						if (instance == null)
						{
							ProtoCmd.EquipImproveResponseClientCmd created = new ProtoCmd.EquipImproveResponseClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
						continue;
					}
			}
		}
		if (instance == null)
		{
			ProtoCmd.EquipImproveResponseClientCmd created = new ProtoCmd.EquipImproveResponseClientCmd();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes equip_id, attr_id and cost_equip_id as unsigned varint fields 1 to 3, leaving out any
	/// that are 0.
	/// </summary>
	private static void Write(ProtoCmd.EquipImproveReformClientCmd instance, ProtoWriter dest)
	{
		if (((object)(instance)).GetType() != typeof(ProtoCmd.EquipImproveReformClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.EquipImproveReformClientCmd), ((object)(instance)).GetType());
		}
		uint equip_id = instance.equip_id;
		if (equip_id != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(equip_id, dest);
		}
		uint attr_id = instance.attr_id;
		if (attr_id != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(attr_id, dest);
		}
		uint cost_equip_id = instance.cost_equip_id;
		if (cost_equip_id != 0u)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(cost_equip_id, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads the three ids back from fields 1 to 3. An id not present in the stream keeps the value
	/// the instance already had, which for a newly created object is its default.
	/// </summary>
	private static ProtoCmd.EquipImproveReformClientCmd Read(ProtoCmd.EquipImproveReformClientCmd instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					{
						if (instance == null)
						{
							ProtoCmd.EquipImproveReformClientCmd created = new ProtoCmd.EquipImproveReformClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.equip_id = source.ReadUInt32();
						continue;
					}
				case 2:
					{
						if (instance == null)
						{
							ProtoCmd.EquipImproveReformClientCmd created = new ProtoCmd.EquipImproveReformClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.attr_id = source.ReadUInt32();
						continue;
					}
				case 3:
					{
						if (instance == null)
						{
							ProtoCmd.EquipImproveReformClientCmd created = new ProtoCmd.EquipImproveReformClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.cost_equip_id = source.ReadUInt32();
						continue;
					}
				default:
					{
						if (instance == null)
						{
							ProtoCmd.EquipImproveReformClientCmd created = new ProtoCmd.EquipImproveReformClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
						continue;
					}
			}
		}
		if (instance == null)
		{
			ProtoCmd.EquipImproveReformClientCmd created = new ProtoCmd.EquipImproveReformClientCmd();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes equip_id as field 1 and is_confirm as field 2. is_confirm is written only when true,
	/// so false and absent cannot be told apart on the wire.
	/// </summary>
	private static void Write(ProtoCmd.EquipImproveReformConfirmClientCmd instance, ProtoWriter dest)
	{
		if (((object)(instance)).GetType() != typeof(ProtoCmd.EquipImproveReformConfirmClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.EquipImproveReformConfirmClientCmd), ((object)(instance)).GetType());
		}
		uint equip_id = instance.equip_id;
		if (equip_id != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(equip_id, dest);
		}
		bool is_confirm = instance.is_confirm;
		if (is_confirm)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(is_confirm, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads equip_id and is_confirm. Repeated occurrences overwrite, and unknown fields are kept
	/// as extension data.
	/// </summary>
	private static ProtoCmd.EquipImproveReformConfirmClientCmd Read(ProtoCmd.EquipImproveReformConfirmClientCmd instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					{
						if (instance == null)
						{
							ProtoCmd.EquipImproveReformConfirmClientCmd created = new ProtoCmd.EquipImproveReformConfirmClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.equip_id = source.ReadUInt32();
						continue;
					}
				case 2:
					{
						if (instance == null)
						{
							ProtoCmd.EquipImproveReformConfirmClientCmd created = new ProtoCmd.EquipImproveReformConfirmClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.is_confirm = source.ReadBoolean();
						continue;
					}
				default:
					{
						if (instance == null)
						{
							ProtoCmd.EquipImproveReformConfirmClientCmd created = new ProtoCmd.EquipImproveReformConfirmClientCmd();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
						continue;
					}
			}
		}
		if (instance == null)
		{
			ProtoCmd.EquipImproveReformConfirmClientCmd created = new ProtoCmd.EquipImproveReformConfirmClientCmd();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes the two ItemAttrPair sub-messages old_attr and new_attr as length-delimited fields 1
	/// and 2, skipping whichever is null.
	/// </summary>
	private static void Write(ProtoCmd.EquipImproveReformResultClientCmd instance, ProtoWriter dest)
	{
		if (((object)(instance)).GetType() != typeof(ProtoCmd.EquipImproveReformResultClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.EquipImproveReformResultClientCmd), ((object)(instance)).GetType());
		}
		ProtoCmd.ItemAttrPair old_attr = instance.old_attr;
		if (old_attr != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			// The token from StartSubItem is returned to EndSubItem, which writes the length of
			// the bytes written by the ItemAttrPair overload of Write in between.
			SubItemToken token = ProtoWriter.StartSubItem(old_attr, dest);
			Write(old_attr, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoCmd.ItemAttrPair new_attr = instance.new_attr;
		if (new_attr != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(new_attr, dest);
			Write(new_attr, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
