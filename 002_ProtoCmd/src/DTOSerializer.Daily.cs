/*
 * Serializes a group of message types to and from the protobuf wire format with protobuf-net, as
 * static Write and Read pairs inside a TypeModel subclass. Each Write rejects subclasses and emits
 * the known fields in ascending field-number order with their headers. It then writes back any
 * unknown fields kept from an earlier read. Each Read loops over field headers until the reader
 * reports none left, creates its target lazily on the first field, and registers it with the
 * reader. List-bearing messages call the element type's Write or Read between sub-item tokens, so
 * the element routines and their containers must agree on the layout. A field is omitted on write
 * only where a zero or null check guards it; every other field is sent even when it is zero.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
	/// <summary>
	/// Both counters are optional on the wire: a zero value writes nothing, so the reader sees the
	/// field as absent and keeps its default. Example: max_free_count 5 and cur_count 0 give the
	/// header byte 0x08 (field 1, varint), then 5, and no field 2.
	/// </summary>
	private static void Write(ProtoCmd.RefreshWorldChatCountClientCmd a, ProtoBuf.ProtoWriter b)
	{
		// Exact-type check: a subclass instance is rejected through ThrowUnexpectedSubtype,
		// because this routine writes only this type's own fields.
		if (a.GetType() != typeof(ProtoCmd.RefreshWorldChatCountClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshWorldChatCountClientCmd), a.GetType());
		}
		uint max_free_count = a.max_free_count;
		if (max_free_count != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(max_free_count, b);
		}
		uint cur_count = a.cur_count;
		if (cur_count != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(cur_count, b);
		}
		// Writes back any unrecognised fields kept by a previous Read, so a read-then-write round
		// trip does not lose them; it runs after all known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Fills the instance passed in when a is non-null, otherwise builds one. The nested if chain
	/// dispatches on field number: 1 and 2 go to the counters, and any other number is kept as
	/// extension data.
	/// </summary>
	private static ProtoCmd.RefreshWorldChatCountClientCmd Read(ProtoCmd.RefreshWorldChatCountClientCmd a, ProtoBuf.ProtoReader b)
	{
		while (true)
		{
			// ReadFieldHeader gives the next field number, or zero once the current message or
			// sub-item has no more data, which ends the loop.
			int num = b.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (num != 2)
				{
					if (a == null)
					{
						// The target is created only when the first field arrives. NoteObject
						// registers it with the reader before any of its fields are filled.
						ProtoCmd.RefreshWorldChatCountClientCmd replacement = new ProtoCmd.RefreshWorldChatCountClientCmd();
						ProtoBuf.ProtoReader.NoteObject(replacement, b);
						a = replacement;
					}
					// Unknown field numbers are kept on the object rather than dropped, so the
					// later Write can append them again.
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						ProtoCmd.RefreshWorldChatCountClientCmd replacement2 = new ProtoCmd.RefreshWorldChatCountClientCmd();
						ProtoBuf.ProtoReader.NoteObject(replacement2, b);
						a = replacement2;
					}
					a.cur_count = b.ReadUInt32();
				}
			}
			else
			{
				if (a == null)
				{
					ProtoCmd.RefreshWorldChatCountClientCmd replacement3 = new ProtoCmd.RefreshWorldChatCountClientCmd();
					ProtoBuf.ProtoReader.NoteObject(replacement3, b);
					a = replacement3;
				}
				a.max_free_count = b.ReadUInt32();
			}
		}
		// An empty message has no headers, so the loop never creates the object; this fallback
		// means Read never returns null.
		if (a == null)
		{
			ProtoCmd.RefreshWorldChatCountClientCmd replacement4 = new ProtoCmd.RefreshWorldChatCountClientCmd();
			ProtoBuf.ProtoReader.NoteObject(replacement4, b);
			a = replacement4;
		}
		return a;
	}

	/// <summary>
	/// zoneid and the enum type are always written, even when they are zero. name and content are
	/// written only when non-null; an empty string still goes out as a zero-length field.
	/// </summary>
	private static void Write(ProtoCmd.SubmitProblemClientCmd a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(ProtoCmd.SubmitProblemClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SubmitProblemClientCmd), a.GetType());
		}
		uint zoneid = a.zoneid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(zoneid, b);
		string name = a.name;
		if (name != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(name, b);
		}
		ProtoCmd.ProblemType type = a.type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
		// Writes the enum through an explicit switch rather than a cast, mapping Bug, Proposal and
		// Other to wire values 1, 2 and 3. Any other value, such as an unnamed integer cast to
		// ProblemType, goes to ThrowEnumException after the field header has already been written.
		switch (type)
		{
		case ProtoCmd.ProblemType.ProblemType_Bug:
			ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		case ProtoCmd.ProblemType.ProblemType_Proposal:
			ProtoBuf.ProtoWriter.WriteInt32(2, b);
			break;
		case ProtoCmd.ProblemType.ProblemType_Other:
			ProtoBuf.ProtoWriter.WriteInt32(3, b);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(b, type);
			break;
		}
		string content = a.content;
		if (content != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteString(content, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static ProtoCmd.SubmitProblemClientCmd Read(ProtoCmd.SubmitProblemClientCmd a, ProtoBuf.ProtoReader b)
	{
		// The local type reaches a.type only after a recognised wire value has set it.
		ProtoCmd.ProblemType type = default(ProtoCmd.ProblemType);
		while (true)
		{
			int num = b.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (a == null)
							{
								ProtoCmd.SubmitProblemClientCmd replacement = new ProtoCmd.SubmitProblemClientCmd();
								ProtoBuf.ProtoReader.NoteObject(replacement, b);
								a = replacement;
							}
							b.AppendExtensionData(a);
						}
						else
						{
							if (a == null)
							{
								ProtoCmd.SubmitProblemClientCmd replacement2 = new ProtoCmd.SubmitProblemClientCmd();
								ProtoBuf.ProtoReader.NoteObject(replacement2, b);
								a = replacement2;
							}
							// A null result is not stored, so content keeps its previous value; a
							// zero-length string is stored as an empty string.
							string text = b.ReadString();
							if (text != null)
							{
								a.content = text;
							}
						}
					}
					else
					{
						if (a == null)
						{
							ProtoCmd.SubmitProblemClientCmd replacement3 = new ProtoCmd.SubmitProblemClientCmd();
							ProtoBuf.ProtoReader.NoteObject(replacement3, b);
							a = replacement3;
						}
						// Reverses the Write switch: wire values 1, 2 and 3 become Bug, Proposal
						// and Other. Example: wire value 2 sets ProblemType_Proposal, while wire
						// value 7 goes to ThrowEnumException with the enum type and the raw value.
						int wireValue = b.ReadInt32();
						if (wireValue != 1)
						{
							if (wireValue != 2)
							{
								if (wireValue != 3)
								{
									b.ThrowEnumException(typeof(ProtoCmd.ProblemType), wireValue);
								}
								else
								{
									type = ProtoCmd.ProblemType.ProblemType_Other;
								}
							}
							else
							{
								type = ProtoCmd.ProblemType.ProblemType_Proposal;
							}
						}
						else
						{
							type = ProtoCmd.ProblemType.ProblemType_Bug;
						}
						a.type = type;
					}
				}
				else
				{
					if (a == null)
					{
						ProtoCmd.SubmitProblemClientCmd replacement4 = new ProtoCmd.SubmitProblemClientCmd();
						ProtoBuf.ProtoReader.NoteObject(replacement4, b);
						a = replacement4;
					}
					// Same null guard as for content: a null result leaves name unchanged.
					string text = b.ReadString();
					if (text != null)
					{
						a.name = text;
					}
				}
			}
			else
			{
				if (a == null)
				{
					ProtoCmd.SubmitProblemClientCmd replacement5 = new ProtoCmd.SubmitProblemClientCmd();
					ProtoBuf.ProtoReader.NoteObject(replacement5, b);
					a = replacement5;
				}
				// If field 1 appears more than once, the last value wins, as for every scalar
				// field in these readers.
				a.zoneid = b.ReadUInt32();
			}
		}
		if (a == null)
		{
			ProtoCmd.SubmitProblemClientCmd replacement6 = new ProtoCmd.SubmitProblemClientCmd();
			ProtoBuf.ProtoReader.NoteObject(replacement6, b);
			a = replacement6;
		}
		return a;
	}

	/// <summary>
	/// id, count and state are always written, so they round-trip even when zero; type1, num1,
	/// type2 and num2 are written only when non-zero. Example: id 3, count 0, state 1 and the rest
	/// 0 give fields 1, 2 and 3 and nothing for 4 to 7.
	/// </summary>
	private static void Write(ProtoCmd.DailyState a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(ProtoCmd.DailyState))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.DailyState), a.GetType());
		}
		int id = a.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(id, b);
		int count = a.count;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(count, b);
		int state = a.state;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(state, b);
		// The local named type holds type1, which goes to field 4. The pairs type1/num1 and
		// type2/num2 map to fields 4/5 and 6/7.
		int type = a.type1;
		if (type != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(type, b);
		}
		int num = a.num1;
		if (num != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(num, b);
		}
		int type2 = a.type2;
		if (type2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(type2, b);
		}
		int num2 = a.num2;
		if (num2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(num2, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Fields 1 to 7 map in order to id, count, state, type1, num1, type2 and num2. A field absent
	/// from the stream leaves whatever value the instance already holds.
	/// </summary>
	private static ProtoCmd.DailyState Read(ProtoCmd.DailyState a, ProtoBuf.ProtoReader b)
	{
		while (true)
		{
			int num = b.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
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
										if (a == null)
										{
											ProtoCmd.DailyState replacement = new ProtoCmd.DailyState();
											ProtoBuf.ProtoReader.NoteObject(replacement, b);
											a = replacement;
										}
										b.AppendExtensionData(a);
									}
									else
									{
										if (a == null)
										{
											ProtoCmd.DailyState replacement2 = new ProtoCmd.DailyState();
											ProtoBuf.ProtoReader.NoteObject(replacement2, b);
											a = replacement2;
										}
										a.num2 = b.ReadInt32();
									}
								}
								else
								{
									if (a == null)
									{
										ProtoCmd.DailyState replacement3 = new ProtoCmd.DailyState();
										ProtoBuf.ProtoReader.NoteObject(replacement3, b);
										a = replacement3;
									}
									a.type2 = b.ReadInt32();
								}
							}
							else
							{
								if (a == null)
								{
									ProtoCmd.DailyState replacement4 = new ProtoCmd.DailyState();
									ProtoBuf.ProtoReader.NoteObject(replacement4, b);
									a = replacement4;
								}
								a.num1 = b.ReadInt32();
							}
						}
						else
						{
							if (a == null)
							{
								ProtoCmd.DailyState replacement5 = new ProtoCmd.DailyState();
								ProtoBuf.ProtoReader.NoteObject(replacement5, b);
								a = replacement5;
							}
							a.type1 = b.ReadInt32();
						}
					}
					else
					{
						if (a == null)
						{
							ProtoCmd.DailyState replacement6 = new ProtoCmd.DailyState();
							ProtoBuf.ProtoReader.NoteObject(replacement6, b);
							a = replacement6;
						}
						a.state = b.ReadInt32();
					}
				}
				else
				{
					if (a == null)
					{
						ProtoCmd.DailyState replacement7 = new ProtoCmd.DailyState();
						ProtoBuf.ProtoReader.NoteObject(replacement7, b);
						a = replacement7;
					}
					a.count = b.ReadInt32();
				}
			}
			else
			{
				if (a == null)
				{
					ProtoCmd.DailyState replacement8 = new ProtoCmd.DailyState();
					ProtoBuf.ProtoReader.NoteObject(replacement8, b);
					a = replacement8;
				}
				a.id = b.ReadInt32();
			}
		}
		if (a == null)
		{
			ProtoCmd.DailyState replacement9 = new ProtoCmd.DailyState();
			ProtoBuf.ProtoReader.NoteObject(replacement9, b);
			a = replacement9;
		}
		return a;
	}

	/// <summary>
	/// Each DailyState in daily is written as its own field-1 entry, not packed: a header with the
	/// length-delimited wire type, then the nested message. A null list and an empty list both
	/// write nothing. The four uint fields after the list are always written.
	/// </summary>
	private static void Write(ProtoCmd.UpdateDaily a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(ProtoCmd.UpdateDaily))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdateDaily), a.GetType());
		}
		System.Collections.Generic.List<ProtoCmd.DailyState> daily = a.daily;
		if (daily != null)
		{
			foreach (ProtoCmd.DailyState daily2 in daily)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
				// StartSubItem and EndSubItem bracket the nested message so the writer can produce
				// its length prefix. The token from StartSubItem must go back to the matching
				// EndSubItem, with the inner Write run between them.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(daily2, b);
				// Calls the DailyState overload, so a change to its field layout changes the bytes
				// of every UpdateDaily as well.
				DTOSerializer.Write(daily2, b);
				ProtoBuf.ProtoWriter.EndSubItem(token, b);
			}
		}
		uint active = a.active;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(active, b);
		uint remain = a.remain;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(remain, b);
		uint cost = a.cost;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(cost, b);
		uint money = a.money;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(money, b);
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Fields 2 to 5 fill active, remain, cost and money; field 1 reads a run of nested DailyState
	/// messages.
	/// </summary>
	private static ProtoCmd.UpdateDaily Read(ProtoCmd.UpdateDaily a, ProtoBuf.ProtoReader b)
	{
		while (true)
		{
			int num = b.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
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
								if (a == null)
								{
									ProtoCmd.UpdateDaily replacement = new ProtoCmd.UpdateDaily();
									ProtoBuf.ProtoReader.NoteObject(replacement, b);
									a = replacement;
								}
								b.AppendExtensionData(a);
							}
							else
							{
								if (a == null)
								{
									ProtoCmd.UpdateDaily replacement2 = new ProtoCmd.UpdateDaily();
									ProtoBuf.ProtoReader.NoteObject(replacement2, b);
									a = replacement2;
								}
								a.money = b.ReadUInt32();
							}
						}
						else
						{
							if (a == null)
							{
								ProtoCmd.UpdateDaily replacement3 = new ProtoCmd.UpdateDaily();
								ProtoBuf.ProtoReader.NoteObject(replacement3, b);
								a = replacement3;
							}
							a.cost = b.ReadUInt32();
						}
					}
					else
					{
						if (a == null)
						{
							ProtoCmd.UpdateDaily replacement4 = new ProtoCmd.UpdateDaily();
							ProtoBuf.ProtoReader.NoteObject(replacement4, b);
							a = replacement4;
						}
						a.remain = b.ReadUInt32();
					}
				}
				else
				{
					if (a == null)
					{
						ProtoCmd.UpdateDaily replacement5 = new ProtoCmd.UpdateDaily();
						ProtoBuf.ProtoReader.NoteObject(replacement5, b);
						a = replacement5;
					}
					a.active = b.ReadUInt32();
				}
			}
			else
			{
				if (a == null)
				{
					ProtoCmd.UpdateDaily replacement6 = new ProtoCmd.UpdateDaily();
					ProtoBuf.ProtoReader.NoteObject(replacement6, b);
					a = replacement6;
				}
				System.Collections.Generic.List<ProtoCmd.DailyState> list = a.daily;
				if (list == null)
				{
					list = new System.Collections.Generic.List<ProtoCmd.DailyState>();
				}
				// Captures the current field number so the do-while keeps reading entries while
				// the next header has the same number. TryReadFieldHeader consumes a header only
				// when it matches; otherwise the header is left for the outer loop. Example:
				// headers 1, 1, 1, 2 read three items here, then active.
				int field = b.FieldNumber;
				do
				{
					System.Collections.Generic.List<ProtoCmd.DailyState> list2 = list;
					// StartSubItem limits the reader to the nested message's length, so the nested
					// Read's ReadFieldHeader returns zero at its end. EndSubItem, given the same
					// token, restores the outer limit.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
					// A null target makes the DailyState Read build a new item for each entry.
					ProtoCmd.DailyState item = DTOSerializer.Read((ProtoCmd.DailyState)null, b);
					ProtoBuf.ProtoReader.EndSubItem(token, b);
					list2.Add(item);
				}
				while (b.TryReadFieldHeader(field));
			}
		}
		if (a == null)
		{
			ProtoCmd.UpdateDaily replacement7 = new ProtoCmd.UpdateDaily();
			ProtoBuf.ProtoReader.NoteObject(replacement7, b);
			a = replacement7;
		}
		return a;
	}

	/// <summary>
	/// id is the only field and is always written as field 1, even when zero.
	/// </summary>
	private static void Write(ProtoCmd.GetDailyAward a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(ProtoCmd.GetDailyAward))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GetDailyAward), a.GetType());
		}
		int id = a.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(id, b);
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 1 sets id; every other number is kept as extension data.
	/// </summary>
	private static ProtoCmd.GetDailyAward Read(ProtoCmd.GetDailyAward a, ProtoBuf.ProtoReader b)
	{
		while (true)
		{
			int num = b.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (a == null)
				{
					ProtoCmd.GetDailyAward replacement = new ProtoCmd.GetDailyAward();
					ProtoBuf.ProtoReader.NoteObject(replacement, b);
					a = replacement;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					ProtoCmd.GetDailyAward replacement2 = new ProtoCmd.GetDailyAward();
					ProtoBuf.ProtoReader.NoteObject(replacement2, b);
					a = replacement2;
				}
				a.id = b.ReadInt32();
			}
		}
		if (a == null)
		{
			ProtoCmd.GetDailyAward replacement3 = new ProtoCmd.GetDailyAward();
			ProtoBuf.ProtoReader.NoteObject(replacement3, b);
			a = replacement3;
		}
		return a;
	}

	/// <summary>
	/// event, data, pid and id are always written. name is a raw byte array, written
	/// length-delimited only when non-null. Fields go out in order 1 to 5, with name between pid
	/// and id.
	/// </summary>
	private static void Write(ProtoCmd.WitchTip a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(ProtoCmd.WitchTip))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.WitchTip), a.GetType());
		}
		// @event is the escaped form of the C# keyword event, used for both the local and the
		// member.
		int @event = a.@event;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(@event, b);
		int data = a.data;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteInt32(data, b);
		uint pid = a.pid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(pid, b);
		byte[] name = a.name;
		if (name != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteBytes(name, b);
		}
		uint id = a.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(id, b);
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static ProtoCmd.WitchTip Read(ProtoCmd.WitchTip a, ProtoBuf.ProtoReader b)
	{
		while (true)
		{
			int num = b.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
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
								if (a == null)
								{
									ProtoCmd.WitchTip replacement = new ProtoCmd.WitchTip();
									ProtoBuf.ProtoReader.NoteObject(replacement, b);
									a = replacement;
								}
								b.AppendExtensionData(a);
							}
							else
							{
								if (a == null)
								{
									ProtoCmd.WitchTip replacement2 = new ProtoCmd.WitchTip();
									ProtoBuf.ProtoReader.NoteObject(replacement2, b);
									a = replacement2;
								}
								a.id = b.ReadUInt32();
							}
						}
						else
						{
							if (a == null)
							{
								ProtoCmd.WitchTip replacement3 = new ProtoCmd.WitchTip();
								ProtoBuf.ProtoReader.NoteObject(replacement3, b);
								a = replacement3;
							}
							// AppendBytes appends the incoming bytes to the existing name array,
							// or starts a new array when name is null. So a field 4 that appears
							// twice in the stream is concatenated, not replaced.
							byte[] array = ProtoBuf.ProtoReader.AppendBytes(a.name, b);
							if (array != null)
							{
								a.name = array;
							}
						}
					}
					else
					{
						if (a == null)
						{
							ProtoCmd.WitchTip replacement4 = new ProtoCmd.WitchTip();
							ProtoBuf.ProtoReader.NoteObject(replacement4, b);
							a = replacement4;
						}
						a.pid = b.ReadUInt32();
					}
				}
				else
				{
					if (a == null)
					{
						ProtoCmd.WitchTip replacement5 = new ProtoCmd.WitchTip();
						ProtoBuf.ProtoReader.NoteObject(replacement5, b);
						a = replacement5;
					}
					a.data = b.ReadInt32();
				}
			}
			else
			{
				if (a == null)
				{
					ProtoCmd.WitchTip replacement6 = new ProtoCmd.WitchTip();
					ProtoBuf.ProtoReader.NoteObject(replacement6, b);
					a = replacement6;
				}
				a.@event = b.ReadInt32();
			}
		}
		if (a == null)
		{
			ProtoCmd.WitchTip replacement7 = new ProtoCmd.WitchTip();
			ProtoBuf.ProtoReader.NoteObject(replacement7, b);
			a = replacement7;
		}
		return a;
	}

	/// <summary>
	/// Uses the same list layout as UpdateDaily: each WitchTip becomes a separate length-delimited
	/// field-1 entry through the WitchTip Write, and a null list writes nothing.
	/// </summary>
	private static void Write(ProtoCmd.SendWitchTip a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(ProtoCmd.SendWitchTip))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendWitchTip), a.GetType());
		}
		System.Collections.Generic.List<ProtoCmd.WitchTip> tip = a.tip;
		if (tip != null)
		{
			foreach (ProtoCmd.WitchTip witchTip in tip)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(witchTip, b);
				DTOSerializer.Write(witchTip, b);
				ProtoBuf.ProtoWriter.EndSubItem(token, b);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	private static ProtoCmd.SendWitchTip Read(ProtoCmd.SendWitchTip a, ProtoBuf.ProtoReader b)
	{
		while (true)
		{
			int num = b.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (a == null)
				{
					ProtoCmd.SendWitchTip replacement = new ProtoCmd.SendWitchTip();
					ProtoBuf.ProtoReader.NoteObject(replacement, b);
					a = replacement;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					ProtoCmd.SendWitchTip replacement2 = new ProtoCmd.SendWitchTip();
					ProtoBuf.ProtoReader.NoteObject(replacement2, b);
					a = replacement2;
				}
				System.Collections.Generic.List<ProtoCmd.WitchTip> list = a.tip;
				if (list == null)
				{
					list = new System.Collections.Generic.List<ProtoCmd.WitchTip>();
				}
				// Same run-reading scheme as UpdateDaily: the loop continues while the next header
				// is field 1, and each entry is read with a null target inside its own sub-item.
				int field = b.FieldNumber;
				do
				{
					System.Collections.Generic.List<ProtoCmd.WitchTip> list2 = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
					ProtoCmd.WitchTip item = DTOSerializer.Read((ProtoCmd.WitchTip)null, b);
					ProtoBuf.ProtoReader.EndSubItem(token, b);
					list2.Add(item);
				}
				while (b.TryReadFieldHeader(field));
			}
		}
		if (a == null)
		{
			ProtoCmd.SendWitchTip replacement3 = new ProtoCmd.SendWitchTip();
			ProtoBuf.ProtoReader.NoteObject(replacement3, b);
			a = replacement3;
		}
		return a;
	}

	/// <summary>
	/// id and pid are always written as fields 1 and 2, zeros included.
	/// </summary>
	private static void Write(ProtoCmd.Greed a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(ProtoCmd.Greed))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.Greed), a.GetType());
		}
		uint id = a.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(id, b);
		uint pid = a.pid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(pid, b);
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 1 sets id and field 2 sets pid; any other number is kept as extension data for a later
	/// Write.
	/// </summary>
	private static ProtoCmd.Greed Read(ProtoCmd.Greed a, ProtoBuf.ProtoReader b)
	{
		while (true)
		{
			int num = b.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (num != 2)
				{
					if (a == null)
					{
						ProtoCmd.Greed replacement = new ProtoCmd.Greed();
						ProtoBuf.ProtoReader.NoteObject(replacement, b);
						a = replacement;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						ProtoCmd.Greed replacement2 = new ProtoCmd.Greed();
						ProtoBuf.ProtoReader.NoteObject(replacement2, b);
						a = replacement2;
					}
					a.pid = b.ReadUInt32();
				}
			}
			else
			{
				if (a == null)
				{
					ProtoCmd.Greed replacement3 = new ProtoCmd.Greed();
					ProtoBuf.ProtoReader.NoteObject(replacement3, b);
					a = replacement3;
				}
				a.id = b.ReadUInt32();
			}
		}
		if (a == null)
		{
			ProtoCmd.Greed replacement4 = new ProtoCmd.Greed();
			ProtoBuf.ProtoReader.NoteObject(replacement4, b);
			a = replacement4;
		}
		return a;
	}

	/// <summary>
	/// id is the only field and is always written as field 1.
	/// </summary>
	private static void Write(ProtoCmd.GetActiveBox a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(ProtoCmd.GetActiveBox))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GetActiveBox), a.GetType());
		}
		uint id = a.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(id, b);
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field 1 sets id; any other number is kept as extension data.
	/// </summary>
	private static ProtoCmd.GetActiveBox Read(ProtoCmd.GetActiveBox a, ProtoBuf.ProtoReader b)
	{
		while (true)
		{
			int num = b.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			if (num != 1)
			{
				if (a == null)
				{
					ProtoCmd.GetActiveBox replacement = new ProtoCmd.GetActiveBox();
					ProtoBuf.ProtoReader.NoteObject(replacement, b);
					a = replacement;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					ProtoCmd.GetActiveBox replacement2 = new ProtoCmd.GetActiveBox();
					ProtoBuf.ProtoReader.NoteObject(replacement2, b);
					a = replacement2;
				}
				a.id = b.ReadUInt32();
			}
		}
		if (a == null)
		{
			ProtoCmd.GetActiveBox replacement3 = new ProtoCmd.GetActiveBox();
			ProtoBuf.ProtoReader.NoteObject(replacement3, b);
			a = replacement3;
		}
		return a;
	}

	/// <summary>
	/// Both fields are optional on the wire: money (field 1) and baoji (field 2) are written only
	/// when non-zero. With both at zero, only the kept extension data is emitted, which may be
	/// nothing. Example: money 100 and baoji 0 give a field-1 header and 100 only.
	/// </summary>
	private static void Write(ProtoCmd.GoldMetallurgy a, ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(ProtoCmd.GoldMetallurgy))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GoldMetallurgy), a.GetType());
		}
		uint money = a.money;
		if (money != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(money, b);
		}
		uint baoji = a.baoji;
		if (baoji != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(baoji, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}
}
