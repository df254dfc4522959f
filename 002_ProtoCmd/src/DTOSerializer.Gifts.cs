/*
 * Encodes and decodes the gift-related ProtoCmd messages with protobuf-net's ProtoWriter and
 * ProtoReader, one Write/Read pair per message type chosen by overload resolution. Each Write
 * checks the exact runtime type, emits only fields that differ from their default (zero, false,
 * null or empty), then appends captured extension data. Each Read loops over field headers,
 * creates its target lazily, sends unknown field numbers into extension data and returns an empty
 * object when no fields arrive. Nested messages are framed with StartSubItem/EndSubItem and passed
 * to the matching overload, so reader and writer must agree on every field number used here.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class DTOSerializer : TypeModel
{
	/// <summary>
	/// Decodes a GiftList: field 1 is type, fields 2 and 3 are repeated uint values (taken and
	/// active), field 4 is finish_time. A non-null instance passed in is filled in place, so scalar
	/// fields it already holds survive unless the stream overrides them.
	/// </summary>
	private static ProtoCmd.GiftList Read(ProtoCmd.GiftList instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item, which
		// ends the loop; fields may arrive in any order, hence the dispatch on each header rather
		// than a fixed sequence.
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
							// Every branch creates the object on the first field it meets and
							// registers it with the reader through NoteObject, so no object exists
							// before data does and the same object receives all later fields.
							if (instance == null)
							{
								ProtoCmd.GiftList giftList = new ProtoCmd.GiftList();
								ProtoReader.NoteObject(giftList, source);
								instance = giftList;
							}
							// Field numbers other than 1 to 4 are kept as extension data instead
							// of being dropped, so a matching Write can re-emit them through
							// AppendExtensionData.
							source.AppendExtensionData(instance);
						}
						else
						{
							if (instance == null)
							{
								ProtoCmd.GiftList giftList2 = new ProtoCmd.GiftList();
								ProtoReader.NoteObject(giftList2, source);
								instance = giftList2;
							}
							// A scalar field seen twice simply overwrites, so the last occurrence
							// in the stream wins.
							instance.finish_time = source.ReadUInt32();
						}
					}
					else
					{
						if (instance == null)
						{
							ProtoCmd.GiftList giftList3 = new ProtoCmd.GiftList();
							ProtoReader.NoteObject(giftList3, source);
							instance = giftList3;
						}
						List<uint> list = instance.active_list;
						if (list == null)
						{
							list = new List<uint>();
						}
						// Repeated uints can arrive in two encodings; a non-length-delimited wire
						// type means the unpacked form, one varint per field header.
						if (source.WireType != WireType.String)
						{
							// TryReadFieldHeader only consumes the next header when it carries the
							// same field number, so a run of consecutive entries is read in one
							// loop and entries split by other fields re-enter through the outer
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
							// Packed form: one length-delimited block of varints, read until the
							// sub-item is exhausted; for example the bytes 03 05 AC 02 give a
							// length of 3 and the values 5 and 300. EndSubItem must pair with
							// StartSubItem to restore the outer limit.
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
						ProtoCmd.GiftList giftList4 = new ProtoCmd.GiftList();
						ProtoReader.NoteObject(giftList4, source);
						instance = giftList4;
					}
					List<uint> takenList = instance.taken_list;
					if (takenList == null)
					{
						takenList = new List<uint>();
					}
					// Field 2 is decoded exactly like field 3 above, accepting both the packed and
					// the unpacked encoding.
					if (source.WireType != WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						do
						{
							takenList.Add(source.ReadUInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							takenList.Add(source.ReadUInt32());
						}
						ProtoReader.EndSubItem(token, source);
					}
				}
			}
			else
			{
				if (instance == null)
				{
					ProtoCmd.GiftList giftList5 = new ProtoCmd.GiftList();
					ProtoReader.NoteObject(giftList5, source);
					instance = giftList5;
				}			
				// Field 1 is a plain varint; with no header for it the value remains whatever the
				// instance already had.
				instance.type = source.ReadUInt32();
			}
		}
		// A message with no fields at all still yields a fresh registered object, so this method
		// never returns null.
		if (instance == null)
		{
			ProtoCmd.GiftList giftList6 = new ProtoCmd.GiftList();
			ProtoReader.NoteObject(giftList6, source);
			instance = giftList6;
		}
		return instance;
	}

	/// <summary>
	/// Writes field 1 as each GiftList, field 2 as activity and field 3 as login_days. The instance
	/// must not be null, since GetType on null throws NullReferenceException.
	/// </summary>
	private static void Write(ProtoCmd.RefreshAllGiftListClientCmd instance, ProtoWriter dest)
	{
		// Only the exact type is accepted; a derived type would carry members this method never
		// writes, so protobuf-net raises an error instead of silently losing them.
		if (instance.GetType() != typeof(ProtoCmd.RefreshAllGiftListClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshAllGiftListClientCmd), instance.GetType());
		}
		// A null list writes nothing; each element gets its own field-1 header, so the list goes
		// out as repeated length-delimited entries and an empty list also produces no bytes.
		List<ProtoCmd.GiftList> list = instance.list;
		if (list != null)
		{
			IEnumerator<ProtoCmd.GiftList> enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					ProtoCmd.GiftList current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					// StartSubItem reserves the length prefix for the nested message and
					// EndSubItem fills it in, so both calls must bracket the nested Write.
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				// The enumerator is disposed in finally as a foreach would, even when a nested
				// Write throws.
				if (enumerator != null)
				{
					((IDisposable)enumerator).Dispose();
				}
			}
		}
		// Zero is the protobuf default and is skipped; a reader then keeps its own default, so
		// activity 0 and an absent activity decode the same way.
		uint num = instance.activity;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		uint loginDays = instance.login_days;
		if (loginDays != 0u)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(loginDays, dest);
		}
		// Unknown fields captured by an earlier Read are written last, after the known fields.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes the message Write above produces; field 1 entries are nested GiftList messages read
	/// through the GiftList overload.
	/// </summary>
	private static ProtoCmd.RefreshAllGiftListClientCmd Read(ProtoCmd.RefreshAllGiftListClientCmd instance, ProtoReader source)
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
						if (instance == null)
						{
							ProtoCmd.RefreshAllGiftListClientCmd refreshAllGiftListClientCmd = new ProtoCmd.RefreshAllGiftListClientCmd();
							ProtoReader.NoteObject(refreshAllGiftListClientCmd, source);
							instance = refreshAllGiftListClientCmd;
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							ProtoCmd.RefreshAllGiftListClientCmd refreshAllGiftListClientCmd2 = new ProtoCmd.RefreshAllGiftListClientCmd();
							ProtoReader.NoteObject(refreshAllGiftListClientCmd2, source);
							instance = refreshAllGiftListClientCmd2;
						}
						instance.login_days = source.ReadUInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						ProtoCmd.RefreshAllGiftListClientCmd refreshAllGiftListClientCmd3 = new ProtoCmd.RefreshAllGiftListClientCmd();
						ProtoReader.NoteObject(refreshAllGiftListClientCmd3, source);
						instance = refreshAllGiftListClientCmd3;
					}
					instance.activity = source.ReadUInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					ProtoCmd.RefreshAllGiftListClientCmd refreshAllGiftListClientCmd4 = new ProtoCmd.RefreshAllGiftListClientCmd();
					ProtoReader.NoteObject(refreshAllGiftListClientCmd4, source);
					instance = refreshAllGiftListClientCmd4;
				}
				List<ProtoCmd.GiftList> list = instance.list;
				if (list == null)
				{
					list = new List<ProtoCmd.GiftList>();
				}
				// Repeated nested messages are always length-delimited here, so there is no packed
				// branch; the loop keeps reading while the next header is still field 1.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<ProtoCmd.GiftList> targetList = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes the GiftList reader create a new object for every entry,
					// so entries are never merged into one another.
					ProtoCmd.GiftList item = Read((ProtoCmd.GiftList)null, source);
					ProtoReader.EndSubItem(token, source);
					targetList.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
		}
		if (instance == null)
		{
			ProtoCmd.RefreshAllGiftListClientCmd refreshAllGiftListClientCmd5 = new ProtoCmd.RefreshAllGiftListClientCmd();
			ProtoReader.NoteObject(refreshAllGiftListClientCmd5, source);
			instance = refreshAllGiftListClientCmd5;
		}
		return instance;
	}

	/// <summary>
	/// Writes a single optional field: activity as field 1, skipped when zero.
	/// </summary>
	private static void Write(ProtoCmd.UpdateActivityClientCmd instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoCmd.UpdateActivityClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdateActivityClientCmd), instance.GetType());
		}
		uint num = instance.activity;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 sets activity; any other field number is kept as extension data, and an empty stream
	/// yields a new empty command.
	/// </summary>
	private static ProtoCmd.UpdateActivityClientCmd Read(ProtoCmd.UpdateActivityClientCmd instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					ProtoCmd.UpdateActivityClientCmd updateActivityClientCmd = new ProtoCmd.UpdateActivityClientCmd();
					ProtoReader.NoteObject(updateActivityClientCmd, source);
					instance = updateActivityClientCmd;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					ProtoCmd.UpdateActivityClientCmd updateActivityClientCmd2 = new ProtoCmd.UpdateActivityClientCmd();
					ProtoReader.NoteObject(updateActivityClientCmd2, source);
					instance = updateActivityClientCmd2;
				}
				// The last field-1 value in the stream wins if it appears more than once.
				instance.activity = source.ReadUInt32();
			}
		}
		if (instance == null)
		{
			ProtoCmd.UpdateActivityClientCmd updateActivityClientCmd3 = new ProtoCmd.UpdateActivityClientCmd();
			ProtoReader.NoteObject(updateActivityClientCmd3, source);
			instance = updateActivityClientCmd3;
		}
		return instance;
	}

	/// <summary>
	/// Same shape as the activity command, but field 1 carries login_days; a value of 0 produces
	/// only the extension data.
	/// </summary>
	private static void Write(ProtoCmd.UpdateLoginDaysClientCmd instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoCmd.UpdateLoginDaysClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdateLoginDaysClientCmd), instance.GetType());
		}
		uint num = instance.login_days;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 overwrites login_days; other numbers go to extension data so they can be written
	/// back out.
	/// </summary>
	private static ProtoCmd.UpdateLoginDaysClientCmd Read(ProtoCmd.UpdateLoginDaysClientCmd instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					ProtoCmd.UpdateLoginDaysClientCmd updateLoginDaysClientCmd = new ProtoCmd.UpdateLoginDaysClientCmd();
					ProtoReader.NoteObject(updateLoginDaysClientCmd, source);
					instance = updateLoginDaysClientCmd;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					ProtoCmd.UpdateLoginDaysClientCmd updateLoginDaysClientCmd2 = new ProtoCmd.UpdateLoginDaysClientCmd();
					ProtoReader.NoteObject(updateLoginDaysClientCmd2, source);
					instance = updateLoginDaysClientCmd2;
				}
				instance.login_days =  source.ReadUInt32();
			}
		}
		if (instance == null)
		{
			ProtoCmd.UpdateLoginDaysClientCmd updateLoginDaysClientCmd3 = new ProtoCmd.UpdateLoginDaysClientCmd();
			ProtoReader.NoteObject(updateLoginDaysClientCmd3, source);
			instance = updateLoginDaysClientCmd3;
		}
		return instance;
	}

	/// <summary>
	/// Writes gift_id as field 1 when non-zero; a gift_id of 0 therefore cannot be told apart from
	/// an absent one on the reading side.
	/// </summary>
	private static void Write(ProtoCmd.PickCommonGiftClientCmd instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoCmd.PickCommonGiftClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PickCommonGiftClientCmd), instance.GetType());
		}
		uint num = instance.gift_id;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 fills gift_id; the result is never null because an empty stream still creates a new
	/// instance.
	/// </summary>
	private static ProtoCmd.PickCommonGiftClientCmd Read(ProtoCmd.PickCommonGiftClientCmd instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					ProtoCmd.PickCommonGiftClientCmd pickCommonGiftClientCmd = new ProtoCmd.PickCommonGiftClientCmd();
					ProtoReader.NoteObject(pickCommonGiftClientCmd, source);
					instance = pickCommonGiftClientCmd;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					ProtoCmd.PickCommonGiftClientCmd pickCommonGiftClientCmd2 = new ProtoCmd.PickCommonGiftClientCmd();
					ProtoReader.NoteObject(pickCommonGiftClientCmd2, source);
					instance = pickCommonGiftClientCmd2;
				}
				instance.gift_id = source.ReadUInt32();				
			}
		}
		if (instance == null)
		{
			ProtoCmd.PickCommonGiftClientCmd pickCommonGiftClientCmd3 = new ProtoCmd.PickCommonGiftClientCmd();
			ProtoReader.NoteObject(pickCommonGiftClientCmd3, source);
			instance = pickCommonGiftClientCmd3;
		}
		return instance;
	}

	/// <summary>
	/// Writes key as a length-delimited string in field 1.
	/// </summary>
	private static void Write(ProtoCmd.PickMediaGiftClientCmd instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoCmd.PickMediaGiftClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.PickMediaGiftClientCmd), instance.GetType());
		}
		string text = instance.key;
		// Both null and the empty string are treated as the default and omitted, so a reader
		// cannot tell them apart and keeps its own default for key.
		if (text != null && !(text == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 is read as a string; other fields become extension data.
	/// </summary>
	private static ProtoCmd.PickMediaGiftClientCmd Read(ProtoCmd.PickMediaGiftClientCmd instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					ProtoCmd.PickMediaGiftClientCmd pickMediaGiftClientCmd = new ProtoCmd.PickMediaGiftClientCmd();
					ProtoReader.NoteObject(pickMediaGiftClientCmd, source);
					instance = pickMediaGiftClientCmd;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					ProtoCmd.PickMediaGiftClientCmd pickMediaGiftClientCmd2 = new ProtoCmd.PickMediaGiftClientCmd();
					ProtoReader.NoteObject(pickMediaGiftClientCmd2, source);
					instance = pickMediaGiftClientCmd2;
				}			
				// The null check keeps an existing key when the reader hands back null.
				string text = source.ReadString();
				if (text != null)
				{
					instance.key = text;
				}
			}
		}
		if (instance == null)
		{
			ProtoCmd.PickMediaGiftClientCmd pickMediaGiftClientCmd3 = new ProtoCmd.PickMediaGiftClientCmd();
			ProtoReader.NoteObject(pickMediaGiftClientCmd3, source);
			instance = pickMediaGiftClientCmd3;
		}
		return instance;
	}

	/// <summary>
	/// Writes the single result code ret as field 1, skipped when it is 0.
	/// </summary>
	private static void Write(ProtoCmd.ResultPickGiftClientCmd instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoCmd.ResultPickGiftClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ResultPickGiftClientCmd), instance.GetType());
		}
		uint num = instance.ret;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 fills ret; with no field 1 in the stream ret keeps the instance's existing or
	/// default value.
	/// </summary>
	private static ProtoCmd.ResultPickGiftClientCmd Read(ProtoCmd.ResultPickGiftClientCmd instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					ProtoCmd.ResultPickGiftClientCmd resultPickGiftClientCmd = new ProtoCmd.ResultPickGiftClientCmd();
					ProtoReader.NoteObject(resultPickGiftClientCmd, source);
					instance = resultPickGiftClientCmd;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					ProtoCmd.ResultPickGiftClientCmd resultPickGiftClientCmd2 = new ProtoCmd.ResultPickGiftClientCmd();
					ProtoReader.NoteObject(resultPickGiftClientCmd2, source);
					instance = resultPickGiftClientCmd2;
				}
				instance.ret = source.ReadUInt32();		
			}
		}
		if (instance == null)
		{
			ProtoCmd.ResultPickGiftClientCmd resultPickGiftClientCmd3 = new ProtoCmd.ResultPickGiftClientCmd();
			ProtoReader.NoteObject(resultPickGiftClientCmd3, source);
			instance = resultPickGiftClientCmd3;
		}
		return instance;
	}

	/// <summary>
	/// Writes gift_id as field 1 and status as field 2, each skipped when zero, then extension
	/// data.
	/// </summary>
	private static void Write(ProtoCmd.UpdateGiftStatusClientCmd instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoCmd.UpdateGiftStatusClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdateGiftStatusClientCmd), instance.GetType());
		}
		uint num = instance.gift_id;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		uint status = instance.status;
		if (status != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(status, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fields 1 and 2 map to gift_id and status in either order; anything else becomes extension
	/// data.
	/// </summary>
	private static ProtoCmd.UpdateGiftStatusClientCmd Read(ProtoCmd.UpdateGiftStatusClientCmd instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (instance == null)
					{
						ProtoCmd.UpdateGiftStatusClientCmd updateGiftStatusClientCmd = new ProtoCmd.UpdateGiftStatusClientCmd();
						ProtoReader.NoteObject(updateGiftStatusClientCmd, source);
						instance = updateGiftStatusClientCmd;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						ProtoCmd.UpdateGiftStatusClientCmd updateGiftStatusClientCmd2 = new ProtoCmd.UpdateGiftStatusClientCmd();
						ProtoReader.NoteObject(updateGiftStatusClientCmd2, source);
						instance = updateGiftStatusClientCmd2;
					}
					// Field 2 overwrites status; repeated occurrences leave the last value.
					instance.status = source.ReadUInt32();	
				}
			}
			else
			{
				if (instance == null)
				{
					ProtoCmd.UpdateGiftStatusClientCmd updateGiftStatusClientCmd3 = new ProtoCmd.UpdateGiftStatusClientCmd();
					ProtoReader.NoteObject(updateGiftStatusClientCmd3, source);
					instance = updateGiftStatusClientCmd3;
				}
				instance.gift_id = source.ReadUInt32();		
			}
		}
		if (instance == null)
		{
			ProtoCmd.UpdateGiftStatusClientCmd updateGiftStatusClientCmd4 = new ProtoCmd.UpdateGiftStatusClientCmd();
			ProtoReader.NoteObject(updateGiftStatusClientCmd4, source);
			instance = updateGiftStatusClientCmd4;
		}
		return instance;
	}

	/// <summary>
	/// Writes the seven SpecialGiftData fields in field-number order: type, gift_id, status,
	/// is_visible, is_count_down, count_down, then the repeated items as nested messages.
	/// </summary>
	private static void Write(ProtoCmd.SpecialGiftData instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoCmd.SpecialGiftData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SpecialGiftData), instance.GetType());
		}
		uint num = instance.type;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(num, dest);
		}
		uint giftId = instance.gift_id;
		if (giftId != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(giftId, dest);
		}
		uint status = instance.status;
		if (status != 0u)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(status, dest);
		}
		// Booleans follow the same default rule: only true is written, so false and absent decode
		// identically.
		bool is_visible = instance.is_visible;
		if (is_visible)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(is_visible, dest);
		}
		bool is_count_down = instance.is_count_down;
		if (is_count_down)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(is_count_down, dest);
		}
		uint countDown = instance.count_down;
		if (countDown != 0u)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(countDown, dest);
		}
		// Each item is written as its own length-delimited field-7 entry through the GiftItemData
		// overload; a null or empty list writes nothing.
		List<ProtoCmd.GiftItemData> list = instance.items;
		if (list != null)
		{
			IEnumerator<ProtoCmd.GiftItemData> enumerator = list.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					ProtoCmd.GiftItemData current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				if (enumerator != null)
				{
					((IDisposable)enumerator).Dispose();
				}
			}
		}
		// Extension data goes last, after field 7.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes SpecialGiftData; when called from the refresh commands the instance may already
	/// exist, and new field values are layered over it.
	/// </summary>
	private static ProtoCmd.SpecialGiftData Read(ProtoCmd.SpecialGiftData instance, ProtoReader source)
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
										if (instance == null)
										{
											ProtoCmd.SpecialGiftData specialGiftData = new ProtoCmd.SpecialGiftData();
											ProtoReader.NoteObject(specialGiftData, source);
											instance = specialGiftData;
										}
										source.AppendExtensionData(instance);
									}
									else
									{
										if (instance == null)
										{
											ProtoCmd.SpecialGiftData specialGiftData2 = new ProtoCmd.SpecialGiftData();
											ProtoReader.NoteObject(specialGiftData2, source);
											instance = specialGiftData2;
										}
										List<ProtoCmd.GiftItemData> list = instance.items;
										if (list == null)
										{
											list = new List<ProtoCmd.GiftItemData>();											
										}
										// Items use only the unpacked length-delimited form, read
										// in a run while the next header is still field 7.
										int fieldNumber = source.FieldNumber;
										do
										{
											List<ProtoCmd.GiftItemData> targetList = list;
											SubItemToken token = ProtoReader.StartSubItem(source);
											// Each item starts from null so the GiftItemData
											// reader builds a separate object per entry.
											ProtoCmd.GiftItemData item = Read((ProtoCmd.GiftItemData)null, source);
											ProtoReader.EndSubItem(token, source);
											targetList.Add(item);
										}
										while (source.TryReadFieldHeader(fieldNumber));
									}
								}
								else
								{
									if (instance == null)
									{
										ProtoCmd.SpecialGiftData specialGiftData3 = new ProtoCmd.SpecialGiftData();
										ProtoReader.NoteObject(specialGiftData3, source);
										instance = specialGiftData3;
									}
									instance.count_down = source.ReadUInt32();
								}
							}
							else
							{
								if (instance == null)
								{
									ProtoCmd.SpecialGiftData specialGiftData4 = new ProtoCmd.SpecialGiftData();
									ProtoReader.NoteObject(specialGiftData4, source);
									instance = specialGiftData4;
								}
								// Fields 4 and 5 are decoded as booleans, the counterpart of
								// WriteBoolean in the writer.
								instance.is_count_down = source.ReadBoolean();
							}
						}
						else
						{
							if (instance == null)
							{
								ProtoCmd.SpecialGiftData specialGiftData5 = new ProtoCmd.SpecialGiftData();
								ProtoReader.NoteObject(specialGiftData5, source);
								instance = specialGiftData5;
							}
							instance.is_visible = source.ReadBoolean();
						}
					}
					else
					{
						if (instance == null)
						{
							ProtoCmd.SpecialGiftData specialGiftData6 = new ProtoCmd.SpecialGiftData();
							ProtoReader.NoteObject(specialGiftData6, source);
							instance = specialGiftData6;
						}
						instance.status = source.ReadUInt32();			
					}
				}
				else
				{
					if (instance == null)
					{
						ProtoCmd.SpecialGiftData specialGiftData7 = new ProtoCmd.SpecialGiftData();
						ProtoReader.NoteObject(specialGiftData7, source);
						instance = specialGiftData7;
					}
					instance.gift_id = source.ReadUInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					ProtoCmd.SpecialGiftData specialGiftData8 = new ProtoCmd.SpecialGiftData();
					ProtoReader.NoteObject(specialGiftData8, source);
					instance = specialGiftData8;
				}
				instance.type = source.ReadUInt32();
			}
		}
		if (instance == null)
		{
			ProtoCmd.SpecialGiftData specialGiftData9 = new ProtoCmd.SpecialGiftData();
			ProtoReader.NoteObject(specialGiftData9, source);
			instance = specialGiftData9;
		}
		return instance;
	}

	/// <summary>
	/// Writes data as nested field 1 when it is not null; a null data leaves only the extension
	/// data.
	/// </summary>
	private static void Write(ProtoCmd.RefreshOnlineGiftClientCmd instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoCmd.RefreshOnlineGiftClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshOnlineGiftClientCmd), instance.GetType());
		}
		// The nested SpecialGiftData goes through the same framing as list entries: header,
		// reserved length, body, then the filled-in length.
		ProtoCmd.SpecialGiftData data = instance.data;		
		if (data != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(data, dest);
			Write(data, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 holds a nested SpecialGiftData; the existing data object is passed to its reader, so
	/// repeated field-1 blocks merge into one object instead of replacing it.
	/// </summary>
	private static ProtoCmd.RefreshOnlineGiftClientCmd Read(ProtoCmd.RefreshOnlineGiftClientCmd instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					ProtoCmd.RefreshOnlineGiftClientCmd refreshOnlineGiftClientCmd = new ProtoCmd.RefreshOnlineGiftClientCmd();
					ProtoReader.NoteObject(refreshOnlineGiftClientCmd, source);
					instance = refreshOnlineGiftClientCmd;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					ProtoCmd.RefreshOnlineGiftClientCmd refreshOnlineGiftClientCmd2 = new ProtoCmd.RefreshOnlineGiftClientCmd();
					ProtoReader.NoteObject(refreshOnlineGiftClientCmd2, source);
					instance = refreshOnlineGiftClientCmd2;
				}
				ProtoCmd.SpecialGiftData data = instance.data;
				SubItemToken token = ProtoReader.StartSubItem(source);
				// Reading into the current data means fields missing from a later block keep
				// values from an earlier one.
				ProtoCmd.SpecialGiftData specialGiftData = Read(data, source);
				ProtoReader.EndSubItem(token, source);
				ProtoCmd.SpecialGiftData specialGiftData2 = specialGiftData;
				// The SpecialGiftData reader always returns an object, so data is set to the
				// merged or newly created one.
				if (specialGiftData2 != null)
				{
					instance.data = specialGiftData2;
				}
			}
		}
		if (instance == null)
		{
			ProtoCmd.RefreshOnlineGiftClientCmd refreshOnlineGiftClientCmd3 = new ProtoCmd.RefreshOnlineGiftClientCmd();
			ProtoReader.NoteObject(refreshOnlineGiftClientCmd3, source);
			instance = refreshOnlineGiftClientCmd3;
		}
		return instance;
	}

	/// <summary>
	/// Encodes the physical-gift refresh exactly like the online one: data as nested field 1 when
	/// present, then extension data.
	/// </summary>
	private static void Write(ProtoCmd.RefreshPhysicalGiftClientCmd instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ProtoCmd.RefreshPhysicalGiftClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshPhysicalGiftClientCmd), instance.GetType());
		}
		ProtoCmd.SpecialGiftData data = instance.data;		
		if (data != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(data, dest);
			Write(data, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the online refresh reader: field 1 merges into the existing data object, other
	/// fields go to extension data.
	/// </summary>
	private static ProtoCmd.RefreshPhysicalGiftClientCmd Read(ProtoCmd.RefreshPhysicalGiftClientCmd instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					ProtoCmd.RefreshPhysicalGiftClientCmd refreshPhysicalGiftClientCmd = new ProtoCmd.RefreshPhysicalGiftClientCmd();
					ProtoReader.NoteObject(refreshPhysicalGiftClientCmd, source);
					instance = refreshPhysicalGiftClientCmd;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					ProtoCmd.RefreshPhysicalGiftClientCmd refreshPhysicalGiftClientCmd2 = new ProtoCmd.RefreshPhysicalGiftClientCmd();
					ProtoReader.NoteObject(refreshPhysicalGiftClientCmd2, source);
					instance = refreshPhysicalGiftClientCmd2;
				}
				// The current data, possibly null, is handed to the nested reader so successive
				// field-1 blocks accumulate into the same object.
				ProtoCmd.SpecialGiftData data = instance.data;
				SubItemToken token = ProtoReader.StartSubItem(source);
				ProtoCmd.SpecialGiftData specialGiftData = Read(data, source);
				ProtoReader.EndSubItem(token, source);
				ProtoCmd.SpecialGiftData specialGiftData2 = specialGiftData;
				if (specialGiftData2 != null)
				{
					instance.data = specialGiftData2;
				}
			}
		}
		if (instance == null)
		{
			ProtoCmd.RefreshPhysicalGiftClientCmd refreshPhysicalGiftClientCmd3 = new ProtoCmd.RefreshPhysicalGiftClientCmd();
			ProtoReader.NoteObject(refreshPhysicalGiftClientCmd3, source);
			instance = refreshPhysicalGiftClientCmd3;
		}
		return instance;
	}
}
