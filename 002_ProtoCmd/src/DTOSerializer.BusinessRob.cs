/*
 * Hand-written protobuf encode and decode routines for the business, rob-log and mall-refresh
 * messages, as overloads on the DTOSerializer type model. Each Write checks that the object is
 * exactly the expected type. It then emits only fields whose value differs from its default (zero,
 * null or empty) and ends by replaying any unknown fields kept from an earlier read. Each Read
 * loops over field headers until the reader reports none left. It creates and registers the target
 * object on its first field, or at the end if none arrived. Nested RobLogData and
 * StableMarketBuyClientCmd values are encoded by calling their own Write or Read inside a
 * length-delimited sub-item, so the list and log messages depend on those overloads.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class DTOSerializer : TypeModel
{
	/// <summary>
	/// Encodes a single optional uint, playerid, as field 1. The Quick, End, ReduceRobBusinessCD
	/// and DelBusinessData writers below repeat this shape exactly.
	/// </summary>
	private static void Write(ProtoCmd.StartBusinessClientCmd obj, ProtoWriter writer)
	{
		// The overload only knows this type's fields, so a derived instance is rejected rather
		// than silently losing its extra data.
		if (obj.GetType() != typeof(ProtoCmd.StartBusinessClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.StartBusinessClientCmd), obj.GetType());
		}
		uint num = obj.playerid;
		// Zero is the protobuf default and is omitted. A playerid of 0 therefore encodes to no
		// bytes at all, and a reader sees it as 0 again. For playerid 150 the output is tag 0x08
		// (field 1 << 3 | varint) followed by varint 0x96 0x01.
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		// Writes back fields that an earlier Read could not match and stored on the object, so a
		// decode-then-encode round trip keeps them.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes into obj when one is supplied, or into a new instance when obj is null. In both
	/// cases it returns the populated object. The Quick, End, ReduceRobBusinessCD and
	/// DelBusinessData readers below follow the same steps.
	/// </summary>
	private static ProtoCmd.StartBusinessClientCmd Read(ProtoCmd.StartBusinessClientCmd obj, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader yields 0 at the end of the message or of the enclosing sub-item, which
		// is what stops the loop.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			// Any field number other than 1, including numbers from a newer schema, takes this
			// branch and is kept rather than rejected.
			if (fieldNumber != 1)
			{
				// The instance is created lazily so a caller-supplied obj is filled in place.
				// NoteObject registers the new object with the reader before any of its fields are
				// assigned.
				if (obj == null)
				{
					ProtoCmd.StartBusinessClientCmd created = new ProtoCmd.StartBusinessClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Copies the raw bytes of the unrecognized field onto the object so the matching
				// Write can emit them again.
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.StartBusinessClientCmd created = new ProtoCmd.StartBusinessClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// If field 1 appears more than once, each read overwrites the last, so the final
				// occurrence wins.
				obj.playerid = reader.ReadUInt32();
			}
		}
		// Covers empty input: with no fields read, the caller still receives a registered object
		// with all defaults, for example playerid 0.
		if (obj == null)
		{
			ProtoCmd.StartBusinessClientCmd created = new ProtoCmd.StartBusinessClientCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Same single-field layout as StartBusinessClientCmd: playerid as field 1, omitted when 0.
	/// </summary>
	private static void Write(ProtoCmd.QuickBusinessClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.QuickBusinessClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.QuickBusinessClientCmd), obj.GetType());
		}
		uint num = obj.playerid;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static ProtoCmd.QuickBusinessClientCmd Read(ProtoCmd.QuickBusinessClientCmd obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					ProtoCmd.QuickBusinessClientCmd created = new ProtoCmd.QuickBusinessClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.QuickBusinessClientCmd created = new ProtoCmd.QuickBusinessClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.playerid = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.QuickBusinessClientCmd created = new ProtoCmd.QuickBusinessClientCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Same single-field layout as StartBusinessClientCmd: playerid as field 1, omitted when 0.
	/// </summary>
	private static void Write(ProtoCmd.EndBusinessClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.EndBusinessClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.EndBusinessClientCmd), obj.GetType());
		}
		uint num = obj.playerid;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static ProtoCmd.EndBusinessClientCmd Read(ProtoCmd.EndBusinessClientCmd obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					ProtoCmd.EndBusinessClientCmd created = new ProtoCmd.EndBusinessClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.EndBusinessClientCmd created = new ProtoCmd.EndBusinessClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.playerid = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.EndBusinessClientCmd created = new ProtoCmd.EndBusinessClientCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Three independent optional varints: item_baseid as field 1, item_num as field 2, money as
	/// field 3. Each is skipped when zero. For example, item_num 0 with money 500 yields only tags
	/// 0x08 and 0x18, and the reader restores item_num as 0.
	/// </summary>
	private static void Write(ProtoCmd.BusinessRewardClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.BusinessRewardClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.BusinessRewardClientCmd), obj.GetType());
		}
		uint num = obj.item_baseid;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		uint itemNum = obj.item_num;
		if (itemNum != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(itemNum, writer);
		}
		uint money = obj.money;
		if (money != 0u)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(money, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Nested checks dispatch on field numbers 1, 2 and 3. The order in which fields arrive does
	/// not matter, because each branch only assigns its own property.
	/// </summary>
	private static ProtoCmd.BusinessRewardClientCmd Read(ProtoCmd.BusinessRewardClientCmd obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			// Unlisted numbers fall through all three tests to the extension-data branch at the
			// innermost level.
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (obj == null)
						{
							ProtoCmd.BusinessRewardClientCmd created = new ProtoCmd.BusinessRewardClientCmd();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							ProtoCmd.BusinessRewardClientCmd created = new ProtoCmd.BusinessRewardClientCmd();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.money = reader.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.BusinessRewardClientCmd created = new ProtoCmd.BusinessRewardClientCmd();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.item_num = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.BusinessRewardClientCmd created = new ProtoCmd.BusinessRewardClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.item_baseid = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.BusinessRewardClientCmd created = new ProtoCmd.BusinessRewardClientCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Encodes playerid as field 1 and ret as field 2, each as a varint omitted when zero.
	/// </summary>
	private static void Write(ProtoCmd.RobBusinessClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.RobBusinessClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RobBusinessClientCmd), obj.GetType());
		}
		uint num = obj.playerid;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		uint ret = obj.ret;
		if (ret != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(ret, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 fills playerid, field 2 fills ret, and anything else is stored as extension data;
	/// fields missing from the input stay at their defaults.
	/// </summary>
	private static ProtoCmd.RobBusinessClientCmd Read(ProtoCmd.RobBusinessClientCmd obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						ProtoCmd.RobBusinessClientCmd created = new ProtoCmd.RobBusinessClientCmd();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.RobBusinessClientCmd created = new ProtoCmd.RobBusinessClientCmd();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.ret = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.RobBusinessClientCmd created = new ProtoCmd.RobBusinessClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.playerid = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.RobBusinessClientCmd created = new ProtoCmd.RobBusinessClientCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Same single-field layout as StartBusinessClientCmd: playerid as field 1, omitted when 0.
	/// </summary>
	private static void Write(ProtoCmd.ReduceRobBusinessCDClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.ReduceRobBusinessCDClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReduceRobBusinessCDClientCmd), obj.GetType());
		}
		uint num = obj.playerid;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static ProtoCmd.ReduceRobBusinessCDClientCmd Read(ProtoCmd.ReduceRobBusinessCDClientCmd obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					ProtoCmd.ReduceRobBusinessCDClientCmd created = new ProtoCmd.ReduceRobBusinessCDClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.ReduceRobBusinessCDClientCmd created = new ProtoCmd.ReduceRobBusinessCDClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.playerid = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.ReduceRobBusinessCDClientCmd created = new ProtoCmd.ReduceRobBusinessCDClientCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Same single-field layout as StartBusinessClientCmd: playerid as field 1, omitted when 0.
	/// </summary>
	private static void Write(ProtoCmd.DelBusinessDataClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.DelBusinessDataClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.DelBusinessDataClientCmd), obj.GetType());
		}
		uint num = obj.playerid;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static ProtoCmd.DelBusinessDataClientCmd Read(ProtoCmd.DelBusinessDataClientCmd obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					ProtoCmd.DelBusinessDataClientCmd created = new ProtoCmd.DelBusinessDataClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.DelBusinessDataClientCmd created = new ProtoCmd.DelBusinessDataClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.playerid = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.DelBusinessDataClientCmd created = new ProtoCmd.DelBusinessDataClientCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Encodes the repeated uint list type as field 1. A null list writes nothing, and so does an
	/// empty list.
	/// </summary>
	private static void Write(ProtoCmd.NotifyMallCanRefreshClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.NotifyMallCanRefreshClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.NotifyMallCanRefreshClientCmd), obj.GetType());
		}
		List<uint> type = obj.type;
		if (type != null)
		{
			List<uint> list = type;
			using (List<uint>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					uint current = enumerator.Current;
					// Each element gets its own header, which is the unpacked repeated form. The
					// list [1, 2] encodes as 0x08 0x01 0x08 0x02.
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					ProtoWriter.WriteUInt32(current, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Accepts field 1 in both the unpacked form its Write produces and the packed form. Everything
	/// else is kept as extension data.
	/// </summary>
	private static ProtoCmd.NotifyMallCanRefreshClientCmd Read(ProtoCmd.NotifyMallCanRefreshClientCmd obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					ProtoCmd.NotifyMallCanRefreshClientCmd created = new ProtoCmd.NotifyMallCanRefreshClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.NotifyMallCanRefreshClientCmd created = new ProtoCmd.NotifyMallCanRefreshClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Values are appended in wire order to the list already held by obj when there is
				// one; a new list is used when obj.type is null.
				List<uint> type = obj.type;
				if (type == null)
				{
					type = new List<uint>();
				}
				// Wire type String here means a packed, length-prefixed run of varints. Any other
				// wire type is a single unpacked element.
				if (reader.WireType != WireType.String)
				{
					// Remembers the current field number so that TryReadFieldHeader consumes only
					// directly following headers with the same number. For 0x08 0x01 0x08 0x02
					// this reads 1 and then 2 in one pass.
					int key = reader.FieldNumber;
					do
					{
						type.Add(reader.ReadUInt32());
					}
					while (reader.TryReadFieldHeader(key));
				}
				else
				{
					// For the packed form, the length prefix bounds the sub-item. HasSubValue
					// keeps returning true until that many bytes are consumed, so 0x0A 0x02 0x01
					// 0x02 yields 1 and 2.
					SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						type.Add(reader.ReadUInt32());
					}
					ProtoReader.EndSubItem(subItemToken, reader);
				}
			}
		}
		if (obj == null)
		{
			ProtoCmd.NotifyMallCanRefreshClientCmd created = new ProtoCmd.NotifyMallCanRefreshClientCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Six optional fields, numbered 1 to 6 in declaration order. All are varints except
	/// rob_playername, which is a length-delimited string. This overload is also used for the
	/// nested log entries in RefreshRobLogListClientCmd and AddRobLogClientCmd.
	/// </summary>
	private static void Write(ProtoCmd.RobLogData obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.RobLogData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RobLogData), obj.GetType());
		}
		uint num = obj.time;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		uint robPlayerid = obj.rob_playerid;
		if (robPlayerid != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(robPlayerid, writer);
		}
		// Both null and "" count as the default and are omitted, so after a round trip a reader
		// cannot tell them apart.
		string text = obj.rob_playername;
		if (text != null && text != "")
		{
			// The tag for field 3 with wire type String is (3 << 3) | 2, which is 0x1A, followed
			// by a length prefix and the string bytes.
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		uint itemBaseid = obj.item_baseid;
		if (itemBaseid != 0u)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(itemBaseid, writer);
		}
		uint itemNum = obj.item_num;
		if (itemNum != 0u)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(itemNum, writer);
		}
		uint money = obj.money;
		if (money != 0u)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(money, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// A six-way field dispatch. Each known number assigns one property, unknown numbers are kept
	/// as extension data, and an empty sub-item yields an all-default RobLogData.
	/// </summary>
	private static ProtoCmd.RobLogData Read(ProtoCmd.RobLogData obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (obj == null)
									{
										ProtoCmd.RobLogData created = new ProtoCmd.RobLogData();
										ProtoReader.NoteObject(created, reader);
										obj = created;
									}
									reader.AppendExtensionData(obj);
								}
								else
								{
									if (obj == null)
									{
										ProtoCmd.RobLogData created = new ProtoCmd.RobLogData();
										ProtoReader.NoteObject(created, reader);
										obj = created;
									}
									obj.money = reader.ReadUInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									ProtoCmd.RobLogData created = new ProtoCmd.RobLogData();
									ProtoReader.NoteObject(created, reader);
									obj = created;
								}
								obj.item_num = reader.ReadUInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								ProtoCmd.RobLogData created = new ProtoCmd.RobLogData();
								ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							obj.item_baseid = reader.ReadUInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							ProtoCmd.RobLogData created = new ProtoCmd.RobLogData();
							ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						// rob_playername is assigned only when the reader returns a non-null
						// string; otherwise the existing value is left in place.
						string rob_playername = reader.ReadString();
						if (rob_playername != null)
						{
							obj.rob_playername = rob_playername;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.RobLogData created = new ProtoCmd.RobLogData();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.rob_playerid = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.RobLogData created = new ProtoCmd.RobLogData();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.time = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.RobLogData created = new ProtoCmd.RobLogData();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes count as field 1 and then each log entry as its own field 2 sub-message. A null
	/// log_lst emits no entries.
	/// </summary>
	private static void Write(ProtoCmd.RefreshRobLogListClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.RefreshRobLogListClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshRobLogListClientCmd), obj.GetType());
		}
		uint num = obj.count;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteUInt32(num, writer);
		}
		List<ProtoCmd.RobLogData> log_lst = obj.log_lst;
		if (log_lst != null)
		{
			List<ProtoCmd.RobLogData> list = log_lst;
			using (List<ProtoCmd.RobLogData>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ProtoCmd.RobLogData current = enumerator.Current;
					// Field 2 with wire type String has tag 0x12. The entry body follows as a
					// length-delimited block.
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					// StartSubItem and EndSubItem bracket the nested Write so the writer can fill
					// in the entry's byte length. The two calls must stay paired around the
					// recursive call.
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 sets count, and each field 2 occurrence decodes one RobLogData. Nothing here checks
	/// count against the number of entries actually read.
	/// </summary>
	private static ProtoCmd.RefreshRobLogListClientCmd Read(ProtoCmd.RefreshRobLogListClientCmd obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						ProtoCmd.RefreshRobLogListClientCmd created = new ProtoCmd.RefreshRobLogListClientCmd();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.RefreshRobLogListClientCmd created = new ProtoCmd.RefreshRobLogListClientCmd();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Decoded entries are added to the list held by obj.log_lst when there is one;
					// when log_lst is null they are added to a new list.
					List<ProtoCmd.RobLogData> log_lst = obj.log_lst;
					if (log_lst == null)
					{
						log_lst = new List<ProtoCmd.RobLogData>();
					}
					// Consecutive field 2 headers are consumed in this inner loop. An entry that
					// arrives after some other field starts a fresh pass of this branch.
					int key = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes the RobLogData overload build a fresh instance for
						// every entry, so entries never merge into each other.
						ProtoCmd.RobLogData robLogData = DTOSerializer.Read((ProtoCmd.RobLogData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						log_lst.Add(robLogData);
					}
					while (reader.TryReadFieldHeader(key));
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.RefreshRobLogListClientCmd created = new ProtoCmd.RefreshRobLogListClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.count = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoCmd.RefreshRobLogListClientCmd created = new ProtoCmd.RefreshRobLogListClientCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Encodes the single nested log_data as field 1 sub-message, omitted entirely when null.
	/// </summary>
	private static void Write(ProtoCmd.AddRobLogClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.AddRobLogClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AddRobLogClientCmd), obj.GetType());
		}
		ProtoCmd.RobLogData log_data = obj.log_data;
		// A non-null but all-default log_data still writes a header with an empty body. The reader
		// then decodes it as a default RobLogData, not as null.
		if (log_data != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(log_data, writer);
			Write(log_data, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 decodes the nested log entry, and other numbers are kept as extension data.
	/// </summary>
	private static ProtoCmd.AddRobLogClientCmd Read(ProtoCmd.AddRobLogClientCmd obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					ProtoCmd.AddRobLogClientCmd created = new ProtoCmd.AddRobLogClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.AddRobLogClientCmd created = new ProtoCmd.AddRobLogClientCmd();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// The current log_data is handed to the nested Read, so a repeated field 1 merges
				// into the same instance instead of replacing it: later scalar values overwrite,
				// and omitted ones survive.
				ProtoCmd.RobLogData log_data = obj.log_data;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// Must run between StartSubItem and EndSubItem so the nested Read stops at the
				// sub-message's length boundary rather than consuming the outer message.
				ProtoCmd.RobLogData robLogData = DTOSerializer.Read(log_data, reader);
				ProtoReader.EndSubItem(token, reader);
				ProtoCmd.RobLogData robLogData2 = robLogData;
				// The RobLogData reader never returns null, so this assigns either the merged
				// existing instance or a newly created one.
				if (robLogData2 != null)
				{
					obj.log_data = robLogData2;
				}
			}
		}
		if (obj == null)
		{
			ProtoCmd.AddRobLogClientCmd created = new ProtoCmd.AddRobLogClientCmd();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes each buy record as its own field 1 sub-message, using the StableMarketBuyClientCmd
	/// Write overload. A null list emits nothing before the extension data.
	/// </summary>
	private static void Write(ProtoCmd.RefreshMallItemBuyRecordListClientCmd obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ProtoCmd.RefreshMallItemBuyRecordListClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshMallItemBuyRecordListClientCmd), obj.GetType());
		}
		List<ProtoCmd.StableMarketBuyClientCmd> buy_record = obj.buy_record;
		if (buy_record != null)
		{
			List<ProtoCmd.StableMarketBuyClientCmd> list = buy_record;
			using (List<ProtoCmd.StableMarketBuyClientCmd>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ProtoCmd.StableMarketBuyClientCmd current = enumerator.Current;
					// Field 1 with wire type String has tag 0x0A. Records are written in list
					// order, and each body is length-delimited by the surrounding sub-item calls.
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					Write(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
