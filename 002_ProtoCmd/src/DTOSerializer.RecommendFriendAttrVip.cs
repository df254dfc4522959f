/*
 * Converts a set of ProtoCmd messages to and from the protobuf wire format by hand, with one Write
 * and one Read overload per message type inside the DTOSerializer type model. Each Write first
 * rejects subclasses, then emits scalar fields as varints, mostly skipping their default value. It
 * emits repeated sub-messages as length-delimited items through the matching Write overload, and
 * finally re-emits unknown fields kept on the instance. Each Read loops over field headers until
 * the reader reports the end, creates its instance lazily, dispatches known field numbers and
 * keeps unknown ones as extension data, so decode and re-encode round-trip fields this code does
 * not know.
 */
#pragma warning disable 1591, 0612, 3021
using ProtoCmd;
	using ProtoBuf;
	using ProtoBuf.Meta;
	using System;
	using System.Collections.Generic;

	public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Decodes a RefreshRecommendFriendClientCmd: field 1 is a varint playerid and field 2 is a
		/// repeated PlayerBaseData sub-message. Any other field number is kept as extension data.
		/// The caller may pass an existing instance to merge into, or null to get a fresh one.
		/// </summary>
		private static global::ProtoCmd.RefreshRecommendFriendClientCmd Read(global::ProtoCmd.RefreshRecommendFriendClientCmd instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			// ReadFieldHeader returns 0 once the current message or sub-item has no more data, so
			// this loop ends exactly at the message boundary that the enclosing StartSubItem set
			// up.
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int fieldNumber;
				switch (field)
				{
				case 1:
					// The instance is created only when the first field arrives and not before the
					// loop. Each branch repeats this check because any field number may come
					// first.
					if (instance == null)
					{
						global::ProtoCmd.RefreshRecommendFriendClientCmd refreshRecommendFriendClientCmd = new global::ProtoCmd.RefreshRecommendFriendClientCmd();
						// NoteObject registers the new object with the reader before its fields
						// are filled, so reference-tracking features of the reader can resolve
						// back-references to it.
						global::ProtoBuf.ProtoReader.NoteObject(refreshRecommendFriendClientCmd, source);
						instance = refreshRecommendFriendClientCmd;
					}
					instance.playerid = source.ReadUInt32();
					continue;
				case 2:
					if (instance == null)
					{
						global::ProtoCmd.RefreshRecommendFriendClientCmd refreshRecommendFriendClientCmd2 = new global::ProtoCmd.RefreshRecommendFriendClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(refreshRecommendFriendClientCmd2, source);
						instance = refreshRecommendFriendClientCmd2;
					}
					// Repeated entries are appended to the list already on the instance, so
					// merging into an existing message adds to its friends instead of replacing
					// them.
					List<global::ProtoCmd.PlayerBaseData> recommend_friend = instance.recommend_friend;
					if (recommend_friend == null)
					{
						recommend_friend = new List<global::ProtoCmd.PlayerBaseData>();
					}
					// The field number is captured so that the do/while below can swallow a run of
					// consecutive entries with the same number in one pass. For example, three
					// field-2 items in a row are read without going back to the outer switch.
					fieldNumber = source.FieldNumber;
					do
					{
						// StartSubItem reads the length prefix and limits the reader to that many
						// bytes. The nested Read then stops at the item's end, and EndSubItem
						// checks that the whole item was consumed and restores the outer limit.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the nested Read build a new PlayerBaseData for every
						// entry instead of reusing one object.
						global::ProtoCmd.PlayerBaseData item = Read((global::ProtoCmd.PlayerBaseData)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						recommend_friend.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
				// Control reaches here only for field numbers the switch did not handle, because
				// the known cases continue the loop.
				if (instance == null)
				{
					global::ProtoCmd.RefreshRecommendFriendClientCmd refreshRecommendFriendClientCmd3 = new global::ProtoCmd.RefreshRecommendFriendClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(refreshRecommendFriendClientCmd3, source);
					instance = refreshRecommendFriendClientCmd3;
				}
				// AppendExtensionData stores the raw bytes of the unrecognised field on the
				// instance, so the matching Write can emit them again unchanged.
				source.AppendExtensionData(instance);
			}
			// An empty input, such as a zero-length sub-item, never enters the loop. A new empty
			// instance is returned so callers never receive null.
			if (instance == null)
			{
				global::ProtoCmd.RefreshRecommendFriendClientCmd result = new global::ProtoCmd.RefreshRecommendFriendClientCmd();
				global::ProtoBuf.ProtoReader.NoteObject(result, source);
				return result;
			}
			return instance;
		}

		/// <summary>
		/// Encodes a DelRecommendFriendClientCmd, whose only known field is playerid as field 1.
		/// </summary>
		private static void Write(global::ProtoCmd.DelRecommendFriendClientCmd instance, global::ProtoBuf.ProtoWriter dest)
		{
			// The serializer writes only the exact declared type. A subclass instance would have
			// fields this code does not know, so the type model throws instead of writing a
			// partial message.
			if (instance.GetType() != typeof(global::ProtoCmd.DelRecommendFriendClientCmd))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.DelRecommendFriendClientCmd), instance.GetType());
			}
			uint playerid = instance.playerid;
			// A zero playerid is left off the wire entirely. On decode the field is simply absent
			// and playerid keeps the value the new instance starts with.
			if (playerid != 0)
			{
				// The header combines field number and wire type as (field << 3) | type. Field 1
				// as a varint gives the single byte 0x08, and a playerid of 300 then follows as
				// the two varint bytes 0xAC 0x02.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(playerid, dest);
			}
			// Unknown fields captured by an earlier Read are written last, after all known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Decodes a DelRecommendFriendClientCmd. With a single known field, an if/else replaces
		/// the switch used elsewhere, with the same lazy-creation and extension-data rules. A
		/// repeated field 1 overwrites playerid, so the last value on the wire wins.
		/// </summary>
		private static global::ProtoCmd.DelRecommendFriendClientCmd Read(global::ProtoCmd.DelRecommendFriendClientCmd instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (instance == null)
					{
						global::ProtoCmd.DelRecommendFriendClientCmd delRecommendFriendClientCmd = new global::ProtoCmd.DelRecommendFriendClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(delRecommendFriendClientCmd, source);
						instance = delRecommendFriendClientCmd;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						global::ProtoCmd.DelRecommendFriendClientCmd delRecommendFriendClientCmd2 = new global::ProtoCmd.DelRecommendFriendClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(delRecommendFriendClientCmd2, source);
						instance = delRecommendFriendClientCmd2;
					}
					instance.playerid = source.ReadUInt32();
				}
			}
			if (instance == null)
			{
				global::ProtoCmd.DelRecommendFriendClientCmd result = new global::ProtoCmd.DelRecommendFriendClientCmd();
				global::ProtoBuf.ProtoReader.NoteObject(result, source);
				return result;
			}
			return instance;
		}

		/// <summary>
		/// Encodes GainGoodsData as three optional varints: goods_id as field 1, goods_num as field
		/// 2 and thisid as field 3. Each is skipped when it is zero, so an all-zero item encodes to
		/// nothing but its extension data.
		/// </summary>
		private static void Write(global::ProtoCmd.GainGoodsData instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoCmd.GainGoodsData))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.GainGoodsData), instance.GetType());
			}
			uint goods_id = instance.goods_id;
			if (goods_id != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(goods_id, dest);
			}
			uint goods_num = instance.goods_num;
			if (goods_num != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(goods_num, dest);
			}
			uint thisid = instance.thisid;
			if (thisid != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(thisid, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Decodes GainGoodsData, mapping fields 1 to 3 back onto goods_id, goods_num and thisid.
		/// It is also called as the nested reader for MonsterLostItemClientCmd.lostitem entries,
		/// where the surrounding sub-item limits it to one item's bytes.
		/// </summary>
		private static global::ProtoCmd.GainGoodsData Read(global::ProtoCmd.GainGoodsData instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
					if (instance == null)
					{
						global::ProtoCmd.GainGoodsData gainGoodsData = new global::ProtoCmd.GainGoodsData();
						global::ProtoBuf.ProtoReader.NoteObject(gainGoodsData, source);
						instance = gainGoodsData;
					}
					instance.goods_id = source.ReadUInt32();
					continue;
				case 2:
					if (instance == null)
					{
						global::ProtoCmd.GainGoodsData gainGoodsData2 = new global::ProtoCmd.GainGoodsData();
						global::ProtoBuf.ProtoReader.NoteObject(gainGoodsData2, source);
						instance = gainGoodsData2;
					}
					instance.goods_num = source.ReadUInt32();
					continue;
				case 3:
					if (instance == null)
					{
						global::ProtoCmd.GainGoodsData gainGoodsData3 = new global::ProtoCmd.GainGoodsData();
						global::ProtoBuf.ProtoReader.NoteObject(gainGoodsData3, source);
						instance = gainGoodsData3;
					}
					instance.thisid = source.ReadUInt32();
					continue;
				}
				if (instance == null)
				{
					global::ProtoCmd.GainGoodsData gainGoodsData4 = new global::ProtoCmd.GainGoodsData();
					global::ProtoBuf.ProtoReader.NoteObject(gainGoodsData4, source);
					instance = gainGoodsData4;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::ProtoCmd.GainGoodsData result = new global::ProtoCmd.GainGoodsData();
				global::ProtoBuf.ProtoReader.NoteObject(result, source);
				return result;
			}
			return instance;
		}

		/// <summary>
		/// Encodes MonsterLostItemClientCmd: each lostitem entry becomes its own field-1
		/// sub-message, and monster follows as the field-2 varint.
		/// </summary>
		private static void Write(global::ProtoCmd.MonsterLostItemClientCmd instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoCmd.MonsterLostItemClientCmd))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.MonsterLostItemClientCmd), instance.GetType());
			}
			List<global::ProtoCmd.GainGoodsData> lostitem = instance.lostitem;
			// A null list and an empty list both produce no field-1 entries, so the reader cannot
			// tell them apart.
			if (lostitem != null)
			{
				List<global::ProtoCmd.GainGoodsData> list = lostitem;
				// The checked increment throws on int overflow instead of wrapping. The loop reads
				// Count on every pass, so the list must not change while it is being written.
				for (int i = 0; i < list.Count; i = checked(i + 1))
				{
					global::ProtoCmd.GainGoodsData item;
					// Sub-messages use the length-delimited wire type, called String in
					// protobuf-net. Field 1 therefore gets the header byte 0x0A, followed by the
					// item's length.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					// StartSubItem reserves room for the length prefix and EndSubItem fills it in
					// once the nested Write has finished. Each pair must bracket exactly one
					// item's fields.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item = list[i], dest);
					// Overload resolution picks the GainGoodsData Write in this class, which adds
					// its own extension data inside the item.
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			// monster is written after all lostitem entries, but the reader dispatches by field
			// number, so wire order between fields 1 and 2 does not matter on decode.
			uint monster = instance.monster;
			if (monster != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(monster, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Decodes MonsterLostItemClientCmd. Field 1 collects GainGoodsData entries through nested
		/// Reads, field 2 sets monster, and other fields are kept as extension data.
		/// </summary>
		private static global::ProtoCmd.MonsterLostItemClientCmd Read(global::ProtoCmd.MonsterLostItemClientCmd instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int fieldNumber;
				switch (field)
				{
				case 1:
					if (instance == null)
					{
						global::ProtoCmd.MonsterLostItemClientCmd monsterLostItemClientCmd = new global::ProtoCmd.MonsterLostItemClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(monsterLostItemClientCmd, source);
						instance = monsterLostItemClientCmd;
					}
					// New entries are appended after any the passed-in instance already has.
					List<global::ProtoCmd.GainGoodsData> lostitem = instance.lostitem;
					if (lostitem == null)
					{
						lostitem = new List<global::ProtoCmd.GainGoodsData>();
					}
					// Runs of consecutive field-1 headers are consumed here. Entries split by
					// another field are still all collected, because the outer loop returns to
					// this case for each run.
					fieldNumber = source.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::ProtoCmd.GainGoodsData item = Read((global::ProtoCmd.GainGoodsData)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						lostitem.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					continue;
				case 2:
					if (instance == null)
					{
						global::ProtoCmd.MonsterLostItemClientCmd monsterLostItemClientCmd2 = new global::ProtoCmd.MonsterLostItemClientCmd();
						global::ProtoBuf.ProtoReader.NoteObject(monsterLostItemClientCmd2, source);
						instance = monsterLostItemClientCmd2;
					}
					instance.monster = source.ReadUInt32();
					continue;
				}
				if (instance == null)
				{
					global::ProtoCmd.MonsterLostItemClientCmd monsterLostItemClientCmd3 = new global::ProtoCmd.MonsterLostItemClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(monsterLostItemClientCmd3, source);
					instance = monsterLostItemClientCmd3;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::ProtoCmd.MonsterLostItemClientCmd result = new global::ProtoCmd.MonsterLostItemClientCmd();
				global::ProtoBuf.ProtoReader.NoteObject(result, source);
				return result;
			}
			return instance;
		}

		/// <summary>
		/// Encodes ReqSetAttrCmd as a repeated field 1 of AttrInfo sub-messages, each written
		/// through the AttrInfo Write overload inside its own length prefix.
		/// </summary>
		private static void Write(global::ProtoCmd.ReqSetAttrCmd instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoCmd.ReqSetAttrCmd))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqSetAttrCmd), instance.GetType());
			}
			List<global::ProtoCmd.AttrInfo> attrs = instance.attrs;
			if (attrs != null)
			{
				List<global::ProtoCmd.AttrInfo> list = attrs;
				// One header and one length-prefixed item is written per list element. Three
				// attributes therefore produce three separate field-1 entries, not one packed
				// block.
				for (int i = 0; i < list.Count; i = checked(i + 1))
				{
					global::ProtoCmd.AttrInfo item;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item = list[i], dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Decodes ReqSetAttrCmd. Field 1 entries are read as AttrInfo sub-messages and appended,
		/// and every other field number goes to extension data.
		/// </summary>
		private static global::ProtoCmd.ReqSetAttrCmd Read(global::ProtoCmd.ReqSetAttrCmd instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int fieldNumber;
				if (field != 1)
				{
					if (instance == null)
					{
						global::ProtoCmd.ReqSetAttrCmd reqSetAttrCmd = new global::ProtoCmd.ReqSetAttrCmd();
						global::ProtoBuf.ProtoReader.NoteObject(reqSetAttrCmd, source);
						instance = reqSetAttrCmd;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						global::ProtoCmd.ReqSetAttrCmd reqSetAttrCmd2 = new global::ProtoCmd.ReqSetAttrCmd();
						global::ProtoBuf.ProtoReader.NoteObject(reqSetAttrCmd2, source);
						instance = reqSetAttrCmd2;
					}
					List<global::ProtoCmd.AttrInfo> attrs = instance.attrs;
					if (attrs == null)
					{
						attrs = new List<global::ProtoCmd.AttrInfo>();
					}
					// The current field number is 1 here. TryReadFieldHeader consumes the next
					// header only when it matches, otherwise leaving it for the outer loop.
					fieldNumber = source.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::ProtoCmd.AttrInfo item = Read((global::ProtoCmd.AttrInfo)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						attrs.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			if (instance == null)
			{
				global::ProtoCmd.ReqSetAttrCmd result = new global::ProtoCmd.ReqSetAttrCmd();
				global::ProtoBuf.ProtoReader.NoteObject(result, source);
				return result;
			}
			return instance;
		}

		/// <summary>
		/// Encodes RspSetAttrCmd with the same layout as the request: repeated AttrInfo
		/// sub-messages under field 1, then extension data.
		/// </summary>
		private static void Write(global::ProtoCmd.RspSetAttrCmd instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoCmd.RspSetAttrCmd))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspSetAttrCmd), instance.GetType());
			}
			List<global::ProtoCmd.AttrInfo> attrs = instance.attrs;
			if (attrs != null)
			{
				List<global::ProtoCmd.AttrInfo> list = attrs;
				for (int i = 0; i < list.Count; i = checked(i + 1))
				{
					global::ProtoCmd.AttrInfo item;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item = list[i], dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Decodes RspSetAttrCmd exactly as ReqSetAttrCmd is decoded, appending each field-1
		/// AttrInfo sub-message and keeping unknown fields.
		/// </summary>
		private static global::ProtoCmd.RspSetAttrCmd Read(global::ProtoCmd.RspSetAttrCmd instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int fieldNumber;
				if (field != 1)
				{
					if (instance == null)
					{
						global::ProtoCmd.RspSetAttrCmd rspSetAttrCmd = new global::ProtoCmd.RspSetAttrCmd();
						global::ProtoBuf.ProtoReader.NoteObject(rspSetAttrCmd, source);
						instance = rspSetAttrCmd;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						global::ProtoCmd.RspSetAttrCmd rspSetAttrCmd2 = new global::ProtoCmd.RspSetAttrCmd();
						global::ProtoBuf.ProtoReader.NoteObject(rspSetAttrCmd2, source);
						instance = rspSetAttrCmd2;
					}
					List<global::ProtoCmd.AttrInfo> attrs = instance.attrs;
					if (attrs == null)
					{
						attrs = new List<global::ProtoCmd.AttrInfo>();
					}
					fieldNumber = source.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::ProtoCmd.AttrInfo item = Read((global::ProtoCmd.AttrInfo)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						attrs.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			if (instance == null)
			{
				global::ProtoCmd.RspSetAttrCmd result = new global::ProtoCmd.RspSetAttrCmd();
				global::ProtoBuf.ProtoReader.NoteObject(result, source);
				return result;
			}
			return instance;
		}

		/// <summary>
		/// Encodes ReqGetAttrCmd.keys as a repeated unpacked varint field 1, one header per key.
		/// For example, keys {5, 7} become 0x08 0x05 0x08 0x07.
		/// </summary>
		private static void Write(global::ProtoCmd.ReqGetAttrCmd instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoCmd.ReqGetAttrCmd))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqGetAttrCmd), instance.GetType());
			}
			List<uint> keys = instance.keys;
			if (keys != null)
			{
				List<uint> list = keys;
				for (int i = 0; i < list.Count; i = checked(i + 1))
				{
					uint value;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
					// The assignment to value has no further use, and the key is written straight
					// from the list.
					global::ProtoBuf.ProtoWriter.WriteUInt32(value = list[i], dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Decodes ReqGetAttrCmd.keys and accepts both encodings of a repeated varint field: packed
		/// in one length-delimited block, or unpacked as one header per value.
		/// </summary>
		private static global::ProtoCmd.ReqGetAttrCmd Read(global::ProtoCmd.ReqGetAttrCmd instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (instance == null)
					{
						global::ProtoCmd.ReqGetAttrCmd reqGetAttrCmd = new global::ProtoCmd.ReqGetAttrCmd();
						global::ProtoBuf.ProtoReader.NoteObject(reqGetAttrCmd, source);
						instance = reqGetAttrCmd;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						global::ProtoCmd.ReqGetAttrCmd reqGetAttrCmd2 = new global::ProtoCmd.ReqGetAttrCmd();
						global::ProtoBuf.ProtoReader.NoteObject(reqGetAttrCmd2, source);
						instance = reqGetAttrCmd2;
					}
					List<uint> keys = instance.keys;
					if (keys == null)
					{
						keys = new List<uint>();
					}
					// A length-delimited wire type on field 1 means the packed form. For example,
					// 0x0A 0x02 0x05 0x07 carries keys 5 and 7 inside a single two-byte block.
					if (source.WireType == global::ProtoBuf.WireType.String)
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// HasSubValue reports whether unread bytes remain inside the packed block,
						// so the loop reads varints until the block's length is used up.
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
						{
							keys.Add(source.ReadUInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					else
					{
						// In the unpacked form each varint has its own header, and consecutive
						// field-1 headers are consumed in this inner loop.
						int fieldNumber = source.FieldNumber;
						do
						{
							keys.Add(source.ReadUInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
				}
			}
			if (instance == null)
			{
				global::ProtoCmd.ReqGetAttrCmd result = new global::ProtoCmd.ReqGetAttrCmd();
				global::ProtoBuf.ProtoReader.NoteObject(result, source);
				return result;
			}
			return instance;
		}

		/// <summary>
		/// Encodes RspGetAttrCmd as a repeated field 1 of AttrInfo sub-messages, the same layout as
		/// the set-attribute commands.
		/// </summary>
		private static void Write(global::ProtoCmd.RspGetAttrCmd instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoCmd.RspGetAttrCmd))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspGetAttrCmd), instance.GetType());
			}
			List<global::ProtoCmd.AttrInfo> attrs = instance.attrs;
			if (attrs != null)
			{
				List<global::ProtoCmd.AttrInfo> list = attrs;
				for (int i = 0; i < list.Count; i = checked(i + 1))
				{
					global::ProtoCmd.AttrInfo item;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item = list[i], dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Decodes RspGetAttrCmd by appending each field-1 AttrInfo sub-message and keeping any
		/// other field as extension data.
		/// </summary>
		private static global::ProtoCmd.RspGetAttrCmd Read(global::ProtoCmd.RspGetAttrCmd instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int fieldNumber;
				if (field != 1)
				{
					if (instance == null)
					{
						global::ProtoCmd.RspGetAttrCmd rspGetAttrCmd = new global::ProtoCmd.RspGetAttrCmd();
						global::ProtoBuf.ProtoReader.NoteObject(rspGetAttrCmd, source);
						instance = rspGetAttrCmd;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						global::ProtoCmd.RspGetAttrCmd rspGetAttrCmd2 = new global::ProtoCmd.RspGetAttrCmd();
						global::ProtoBuf.ProtoReader.NoteObject(rspGetAttrCmd2, source);
						instance = rspGetAttrCmd2;
					}
					List<global::ProtoCmd.AttrInfo> attrs = instance.attrs;
					if (attrs == null)
					{
						attrs = new List<global::ProtoCmd.AttrInfo>();
					}
					fieldNumber = source.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::ProtoCmd.AttrInfo item = Read((global::ProtoCmd.AttrInfo)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						attrs.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			if (instance == null)
			{
				global::ProtoCmd.RspGetAttrCmd result = new global::ProtoCmd.RspGetAttrCmd();
				global::ProtoBuf.ProtoReader.NoteObject(result, source);
				return result;
			}
			return instance;
		}

		/// <summary>
		/// Encodes RspErrorCmd. error is written on every call, even when it is zero, while levelid
		/// is written only when non-zero.
		/// </summary>
		private static void Write(global::ProtoCmd.RspErrorCmd instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoCmd.RspErrorCmd))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspErrorCmd), instance.GetType());
			}
			uint error = instance.error;
			// Because there is no default check, a zero error still puts the two bytes 0x08 0x00
			// on the wire, so a reader sees field 1 present.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(error, dest);
			uint levelid = instance.levelid;
			if (levelid != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(levelid, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Decodes RspErrorCmd, assigning field 1 to error and field 2 to levelid. A message
		/// without field 1 leaves error at the new instance's starting value.
		/// </summary>
		private static global::ProtoCmd.RspErrorCmd Read(global::ProtoCmd.RspErrorCmd instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
					if (instance == null)
					{
						global::ProtoCmd.RspErrorCmd rspErrorCmd = new global::ProtoCmd.RspErrorCmd();
						global::ProtoBuf.ProtoReader.NoteObject(rspErrorCmd, source);
						instance = rspErrorCmd;
					}
					instance.error = source.ReadUInt32();
					continue;
				case 2:
					if (instance == null)
					{
						global::ProtoCmd.RspErrorCmd rspErrorCmd2 = new global::ProtoCmd.RspErrorCmd();
						global::ProtoBuf.ProtoReader.NoteObject(rspErrorCmd2, source);
						instance = rspErrorCmd2;
					}
					instance.levelid = source.ReadUInt32();
					continue;
				}
				if (instance == null)
				{
					global::ProtoCmd.RspErrorCmd rspErrorCmd3 = new global::ProtoCmd.RspErrorCmd();
					global::ProtoBuf.ProtoReader.NoteObject(rspErrorCmd3, source);
					instance = rspErrorCmd3;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::ProtoCmd.RspErrorCmd result = new global::ProtoCmd.RspErrorCmd();
				global::ProtoBuf.ProtoReader.NoteObject(result, source);
				return result;
			}
			return instance;
		}

		/// <summary>
		/// Encodes ReqClearPVAICdCmd, which has no known fields. Only extension data is written, so
		/// an instance without any encodes to zero bytes.
		/// </summary>
		private static void Write(global::ProtoCmd.ReqClearPVAICdCmd instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoCmd.ReqClearPVAICdCmd))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqClearPVAICdCmd), instance.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Decodes ReqClearPVAICdCmd. With no known fields, every field read is stored as extension
		/// data on a lazily created instance.
		/// </summary>
		private static global::ProtoCmd.ReqClearPVAICdCmd Read(global::ProtoCmd.ReqClearPVAICdCmd instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (instance == null)
				{
					global::ProtoCmd.ReqClearPVAICdCmd reqClearPVAICdCmd = new global::ProtoCmd.ReqClearPVAICdCmd();
					global::ProtoBuf.ProtoReader.NoteObject(reqClearPVAICdCmd, source);
					instance = reqClearPVAICdCmd;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::ProtoCmd.ReqClearPVAICdCmd result = new global::ProtoCmd.ReqClearPVAICdCmd();
				global::ProtoBuf.ProtoReader.NoteObject(result, source);
				return result;
			}
			return instance;
		}

		/// <summary>
		/// Encodes ReqVipRightsBuyCmd. id is written unconditionally as field 1, and num goes out
		/// as field 2 only when it differs from 1.
		/// </summary>
		private static void Write(global::ProtoCmd.ReqVipRightsBuyCmd instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoCmd.ReqVipRightsBuyCmd))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqVipRightsBuyCmd), instance.GetType());
			}
			uint id = instance.id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
			uint num = instance.num;
			// Here the skipped value is 1, not 0. A request for one item sends no field 2, and the
			// decoded num is whatever the new instance starts with, while num = 0 is written
			// explicitly as 0x10 0x00.
			if (num != 1)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Decodes ReqVipRightsBuyCmd, mapping field 1 to id and field 2 to num. An absent field 2
		/// leaves num untouched, which matters because the writer omits num when it is 1.
		/// </summary>
		private static global::ProtoCmd.ReqVipRightsBuyCmd Read(global::ProtoCmd.ReqVipRightsBuyCmd instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
					if (instance == null)
					{
						global::ProtoCmd.ReqVipRightsBuyCmd reqVipRightsBuyCmd = new global::ProtoCmd.ReqVipRightsBuyCmd();
						global::ProtoBuf.ProtoReader.NoteObject(reqVipRightsBuyCmd, source);
						instance = reqVipRightsBuyCmd;
					}
					instance.id = source.ReadUInt32();
					continue;
				case 2:
					if (instance == null)
					{
						global::ProtoCmd.ReqVipRightsBuyCmd reqVipRightsBuyCmd2 = new global::ProtoCmd.ReqVipRightsBuyCmd();
						global::ProtoBuf.ProtoReader.NoteObject(reqVipRightsBuyCmd2, source);
						instance = reqVipRightsBuyCmd2;
					}
					instance.num = source.ReadUInt32();
					continue;
				}
				if (instance == null)
				{
					global::ProtoCmd.ReqVipRightsBuyCmd reqVipRightsBuyCmd3 = new global::ProtoCmd.ReqVipRightsBuyCmd();
					global::ProtoBuf.ProtoReader.NoteObject(reqVipRightsBuyCmd3, source);
					instance = reqVipRightsBuyCmd3;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::ProtoCmd.ReqVipRightsBuyCmd result = new global::ProtoCmd.ReqVipRightsBuyCmd();
				global::ProtoBuf.ProtoReader.NoteObject(result, source);
				return result;
			}
			return instance;
		}

		/// <summary>
		/// Encodes RspVipRightsBuyCmd. id is written unconditionally as field 1, and num is written
		/// as field 2 only when it is non-zero.
		/// </summary>
		private static void Write(global::ProtoCmd.RspVipRightsBuyCmd instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::ProtoCmd.RspVipRightsBuyCmd))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspVipRightsBuyCmd), instance.GetType());
			}
			uint id = instance.id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
			uint num = instance.num;
			// Unlike the request, the response skips num at 0. The same num value can therefore be
			// present in one message and absent in the other.
			if (num != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(num, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Decodes RspVipRightsBuyCmd with the same field mapping as the request. Unknown fields
		/// are kept for re-encoding, and an empty input yields a new instance.
		/// </summary>
		private static global::ProtoCmd.RspVipRightsBuyCmd Read(global::ProtoCmd.RspVipRightsBuyCmd instance, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
				case 1:
					if (instance == null)
					{
						global::ProtoCmd.RspVipRightsBuyCmd rspVipRightsBuyCmd = new global::ProtoCmd.RspVipRightsBuyCmd();
						global::ProtoBuf.ProtoReader.NoteObject(rspVipRightsBuyCmd, source);
						instance = rspVipRightsBuyCmd;
					}
					instance.id = source.ReadUInt32();
					continue;
				case 2:
					if (instance == null)
					{
						global::ProtoCmd.RspVipRightsBuyCmd rspVipRightsBuyCmd2 = new global::ProtoCmd.RspVipRightsBuyCmd();
						global::ProtoBuf.ProtoReader.NoteObject(rspVipRightsBuyCmd2, source);
						instance = rspVipRightsBuyCmd2;
					}
					instance.num = source.ReadUInt32();
					continue;
				}
				if (instance == null)
				{
					global::ProtoCmd.RspVipRightsBuyCmd rspVipRightsBuyCmd3 = new global::ProtoCmd.RspVipRightsBuyCmd();
					global::ProtoBuf.ProtoReader.NoteObject(rspVipRightsBuyCmd3, source);
					instance = rspVipRightsBuyCmd3;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				global::ProtoCmd.RspVipRightsBuyCmd result = new global::ProtoCmd.RspVipRightsBuyCmd();
				global::ProtoBuf.ProtoReader.NoteObject(result, source);
				return result;
			}
			return instance;
		}
	}
#pragma warning restore 1591, 0612, 3021
