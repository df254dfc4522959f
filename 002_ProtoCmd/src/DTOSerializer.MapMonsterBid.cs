/*
 * Converts several ProtoCmd message types to and from the protobuf wire format, using the
 * ProtoWriter and ProtoReader primitives from protobuf-net inside a TypeModel subclass. Each type
 * has a Write that emits its fields in ascending field-number order and then appends any stored
 * extension data. Each type also has a Read that loops over field headers, assigns the known
 * fields and keeps unknown ones as extension data. Nested messages such as MapNpc, MapEntryBase,
 * ItemSerialize, BidList and BidData are bracketed by StartSubItem and EndSubItem calls, which
 * wrap a call to the Write or Read overload for that type. Read creates its object only when it
 * needs one and registers it with NoteObject.
 */
using System;
using System.Collections.Generic;
using ProtoCmd;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
	/// <summary>
	/// Writes fbid as field 1 only when it is non-zero and isopen as field 2 only when it is true.
	/// A default instance therefore contributes nothing but its extension data.
	/// </summary>
	private static void Write(ProtoCmd.MulteFbinfoData obj, ProtoWriter dest)
	{
		// Compares the exact runtime type, so a derived instance goes to ThrowUnexpectedSubtype
		// instead of being written with only the base fields.
		if(object.ReferenceEquals(obj.GetType(), typeof(ProtoCmd.MulteFbinfoData))) {
			if(obj.fbid != 0u)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.fbid, dest);
			}
			bool isOpen = obj.isopen;
			if(isOpen)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(isOpen, dest);
			}
			// Writes back the fields that the default branch of Read stored, so unrecognised field
			// numbers survive a read followed by a write.
			ProtoWriter.AppendExtensionData(obj, dest);
		} else ThrowUnexpectedSubtype(typeof(ProtoCmd.MulteFbinfoData), obj.GetType());
		return;
	}
	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0 at the end of the message or sub-item. A null
	/// obj makes the method create the instance. A non-null obj is updated in place, and a field
	/// that appears twice keeps its last value.
	/// </summary>
	private static ProtoCmd.MulteFbinfoData Read(ProtoCmd.MulteFbinfoData obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				// The instance is created at the first field so that NoteObject registers it with
				// the reader before any value is assigned. The same guard is repeated in every
				// case because any field may come first.
				if (obj == null) { obj = new ProtoCmd.MulteFbinfoData(); ProtoReader.NoteObject(obj, source); }
				obj.fbid = source.ReadUInt32();
				break;
			case 2:
				if (obj == null) { obj = new ProtoCmd.MulteFbinfoData(); ProtoReader.NoteObject(obj, source); }
				obj.isopen = source.ReadBoolean();
				break;
			default:
				if (obj == null) { obj = new ProtoCmd.MulteFbinfoData(); ProtoReader.NoteObject(obj, source); }
				// An unrecognised field number is stored on obj as extension data rather than
				// being discarded.
				source.AppendExtensionData(obj);
				break;
			}
		}
		// An empty message still yields a new, registered instance, so a null obj is never
		// returned.
		if (obj == null) { obj = new ProtoCmd.MulteFbinfoData(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	private static void Write(ProtoCmd.ZhenfaData obj, ProtoWriter dest)
	{
		if(object.ReferenceEquals(obj.GetType(), typeof(ProtoCmd.ZhenfaData))) {
			// A zero value is not written, so on reading the field keeps whatever value the new
			// instance starts with.
			if(obj.playerid != 0u)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.playerid, dest);
			}
			if(obj.zhenfarow != 0u)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.zhenfarow, dest);
			}
			if(obj.pos != 0u)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.pos, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		} else ThrowUnexpectedSubtype(typeof(ProtoCmd.ZhenfaData), obj.GetType());
		return;
	}
	private static ProtoCmd.ZhenfaData Read(ProtoCmd.ZhenfaData obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (obj == null) { obj = new ProtoCmd.ZhenfaData(); ProtoReader.NoteObject(obj, source); }
				obj.playerid = source.ReadUInt32();
				break;
			case 2:
				if (obj == null) { obj = new ProtoCmd.ZhenfaData(); ProtoReader.NoteObject(obj, source); }
				obj.zhenfarow = source.ReadUInt32();
				break;
			case 3:
				if (obj == null) { obj = new ProtoCmd.ZhenfaData(); ProtoReader.NoteObject(obj, source); }
				obj.pos = source.ReadUInt32();
				break;
			default:
				if (obj == null) { obj = new ProtoCmd.ZhenfaData(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) { obj = new ProtoCmd.ZhenfaData(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Unlike the other writers here, this one writes id, role and level even when they are zero,
	/// and skips only is_leader when it is false. For example, id 5, role 0, level 1 and is_leader
	/// false produce three fields, with role encoded as a single 0 byte.
	/// </summary>
	private static void Write(ProtoCmd.TeamPlayerData obj, ProtoWriter dest)
	{
		if(object.ReferenceEquals(obj.GetType(), typeof(ProtoCmd.TeamPlayerData))) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.id, dest);
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.role, dest);
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(obj.level, dest);
			bool isLeader = obj.is_leader;
			if(isLeader)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(isLeader, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		} else ThrowUnexpectedSubtype(typeof(ProtoCmd.TeamPlayerData), obj.GetType());
		return;
	}
	private static ProtoCmd.TeamPlayerData Read(ProtoCmd.TeamPlayerData obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (obj == null) { obj = new ProtoCmd.TeamPlayerData(); ProtoReader.NoteObject(obj, source); }
				obj.id = source.ReadUInt32();
				break;
			case 2:
				if (obj == null) { obj = new ProtoCmd.TeamPlayerData(); ProtoReader.NoteObject(obj, source); }
				obj.role = source.ReadUInt32();
				break;
			case 3:
				if (obj == null) { obj = new ProtoCmd.TeamPlayerData(); ProtoReader.NoteObject(obj, source); }
				obj.level = source.ReadUInt32();
				break;
			case 4:
				if (obj == null) { obj = new ProtoCmd.TeamPlayerData(); ProtoReader.NoteObject(obj, source); }
				// ReadBoolean decodes the varint written by WriteBoolean. A missing field 4 leaves
				// is_leader unchanged.
				obj.is_leader = source.ReadBoolean();
				break;
			default:
				if (obj == null) { obj = new ProtoCmd.TeamPlayerData(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) { obj = new ProtoCmd.TeamPlayerData(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	private static void Write(ProtoCmd.MapNpcItemData obj, ProtoWriter dest)
	{
		if(object.ReferenceEquals(obj.GetType(), typeof(ProtoCmd.MapNpcItemData))) {
			if(obj.id != 0u)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.id, dest);
			}
			if(obj.pos_X != 0u)
			{
				// The header combines the field number and the wire type as (2 << 3) | 0 = 16. A
				// pos_X of 300 then follows as the two varint bytes 0xAC 0x02.
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.pos_X, dest);
			}
			if(obj.pos_Y != 0u)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.pos_Y, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		} else ThrowUnexpectedSubtype(typeof(ProtoCmd.MapNpcItemData), obj.GetType());
		return;
	}
	private static ProtoCmd.MapNpcItemData Read(ProtoCmd.MapNpcItemData obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (obj == null) { obj = new ProtoCmd.MapNpcItemData(); ProtoReader.NoteObject(obj, source); }
				obj.id = source.ReadUInt32();
				break;
			case 2:
				if (obj == null) { obj = new ProtoCmd.MapNpcItemData(); ProtoReader.NoteObject(obj, source); }
				obj.pos_X = source.ReadUInt32();
				break;
			case 3:
				if (obj == null) { obj = new ProtoCmd.MapNpcItemData(); ProtoReader.NoteObject(obj, source); }
				obj.pos_Y = source.ReadUInt32();
				break;
			default:
				if (obj == null) { obj = new ProtoCmd.MapNpcItemData(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) { obj = new ProtoCmd.MapNpcItemData(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// The single field, npcdata, is written as a length-delimited sub-message (WireType.String)
	/// under field 1, or left out when it is null.
	/// </summary>
	private static void Write(ProtoCmd.MapMonster obj, ProtoWriter dest)
	{
		if(object.ReferenceEquals(obj.GetType(), typeof(ProtoCmd.MapMonster))) {
			object npcValue = (object)obj.npcdata;
			if(npcValue != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken npcToken =
				ProtoWriter.StartSubItem(npcValue, dest);
				Write((ProtoCmd.MapNpc)npcValue, dest);
				ProtoWriter.EndSubItem(npcToken, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		} else ThrowUnexpectedSubtype(typeof(ProtoCmd.MapMonster), obj.GetType());
		return;
	}
	private static ProtoCmd.MapMonster Read(ProtoCmd.MapMonster obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (obj == null) { obj = new ProtoCmd.MapMonster(); ProtoReader.NoteObject(obj, source); }
				// The current npcdata is handed to Read, so a second field 1 in the same message
				// merges into the existing MapNpc rather than replacing it.
				ProtoCmd.MapNpc currentNpc = obj.npcdata;
				SubItemToken npcToken = ProtoReader.StartSubItem(source);
				ProtoCmd.MapNpc readNpc = Read(currentNpc, source);
				ProtoReader.EndSubItem(npcToken, source);
				object npcValue = (object)readNpc;
				// The null check keeps the previous npcdata if the nested read yields null.
				if(npcValue != null) obj.npcdata = (ProtoCmd.MapNpc)npcValue;
				break;
			default:
				if (obj == null) { obj = new ProtoCmd.MapMonster(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) { obj = new ProtoCmd.MapMonster(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	private static void Write(ProtoCmd.MapLost obj, ProtoWriter dest)
	{
		if(object.ReferenceEquals(obj.GetType(), typeof(ProtoCmd.MapLost))) {
			// Base is the only nested field and is written first, as field 1. The six scalar
			// fields follow, each written only when it is non-zero.
			object baseValue = (object)obj.Base;
			if(baseValue != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken baseToken =
				ProtoWriter.StartSubItem(baseValue, dest);
				Write((ProtoCmd.MapEntryBase)baseValue, dest);
				ProtoWriter.EndSubItem(baseToken, dest);
			}
			if(obj.item_id != 0u)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.item_id, dest);
			}
			if(obj.owner_id != 0u)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.owner_id, dest);
			}
			if(obj.owner_type != 0u)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.owner_type, dest);
			}
			if(obj.attch_money != 0u)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.attch_money, dest);
			}
			if(obj.item_quality != 0u)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.item_quality, dest);
			}
			if(obj.attch_money_type != 0u)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.attch_money_type, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		} else ThrowUnexpectedSubtype(typeof(ProtoCmd.MapLost), obj.GetType());
		return;
	}
	private static ProtoCmd.MapLost Read(ProtoCmd.MapLost obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (obj == null) { obj = new ProtoCmd.MapLost(); ProtoReader.NoteObject(obj, source); }
				// As with npcdata in MapMonster, the existing Base is passed in, so repeated
				// field-1 entries merge into one MapEntryBase.
				ProtoCmd.MapEntryBase currentBase = obj.Base;
				SubItemToken baseToken = ProtoReader.StartSubItem(source);
				ProtoCmd.MapEntryBase readBase = Read(currentBase, source);
				ProtoReader.EndSubItem(baseToken, source);
				object baseValue = (object)readBase;
				if(baseValue != null) obj.Base = (ProtoCmd.MapEntryBase)baseValue;
				break;
			case 2:
				if (obj == null) { obj = new ProtoCmd.MapLost(); ProtoReader.NoteObject(obj, source); }
				obj.item_id = source.ReadUInt32();
				break;
			case 3:
				if (obj == null) { obj = new ProtoCmd.MapLost(); ProtoReader.NoteObject(obj, source); }
				obj.owner_id = source.ReadUInt32();
				break;
			case 4:
				if (obj == null) { obj = new ProtoCmd.MapLost(); ProtoReader.NoteObject(obj, source); }
				obj.owner_type = source.ReadUInt32();
				break;
			case 5:
				if (obj == null) { obj = new ProtoCmd.MapLost(); ProtoReader.NoteObject(obj, source); }
				obj.attch_money = source.ReadUInt32();
				break;
			case 6:
				if (obj == null) { obj = new ProtoCmd.MapLost(); ProtoReader.NoteObject(obj, source); }
				obj.item_quality = source.ReadUInt32();
				break;
			case 7:
				if (obj == null) { obj = new ProtoCmd.MapLost(); ProtoReader.NoteObject(obj, source); }
				obj.attch_money_type = source.ReadUInt32();
				break;
			default:
				if (obj == null) { obj = new ProtoCmd.MapLost(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) { obj = new ProtoCmd.MapLost(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	private static void Write(ProtoCmd.BidData obj, ProtoWriter dest)
	{
		// Writes four fields: playerid, price and time are skipped when zero, and playername is
		// skipped when it is null or empty.
		if(object.ReferenceEquals(obj.GetType(), typeof(ProtoCmd.BidData))) {
			if(obj.playerid != 0u)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.playerid, dest);
			}
			// A null name and an empty name produce the same bytes, because neither writes field
			// 2.
			object val0 = (object)obj.playername;
			if(val0 != null && (string)val0 != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString((string)val0, dest);
			}
			if(obj.price != 0u)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.price, dest);
			}
			// time is a 64-bit value written as a varint, so a large timestamp can take up to ten
			// bytes on the wire.
			if(obj.time != 0ul)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteUInt64(obj.time, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		} else ThrowUnexpectedSubtype(typeof(ProtoCmd.BidData), obj.GetType());
		return;
	}
	private static ProtoCmd.BidData Read(ProtoCmd.BidData obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (obj == null) { obj = new ProtoCmd.BidData(); ProtoReader.NoteObject(obj, source); }
				obj.playerid = source.ReadUInt32();
				break;
			case 2:
				if (obj == null) { obj = new ProtoCmd.BidData(); ProtoReader.NoteObject(obj, source); }
				string playername = source.ReadString();

				// The null guard keeps an existing playername if ReadString returns null.
				if(playername != null) obj.playername = playername;
				break;
			case 3:
				if (obj == null) { obj = new ProtoCmd.BidData(); ProtoReader.NoteObject(obj, source); }
				obj.price = source.ReadUInt32();
				break;
			case 4:
				if (obj == null) { obj = new ProtoCmd.BidData(); ProtoReader.NoteObject(obj, source); }
				obj.time = source.ReadUInt64();
				break;
			default:
				if (obj == null) { obj = new ProtoCmd.BidData(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) { obj = new ProtoCmd.BidData(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Each element of bid_data becomes its own field-1 sub-message, which makes the list a
	/// repeated field rather than a packed one. A null or empty list writes no field 1 at all.
	/// </summary>
	private static void Write(ProtoCmd.BidList obj, ProtoWriter dest)
	{
		if(object.ReferenceEquals(obj.GetType(), typeof(ProtoCmd.BidList))) {
			object bidDataValue = (object)obj.bid_data;
			if(bidDataValue != null)
			{
				List<ProtoCmd.BidData> bidDataList
				= (List<ProtoCmd.BidData>)bidDataValue;
				int i, count = bidDataList.Count;
				for(i = 0; i < count; i++)
				{
					object bid = (object)bidDataList[i];
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken bidToken =
					ProtoWriter.StartSubItem(bid, dest);
					Write((ProtoCmd.BidData)bid, dest);
					ProtoWriter.EndSubItem(bidToken, dest);
				}
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		} else ThrowUnexpectedSubtype(typeof(ProtoCmd.BidList), obj.GetType());
		return;
	}
	private static ProtoCmd.BidList Read(ProtoCmd.BidList obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (obj == null) { obj = new ProtoCmd.BidList(); ProtoReader.NoteObject(obj, source); }
				List<ProtoCmd.BidData> bidDataList = obj.bid_data;
				if(bidDataList == null) bidDataList = new List<ProtoCmd.BidData>();
				// Captures the field number of the header just read (1) so that the loop below
				// continues only while the following headers carry the same number.
				int fieldNumber = source.FieldNumber;
				// Reads a run of consecutive field-1 entries in one pass. TryReadFieldHeader
				// consumes the next header only when its number matches; any other header is left
				// for the outer while loop. For example, three bids in a row make this loop run
				// three times.
				do {
					List<ProtoCmd.BidData> list = bidDataList;
					SubItemToken bidToken = ProtoReader.StartSubItem(source);
					// Each element is read into a fresh BidData by passing null, so every entry is
					// appended to the list instead of being merged into an earlier one.
					ProtoCmd.BidData bid = Read((ProtoCmd.BidData)null, source);
					ProtoReader.EndSubItem(bidToken, source);
					list.Add(bid);
				} while (source.TryReadFieldHeader(fieldNumber));
				
				break;
			default:
				if (obj == null) { obj = new ProtoCmd.BidList(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) { obj = new ProtoCmd.BidList(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Writes the six scalar fields (1 to 6), then the item data as sub-message 7 and the bid list
	/// as sub-message 8. Zero scalars, an empty seller_name and null sub-objects are all left out.
	/// </summary>
	private static void Write(ProtoCmd.GoodsData obj, ProtoWriter dest)
	{
		if(object.ReferenceEquals(obj.GetType(), typeof(ProtoCmd.GoodsData))) {
			if(obj.seller_id != 0u)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.seller_id, dest);
			}
			object val0 = (object)obj.seller_name;
			if(val0 != null && (string)val0 != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString((string)val0, dest);
			}
			if(obj.sell_type != 0u)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.sell_type, dest);
			}
			if(obj.start_price != 0u)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.start_price, dest);
			}
			if(obj.cur_price != 0u)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.cur_price, dest);
			}
			if(obj.remain_time != 0u)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(obj.remain_time, dest);
			}
			object itemData = (object)obj.data;
			if(itemData != null)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				SubItemToken itemToken =
				ProtoWriter.StartSubItem(itemData, dest);
				Write((ProtoCmd.ItemSerialize)itemData, dest);
				ProtoWriter.EndSubItem(itemToken, dest);
			}
			object bidList = (object)obj.bid_list;
			if(bidList != null)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
				// The whole BidList is nested inside field 8. Its own field-1 entries are written
				// by the BidList writer within this sub-item's framing.
				SubItemToken bidListToken =
				ProtoWriter.StartSubItem(bidList, dest);
				Write((ProtoCmd.BidList)bidList, dest);
				ProtoWriter.EndSubItem(bidListToken, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		} else ThrowUnexpectedSubtype(typeof(ProtoCmd.GoodsData), obj.GetType());
		return;
	}
}
