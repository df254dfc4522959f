/*
 * Converts several lottery, scratch and compass command types to and from the protobuf wire format
 * through protobuf-net's ProtoWriter and ProtoReader, as one part of a TypeModel subclass. Each
 * type has a Write overload and a Read overload that mirror each other field number for field
 * number. Write emits a field header and value for each member, and skips most members when they
 * hold their default. Read loops over field headers and creates the target object on first need.
 * Any field number it does not recognise is kept as extension data, so data from newer senders
 * survives a round trip. ScratchResultCliemtCmd nests LotteryNumber, so its Write and Read call
 * the LotteryNumber overloads inside length-delimited sub-items.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
	/// <summary>
	/// Serializes ScratchClientCmd. Its only known member is count, as field 1.
	/// </summary>
	private static void Write(ProtoCmd.ScratchClientCmd obj, ProtoWriter writer)
	{
		// Write handles only the exact type, because subclass members have no field numbers here
		// and would be lost. ThrowUnexpectedSubtype rejects any derived instance before any bytes
		// are written.
		if (obj.GetType() != typeof(ProtoCmd.ScratchClientCmd))
		{
			ThrowUnexpectedSubtype(typeof(ProtoCmd.ScratchClientCmd), obj.GetType());
		}
		uint count = obj.count;
		
		// The skipped value here is 1, not 0, unlike every other uint in this file. A count of 1
		// puts nothing on the wire, so Read leaves count at whatever the constructor set. A count
		// of 0 is written out explicitly as header 0x08 followed by value 0x00.
		if (count != 1u)
		{
		    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(count, writer);
		}
		
		// Writes back any unknown fields that Read collected, so they come after the known ones.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a ScratchClientCmd. It fills the instance passed in, or creates one when null is
	/// passed, and it never returns null.
	/// </summary>
	private static ProtoCmd.ScratchClientCmd Read(ProtoCmd.ScratchClientCmd instance, ProtoReader source)
	{
	    int tag;
	    // ReadFieldHeader returns 0 at the end of the message, or at the end of the enclosing
	    // sub-item, and that ends the loop.
	    while ((tag = source.ReadFieldHeader()) > 0)
	    {
	        // The empty branch leaves any tag other than 1 to fall through to the extension-data
	        // path below. Tag 1 takes the else branch and continues the loop.
	        if (tag != 1)
	        {
	        }
	        else
	        {
	            // The object is created lazily, on the first field that needs it. NoteObject
	            // registers it with the reader so that reference tracking can resolve it.
	            if (instance == null)
	            {
	                ProtoCmd.ScratchClientCmd protoCmd = new ProtoCmd.ScratchClientCmd();
					ProtoReader.NoteObject(protoCmd, source);
					instance = protoCmd;
	            }
	            // When tag 1 repeats, each later value overwrites the earlier one, so the last
	            // value wins.
	            instance.count = source.ReadUInt32();
	            continue;
	        }
	        if (instance == null)
			{
				ProtoCmd.ScratchClientCmd created = new ProtoCmd.ScratchClientCmd();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.AppendExtensionData(instance);
	    }
	    // An empty payload still yields a fresh object instead of null.
	    if (instance == null)
		{
			ProtoCmd.ScratchClientCmd created = new ProtoCmd.ScratchClientCmd();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Serializes LotteryNumber as num (field 1) and enable (field 2). For example, {num=5,
	/// enable=false} becomes the two bytes 0x08 0x05.
	/// </summary>
	private static void Write(ProtoCmd.LotteryNumber obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.LotteryNumber))
		{
			ThrowUnexpectedSubtype(typeof(ProtoCmd.LotteryNumber), obj.GetType());
		}
		uint num = obj.num;
		
		// Zero is the default for num, so a zero value takes no space on the wire.
		if (num != 0u)
		{
		    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		bool enable = obj.enable;
		
		// A false value is never written, and Read treats a missing field 2 as the constructor's
		// value. A true value adds header 0x10 followed by 0x01.
		if (enable)
		{
		    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(enable, writer);
		}
		
		// Unknown fields are re-emitted after the known fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes LotteryNumber. When it is called as a nested reader, the loop stops at the end of
	/// the sub-item set up by the caller.
	/// </summary>
	private static ProtoCmd.LotteryNumber Read(ProtoCmd.LotteryNumber instance, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				// Any tag other than 1 or 2 is kept as extension data instead of being skipped.
				if (tag != 2)
				{
					if (instance == null)
					{
						ProtoCmd.LotteryNumber protoCmd = new ProtoCmd.LotteryNumber();
						ProtoReader.NoteObject(protoCmd, source);
						instance = protoCmd;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						ProtoCmd.LotteryNumber created = new ProtoCmd.LotteryNumber();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.enable = source.ReadBoolean();
				}
			}
			else
			{
				if (instance == null)
				{
					ProtoCmd.LotteryNumber created = new ProtoCmd.LotteryNumber();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.num = source.ReadUInt32();
			}
		}
		// Returns a non-null object even when the input holds no fields.
		if (instance == null)
		{
			ProtoCmd.LotteryNumber created = new ProtoCmd.LotteryNumber();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Serializes ScratchResultCliemtCmd: count as field 1, then each element of numbers as a
	/// repeated field 2.
	/// </summary>
	private static void Write(ProtoCmd.ScratchResultCliemtCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.ScratchResultCliemtCmd))
		{
			ThrowUnexpectedSubtype(typeof(ProtoCmd.ScratchResultCliemtCmd), obj.GetType());
		}
		uint count = obj.count;
		
		if (count != 0u)
		{
		    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(count, writer);
		}
		
		// A null list and an empty list both produce no field 2 output.
		List<ProtoCmd.LotteryNumber> numbers = obj.numbers;
		
		if (numbers != null)
		{
		    List<ProtoCmd.LotteryNumber>.Enumerator enumerator = numbers.GetEnumerator();
		    
			try
			{
				while (enumerator.MoveNext())
				{
					ProtoCmd.LotteryNumber protoCmd = enumerator.Current;

					// Each element gets its own field-2 header with the length-delimited wire
					// type, so the list is not packed.
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					// StartSubItem and EndSubItem frame the nested LotteryNumber bytes with their
					// length prefix. The nested Write call must sit between them.
					SubItemToken token = ProtoWriter.StartSubItem(protoCmd, writer);
					Write(protoCmd, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			finally
			{
			    enumerator.Dispose();
			}
		}
		
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes ScratchResultCliemtCmd, including the nested LotteryNumber entries of field 2.
	/// </summary>
	private static ProtoCmd.ScratchResultCliemtCmd Read(ProtoCmd.ScratchResultCliemtCmd instance, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (tag != 2)
				{
					if (instance == null)
					{
						ProtoCmd.ScratchResultCliemtCmd protoCmd = new ProtoCmd.ScratchResultCliemtCmd();
						ProtoReader.NoteObject(protoCmd, source);
						instance = protoCmd;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						ProtoCmd.ScratchResultCliemtCmd created = new ProtoCmd.ScratchResultCliemtCmd();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// Starts from the list already on the instance, or from a new empty list when
					// that member is null.
					List<ProtoCmd.LotteryNumber> list = instance.numbers;
					if (list == null)
					{
						list = new List<ProtoCmd.LotteryNumber>();
					}
					// The field number is captured so that the do-while can take in further
					// field-2 entries that follow straight after.
					int fieldNumber = source.FieldNumber;
					
					// TryReadFieldHeader reads the next header only when it matches fieldNumber.
					// Otherwise the header is left for the outer loop.
					do
					{
						List<ProtoCmd.LotteryNumber> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Null is passed in so that each element is read into a new LotteryNumber.
						// The sub-item token keeps that inner Read from reading past the element's
						// own bytes.
						ProtoCmd.LotteryNumber protoCmd3 = Read((ProtoCmd.LotteryNumber)null, source);
						ProtoReader.EndSubItem(token, source);
						list2.Add(protoCmd3);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (instance == null)
				{
					ProtoCmd.ScratchResultCliemtCmd created = new ProtoCmd.ScratchResultCliemtCmd();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.count = source.ReadUInt32();
			}
		}
		if (instance == null)
		{
			ProtoCmd.ScratchResultCliemtCmd created = new ProtoCmd.ScratchResultCliemtCmd();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Serializes RefreshLotteryRewardClientCmd as seven fields numbered 1 to 7. Each field is
	/// written only when it is non-default.
	/// </summary>
	private static void Write(ProtoCmd.RefreshLotteryRewardClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.RefreshLotteryRewardClientCmd))
		{
			ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshLotteryRewardClientCmd), obj.GetType());
		}
		// enable is written only when true. The six uint members that follow are written only when
		// non-zero.
		bool enable = obj.enable;
		if (enable)
		{
			
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(enable, writer);
		}
		uint first_count = obj.first_count;
		if (first_count != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(first_count, writer);
		}
		uint first_money = obj.first_money;
		if (first_money != 0u)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(first_money, writer);
		}
		uint lucky_count = obj.lucky_count;
		if (lucky_count != 0u)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(lucky_count, writer);
		}
		uint lucky_money = obj.lucky_money;
		if (lucky_money != 0u)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(lucky_money, writer);
		}
		uint other_count = obj.other_count;
		if (other_count != 0u)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(other_count, writer);
		}
		uint other_money = obj.other_money;
		if (other_money != 0u)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(other_money, writer);
		}
		
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes RefreshLotteryRewardClientCmd. Each recognised tag sets one member and continues the
	/// loop.
	/// </summary>
	private static ProtoCmd.RefreshLotteryRewardClientCmd Read(ProtoCmd.RefreshLotteryRewardClientCmd instance, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			// Tags are split into 1–3 and 4 and above. A tag that matches no case in its branch
			// drops out to the extension-data code after the branches.
			if (tag <= 3)
			{
				if (tag == 1)
				{
					if (instance == null)
					{
						ProtoCmd.RefreshLotteryRewardClientCmd protoCmd = new ProtoCmd.RefreshLotteryRewardClientCmd();
						ProtoReader.NoteObject(protoCmd, source);
						instance = protoCmd;
					}
					instance.enable = source.ReadBoolean();
					continue;
				}
				if (tag == 2)
				{
					if (instance == null)
					{
						ProtoCmd.RefreshLotteryRewardClientCmd created = new ProtoCmd.RefreshLotteryRewardClientCmd();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.first_count = source.ReadUInt32();
					continue;
				}
				if (tag == 3)
				{
					if (instance == null)
					{
						ProtoCmd.RefreshLotteryRewardClientCmd created = new ProtoCmd.RefreshLotteryRewardClientCmd();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.first_money = source.ReadUInt32();
					continue;
				}
			}
			else
			{
				if (tag == 4)
				{
					if (instance == null)
					{
						ProtoCmd.RefreshLotteryRewardClientCmd created = new ProtoCmd.RefreshLotteryRewardClientCmd();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.lucky_count = source.ReadUInt32();
					continue;
				}
				if (tag == 5)
				{
					if (instance == null)
					{
						ProtoCmd.RefreshLotteryRewardClientCmd created = new ProtoCmd.RefreshLotteryRewardClientCmd();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.lucky_money = source.ReadUInt32();
					continue;
				}
				if (tag == 6)
				{
					if (instance == null)
					{
						ProtoCmd.RefreshLotteryRewardClientCmd created = new ProtoCmd.RefreshLotteryRewardClientCmd();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.other_count = source.ReadUInt32();
					continue;
				}
				if (tag == 7)
				{
					if (instance == null)
					{
						ProtoCmd.RefreshLotteryRewardClientCmd created = new ProtoCmd.RefreshLotteryRewardClientCmd();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.other_money = source.ReadUInt32();
					continue;
				}
			}
			// Reached only for unrecognised tags, for example 8 or higher. The field is stored as
			// extension data.
			if (instance == null)
			{
				ProtoCmd.RefreshLotteryRewardClientCmd created = new ProtoCmd.RefreshLotteryRewardClientCmd();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			ProtoCmd.RefreshLotteryRewardClientCmd created = new ProtoCmd.RefreshLotteryRewardClientCmd();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Serializes TakeLotteryRewardClientCmd, whose single member playerid is field 1. A zero value
	/// is omitted.
	/// </summary>
	private static void Write(ProtoCmd.TakeLotteryRewardClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.TakeLotteryRewardClientCmd))
		{
			ThrowUnexpectedSubtype(typeof(ProtoCmd.TakeLotteryRewardClientCmd), obj.GetType());
		}
		uint playerid = obj.playerid;
		
		if (playerid != 0u)
		{
		    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(playerid, writer);
		}
		
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes TakeLotteryRewardClientCmd in the same way as ScratchClientCmd. Tag 1 sets playerid,
	/// and any other tag goes to extension data.
	/// </summary>
	private static ProtoCmd.TakeLotteryRewardClientCmd Read(ProtoCmd.TakeLotteryRewardClientCmd instance, ProtoReader source)
	{
	    int tag;
	    while ((tag = source.ReadFieldHeader()) > 0)
	    {
	        if (tag != 1)
	        {
	        }
	        else
	        {
	            if (instance == null)
	            {
	                ProtoCmd.TakeLotteryRewardClientCmd protoCmd = new ProtoCmd.TakeLotteryRewardClientCmd();
					ProtoReader.NoteObject(protoCmd, source);
					instance = protoCmd;
	            }
	            instance.playerid = source.ReadUInt32();
	            continue;
	        }
	        if (instance == null)
			{
				ProtoCmd.TakeLotteryRewardClientCmd created = new ProtoCmd.TakeLotteryRewardClientCmd();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.AppendExtensionData(instance);
	    }
	    if (instance == null)
		{
			ProtoCmd.TakeLotteryRewardClientCmd created = new ProtoCmd.TakeLotteryRewardClientCmd();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Serializes ReqScratchRecordListClientCmd, whose playerid is field 1. A zero value is
	/// omitted.
	/// </summary>
	private static void Write(ProtoCmd.ReqScratchRecordListClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.ReqScratchRecordListClientCmd))
		{
			ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqScratchRecordListClientCmd), obj.GetType());
		}
		uint playerid = obj.playerid;
		
		if (playerid != 0u)
		{
		    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(playerid, writer);
		}
		
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes ReqScratchRecordListClientCmd. Any tag other than 1 is kept as extension data, and
	/// the result is never null.
	/// </summary>
	private static ProtoCmd.ReqScratchRecordListClientCmd Read(ProtoCmd.ReqScratchRecordListClientCmd instance, ProtoReader source)
	{
	    int tag;
	    while ((tag = source.ReadFieldHeader()) > 0)
	    {
	        if (tag != 1)
	        {
	        }
	        else
	        {
	            if (instance == null)
	            {
	                ProtoCmd.ReqScratchRecordListClientCmd protoCmd = new ProtoCmd.ReqScratchRecordListClientCmd();
					ProtoReader.NoteObject(protoCmd, source);
					instance = protoCmd;
	            }
	            instance.playerid = source.ReadUInt32();
	            continue;
	        }
	        if (instance == null)
			{
				ProtoCmd.ReqScratchRecordListClientCmd created = new ProtoCmd.ReqScratchRecordListClientCmd();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			source.AppendExtensionData(instance);
	    }
	    if (instance == null)
		{
			ProtoCmd.ReqScratchRecordListClientCmd created = new ProtoCmd.ReqScratchRecordListClientCmd();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Serializes RspScratchRecordListClientCmd: count as field 1, and the uint list num as a
	/// repeated field 2.
	/// </summary>
	private static void Write(ProtoCmd.RspScratchRecordListClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.RspScratchRecordListClientCmd))
		{
			ThrowUnexpectedSubtype(typeof(ProtoCmd.RspScratchRecordListClientCmd), obj.GetType());
		}
		uint count = obj.count;
		
		if (count != 0u)
		{
		    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(count, writer);
		}
		
		// A null list writes nothing. Entries are not packed: each value carries its own header.
		List<uint> num = obj.num;
		
		if (num != null)
		{
		    List<uint>.Enumerator enumerator = num.GetEnumerator();
		    
			try
			{
				while (enumerator.MoveNext())
				{
					uint item = enumerator.Current;
					// Every entry costs a 0x10 header byte plus its varint. The list [3, 7]
					// becomes 0x10 0x03 0x10 0x07.
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(item, writer);
				}
			}
			finally
			{
			    enumerator.Dispose();
			}
		}
		
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes RspScratchRecordListClientCmd. It accepts field 2 in unpacked form or packed form.
	/// </summary>
	private static ProtoCmd.RspScratchRecordListClientCmd Read(ProtoCmd.RspScratchRecordListClientCmd instance, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (tag != 2)
				{
					if (instance == null)
					{
						ProtoCmd.RspScratchRecordListClientCmd protoCmd = new ProtoCmd.RspScratchRecordListClientCmd();
						ProtoReader.NoteObject(protoCmd, source);
						instance = protoCmd;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						ProtoCmd.RspScratchRecordListClientCmd created = new ProtoCmd.RspScratchRecordListClientCmd();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					List<uint> list = instance.num;
					if (list == null)
					{
						list = new List<uint>();
					}
					// The wire type on the header decides which layout is being read. A varint
					// header means one value per header, and a length-delimited header means a
					// packed block of values.
					if (source.WireType != WireType.String)
					{
						// The unpacked form takes in consecutive field-2 varints through
						// TryReadFieldHeader, as Write produces them.
						int fieldNumber = source.FieldNumber;
						
						do
						{
							list.Add(source.ReadUInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// The packed form reads varints until the sub-item's length runs out. For
						// example, 0x12 0x02 0x03 0x07 yields 3 and 7.
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							list.Add(source.ReadUInt32());
						}
						ProtoReader.EndSubItem(token, source);
					}
				}
			}
			else
			{
				if (instance == null)
				{
					ProtoCmd.RspScratchRecordListClientCmd created = new ProtoCmd.RspScratchRecordListClientCmd();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.count = source.ReadUInt32();
			}
		}
		if (instance == null)
		{
			ProtoCmd.RspScratchRecordListClientCmd created = new ProtoCmd.RspScratchRecordListClientCmd();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Serializes LotteryItem as id (field 1) and num (field 2). Unlike most writers here, it has
	/// no default check, so both fields are written even when zero.
	/// </summary>
	private static void Write(ProtoCmd.LotteryItem obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.LotteryItem))
		{
			ThrowUnexpectedSubtype(typeof(ProtoCmd.LotteryItem), obj.GetType());
		}
		uint id = obj.id;
		
	    // An id of 0 is still emitted as 0x08 0x00.
	    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(id, writer);
		
		
		uint num = obj.num;
		
	    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		
		
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes LotteryItem. Tags 1 and 2 set id and num, and any other tag becomes extension data.
	/// </summary>
	private static ProtoCmd.LotteryItem Read(ProtoCmd.LotteryItem instance, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (tag != 2)
				{
					if (instance == null)
					{
						ProtoCmd.LotteryItem protoCmd = new ProtoCmd.LotteryItem();
						ProtoReader.NoteObject(protoCmd, source);
						instance = protoCmd;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						ProtoCmd.LotteryItem created = new ProtoCmd.LotteryItem();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.num = source.ReadUInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					ProtoCmd.LotteryItem created = new ProtoCmd.LotteryItem();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.id = source.ReadUInt32();
			}
		}
		if (instance == null)
		{
			ProtoCmd.LotteryItem created = new ProtoCmd.LotteryItem();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// Serializes CompassItem as id, num and pos in fields 1 to 3. All three are written every
	/// time, even when zero.
	/// </summary>
	private static void Write(ProtoCmd.CompassItem obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.CompassItem))
		{
			ThrowUnexpectedSubtype(typeof(ProtoCmd.CompassItem), obj.GetType());
		}
		uint id = obj.id;
		
	    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(id, writer);
		
		
		uint num = obj.num;
		
	    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(num, writer);
		
		
		// pos is always written as field 3, with header byte 0x18.
		uint pos = obj.pos;
		
	    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(pos, writer);
		
		
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes CompassItem. The nested tag checks route tags 1, 2 and 3, and everything else goes
	/// to extension data.
	/// </summary>
	private static ProtoCmd.CompassItem Read(ProtoCmd.CompassItem instance, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			if (tag != 1)
			{
				if (tag != 2)
				{
					// Only tag 3 reaches the pos branch. Tags 4 and above are stored as extension
					// data.
					if (tag != 3)
					{
						if (instance == null)
						{
							ProtoCmd.CompassItem protoCmd = new ProtoCmd.CompassItem();
							ProtoReader.NoteObject(protoCmd, source);
							instance = protoCmd;
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							ProtoCmd.CompassItem created = new ProtoCmd.CompassItem();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						instance.pos = source.ReadUInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						ProtoCmd.CompassItem created = new ProtoCmd.CompassItem();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					instance.num = source.ReadUInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					ProtoCmd.CompassItem created = new ProtoCmd.CompassItem();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.id = source.ReadUInt32();
			}
		}
		if (instance == null)
		{
			ProtoCmd.CompassItem created = new ProtoCmd.CompassItem();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	/// <summary>
	/// ReqRefreshCompassClientCmd has no known fields, so the output consists only of its extension
	/// data.
	/// </summary>
	private static void Write(ProtoCmd.ReqRefreshCompassClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.ReqRefreshCompassClientCmd))
		{
			ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqRefreshCompassClientCmd), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes ReqRefreshCompassClientCmd. With no known fields, the result carries no data except
	/// what it keeps as extension data.
	/// </summary>
	private static ProtoCmd.ReqRefreshCompassClientCmd Read(ProtoCmd.ReqRefreshCompassClientCmd instance, ProtoReader source)
	{
	    int tag;
	    // Every field present, whatever its number, is stored as extension data on the instance.
	    while ((tag = source.ReadFieldHeader()) > 0)
	    {
	        if (instance == null)
			{
				ProtoCmd.ReqRefreshCompassClientCmd protoCmd = new ProtoCmd.ReqRefreshCompassClientCmd();
				ProtoReader.NoteObject(protoCmd, source);
				instance = protoCmd;
			}
			source.AppendExtensionData(instance);
	    }
	    // An empty payload gives a fresh instance with nothing attached.
	    if (instance == null)
		{
			ProtoCmd.ReqRefreshCompassClientCmd created = new ProtoCmd.ReqRefreshCompassClientCmd();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
}
