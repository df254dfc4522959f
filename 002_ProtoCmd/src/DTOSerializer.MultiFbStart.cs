/*
 * Converts a set of ProtoCmd message classes to and from the protocol buffers wire format by hand,
 * with one static Write and one Read overload per message inside the partial DTOSerializer type
 * model. Each Write rejects subclasses, emits its known fields in ascending field-number order,
 * and ends by replaying any unknown fields kept on the object. Each Read walks field headers until
 * the reader reports none left, creates the target lazily on the first field, stores known fields
 * and hands unknown ones to extension data, so a message can round-trip data this code has no
 * member for. PlayerFbData nests FbData by calling its Write and Read inside a length-prefixed
 * sub-item.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Only non-default fields are written: a zero uint or a false bool is left off the wire, and a
	/// reader then treats it as absent. For room_id 5, player_id 0, setoutfb true and error 0, the
	/// output is key 0x08 with value 0x05, then key 0x18 with value 0x01; fields 2 and 4 do not
	/// appear.
	/// </summary>
	private static void Write(ProtoCmd.SetOutEnterMultyFbClientCmd val, ProtoWriter dest)
	{
		// The check compares the exact runtime type. This method writes only the base message's
		// four fields, so a derived instance is rejected through ThrowUnexpectedSubtype instead of
		// being encoded as the base type.
		if (val.GetType() != typeof(ProtoCmd.SetOutEnterMultyFbClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SetOutEnterMultyFbClientCmd), val.GetType());
		}
		uint num = val.room_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		uint playerId = val.player_id;
		if (playerId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(playerId, dest);
		}
		bool flag = val.setoutfb;
		if (flag)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
		}
		uint error = val.error;
		if (error != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(error, dest);
		}
		// Unknown fields that Read stored on the object are re-emitted after the known ones, so a
		// message passed through unchanged keeps them.
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Fields are read until ReadFieldHeader returns zero, which marks the end of the message or of
	/// the enclosing sub-item. obj may be null or an existing instance to merge into. Each known
	/// field overwrites its member, so a field repeated on the wire keeps its last value: room_id
	/// sent as 3 and then 9 ends as 9.
	/// </summary>
	private static ProtoCmd.SetOutEnterMultyFbClientCmd Read(ProtoCmd.SetOutEnterMultyFbClientCmd obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							// Any field number outside 1 to 4 is kept as extension data rather
							// than skipped, and that is what Write's AppendExtensionData later
							// restores.
							if (obj == null)
							{
								// The object is created only when a first field arrives, and
								// NoteObject registers it with the reader before any member is
								// set. Every branch repeats this step, so whichever field comes
								// first triggers it.
								ProtoCmd.SetOutEnterMultyFbClientCmd created = new ProtoCmd.SetOutEnterMultyFbClientCmd();
								ProtoReader.NoteObject(created, source);
								obj = created;
							}
							source.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								ProtoCmd.SetOutEnterMultyFbClientCmd created = new ProtoCmd.SetOutEnterMultyFbClientCmd();
								ProtoReader.NoteObject(created, source);
								obj = created;
							}
							obj.error = source.ReadUInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							ProtoCmd.SetOutEnterMultyFbClientCmd created = new ProtoCmd.SetOutEnterMultyFbClientCmd();
							ProtoReader.NoteObject(created, source);
							obj = created;
						}
						obj.setoutfb = source.ReadBoolean();
					}
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.SetOutEnterMultyFbClientCmd created = new ProtoCmd.SetOutEnterMultyFbClientCmd();
						ProtoReader.NoteObject(created, source);
						obj = created;
					}
					obj.player_id = source.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.SetOutEnterMultyFbClientCmd created = new ProtoCmd.SetOutEnterMultyFbClientCmd();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.room_id = source.ReadUInt32();
			}
		}
		// An empty payload never enters the loop, so a fresh instance with default values is
		// created here; this reader never returns null.
		if (obj == null)
		{
			obj = new ProtoCmd.SetOutEnterMultyFbClientCmd();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// This message has no known fields, so only the type check and the extension data are written.
	/// An instance with no stored unknown fields encodes as zero bytes.
	/// </summary>
	private static void Write(ProtoCmd.StartEnterMultyFbClientCmd val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(ProtoCmd.StartEnterMultyFbClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.StartEnterMultyFbClientCmd), val.GetType());
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Every field read into this message is unknown to it and goes straight to extension data. The
	/// loop still creates the object on the first field, and the fallback below covers an empty
	/// payload.
	/// </summary>
	private static ProtoCmd.StartEnterMultyFbClientCmd Read(ProtoCmd.StartEnterMultyFbClientCmd obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoCmd.StartEnterMultyFbClientCmd created = new ProtoCmd.StartEnterMultyFbClientCmd();
				ProtoReader.NoteObject(created, source);
				obj = created;
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			obj = new ProtoCmd.StartEnterMultyFbClientCmd();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	private static void Write(ProtoCmd.LeaveMultyFbClientCmd val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(ProtoCmd.LeaveMultyFbClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.LeaveMultyFbClientCmd), val.GetType());
		}
		uint num = val.playerid;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		// errcode follows the same rule as playerid: a value of 0 is omitted, so a reader cannot
		// tell "sent as 0" from "not sent".
		uint errcode = val.errcode;
		if (errcode != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(errcode, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Field 1 fills playerid, field 2 fills errcode, and anything else goes to extension data; a
	/// later duplicate of either overwrites the earlier value.
	/// </summary>
	private static ProtoCmd.LeaveMultyFbClientCmd Read(ProtoCmd.LeaveMultyFbClientCmd obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						ProtoCmd.LeaveMultyFbClientCmd created = new ProtoCmd.LeaveMultyFbClientCmd();
						ProtoReader.NoteObject(created, source);
						obj = created;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.LeaveMultyFbClientCmd created = new ProtoCmd.LeaveMultyFbClientCmd();
						ProtoReader.NoteObject(created, source);
						obj = created;
					}
					obj.errcode = source.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.LeaveMultyFbClientCmd created = new ProtoCmd.LeaveMultyFbClientCmd();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.playerid = source.ReadUInt32();
			}
		}
		if (obj == null)
		{
			obj = new ProtoCmd.LeaveMultyFbClientCmd();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// room_id and errcode are skipped when zero. The password bytes are written as a
	/// length-delimited field 3.
	/// </summary>
	private static void Write(ProtoCmd.SetRoomPasswordClientCmd val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(ProtoCmd.SetRoomPasswordClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SetRoomPasswordClientCmd), val.GetType());
		}
		uint num = val.room_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		uint errcode = val.errcode;
		if (errcode != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(errcode, dest);
		}
		// The only test on password is for null. An empty array therefore still produces key 0x1A
		// followed by length 0, while a null array leaves field 3 out entirely.
		byte[] array = val.password;
		if (array != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteBytes(array, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	private static ProtoCmd.SetRoomPasswordClientCmd Read(ProtoCmd.SetRoomPasswordClientCmd obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (obj == null)
						{
							ProtoCmd.SetRoomPasswordClientCmd created = new ProtoCmd.SetRoomPasswordClientCmd();
							ProtoReader.NoteObject(created, source);
							obj = created;
						}
						source.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							ProtoCmd.SetRoomPasswordClientCmd created = new ProtoCmd.SetRoomPasswordClientCmd();
							ProtoReader.NoteObject(created, source);
							obj = created;
						}
						// AppendBytes joins the new bytes onto whatever obj.password already
						// holds. A field 3 that appears twice, or a merge into an object that
						// already has a password, yields the concatenation rather than the last
						// value.
						byte[] array = ProtoReader.AppendBytes(obj.password, source);
						if (array != null)
						{
							obj.password = array;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.SetRoomPasswordClientCmd created = new ProtoCmd.SetRoomPasswordClientCmd();
						ProtoReader.NoteObject(created, source);
						obj = created;
					}
					obj.errcode = source.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.SetRoomPasswordClientCmd created = new ProtoCmd.SetRoomPasswordClientCmd();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.room_id = source.ReadUInt32();
			}
		}
		if (obj == null)
		{
			obj = new ProtoCmd.SetRoomPasswordClientCmd();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// fb_id is omitted when zero. A null or empty pos list writes nothing for field 2.
	/// </summary>
	private static void Write(ProtoCmd.FbData val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(ProtoCmd.FbData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.FbData), val.GetType());
		}
		uint num = val.fb_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		// Each pos entry is written unpacked with its own key 0x10, so [3, 7] becomes 0x10 0x03
		// 0x10 0x07. WriteInt32 sign-extends negative entries, so -1 takes ten bytes.
		List<int> pos = val.pos;
		if (pos != null)
		{
			List<int> list = pos;
			using (List<int>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					int item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
					ProtoWriter.WriteInt32(item, dest);
				}
			}
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// fb_id comes from field 1 and pos from field 2 in either repeated encoding; all other fields
	/// go to extension data.
	/// </summary>
	private static ProtoCmd.FbData Read(ProtoCmd.FbData obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						ProtoCmd.FbData created = new ProtoCmd.FbData();
						ProtoReader.NoteObject(created, source);
						obj = created;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.FbData created = new ProtoCmd.FbData();
						ProtoReader.NoteObject(created, source);
						obj = created;
					}
					// Values are added to the list obj.pos already holds when there is one, so
					// merging into an existing object extends that list rather than replacing it.
					List<int> list = obj.pos;
					if (list == null)
					{
						list = new List<int>();
					}
					// A varint wire type means the unpacked form. TryReadFieldHeader consumes the
					// next header only when it has the same field number, so 0x10 0x03 0x10 0x07
					// is read in one pass. A different header is left for the outer loop, so
					// interleaved fields still reach their own branches.
					if (source.WireType != WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							list.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						// In the packed form, 0x12 0x02 0x03 0x07 opens a sub-item two bytes long.
						// HasSubValue keeps returning true until that length is used up, which
						// yields 3 and 7, and EndSubItem then returns the reader to the parent
						// message.
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							list.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(token, source);
					}
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.FbData created = new ProtoCmd.FbData();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.fb_id = source.ReadUInt32();
			}
		}
		if (obj == null)
		{
			obj = new ProtoCmd.FbData();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Each FbData in passed_fb is written as its own length-delimited field 1. A list of two items
	/// produces two 0x0A keys, each followed by a length prefix and the bytes from the FbData
	/// Write.
	/// </summary>
	private static void Write(ProtoCmd.PlayerFbData val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(ProtoCmd.PlayerFbData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PlayerFbData), val.GetType());
		}
		List<ProtoCmd.FbData> passed_fb = val.passed_fb;
		if (passed_fb != null)
		{
			List<ProtoCmd.FbData> list = passed_fb;
			using (List<ProtoCmd.FbData>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ProtoCmd.FbData current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					// StartSubItem opens the nested block and EndSubItem closes it and settles its
					// length. Both calls must stay paired around the nested Write, in this order.
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					DTOSerializer.Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		uint num = val.lastest_passed_fb;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Field 1 appends FbData elements, field 2 sets lastest_passed_fb, and anything else goes to
	/// extension data.
	/// </summary>
	private static ProtoCmd.PlayerFbData Read(ProtoCmd.PlayerFbData obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						ProtoCmd.PlayerFbData created = new ProtoCmd.PlayerFbData();
						ProtoReader.NoteObject(created, source);
						obj = created;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.PlayerFbData created = new ProtoCmd.PlayerFbData();
						ProtoReader.NoteObject(created, source);
						obj = created;
					}
					obj.lastest_passed_fb = source.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.PlayerFbData created = new ProtoCmd.PlayerFbData();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				List<ProtoCmd.FbData> list = obj.passed_fb;
				if (list == null)
				{
					list = new List<ProtoCmd.FbData>();
				}
				// Consecutive field-1 entries are read in one do-while. Each entry is bounded by
				// its own sub-item, so the nested Read stops at the end of that element instead of
				// consuming the rest of the parent.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<ProtoCmd.FbData> items = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes each element a new FbData instance rather than merging it
					// into an existing one.
					ProtoCmd.FbData item = DTOSerializer.Read((ProtoCmd.FbData)null, source);
					ProtoReader.EndSubItem(token, source);
					items.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
		}
		if (obj == null)
		{
			obj = new ProtoCmd.PlayerFbData();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// buff_id is the only known field. A value of 0 is not written, so such a message carries
	/// nothing but extension data.
	/// </summary>
	private static void Write(ProtoCmd.SendAddBuffClientCmd val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(ProtoCmd.SendAddBuffClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendAddBuffClientCmd), val.GetType());
		}
		uint num = val.buff_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Field 1 fills buff_id and any other field number is kept as extension data. With no fields,
	/// a default instance is returned.
	/// </summary>
	private static ProtoCmd.SendAddBuffClientCmd Read(ProtoCmd.SendAddBuffClientCmd obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					ProtoCmd.SendAddBuffClientCmd created = new ProtoCmd.SendAddBuffClientCmd();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.SendAddBuffClientCmd created = new ProtoCmd.SendAddBuffClientCmd();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.buff_id = source.ReadUInt32();
			}
		}
		if (obj == null)
		{
			obj = new ProtoCmd.SendAddBuffClientCmd();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// The wire layout matches SendAddBuffClientCmd: one uint at field 1, skipped when zero, then
	/// the extension data.
	/// </summary>
	private static void Write(ProtoCmd.SendDelBuffClientCmd val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(ProtoCmd.SendDelBuffClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendDelBuffClientCmd), val.GetType());
		}
		uint num = val.buff_id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Field 1 fills buff_id and other fields are preserved as extension data. A duplicate field 1
	/// overwrites the earlier value.
	/// </summary>
	private static ProtoCmd.SendDelBuffClientCmd Read(ProtoCmd.SendDelBuffClientCmd obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					ProtoCmd.SendDelBuffClientCmd created = new ProtoCmd.SendDelBuffClientCmd();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.SendDelBuffClientCmd created = new ProtoCmd.SendDelBuffClientCmd();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.buff_id = source.ReadUInt32();
			}
		}
		if (obj == null)
		{
			obj = new ProtoCmd.SendDelBuffClientCmd();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Unlike the other writers, this one writes fields 1 to 6 unconditionally, so zeros appear on
	/// the wire: an inner_radius of 0 still emits 0x10 0x00. Only clear_cond and clear_num follow
	/// the skip-if-default rule.
	/// </summary>
	private static void Write(ProtoCmd.SendMonsterOrganizeClientCmd val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(ProtoCmd.SendMonsterOrganizeClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendMonsterOrganizeClientCmd), val.GetType());
		}
		uint num = val.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(num, dest);
		uint innerRadius = val.inner_radius;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(innerRadius, dest);
		uint innerAttInterval = val.inner_att_interval;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(innerAttInterval, dest);
		uint innerAttMax = val.inner_att_max;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(innerAttMax, dest);
		uint outerAttInterval = val.outer_att_interval;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(outerAttInterval, dest);
		uint outerAttMax = val.outer_att_max;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(outerAttMax, dest);
		// Each condition is written unpacked with key 0x38, so [1, 2] becomes 0x38 0x01 0x38 0x02.
		// A null or empty list writes no field 7 at all.
		List<uint> clear_cond = val.clear_cond;
		if (clear_cond != null)
		{
			List<uint> list = clear_cond;
			using (List<uint>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					uint item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
					ProtoWriter.WriteUInt32(item, dest);
				}
			}
		}
		// clear_num is written after the list and only when it is non-zero, unlike the six fixed
		// fields above.
		uint clearNum = val.clear_num;
		if (clearNum != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(clearNum, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Eight known fields are matched in a nested chain of tests. Fields 1 to 6 are accepted
	/// whether or not the sender skipped zeros, because an absent field simply leaves the member as
	/// it was constructed or merged.
	/// </summary>
	private static ProtoCmd.SendMonsterOrganizeClientCmd Read(ProtoCmd.SendMonsterOrganizeClientCmd obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (obj == null)
											{
												ProtoCmd.SendMonsterOrganizeClientCmd created = new ProtoCmd.SendMonsterOrganizeClientCmd();
												ProtoReader.NoteObject(created, source);
												obj = created;
											}
											source.AppendExtensionData(obj);
										}
										else
										{
											if (obj == null)
											{
												ProtoCmd.SendMonsterOrganizeClientCmd created = new ProtoCmd.SendMonsterOrganizeClientCmd();
												ProtoReader.NoteObject(created, source);
												obj = created;
											}
											obj.clear_num = source.ReadUInt32();
										}
									}
									else
									{
										if (obj == null)
										{
											ProtoCmd.SendMonsterOrganizeClientCmd created = new ProtoCmd.SendMonsterOrganizeClientCmd();
											ProtoReader.NoteObject(created, source);
											obj = created;
										}
										List<uint> list = obj.clear_cond;
										if (list == null)
										{
											list = new List<uint>();
										}
										// clear_cond accepts both the unpacked form (key 0x38 per
										// value) and the packed form (key 0x3A, then a length and
										// the varints), in the same way as FbData.pos.
										if (source.WireType != WireType.String)
										{
											int fieldNumber = source.FieldNumber;
											do
											{
												list.Add(source.ReadUInt32());
											}
											while (source.TryReadFieldHeader(fieldNumber));
										}
										else
										{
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
									if (obj == null)
									{
										ProtoCmd.SendMonsterOrganizeClientCmd created = new ProtoCmd.SendMonsterOrganizeClientCmd();
										ProtoReader.NoteObject(created, source);
										obj = created;
									}
									obj.outer_att_max = source.ReadUInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									ProtoCmd.SendMonsterOrganizeClientCmd created = new ProtoCmd.SendMonsterOrganizeClientCmd();
									ProtoReader.NoteObject(created, source);
									obj = created;
								}
								obj.outer_att_interval = source.ReadUInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								ProtoCmd.SendMonsterOrganizeClientCmd created = new ProtoCmd.SendMonsterOrganizeClientCmd();
								ProtoReader.NoteObject(created, source);
								obj = created;
							}
							obj.inner_att_max = source.ReadUInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							ProtoCmd.SendMonsterOrganizeClientCmd created = new ProtoCmd.SendMonsterOrganizeClientCmd();
							ProtoReader.NoteObject(created, source);
							obj = created;
						}
						obj.inner_att_interval = source.ReadUInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						ProtoCmd.SendMonsterOrganizeClientCmd created = new ProtoCmd.SendMonsterOrganizeClientCmd();
						ProtoReader.NoteObject(created, source);
						obj = created;
					}
					obj.inner_radius = source.ReadUInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.SendMonsterOrganizeClientCmd created = new ProtoCmd.SendMonsterOrganizeClientCmd();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.id = source.ReadUInt32();
			}
		}
		if (obj == null)
		{
			obj = new ProtoCmd.SendMonsterOrganizeClientCmd();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// id is skipped when zero, so an id of 0 yields only extension data on the wire.
	/// </summary>
	private static void Write(ProtoCmd.SendMonsterDataFinishClientCmd val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(ProtoCmd.SendMonsterDataFinishClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendMonsterDataFinishClientCmd), val.GetType());
		}
		uint num = val.id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}

	/// <summary>
	/// Field 1 fills id, other fields go to extension data, and an empty payload yields a default
	/// instance.
	/// </summary>
	private static ProtoCmd.SendMonsterDataFinishClientCmd Read(ProtoCmd.SendMonsterDataFinishClientCmd obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					ProtoCmd.SendMonsterDataFinishClientCmd created = new ProtoCmd.SendMonsterDataFinishClientCmd();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoCmd.SendMonsterDataFinishClientCmd created = new ProtoCmd.SendMonsterDataFinishClientCmd();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.id = source.ReadUInt32();
			}
		}
		if (obj == null)
		{
			obj = new ProtoCmd.SendMonsterDataFinishClientCmd();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// id is written at field 1 only when it is non-zero, followed by any stored unknown fields;
	/// this layout matches SendMonsterDataFinishClientCmd.
	/// </summary>
	private static void Write(ProtoCmd.SyncTriggerMonsterClientCmd val, ProtoWriter dest)
	{
		if (val.GetType() != typeof(ProtoCmd.SyncTriggerMonsterClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SyncTriggerMonsterClientCmd), val.GetType());
		}
		uint num = val.id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(val, dest);
	}
}
