/*
 * Encodes and decodes battlefield, war-rune, other-world transmit and PVP-invite messages in
 * protobuf wire format through protobuf-net's ProtoReader and ProtoWriter. Each message type has
 * static Write and Read overloads, picked by the parameter type. Each Write rejects subclasses,
 * emits fields in field-number order, wraps nested messages in StartSubItem/EndSubItem and ends by
 * re-emitting stored extension data. Each Read loops over field headers until none remain and
 * creates and registers the instance when it first needs one, so an empty message still yields a
 * new object. Nested messages and list items are decoded by calling the matching Read overload,
 * and CampType is carried on the wire as the integers 1 to 7.
 */
using System;
using System.Collections.Generic;
using ProtoCmd;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class DTOSerializer : TypeModel {
	/// <summary>
	/// Decodes a score message. Field 1 is the camp as a wire integer, field 2 is the score, and
	/// any other field is kept as extension data. An instance passed in is filled in place;
	/// otherwise a new one is created.
	/// </summary>
	private static SendBattleFieldScore Read(SendBattleFieldScore instance, ProtoReader reader)
	{
		// Holds the mapped enum between the switch and the assignment. It starts at the enum
		// default and only holds a decoded value after a recognized case, because
		// ThrowEnumException in the default case stops decoding before the assignment.
		CampType camp = default(CampType);
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Each positive value is a field number to dispatch on.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if(fieldNumber == 1)
			{
			    // The instance is created lazily on the first field, so a caller-supplied object
			    // is reused. NoteObject registers the new object with the reader before any field
			    // is assigned to it.
			    if(instance == null)
				{
					SendBattleFieldScore __newinst_sc_2 = new SendBattleFieldScore();
					ProtoReader.NoteObject(__newinst_sc_2, reader);
					instance = __newinst_sc_2;
				}
				// Wire values map to CampType by explicit cases rather than a cast. A wire 3
				// becomes CampType_Neutral, while a value such as 8 or 0 goes to
				// ThrowEnumException instead of producing an undefined enum.
				int tmpenum = reader.ReadInt32();
				switch (tmpenum)
				{
					case 1:
						camp = CampType.CampType_Challenger;
						break;
					case 2:
						camp = CampType.CampType_Accepter;
						break;
					case 3:
						camp = CampType.CampType_Neutral;
						break;
					case 4:
						camp = CampType.CampType_Safety;
						break;
					case 5:
						camp = CampType.CampType_Entire;
						break;
					case 6:
						camp = CampType.CampType_Team;
						break;
					case 7:
						camp = CampType.CampType_Guild;
						break;
					default:
						reader.ThrowEnumException(typeof(CampType), tmpenum);
						break;
				}
				instance.camp = camp;

			}
			else if(fieldNumber == 2)
			{
			    if(instance == null)
				{
					SendBattleFieldScore __newinst_sc_0 = new SendBattleFieldScore();
					ProtoReader.NoteObject(__newinst_sc_0, reader);
					instance = __newinst_sc_0;
				}
				instance.score = reader.ReadInt32();

			}
			else
			{
			    if(instance == null)
				{
					SendBattleFieldScore __newinst_sc_1 = new SendBattleFieldScore();
					ProtoReader.NoteObject(__newinst_sc_1, reader);
					instance = __newinst_sc_1;
				}
				// Unknown field numbers are not dropped but copied into the instance's extension
				// data. The Write side re-emits them through AppendExtensionData, so they survive
				// a decode and re-encode.
				reader.AppendExtensionData(instance);
			}
		}
	    // Reached when the message had no fields at all, for example a zero-length sub-item. The
	    // caller still gets a non-null, registered instance.
	    if(instance == null)
		{
			SendBattleFieldScore __newinst = new SendBattleFieldScore();
			ProtoReader.NoteObject(__newinst, reader);
			instance = __newinst;
		}
		return instance;
	}

	/// <summary>
	/// Encodes SendFbCamp as field 1, the nested entry, which is omitted when null, then field 2,
	/// the camp, which is always written.
	/// </summary>
	private static void Write(SendFbCamp instance, ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass may carry members this method does not
		// encode, so it is rejected through ThrowUnexpectedSubtype.
		if (instance.GetType() != typeof(SendFbCamp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SendFbCamp), instance.GetType());
		}
		{
			PkEntry tmp_entry = instance.entry;
			if(tmp_entry != null)
			{
				// Nested messages use the length-delimited wire type. StartSubItem and EndSubItem
				// bracket the inner Write so the writer can supply the length prefix around the
				// entry's bytes.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token_entry = ProtoWriter.StartSubItem(tmp_entry, writer);
				Write(tmp_entry, writer);
				ProtoWriter.EndSubItem(token_entry, writer);
			}
		}
		{
			CampType tmp_camp = instance.camp;
			// The header is written before the switch, and the mapping mirrors the Read side. For
			// example, CampType_Team goes out as 6 and reads back as CampType_Team, and any
			// unlisted enum value reaches ThrowEnumException.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			switch (tmp_camp)
			{
				case CampType.CampType_Challenger:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case CampType.CampType_Accepter:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case CampType.CampType_Neutral:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case CampType.CampType_Safety:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case CampType.CampType_Entire:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case CampType.CampType_Team:
					ProtoWriter.WriteInt32(6, writer);
					break;
				case CampType.CampType_Guild:
					ProtoWriter.WriteInt32(7, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, tmp_camp);
					break;
			}
		}
		// Extension data captured by an earlier Read is appended after the known fields.
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Decodes SendFbCamp. The entry is merged into any existing one, and the camp is mapped from
	/// its wire integer the same way as in the score message.
	/// </summary>
	private static SendFbCamp Read(SendFbCamp instance, ProtoReader reader)
	{
		CampType camp = default(CampType);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if(fieldNumber == 1)
			{
			    if(instance == null)
				{
					SendFbCamp __newinst_sc_1 = new SendFbCamp();
					ProtoReader.NoteObject(__newinst_sc_1, reader);
					instance = __newinst_sc_1;
				}
				// The current entry is passed to the PkEntry Read so that repeated occurrences of
				// field 1 go into the same object. The result replaces the field only when it is
				// non-null.
				PkEntry tmp_entry = instance.entry;
				// StartSubItem limits the reader to the length-delimited entry. EndSubItem with
				// the same token must follow the inner Read to restore the outer message's bounds.
				SubItemToken token_entry = ProtoReader.StartSubItem(reader);
				PkEntry tmpentry = Read(tmp_entry, reader);
				ProtoReader.EndSubItem(token_entry, reader);
				if(tmpentry != null)
				{
					instance.entry = tmpentry;
				}

			}
			else if(fieldNumber == 2)
			{
			    if(instance == null)
				{
					SendFbCamp __newinst_sc_0 = new SendFbCamp();
					ProtoReader.NoteObject(__newinst_sc_0, reader);
					instance = __newinst_sc_0;
				}
				int tmpenum = reader.ReadInt32();
				switch (tmpenum)
				{
					case 1:
						camp = CampType.CampType_Challenger;
						break;
					case 2:
						camp = CampType.CampType_Accepter;
						break;
					case 3:
						camp = CampType.CampType_Neutral;
						break;
					case 4:
						camp = CampType.CampType_Safety;
						break;
					case 5:
						camp = CampType.CampType_Entire;
						break;
					case 6:
						camp = CampType.CampType_Team;
						break;
					case 7:
						camp = CampType.CampType_Guild;
						break;
					default:
						reader.ThrowEnumException(typeof(CampType), tmpenum);
						break;
				}
				instance.camp = camp;

			}
			else
			{
			    if(instance == null)
				{
					SendFbCamp __newinst_sc_2 = new SendFbCamp();
					ProtoReader.NoteObject(__newinst_sc_2, reader);
					instance = __newinst_sc_2;
				}
				reader.AppendExtensionData(instance);
			}
		}
	    if(instance == null)
		{
			SendFbCamp __newinst = new SendFbCamp();
			ProtoReader.NoteObject(__newinst, reader);
			instance = __newinst;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a rune as id, pos_x and pos_y in fields 1 to 3. Each is written even when zero,
	/// unlike the default-skipping PlayerData fields.
	/// </summary>
	private static void Write(WarRune instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(WarRune))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(WarRune), instance.GetType());
		}
		{
			UInt32 tmpid = instance.id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(tmpid, writer);
		}
		{
			UInt32 tmppos_x = instance.pos_x;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(tmppos_x, writer);
		}
		{
			UInt32 tmppos_y = instance.pos_y;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(tmppos_y, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Decodes the three unsigned fields of a rune. A field absent from the input keeps the value
	/// the instance already had, or the default on a new instance.
	/// </summary>
	private static WarRune Read(WarRune instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if(fieldNumber == 1)
			{
			    if(instance == null)
				{
					WarRune __newinst_sc_1 = new WarRune();
					ProtoReader.NoteObject(__newinst_sc_1, reader);
					instance = __newinst_sc_1;
				}
				instance.id = reader.ReadUInt32();

			}
			else if(fieldNumber == 2)
			{
			    if(instance == null)
				{
					WarRune __newinst_sc_2 = new WarRune();
					ProtoReader.NoteObject(__newinst_sc_2, reader);
					instance = __newinst_sc_2;
				}
				instance.pos_x = reader.ReadUInt32();

			}
			else if(fieldNumber == 3)
			{
			    if(instance == null)
				{
					WarRune __newinst_sc_0 = new WarRune();
					ProtoReader.NoteObject(__newinst_sc_0, reader);
					instance = __newinst_sc_0;
				}
				instance.pos_y = reader.ReadUInt32();

			}
			else
			{
			    if(instance == null)
				{
					WarRune __newinst_sc_3 = new WarRune();
					ProtoReader.NoteObject(__newinst_sc_3, reader);
					instance = __newinst_sc_3;
				}
				reader.AppendExtensionData(instance);
			}
		}
	    if(instance == null)
		{
			WarRune __newinst = new WarRune();
			ProtoReader.NoteObject(__newinst, reader);
			instance = __newinst;
		}
		return instance;
	}

	/// <summary>
	/// Encodes the rune list as repeated field 1, one length-delimited sub-item per element in list
	/// order. A null list writes nothing, the same as an empty one.
	/// </summary>
	private static void Write(SendWarRuneCmd instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(SendWarRuneCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SendWarRuneCmd), instance.GetType());
		}
		{
			List<WarRune> tmpdata = instance.data;
			if(tmpdata != null)
			{
			    using (List<WarRune>.Enumerator enumerator = tmpdata.GetEnumerator())
				{
					while(enumerator.MoveNext())
					{
						WarRune tmpdata_i = enumerator.Current;
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token_tmpdata_i = ProtoWriter.StartSubItem(tmpdata_i, writer);
						Write(tmpdata_i, writer);
						ProtoWriter.EndSubItem(token_tmpdata_i, writer);
					}
				}
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Decodes repeated field 1 into WarRune items, each read into a fresh object and added in wire
	/// order.
	/// </summary>
	private static SendWarRuneCmd Read(SendWarRuneCmd instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if(fieldNumber == 1)
			{
			    if(instance == null)
				{
					SendWarRuneCmd __newinst_sc_2 = new SendWarRuneCmd();
					ProtoReader.NoteObject(__newinst_sc_2, reader);
					instance = __newinst_sc_2;
				}
				List<WarRune> tmpdatalst = instance.data;
				if (tmpdatalst == null)
					tmpdatalst = new List<WarRune>();

				// FieldNumber is saved so the inner loop keeps consuming consecutive entries with
				// the same number through TryReadFieldHeader. A differing header is left for the
				// outer loop, which also handles field 1 entries that reappear later.
				int num  = reader.FieldNumber;
				do
				{
					List<WarRune> tmpdata = tmpdatalst;
					SubItemToken token_tmpdata_lstitem = ProtoReader.StartSubItem(reader);
					// Passing null makes the WarRune Read create a new item for every element
					// instead of reusing a previous one.
					WarRune tmpdata_lstitem = Read((WarRune)null, reader);
					ProtoReader.EndSubItem(token_tmpdata_lstitem, reader);
					tmpdata.Add(tmpdata_lstitem);
				}
				while (reader.TryReadFieldHeader(num));

			}
			else
			{
			    if(instance == null)
				{
					SendWarRuneCmd __newinst_sc_0 = new SendWarRuneCmd();
					ProtoReader.NoteObject(__newinst_sc_0, reader);
					instance = __newinst_sc_0;
				}
				reader.AppendExtensionData(instance);
			}
		}
	    if(instance == null)
		{
			SendWarRuneCmd __newinst = new SendWarRuneCmd();
			ProtoReader.NoteObject(__newinst, reader);
			instance = __newinst;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a transmit entry as id, pos_x, pos_y and level_id in fields 1 to 4, all as varints
	/// and all written even when zero.
	/// </summary>
	private static void Write(OtherWorldTransmit instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(OtherWorldTransmit))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(OtherWorldTransmit), instance.GetType());
		}
		{
			UInt32 tmpid = instance.id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(tmpid, writer);
		}
		{
			UInt32 tmppos_x = instance.pos_x;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(tmppos_x, writer);
		}
		{
			UInt32 tmppos_y = instance.pos_y;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(tmppos_y, writer);
		}
		{
			UInt32 tmplevel_id = instance.level_id;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(tmplevel_id, writer);
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Decodes the four varint fields of a transmit entry by field number. Fields may arrive in any
	/// order, and a repeated field overwrites the earlier value.
	/// </summary>
	private static OtherWorldTransmit Read(OtherWorldTransmit instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if(fieldNumber == 1)
			{
			    if(instance == null)
				{
					OtherWorldTransmit __newinst_sc_3 = new OtherWorldTransmit();
					ProtoReader.NoteObject(__newinst_sc_3, reader);
					instance = __newinst_sc_3;
				}
				instance.id = reader.ReadUInt32();

			}
			else if(fieldNumber == 2)
			{
			    if(instance == null)
				{
					OtherWorldTransmit __newinst_sc_1 = new OtherWorldTransmit();
					ProtoReader.NoteObject(__newinst_sc_1, reader);
					instance = __newinst_sc_1;
				}
				instance.pos_x = reader.ReadUInt32();

			}
			else if(fieldNumber == 3)
			{
			    if(instance == null)
				{
					OtherWorldTransmit __newinst_sc_2 = new OtherWorldTransmit();
					ProtoReader.NoteObject(__newinst_sc_2, reader);
					instance = __newinst_sc_2;
				}
				instance.pos_y = reader.ReadUInt32();

			}
			else if(fieldNumber == 4)
			{
			    if(instance == null)
				{
					OtherWorldTransmit __newinst_sc_0 = new OtherWorldTransmit();
					ProtoReader.NoteObject(__newinst_sc_0, reader);
					instance = __newinst_sc_0;
				}
				instance.level_id = reader.ReadUInt32();

			}
			else
			{
			    if(instance == null)
				{
					OtherWorldTransmit __newinst_sc_4 = new OtherWorldTransmit();
					ProtoReader.NoteObject(__newinst_sc_4, reader);
					instance = __newinst_sc_4;
				}
				reader.AppendExtensionData(instance);
			}
		}
	    if(instance == null)
		{
			OtherWorldTransmit __newinst = new OtherWorldTransmit();
			ProtoReader.NoteObject(__newinst, reader);
			instance = __newinst;
		}
		return instance;
	}

	/// <summary>
	/// Encodes the transmit list like the rune list: one length-delimited field 1 sub-item per
	/// element, and nothing when the list is null.
	/// </summary>
	private static void Write(SendOtherWorldTransmitCmd instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(SendOtherWorldTransmitCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SendOtherWorldTransmitCmd), instance.GetType());
		}
		{
			List<OtherWorldTransmit> tmptransmits = instance.transmits;
			if(tmptransmits != null)
			{
			    using (List<OtherWorldTransmit>.Enumerator enumerator = tmptransmits.GetEnumerator())
				{
					while(enumerator.MoveNext())
					{
						OtherWorldTransmit tmptransmits_i = enumerator.Current;
						ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
						SubItemToken token_tmptransmits_i = ProtoWriter.StartSubItem(tmptransmits_i, writer);
						Write(tmptransmits_i, writer);
						ProtoWriter.EndSubItem(token_tmptransmits_i, writer);
					}
				}
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Decodes repeated field 1 into OtherWorldTransmit items. The inner loop consumes runs of
	/// consecutive entries, as the rune list decoder does.
	/// </summary>
	private static SendOtherWorldTransmitCmd Read(SendOtherWorldTransmitCmd instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if(fieldNumber == 1)
			{
			    if(instance == null)
				{
					SendOtherWorldTransmitCmd __newinst_sc_3 = new SendOtherWorldTransmitCmd();
					ProtoReader.NoteObject(__newinst_sc_3, reader);
					instance = __newinst_sc_3;
				}
				List<OtherWorldTransmit> tmptransmitslst = instance.transmits;
				if (tmptransmitslst == null)
					tmptransmitslst = new List<OtherWorldTransmit>();

				int num  = reader.FieldNumber;
				do
				{
					List<OtherWorldTransmit> tmptransmits = tmptransmitslst;
					SubItemToken token_tmptransmits_lstitem = ProtoReader.StartSubItem(reader);
					OtherWorldTransmit tmptransmits_lstitem = Read((OtherWorldTransmit)null, reader);
					ProtoReader.EndSubItem(token_tmptransmits_lstitem, reader);
					tmptransmits.Add(tmptransmits_lstitem);
				}
				while (reader.TryReadFieldHeader(num));

			}
			else
			{
			    if(instance == null)
				{
					SendOtherWorldTransmitCmd __newinst_sc_2 = new SendOtherWorldTransmitCmd();
					ProtoReader.NoteObject(__newinst_sc_2, reader);
					instance = __newinst_sc_2;
				}
				reader.AppendExtensionData(instance);
			}
		}
	    if(instance == null)
		{
			SendOtherWorldTransmitCmd __newinst = new SendOtherWorldTransmitCmd();
			ProtoReader.NoteObject(__newinst, reader);
			instance = __newinst;
		}
		return instance;
	}

	/// <summary>
	/// Encodes the id list unpacked, so every element gets its own field 1 varint header. Three ids
	/// produce three header-value pairs.
	/// </summary>
	private static void Write(SendOtherWorldTransmitDestoryCmd instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(SendOtherWorldTransmitDestoryCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SendOtherWorldTransmitDestoryCmd), instance.GetType());
		}
		{
			List<UInt32> tmpid = instance.id;
			if(tmpid != null)
			{
			    using (List<UInt32>.Enumerator enumerator = tmpid.GetEnumerator())
				{
					while(enumerator.MoveNext())
					{
						UInt32 tmpid_i = enumerator.Current;
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
						ProtoWriter.WriteUInt32(tmpid_i, writer);
					}
				}
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Decodes the id list in either protobuf layout, so both unpacked and packed encodings are
	/// accepted.
	/// </summary>
	private static SendOtherWorldTransmitDestoryCmd Read(SendOtherWorldTransmitDestoryCmd instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if(fieldNumber == 1)
			{
			    if(instance == null)
				{
					SendOtherWorldTransmitDestoryCmd __newinst_sc_1 = new SendOtherWorldTransmitDestoryCmd();
					ProtoReader.NoteObject(__newinst_sc_1, reader);
					instance = __newinst_sc_1;
				}
				List<UInt32> tmpidlst = instance.id;
				if (tmpidlst == null)
					tmpidlst = new List<UInt32>();

				// A wire type other than length-delimited means unpacked varints, where each id
				// has its own header. TryReadFieldHeader keeps reading while the next header is
				// field 1 again.
				if (reader.WireType != WireType.String)
				{
					int num  = reader.FieldNumber;
					do
					{
						tmpidlst.Add(reader.ReadUInt32());
					}
					while (reader.TryReadFieldHeader(num));
				}
				else
				{
					// A length-delimited field 1 is a packed block, so all varints inside the
					// sub-item are read until HasSubValue reports no more data. For example, a
					// block holding 5 and 9 adds two ids from a single header.
					SubItemToken token_tmpidlst_arr = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
						tmpidlst.Add(reader.ReadUInt32());

					ProtoReader.EndSubItem(token_tmpidlst_arr, reader);
				}

			}
			else
			{
			    if(instance == null)
				{
					SendOtherWorldTransmitDestoryCmd __newinst_sc_0 = new SendOtherWorldTransmitDestoryCmd();
					ProtoReader.NoteObject(__newinst_sc_0, reader);
					instance = __newinst_sc_0;
				}
				reader.AppendExtensionData(instance);
			}
		}
	    if(instance == null)
		{
			SendOtherWorldTransmitDestoryCmd __newinst = new SendOtherWorldTransmitDestoryCmd();
			ProtoReader.NoteObject(__newinst, reader);
			instance = __newinst;
		}
		return instance;
	}

	/// <summary>
	/// Encodes a player with default-skipping: charid is written only when non-zero, and name only
	/// when non-null. A zero charid therefore produces no field 1 bytes.
	/// </summary>
	private static void Write(PlayerData instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(PlayerData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PlayerData), instance.GetType());
		}
		{
			UInt32 tmpcharid = instance.charid;
			if(tmpcharid != default(UInt32))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(tmpcharid, writer);
			}
		}
		{
			// The name is raw bytes, written length-delimited as is. No text encoding is applied
			// here.
			byte[] tmpname = instance.name;
			if(tmpname != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteBytes(tmpname, writer);
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Decodes charid and the byte-array name. Any other field number goes to extension data.
	/// </summary>
	private static PlayerData Read(PlayerData instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if(fieldNumber == 1)
			{
			    if(instance == null)
				{
					PlayerData __newinst_sc_0 = new PlayerData();
					ProtoReader.NoteObject(__newinst_sc_0, reader);
					instance = __newinst_sc_0;
				}
				instance.charid = reader.ReadUInt32();

			}
			else if(fieldNumber == 2)
			{
			    if(instance == null)
				{
					PlayerData __newinst_sc_1 = new PlayerData();
					ProtoReader.NoteObject(__newinst_sc_1, reader);
					instance = __newinst_sc_1;
				}
				// AppendBytes receives the current name, so a repeated field 2 is appended to the
				// bytes already held rather than replacing them. The field is only updated when
				// the result is non-null.
				byte[] tmpname = ProtoReader.AppendBytes(instance.name, reader);
				if(tmpname != null)
				{
					instance.name = tmpname;
				}

			}
			else
			{
			    if(instance == null)
				{
					PlayerData __newinst_sc_2 = new PlayerData();
					ProtoReader.NoteObject(__newinst_sc_2, reader);
					instance = __newinst_sc_2;
				}
				reader.AppendExtensionData(instance);
			}
		}
	    if(instance == null)
		{
			PlayerData __newinst = new PlayerData();
			ProtoReader.NoteObject(__newinst, reader);
			instance = __newinst;
		}
		return instance;
	}

	/// <summary>
	/// Encodes the invitation with the inviter as field 1 and the invitee as field 2. Each is a
	/// nested PlayerData and is omitted when null.
	/// </summary>
	private static void Write(ReqInvitePVPCmd instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(ReqInvitePVPCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ReqInvitePVPCmd), instance.GetType());
		}
		{
			PlayerData tmpinviter = instance.inviter;
			if(tmpinviter != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token_tmpinviter = ProtoWriter.StartSubItem(tmpinviter, writer);
				Write(tmpinviter, writer);
				ProtoWriter.EndSubItem(token_tmpinviter, writer);
			}
		}
		{
			PlayerData tmpinvitee = instance.invitee;
			if(tmpinvitee != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token_tmpinvitee = ProtoWriter.StartSubItem(tmpinvitee, writer);
				Write(tmpinvitee, writer);
				ProtoWriter.EndSubItem(token_tmpinvitee, writer);
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Decodes inviter and invitee by passing each current PlayerData to its Read. Repeated fields
	/// therefore go into the existing player object rather than a new one.
	/// </summary>
	private static ReqInvitePVPCmd Read(ReqInvitePVPCmd instance, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if(fieldNumber == 1)
			{
			    if(instance == null)
				{
					ReqInvitePVPCmd __newinst_sc_0 = new ReqInvitePVPCmd();
					ProtoReader.NoteObject(__newinst_sc_0, reader);
					instance = __newinst_sc_0;
				}
				PlayerData tmpinviter = instance.inviter;
				// The token from StartSubItem is handed to EndSubItem, which returns the reader to
				// the outer message after the player's bytes.
				SubItemToken token_tmpinviter = ProtoReader.StartSubItem(reader);
				PlayerData tmpinviter2 = Read(tmpinviter, reader);
				ProtoReader.EndSubItem(token_tmpinviter, reader);
				if(tmpinviter2 != null)
				{
					instance.inviter = tmpinviter2;
				}

			}
			else if(fieldNumber == 2)
			{
			    if(instance == null)
				{
					ReqInvitePVPCmd __newinst_sc_1 = new ReqInvitePVPCmd();
					ProtoReader.NoteObject(__newinst_sc_1, reader);
					instance = __newinst_sc_1;
				}
				PlayerData tmpinvitee = instance.invitee;
				SubItemToken token_tmpinvitee = ProtoReader.StartSubItem(reader);
				PlayerData tmpinvitee2 = Read(tmpinvitee, reader);
				ProtoReader.EndSubItem(token_tmpinvitee, reader);
				if(tmpinvitee2 != null)
				{
					instance.invitee = tmpinvitee2;
				}

			}
			else
			{
			    if(instance == null)
				{
					ReqInvitePVPCmd __newinst_sc_2 = new ReqInvitePVPCmd();
					ProtoReader.NoteObject(__newinst_sc_2, reader);
					instance = __newinst_sc_2;
				}
				reader.AppendExtensionData(instance);
			}
		}
	    if(instance == null)
		{
			ReqInvitePVPCmd __newinst = new ReqInvitePVPCmd();
			ProtoReader.NoteObject(__newinst, reader);
			instance = __newinst;
		}
		return instance;
	}

	/// <summary>
	/// Encodes the invitation reply with the same two nested players as the request, plus win in
	/// field 3.
	/// </summary>
	private static void Write(RspInvitePVPCmd instance, ProtoWriter writer)
	{
		if (instance.GetType() != typeof(RspInvitePVPCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(RspInvitePVPCmd), instance.GetType());
		}
		{
			PlayerData tmpinviter = instance.inviter;
			if(tmpinviter != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token_tmpinviter = ProtoWriter.StartSubItem(tmpinviter, writer);
				Write(tmpinviter, writer);
				ProtoWriter.EndSubItem(token_tmpinviter, writer);
			}
		}
		{
			PlayerData tmpinvitee = instance.invitee;
			if(tmpinvitee != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token_tmpinvitee = ProtoWriter.StartSubItem(tmpinvitee, writer);
				Write(tmpinvitee, writer);
				ProtoWriter.EndSubItem(token_tmpinvitee, writer);
			}
		}
		{
			// Default-skipping applies here, so a zero win produces no field 3 bytes at all.
			UInt32 tmpwin = instance.win;
			if(tmpwin != default(UInt32))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteUInt32(tmpwin, writer);
			}
		}
		ProtoWriter.AppendExtensionData(instance, writer);
	}
}
