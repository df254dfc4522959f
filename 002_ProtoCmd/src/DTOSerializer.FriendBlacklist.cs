/*
 * Serializes and deserializes friend, blacklist, player-lookup, gift, praise and news command
 * messages in the protobuf wire format, with one static Write and one static Read overload per
 * message type. Each Write checks that the instance is exactly the expected type, emits only
 * fields that differ from their default, and then re-emits any unknown fields held in the
 * instance's extension data. Each Read loops over field headers until the reader reports no more,
 * assigns known field numbers, stores unknown ones as extension data, and creates the instance
 * lazily. Nested messages are bracketed by a StartSubItem/EndSubItem token pair around a call to
 * the matching overload for the nested type, so the writer can add the length prefix and the
 * reader can stop at the end of the nested bytes.
 */
using System;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021

public sealed partial class DTOSerializer : TypeModel
{
	/// <summary>
	/// Fills or creates a RequestDelFriendClientCmd from the reader: field 1 is the uint playerid
	/// and field 2 the string playername. The loop ends when ReadFieldHeader returns 0, which
	/// happens at the end of the message or of the enclosing sub-item. A non-null instance passed
	/// in is updated in place, so fields absent from the input keep their current values.
	/// </summary>
	private static ProtoCmd.RequestDelFriendClientCmd Read(ProtoCmd.RequestDelFriendClientCmd instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					// The instance is created only when the first field arrives, and it is
					// registered with the reader through NoteObject before any field is assigned;
					// a caller-supplied instance is never replaced.
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RequestDelFriendClientCmd(), source); }
					instance.playerid = source.ReadUInt32();
					break;
				case 2:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RequestDelFriendClientCmd(), source); }
					string playername = source.ReadString();
					// The field is assigned only when the read result is non-null, so an existing
					// playername is otherwise left as it was.
					if (playername != null) instance.playername = playername;
					break;
				default:
					// Unknown field numbers are kept on the instance rather than discarded, so a
					// later Write can pass them through through AppendExtensionData.
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RequestDelFriendClientCmd(), source); }
					source.AppendExtensionData(instance);
					break;
			}
		// Reached when the input held no fields at all, so an empty message still yields a new
		// object and never null.
		if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RequestDelFriendClientCmd(), source); }
		return instance;
	}

	/// <summary>
	/// Writes the uint playerid as field 1. A subclass instance throws ThrowUnexpectedSubtype,
	/// because only this type's fields would be written and the subclass data would be silently
	/// lost.
	/// </summary>
	private static void Write(ProtoCmd.ResultDelFriendClientCmd instance, ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != (object)typeof(ProtoCmd.ResultDelFriendClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ResultDelFriendClientCmd), instance.GetType());
		{
			uint playerid = instance.playerid;
			// Zero is treated as the default and omitted. For example, playerid 5 writes the
			// field-1 varint header followed by 5, while playerid 0 writes nothing except any
			// extension data.
			if (playerid != 0u)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(playerid, dest);
			}
		}
		// Extension data goes after the known fields, so unknown fields captured by Read are
		// re-emitted unchanged.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Mirrors the Write above, so the field numbers must stay in step with it. If field 1 is
	/// absent, playerid keeps whatever the instance already held.
	/// </summary>
	private static ProtoCmd.ResultDelFriendClientCmd Read(ProtoCmd.ResultDelFriendClientCmd instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ResultDelFriendClientCmd(), source); }
					instance.playerid = source.ReadUInt32();
					break;
				default:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ResultDelFriendClientCmd(), source); }
					source.AppendExtensionData(instance);
					break;
			}
		if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ResultDelFriendClientCmd(), source); }
		return instance;
	}

	/// <summary>
	/// Same layout as the other single-playerid messages: field 1 as a varint, written only when it
	/// is non-zero.
	/// </summary>
	private static void Write(ProtoCmd.RequestAddBlacklistClientCmd instance, ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != (object)typeof(ProtoCmd.RequestAddBlacklistClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestAddBlacklistClientCmd), instance.GetType());
		{
			uint playerid = instance.playerid;
			if (playerid != 0u)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(playerid, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 into playerid. Unknown fields go to extension data, and an empty input returns
	/// a new instance.
	/// </summary>
	private static ProtoCmd.RequestAddBlacklistClientCmd Read(ProtoCmd.RequestAddBlacklistClientCmd instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RequestAddBlacklistClientCmd(), source); }
					instance.playerid = source.ReadUInt32();
					break;
				default:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RequestAddBlacklistClientCmd(), source); }
					source.AppendExtensionData(instance);
					break;
			}
		if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RequestAddBlacklistClientCmd(), source); }
		return instance;
	}

	/// <summary>
	/// Writes the nested FriendData as length-delimited field 1, and omits the field entirely when
	/// data is null.
	/// </summary>
	private static void Write(ProtoCmd.ResultAddBlacklistClientCmd instance, ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != (object)typeof(ProtoCmd.ResultAddBlacklistClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ResultAddBlacklistClientCmd), instance.GetType());
		{
			ProtoCmd.FriendData data = instance.data;
			if (data != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				// The token returned by StartSubItem must be handed back to EndSubItem on the same
				// writer, because it lets the writer fix up the length prefix of the nested bytes.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(data, dest);
				// Resolves to the FriendData overload of Write, which writes only the nested
				// message's own fields.
				Write(data, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 as a nested FriendData message. Field 1 is the only known field, and anything
	/// else is kept as extension data.
	/// </summary>
	private static ProtoCmd.ResultAddBlacklistClientCmd Read(ProtoCmd.ResultAddBlacklistClientCmd instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ResultAddBlacklistClientCmd(), source); }
					{
						// The current data is passed into the nested Read, so that Read fills the
						// existing object instead of replacing it. If field 1 appears twice, the
						// second occurrence merges into the first.
						ProtoCmd.FriendData existing = instance.data;
						// StartSubItem limits the reader to the nested message's length, so the
						// nested Read's header loop stops at the end of the FriendData bytes and
						// not at the end of the outer message.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						ProtoCmd.FriendData read = Read(existing, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						ProtoCmd.FriendData data = read;
						// The result is assigned only when non-null, so an existing data reference
						// survives the read.
						if (data != null) instance.data = data;
					}
					break;
				default:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ResultAddBlacklistClientCmd(), source); }
					source.AppendExtensionData(instance);
					break;
			}
		if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ResultAddBlacklistClientCmd(), source); }
		return instance;
	}

	/// <summary>
	/// Writes playerid as field 1, skipped when it is zero, followed by any extension data.
	/// </summary>
	private static void Write(ProtoCmd.RequestDelBlacklistClientCmd instance, ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != (object)typeof(ProtoCmd.RequestDelBlacklistClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestDelBlacklistClientCmd), instance.GetType());
		{
			uint playerid = instance.playerid;
			if (playerid != 0u)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(playerid, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 into playerid and stores every other field number as extension data.
	/// </summary>
	private static ProtoCmd.RequestDelBlacklistClientCmd Read(ProtoCmd.RequestDelBlacklistClientCmd instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RequestDelBlacklistClientCmd(), source); }
					instance.playerid = source.ReadUInt32();
					break;
				default:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RequestDelBlacklistClientCmd(), source); }
					source.AppendExtensionData(instance);
					break;
			}
		if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RequestDelBlacklistClientCmd(), source); }
		return instance;
	}

	/// <summary>
	/// Same single-field layout, with playerid as a varint in field 1 that is omitted at zero.
	/// </summary>
	private static void Write(ProtoCmd.ResultDelBlacklistClientCmd instance, ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != (object)typeof(ProtoCmd.ResultDelBlacklistClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ResultDelBlacklistClientCmd), instance.GetType());
		{
			uint playerid = instance.playerid;
			if (playerid != 0u)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(playerid, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 into playerid. An input with no fields yields a fresh instance.
	/// </summary>
	private static ProtoCmd.ResultDelBlacklistClientCmd Read(ProtoCmd.ResultDelBlacklistClientCmd instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ResultDelBlacklistClientCmd(), source); }
					instance.playerid = source.ReadUInt32();
					break;
				default:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ResultDelBlacklistClientCmd(), source); }
					source.AppendExtensionData(instance);
					break;
			}
		if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ResultDelBlacklistClientCmd(), source); }
		return instance;
	}

	/// <summary>
	/// Writes playerid as field 1 and is_online as field 2. Each field is skipped at its default
	/// value, so only a true is_online appears on the wire.
	/// </summary>
	private static void Write(ProtoCmd.FriendOnlineClientCmd instance, ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != (object)typeof(ProtoCmd.FriendOnlineClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.FriendOnlineClientCmd), instance.GetType());
		{
			uint playerid = instance.playerid;
			if (playerid != 0u)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(playerid, dest);
			}
		}
		{
			// false is the default for a bool, so an offline status is written as no field 2 at
			// all, and the reader then leaves is_online at the instance's existing value.
			bool isOnline = instance.is_online;
			if (isOnline)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(isOnline, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 into playerid and field 2 into is_online. A missing field 2 leaves is_online
	/// unchanged rather than forcing it to false.
	/// </summary>
	private static ProtoCmd.FriendOnlineClientCmd Read(ProtoCmd.FriendOnlineClientCmd instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.FriendOnlineClientCmd(), source); }
					instance.playerid = source.ReadUInt32();
					break;
				case 2:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.FriendOnlineClientCmd(), source); }
					instance.is_online = source.ReadBoolean();
					break;
				default:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.FriendOnlineClientCmd(), source); }
					source.AppendExtensionData(instance);
					break;
			}
		if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.FriendOnlineClientCmd(), source); }
		return instance;
	}

	/// <summary>
	/// Writes playername as string field 1 only when it is neither null nor empty, so null and ""
	/// both produce a message with no field 1.
	/// </summary>
	private static void Write(ProtoCmd.FindPlayerClientCmd instance, ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != (object)typeof(ProtoCmd.FindPlayerClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.FindPlayerClientCmd), instance.GetType());
		{
			string playername = instance.playername;
			if (playername != null)
			{
				if(!(playername=="")) // skip the default value
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(playername, dest);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 into playername, assigning it only when the string read is non-null.
	/// </summary>
	private static ProtoCmd.FindPlayerClientCmd Read(ProtoCmd.FindPlayerClientCmd instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.FindPlayerClientCmd(), source); }
					string playername = source.ReadString();
					if (playername != null) instance.playername = playername;
					break;
				default:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.FindPlayerClientCmd(), source); }
					source.AppendExtensionData(instance);
					break;
			}
		if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.FindPlayerClientCmd(), source); }
		return instance;
	}

	/// <summary>
	/// Writes playername (field 1), gift_baseid (field 2) and num (field 3), each skipped when it
	/// equals the default this method uses for it.
	/// </summary>
	private static void Write(ProtoCmd.PresentGiftClientCmd instance, ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != (object)typeof(ProtoCmd.PresentGiftClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PresentGiftClientCmd), instance.GetType());
		{
			string playername = instance.playername;
			if (playername != null)
			{
				if(!(playername=="")) // skip the default value
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(playername, dest);
				}
			}
		}
		{
			uint giftBaseid = instance.gift_baseid;
			if (giftBaseid != 0u)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(giftBaseid, dest);
			}
		}
		{
			uint count = instance.num;
			// Unlike the other integer fields, num treats 1 as the default: num 1 writes nothing,
			// while num 0 or 3 writes field 3. When field 3 is absent, Read leaves num at the
			// value a new PresentGiftClientCmd is constructed with.
			if (count != 1u)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(count, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads fields 1 to 3 into playername, gift_baseid and num. Absent fields keep the instance's
	/// current values, which matters for num because Write omits it when it is 1.
	/// </summary>
	private static ProtoCmd.PresentGiftClientCmd Read(ProtoCmd.PresentGiftClientCmd instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.PresentGiftClientCmd(), source); }
					string playername = source.ReadString();
					if (playername != null) instance.playername = playername;
					break;
				case 2:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.PresentGiftClientCmd(), source); }
					instance.gift_baseid = source.ReadUInt32();
					break;
				case 3:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.PresentGiftClientCmd(), source); }
					instance.num = source.ReadUInt32();
					break;
				default:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.PresentGiftClientCmd(), source); }
					source.AppendExtensionData(instance);
					break;
			}
		if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.PresentGiftClientCmd(), source); }
		return instance;
	}

	/// <summary>
	/// Writes news_id as field 1 when it is non-zero and is_auto as field 2 when it is true.
	/// </summary>
	private static void Write(ProtoCmd.PraiseClientCmd instance, ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != (object)typeof(ProtoCmd.PraiseClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PraiseClientCmd), instance.GetType());
		{
			uint newsId = instance.news_id;
			if (newsId != 0u)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(newsId, dest);
			}
		}
		{
			bool isAuto = instance.is_auto;
			if (isAuto)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteBoolean(isAuto, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 into news_id and field 2 into is_auto. Unknown fields go to extension data.
	/// </summary>
	private static ProtoCmd.PraiseClientCmd Read(ProtoCmd.PraiseClientCmd instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.PraiseClientCmd(), source); }
					instance.news_id = source.ReadUInt32();
					break;
				case 2:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.PraiseClientCmd(), source); }
					instance.is_auto = source.ReadBoolean();
					break;
				default:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.PraiseClientCmd(), source); }
					source.AppendExtensionData(instance);
					break;
			}
		if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.PraiseClientCmd(), source); }
		return instance;
	}

	/// <summary>
	/// Writes the nested NewsData as length-delimited field 1 inside a StartSubItem/EndSubItem
	/// pair, and omits it when news is null.
	/// </summary>
	private static void Write(ProtoCmd.UpdateNewsDataClientCmd instance, ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != (object)typeof(ProtoCmd.UpdateNewsDataClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdateNewsDataClientCmd), instance.GetType());
		{
			ProtoCmd.NewsData news = instance.news;
			if (news != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(news, dest);
				Write(news, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 as a nested NewsData, merging it into any existing news object.
	/// </summary>
	private static ProtoCmd.UpdateNewsDataClientCmd Read(ProtoCmd.UpdateNewsDataClientCmd instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.UpdateNewsDataClientCmd(), source); }
					{
						// Handing the existing object to the nested Read lets repeated field-1
						// occurrences merge into one NewsData.
						ProtoCmd.NewsData existing = instance.news;
						// The sub-item token bounds the nested read and must be closed with
						// EndSubItem before the outer loop continues.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						ProtoCmd.NewsData read = Read(existing, source);
						ProtoBuf.ProtoReader.EndSubItem(token, source);
						ProtoCmd.NewsData news = read;
						if (news != null) instance.news = news;
					}
					break;
				default:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.UpdateNewsDataClientCmd(), source); }
					source.AppendExtensionData(instance);
					break;
			}
		if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.UpdateNewsDataClientCmd(), source); }
		return instance;
	}

	/// <summary>
	/// Writes news_id as a repeated field in unpacked form, with one field-1 header per element.
	/// For example, [3, 7] becomes header, 3, header, 7, and a null or empty list writes nothing.
	/// </summary>
	private static void Write(ProtoCmd.DeleteNewsClientCmd instance, ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != (object)typeof(ProtoCmd.DeleteNewsClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.DeleteNewsClientCmd), instance.GetType());
		{
			System.Collections.Generic.List<uint> newsIds = instance.news_id;
			if (newsIds != null)
			{
				System.Collections.Generic.List<uint> list = newsIds;
				for(int i = 0; i < list.Count; i++)
				{
					uint newsId = list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
					ProtoBuf.ProtoWriter.WriteUInt32(newsId, dest);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads repeated field 1 and accepts both encodings a protobuf writer may use for a uint list:
	/// unpacked varints, each with its own header, and a packed length-delimited block.
	/// </summary>
	private static ProtoCmd.DeleteNewsClientCmd Read(ProtoCmd.DeleteNewsClientCmd instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.DeleteNewsClientCmd(), source); }
					System.Collections.Generic.List<uint> newsIds = instance.news_id;
					if (newsIds == null) newsIds = new System.Collections.Generic.List<uint>();
					// A non-String wire type means unpacked. The first value is read, and
					// TryReadFieldHeader then consumes each directly following header with the
					// same field number, so consecutive elements are read in one pass.
					if(source.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							newsIds.Add(source.ReadUInt32());
						} while(source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// A String wire type means packed: a length-prefixed run of varints, read
						// until HasSubValue reports that the block is exhausted.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
						while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						{
							newsIds.Add(source.ReadUInt32());
						}
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					break;
				default:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.DeleteNewsClientCmd(), source); }
					source.AppendExtensionData(instance);
					break;
			}
		if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.DeleteNewsClientCmd(), source); }
		return instance;
	}

	/// <summary>
	/// Writes playerid as field 1, omitted when it is zero.
	/// </summary>
	private static void Write(ProtoCmd.RequestRecommendFriendClientCmd instance, ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != (object)typeof(ProtoCmd.RequestRecommendFriendClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestRecommendFriendClientCmd), instance.GetType());
		{
			uint playerid = instance.playerid;
			if (playerid != 0u)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(playerid, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 into playerid. Any other field is kept as extension data.
	/// </summary>
	private static ProtoCmd.RequestRecommendFriendClientCmd Read(ProtoCmd.RequestRecommendFriendClientCmd instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
			switch (num)
			{
				case 1:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RequestRecommendFriendClientCmd(), source); }
					instance.playerid = source.ReadUInt32();
					break;
				default:
					if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RequestRecommendFriendClientCmd(), source); }
					source.AppendExtensionData(instance);
					break;
			}
		if (instance == null) { ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.RequestRecommendFriendClientCmd(), source); }
		return instance;
	}

	/// <summary>
	/// Writes playerid as field 1 and each entry of recommend_friend as its own length-delimited
	/// field 2, preserving list order.
	/// </summary>
	private static void Write(ProtoCmd.RefreshRecommendFriendClientCmd instance, ProtoBuf.ProtoWriter dest)
	{
		if ((object)instance.GetType() != (object)typeof(ProtoCmd.RefreshRecommendFriendClientCmd)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshRecommendFriendClientCmd), instance.GetType());
		{
			uint playerid = instance.playerid;
			if (playerid != 0u)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteUInt32(playerid, dest);
			}
		}
		{
			System.Collections.Generic.List<ProtoCmd.PlayerBaseData> recommendFriend = instance.recommend_friend;
			if (recommendFriend != null)
			{
				System.Collections.Generic.List<ProtoCmd.PlayerBaseData> list = recommendFriend;
				// Each list element gets a separate header and sub-item token, which is the
				// unpacked form protobuf requires for repeated message fields; a null list writes
				// no field 2.
				for(int i = 0; i < list.Count; i++)
				{
					ProtoCmd.PlayerBaseData friend = list[i];
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(friend, dest);
					Write(friend, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// Unknown fields captured on an earlier read are appended after the recommended friends.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
