/*
 * Converts several battle, dungeon-scene and room-list command messages to and from the protobuf
 * wire format through protobuf-net's ProtoWriter and ProtoReader, as one part of the partial
 * DTOSerializer model. Each message type has a Write overload and a matching Read overload. Write
 * emits known fields in field-number order, skips zero numbers and null lists, and then re-emits
 * unknown fields kept from an earlier read. Read loops over field headers until the reader reports
 * the end of the current message, creating the instance on the first field it sees. List entries
 * and nested messages go through the element type's own Write or Read between StartSubItem and
 * EndSubItem calls, which must stay paired.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;
using System.Collections.Generic;

public sealed partial class DTOSerializer : TypeModel
{
	/// <summary>
	/// Sends NpcLocal as repeated field 3 and ItemLocal as repeated field 4, one length-delimited
	/// record per element. For example, two NPC entries and an empty item list produce two field-3
	/// records and nothing for field 4.
	/// </summary>
	private static void Write(ResMapNpcItemLocalClientCmd obj, ProtoWriter writer)
	{
		// Accepts only the exact type. A derived instance is rejected because this method knows
		// only this type's fields.
		if((object)obj.GetType() != typeof(ResMapNpcItemLocalClientCmd))
			ThrowUnexpectedSubtype(typeof(ResMapNpcItemLocalClientCmd), obj.GetType());
		// A null list writes nothing, so on the wire a null list and an empty list look the same.
		if(obj.NpcLocal != null)
		{
			List<MapNpcItemData> _npclocal = obj.NpcLocal;
			for(int i = 0; i < _npclocal.Count; i ++)
			{
				MapNpcItemData NpcLocalItem = _npclocal[i];
				// WireType.String marks a length-prefixed payload. StartSubItem opens the nested
				// record and EndSubItem closes it after the element's own Write, so these three
				// calls must stay in this order for every element.
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken NpcLocaltoken = ProtoWriter.StartSubItem(NpcLocalItem, writer);
				Write(NpcLocalItem, writer);
				ProtoWriter.EndSubItem(NpcLocaltoken, writer);
			}
		}
		if(obj.ItemLocal != null)
		{
			List<MapNpcItemData> _itemlocal = obj.ItemLocal;
			for(int i = 0; i < _itemlocal.Count; i ++)
			{
				MapNpcItemData ItemLocalItem = _itemlocal[i];
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken ItemLocaltoken = ProtoWriter.StartSubItem(ItemLocalItem, writer);
				Write(ItemLocalItem, writer);
				ProtoWriter.EndSubItem(ItemLocaltoken, writer);
			}
		}
		// Appended after the known fields, so data an earlier Read could not map travels on
		// unchanged.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Merges into obj when one is passed in; otherwise it starts from null and builds a new
	/// instance. The result is returned because the instance may be created inside the method.
	/// </summary>
	private static ResMapNpcItemLocalClientCmd Read(ResMapNpcItemLocalClientCmd obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. Fields may arrive in any order, and each case handles one field number.
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 3:
					{
						// The instance is created lazily on the first field and registered with
						// the reader through NoteObject before any of its data is read.
						if(obj == null)
						{
							obj = new ResMapNpcItemLocalClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						List<MapNpcItemData> _npclocal = obj.NpcLocal;
						if(_npclocal == null)
						{
							_npclocal = new List<MapNpcItemData>();
						}
						// The field number is saved so the do-while can take a run of adjacent
						// records for the same list in one visit. For example, three consecutive
						// field-3 records are read here together, while a field-3 record that
						// comes after a field-4 record enters this case again.
						int subItemFieldNumber = reader.FieldNumber;
						do
						{
							List<MapNpcItemData> NpcLocalListobj = _npclocal;
							SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
							// Passing null makes the element's Read build a fresh MapNpcItemData
							// for every record.
							MapNpcItemData NpcLocalItem = Read((MapNpcItemData)null, reader);
							// Must follow the element's Read so the reader leaves the element's
							// length-limited scope before the next header is checked.
							ProtoReader.EndSubItem(subItemToken, reader);
							NpcLocalListobj.Add(NpcLocalItem);
						}
						while(reader.TryReadFieldHeader(subItemFieldNumber));
						break;
					}
				// Follows the same pattern as case 3, but for the item list carried in field 4.
				case 4:
					{
						if(obj == null)
						{
							obj = new ResMapNpcItemLocalClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						List<MapNpcItemData> _itemlocal = obj.ItemLocal;
						if(_itemlocal == null)
						{
							_itemlocal = new List<MapNpcItemData>();
						}
						int subItemFieldNumber = reader.FieldNumber;
						do
						{
							List<MapNpcItemData> ItemLocalListobj = _itemlocal;
							SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
							MapNpcItemData ItemLocalItem = Read((MapNpcItemData)null, reader);
							ProtoReader.EndSubItem(subItemToken, reader);
							ItemLocalListobj.Add(ItemLocalItem);
						}
						while(reader.TryReadFieldHeader(subItemFieldNumber));
						break;
					}
				// Field numbers this type does not know are stored as extension data instead of
				// being dropped, so the next Write can emit them again.
				default:
					{
						if(obj == null)
						{
							obj = new ResMapNpcItemLocalClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
					}
			}
		}
		// This is reached when the payload holds no fields, such as an empty sub-item or an empty
		// message. The caller then gets a new instance rather than null.
		if(obj == null)
		{
			obj = new ResMapNpcItemLocalClientCmd();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Sends only teamid, as a varint in field 1. A teamid of 0 is not written, so the reader sees
	/// no field and keeps whatever value the constructor set.
	/// </summary>
	private static void Write(ReqBattleMsTeamClientCmd obj, ProtoWriter writer)
	{
		if((object)obj.GetType() != typeof(ReqBattleMsTeamClientCmd))
			ThrowUnexpectedSubtype(typeof(ReqBattleMsTeamClientCmd), obj.GetType());
		uint val;
		// A value of 0 is treated as the default and omitted, which keeps the message empty when
		// nothing is set.
		if((val = obj.teamid) != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads field 1 into teamid. Any other field number goes to extension data.
	/// </summary>
	private static ReqBattleMsTeamClientCmd Read(ReqBattleMsTeamClientCmd obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					{
						if(obj == null)
						{
							obj = new ReqBattleMsTeamClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						// If field 1 appears more than once, each occurrence overwrites the
						// previous one, so the last value wins.
						obj.teamid = reader.ReadUInt32();
						break;
					}
				default:
					{
						if(obj == null)
						{
							obj = new ReqBattleMsTeamClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
					}
			}
		}
		if(obj == null)
		{
			obj = new ReqBattleMsTeamClientCmd();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes the npcdatas list as repeated field 1, each MapNpc in its own length-prefixed record,
	/// then writes errCode as field 2 only when it is nonzero. An errCode of 0 and an absent
	/// errCode therefore look the same to the reader.
	/// </summary>
	private static void Write(ResBattleMsTeamClientCmd obj, ProtoWriter writer)
	{
		if((object)obj.GetType() != typeof(ResBattleMsTeamClientCmd))
			ThrowUnexpectedSubtype(typeof(ResBattleMsTeamClientCmd), obj.GetType());
		if(obj.npcdatas != null)
		{
			List<MapNpc> _npcdatas = obj.npcdatas;
			for(int i = 0; i < _npcdatas.Count; i ++)
			{
				MapNpc npcdatasItem = _npcdatas[i];
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken npcdatastoken = ProtoWriter.StartSubItem(npcdatasItem, writer);
				Write(npcdatasItem, writer);
				ProtoWriter.EndSubItem(npcdatastoken, writer);
			}
		}
		uint val;
		if((val = obj.errCode) != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Case 1 gathers MapNpc records from consecutive field-1 headers, and case 2 reads errCode.
	/// Both create the instance on demand, as the other Read overloads do.
	/// </summary>
	private static ResBattleMsTeamClientCmd Read(ResBattleMsTeamClientCmd obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					{
						if(obj == null)
						{
							obj = new ResBattleMsTeamClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						List<MapNpc> _npcdatas = obj.npcdatas;
						if(_npcdatas == null)
						{
							_npcdatas = new List<MapNpc>();
						}
						int subItemFieldNumber = reader.FieldNumber;
						do
						{
							List<MapNpc> npcdatasListobj = _npcdatas;
							SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
							// Each record is read by the MapNpc overload inside its own sub-item
							// scope, starting from null.
							MapNpc npcdatasItem = Read((MapNpc)null, reader);
							ProtoReader.EndSubItem(subItemToken, reader);
							npcdatasListobj.Add(npcdatasItem);
						}
						while(reader.TryReadFieldHeader(subItemFieldNumber));
						break;
					}
				case 2:
					{
						if(obj == null)
						{
							obj = new ResBattleMsTeamClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.errCode = reader.ReadUInt32();
						break;
					}
				default:
					{
						if(obj == null)
						{
							obj = new ResBattleMsTeamClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
					}
			}
		}
		if(obj == null)
		{
			obj = new ResBattleMsTeamClientCmd();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes id as field 1 and result as field 2, each only when nonzero. For example, id 7 with
	/// result 0 puts only field 1 on the wire.
	/// </summary>
	private static void Write(ResBattleResultClientCmd obj, ProtoWriter writer)
	{
		if((object)obj.GetType() != typeof(ResBattleResultClientCmd))
			ThrowUnexpectedSubtype(typeof(ResBattleResultClientCmd), obj.GetType());
		uint val;
		// The single val variable is reused for each numeric field in turn.
		if((val = obj.id) != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(val, writer);
		}
		if((val = obj.result) != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fills id and result from fields 1 and 2. A field missing from the input leaves the
	/// constructor's value in place.
	/// </summary>
	private static ResBattleResultClientCmd Read(ResBattleResultClientCmd obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					{
						if(obj == null)
						{
							obj = new ResBattleResultClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.id = reader.ReadUInt32();
						break;
					}
				case 2:
					{
						if(obj == null)
						{
							obj = new ResBattleResultClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.result = reader.ReadUInt32();
						break;
					}
				default:
					{
						if(obj == null)
						{
							obj = new ResBattleResultClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
					}
			}
		}
		if(obj == null)
		{
			obj = new ResBattleResultClientCmd();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Carries one value, type, as field 1. It is omitted when 0.
	/// </summary>
	private static void Write(ResLeaveFbClientCmd obj, ProtoWriter writer)
	{
		if((object)obj.GetType() != typeof(ResLeaveFbClientCmd))
			ThrowUnexpectedSubtype(typeof(ResLeaveFbClientCmd), obj.GetType());
		uint val;
		if((val = obj.type) != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads field 1 into type, and every other field into extension data.
	/// </summary>
	private static ResLeaveFbClientCmd Read(ResLeaveFbClientCmd obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					{
						if(obj == null)
						{
							obj = new ResLeaveFbClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.type = reader.ReadUInt32();
						break;
					}
				default:
					{
						if(obj == null)
						{
							obj = new ResLeaveFbClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
					}
			}
		}
		if(obj == null)
		{
			obj = new ResLeaveFbClientCmd();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Sends mapid as field 1, skipped when 0. An empty message therefore reads back with mapid at
	/// its constructed value.
	/// </summary>
	private static void Write(ReqEnterNextFbSceneClientCmd obj, ProtoWriter writer)
	{
		if((object)obj.GetType() != typeof(ReqEnterNextFbSceneClientCmd))
			ThrowUnexpectedSubtype(typeof(ReqEnterNextFbSceneClientCmd), obj.GetType());
		uint val;
		if((val = obj.mapid) != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads mapid from field 1. Repeated occurrences keep the last value.
	/// </summary>
	private static ReqEnterNextFbSceneClientCmd Read(ReqEnterNextFbSceneClientCmd obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					{
						if(obj == null)
						{
							obj = new ReqEnterNextFbSceneClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.mapid = reader.ReadUInt32();
						break;
					}
				default:
					{
						if(obj == null)
						{
							obj = new ReqEnterNextFbSceneClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
					}
			}
		}
		if(obj == null)
		{
			obj = new ReqEnterNextFbSceneClientCmd();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes mapid as field 1 and errCode as field 2, each omitted when 0. For example, mapid 12
	/// with errCode 3 produces two varint fields in that order.
	/// </summary>
	private static void Write(ResEnterNextFbSceneClientCmd obj, ProtoWriter writer)
	{
		if((object)obj.GetType() != typeof(ResEnterNextFbSceneClientCmd))
			ThrowUnexpectedSubtype(typeof(ResEnterNextFbSceneClientCmd), obj.GetType());
		uint val;
		if((val = obj.mapid) != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(val, writer);
		}
		if((val = obj.errCode) != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads mapid and errCode from fields 1 and 2 in whatever order they arrive.
	/// </summary>
	private static ResEnterNextFbSceneClientCmd Read(ResEnterNextFbSceneClientCmd obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					{
						if(obj == null)
						{
							obj = new ResEnterNextFbSceneClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.mapid = reader.ReadUInt32();
						break;
					}
				case 2:
					{
						if(obj == null)
						{
							obj = new ResEnterNextFbSceneClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.errCode = reader.ReadUInt32();
						break;
					}
				default:
					{
						if(obj == null)
						{
							obj = new ResEnterNextFbSceneClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
					}
			}
		}
		if(obj == null)
		{
			obj = new ResEnterNextFbSceneClientCmd();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes level_id, page and pagenum as varint fields 1 to 3, skipping each one that is 0. For
	/// example, level_id 5, page 0 and pagenum 10 put only fields 1 and 3 on the wire.
	/// </summary>
	private static void Write(MulteFbRoomListClientCmd obj, ProtoWriter writer)
	{
		if((object)obj.GetType() != typeof(MulteFbRoomListClientCmd))
			ThrowUnexpectedSubtype(typeof(MulteFbRoomListClientCmd), obj.GetType());
		uint val;
		if((val = obj.level_id) != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(val, writer);
		}
		if((val = obj.page) != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(val, writer);
		}
		if((val = obj.pagenum) != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(val, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads the three paging fields independently, so a request that leaves page out keeps the
	/// constructor's value for page.
	/// </summary>
	private static MulteFbRoomListClientCmd Read(MulteFbRoomListClientCmd obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					{
						if(obj == null)
						{
							obj = new MulteFbRoomListClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.level_id = reader.ReadUInt32();
						break;
					}
				case 2:
					{
						if(obj == null)
						{
							obj = new MulteFbRoomListClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.page = reader.ReadUInt32();
						break;
					}
				case 3:
					{
						if(obj == null)
						{
							obj = new MulteFbRoomListClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.pagenum = reader.ReadUInt32();
						break;
					}
				default:
					{
						if(obj == null)
						{
							obj = new MulteFbRoomListClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
					}
			}
		}
		if(obj == null)
		{
			obj = new MulteFbRoomListClientCmd();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes room_id as field 1 when it is nonzero, then each TeamPlayerData entry as a nested
	/// record in repeated field 2. This same method also writes each room entry inside
	/// ResMulteFbRoomListClientCmd.
	/// </summary>
	private static void Write(MulteFbInfoClientCmd obj, ProtoWriter writer)
	{
		if((object)obj.GetType() != typeof(MulteFbInfoClientCmd))
			ThrowUnexpectedSubtype(typeof(MulteFbInfoClientCmd), obj.GetType());
		uint val;
		if((val = obj.room_id) != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(val, writer);
		}
		if(obj.playerlist != null)
		{
			List<TeamPlayerData> _playerlist = obj.playerlist;
			for(int i = 0; i < _playerlist.Count; i ++)
			{
				TeamPlayerData playerlistItem = _playerlist[i];
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken playerlisttoken = ProtoWriter.StartSubItem(playerlistItem, writer);
				// Calls the TeamPlayerData overload, which writes that player's own fields inside
				// the sub-item opened just above.
				Write(playerlistItem, writer);
				ProtoWriter.EndSubItem(playerlisttoken, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads room_id from field 1 and collects TeamPlayerData records from runs of field-2 headers.
	/// It is used both at the top level and, with obj set to null, for each room nested in a
	/// room-list response.
	/// </summary>
	private static MulteFbInfoClientCmd Read(MulteFbInfoClientCmd obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					{
						if(obj == null)
						{
							obj = new MulteFbInfoClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.room_id = reader.ReadUInt32();
						break;
					}
				case 2:
					{
						if(obj == null)
						{
							obj = new MulteFbInfoClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						List<TeamPlayerData> _playerlist = obj.playerlist;
						if(_playerlist == null)
						{
							_playerlist = new List<TeamPlayerData>();
						}
						int subItemFieldNumber = reader.FieldNumber;
						do
						{
							List<TeamPlayerData> playerlistListobj = _playerlist;
							SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
							// Each player record starts from null, so the TeamPlayerData overload
							// creates it.
							TeamPlayerData playerlistItem = Read((TeamPlayerData)null, reader);
							ProtoReader.EndSubItem(subItemToken, reader);
							playerlistListobj.Add(playerlistItem);
						}
						while(reader.TryReadFieldHeader(subItemFieldNumber));
						break;
					}
				default:
					{
						if(obj == null)
						{
							obj = new MulteFbInfoClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
					}
			}
		}
		if(obj == null)
		{
			obj = new MulteFbInfoClientCmd();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes page and pagenum when they are nonzero, then each room as a nested
	/// MulteFbInfoClientCmd record in repeated field 3. Each room record in turn nests its player
	/// records, giving two levels of length-prefixed sub-items below this message.
	/// </summary>
	private static void Write(ResMulteFbRoomListClientCmd obj, ProtoWriter writer)
	{
		if((object)obj.GetType() != typeof(ResMulteFbRoomListClientCmd))
			ThrowUnexpectedSubtype(typeof(ResMulteFbRoomListClientCmd), obj.GetType());
		uint val;
		if((val = obj.page) != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(val, writer);
		}
		if((val = obj.pagenum) != (uint)0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(val, writer);
		}
		if(obj.multeFbInfo != null)
		{
			List<MulteFbInfoClientCmd> _multeFbInfo = obj.multeFbInfo;
			for(int i = 0; i < _multeFbInfo.Count; i ++)
			{
				MulteFbInfoClientCmd multeFbInfoItem = _multeFbInfo[i];
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken multeFbInfotoken = ProtoWriter.StartSubItem(multeFbInfoItem, writer);
				// Calls the MulteFbInfoClientCmd overload in this file, which runs its own
				// exact-type check and writes its own extension data.
				Write(multeFbInfoItem, writer);
				ProtoWriter.EndSubItem(multeFbInfotoken, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads page and pagenum from fields 1 and 2 and gathers room entries from field 3. Each room
	/// is read by the MulteFbInfoClientCmd overload within its own sub-item scope.
	/// </summary>
	private static ResMulteFbRoomListClientCmd Read(ResMulteFbRoomListClientCmd obj, ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
					{
						if(obj == null)
						{
							obj = new ResMulteFbRoomListClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.page = reader.ReadUInt32();
						break;
					}
				case 2:
					{
						if(obj == null)
						{
							obj = new ResMulteFbRoomListClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.pagenum = reader.ReadUInt32();
						break;
					}
				case 3:
					{
						if(obj == null)
						{
							obj = new ResMulteFbRoomListClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						List<MulteFbInfoClientCmd> _multeFbInfo = obj.multeFbInfo;
						if(_multeFbInfo == null)
						{
							_multeFbInfo = new List<MulteFbInfoClientCmd>();
						}
						int subItemFieldNumber = reader.FieldNumber;
						do
						{
							List<MulteFbInfoClientCmd> multeFbInfoListobj = _multeFbInfo;
							SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
							// A nested room with no fields still comes back as a new instance,
							// through the end-of-read fallback in that overload.
							MulteFbInfoClientCmd multeFbInfoItem = Read((MulteFbInfoClientCmd)null, reader);
							ProtoReader.EndSubItem(subItemToken, reader);
							multeFbInfoListobj.Add(multeFbInfoItem);
						}
						while(reader.TryReadFieldHeader(subItemFieldNumber));
						break;
					}
				default:
					{
						if(obj == null)
						{
							obj = new ResMulteFbRoomListClientCmd();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
						break;
					}
			}
		}
		if(obj == null)
		{
			obj = new ResMulteFbRoomListClientCmd();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
}
