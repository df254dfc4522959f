/*
 * Serializes and deserializes a set of rune, spread and card command messages in the protobuf wire
 * format, using protobuf-net's ProtoWriter and ProtoReader directly. Each message has a static
 * Write that emits its known fields in ascending field-number order and then appends any stored
 * extension data. Each Read loops over field headers until the reader reports zero, creates the
 * instance on the first field when none was passed in, and routes unknown field numbers into
 * extension data. Nested messages are framed with StartSubItem/EndSubItem and delegate to the
 * Write or Read overload for the nested type. Repeated numeric fields are read in both packed and
 * unpacked form.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Writes hole_id as field 1 and then any extension data. The exact-type check makes a derived
    /// instance throw instead of being written with only the fields known here.
    /// </summary>
    private static void Write(global::ProtoCmd.TakeOutRuneClientCmd a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.TakeOutRuneClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.TakeOutRuneClientCmd), a.GetType());
		}
		// Zero is the protobuf default, so a hole_id of 0 writes no bytes and a reader leaves the
		// field at its default. For hole_id 5 the output is header 0x08 (field 1, varint) followed
		// by 0x05.
		uint num = a.hole_id;
		if (num != 0u)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteUInt32(num, b);
		}
		// Unknown fields captured by Read are written back after the known fields, so a message
		// read and written again keeps data this code does not model.
		IExtensible extensionObject = a;
		ProtoWriter.AppendExtensionData(extensionObject, b);
	}


	/// <summary>
	/// Reads into a if it is non-null (merging) or into a new instance otherwise. ReadFieldHeader
	/// returns 0 at the end of the message or of the enclosing sub-item, which ends the loop.
	/// </summary>
	private static global::ProtoCmd.TakeOutRuneClientCmd Read(global::ProtoCmd.TakeOutRuneClientCmd a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			// Any field number other than 1 is kept as extension data, and an instance must exist
			// first because the data is stored on it.
			if (num != 1)
			{
				if (a == null)
				{
					object target;
					// NoteObject registers the freshly created instance with the reader before any
					// field is stored on it.
					ProtoReader.NoteObject(target = new global::ProtoCmd.TakeOutRuneClientCmd(), b);
					a = (global::ProtoCmd.TakeOutRuneClientCmd)target;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					object target2;
					ProtoReader.NoteObject(target2 = new global::ProtoCmd.TakeOutRuneClientCmd(), b);
					a = (global::ProtoCmd.TakeOutRuneClientCmd)target2;
				}
				// If field 1 occurs more than once, each read overwrites the last, so the final
				// occurrence wins.
				a.hole_id = b.ReadUInt32();
			}
		}
		// An empty message body never enters the loop, so this still returns a non-null instance
		// with default values.
		if (a == null)
		{
			object target3;
			ProtoReader.NoteObject(target3 = new global::ProtoCmd.TakeOutRuneClientCmd(), b);
			a = (global::ProtoCmd.TakeOutRuneClientCmd)target3;
		}
		return a;
	}


	/// <summary>
	/// Writes each thisid element as its own field-1 varint (unpacked form), in list order. A null
	/// or empty list writes nothing, so a reader cannot tell the two apart.
	/// </summary>
	private static void Write(global::ProtoCmd.TransformRuneClientCmd a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.TransformRuneClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.TransformRuneClientCmd), a.GetType());
		}
		System.Collections.Generic.List<uint> thisid = a.thisid;
		if (thisid != null)
		{
			System.Collections.Generic.List<uint> list = thisid;
			System.Collections.Generic.List<uint>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext())
			{
				uint num = enumerator.Current;
				// For thisid [7, 9] this loop emits 0x08 0x07 0x08 0x09: one header per element.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteUInt32(num, b);
			}
		}
		IExtensible extensionObject = a;
		ProtoWriter.AppendExtensionData(extensionObject, b);
	}


	private static global::ProtoCmd.TransformRuneClientCmd Read(global::ProtoCmd.TransformRuneClientCmd a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					object target;
					ProtoReader.NoteObject(target = new global::ProtoCmd.TransformRuneClientCmd(), b);
					a = (global::ProtoCmd.TransformRuneClientCmd)target;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					object target2;
					ProtoReader.NoteObject(target2 = new global::ProtoCmd.TransformRuneClientCmd(), b);
					a = (global::ProtoCmd.TransformRuneClientCmd)target2;
				}
				System.Collections.Generic.List<uint> thisid = a.thisid;
				if (thisid == null)
				{
					thisid = new System.Collections.Generic.List<uint>();
				}
				// The wire type of the current header picks the form: a varint header means
				// unpacked values, a length-delimited (String) header means a packed block of
				// varints. Accepting both keeps the reader compatible with either encoding of the
				// same repeated field.
				if (b.WireType != WireType.String)
				{
					// The current field number is captured so TryReadFieldHeader consumes the next
					// header only when it repeats this field. Any other header is left for the
					// outer loop to dispatch.
					int field = b.FieldNumber;
					do
					{
						thisid.Add(b.ReadUInt32());
					}
					while (b.TryReadFieldHeader(field));
				}
				else
				{
					// StartSubItem reads the length prefix and limits reading to that many bytes.
					// HasSubValue returns false once they are used up, and EndSubItem restores the
					// outer limit.
					SubItemToken token = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
					{
						thisid.Add(b.ReadUInt32());
					}
					ProtoReader.EndSubItem(token, b);
				}
			}
		}
		if (a == null)
		{
			object target3;
			ProtoReader.NoteObject(target3 = new global::ProtoCmd.TransformRuneClientCmd(), b);
			a = (global::ProtoCmd.TransformRuneClientCmd)target3;
		}
		return a;
	}


	/// <summary>
	/// change is signed and goes out through WriteInt32 as a plain varint, so a negative value such
	/// as -1 takes ten bytes on the wire. intell is unsigned. Each is skipped when zero.
	/// </summary>
	private static void Write(global::ProtoCmd.UpdateIntellClientCmd a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.UpdateIntellClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateIntellClientCmd), a.GetType());
		}
		int change = a.change;
		if (change != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(change, b);
		}
		uint intell = a.intell;
		if (intell != 0u)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteUInt32(intell, b);
		}
		IExtensible extensionObject = a;
		ProtoWriter.AppendExtensionData(extensionObject, b);
	}


	/// <summary>
	/// The nested number checks send field 1 to change, field 2 to intell and everything else to
	/// extension data, so the fields may arrive in any order.
	/// </summary>
	private static global::ProtoCmd.UpdateIntellClientCmd Read(global::ProtoCmd.UpdateIntellClientCmd a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (a == null)
					{
						object target;
						ProtoReader.NoteObject(target = new global::ProtoCmd.UpdateIntellClientCmd(), b);
						a = (global::ProtoCmd.UpdateIntellClientCmd)target;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						object target2;
						ProtoReader.NoteObject(target2 = new global::ProtoCmd.UpdateIntellClientCmd(), b);
						a = (global::ProtoCmd.UpdateIntellClientCmd)target2;
					}
					a.intell = b.ReadUInt32();
				}
			}
			else
			{
				if (a == null)
				{
					object target3;
					ProtoReader.NoteObject(target3 = new global::ProtoCmd.UpdateIntellClientCmd(), b);
					a = (global::ProtoCmd.UpdateIntellClientCmd)target3;
				}
				// ReadInt32 pairs with the WriteInt32 used for change, so a negative value written
				// above reads back with the same sign.
				a.change = b.ReadInt32();
			}
		}
		if (a == null)
		{
			object target4;
			ProtoReader.NoteObject(target4 = new global::ProtoCmd.UpdateIntellClientCmd(), b);
			a = (global::ProtoCmd.UpdateIntellClientCmd)target4;
		}
		return a;
	}


	/// <summary>
	/// mark_rune is a nested message written as length-delimited field 1. A null value omits the
	/// field entirely.
	/// </summary>
	private static void Write(global::ProtoCmd.UpdateMarkRuneDataClientCmd a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.UpdateMarkRuneDataClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateMarkRuneDataClientCmd), a.GetType());
		}
		global::ProtoCmd.MarkRuneData mark_rune = a.mark_rune;
		if (mark_rune != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			// The token returned by StartSubItem lets EndSubItem go back and fill in the byte
			// length of the nested message once its content has been written.
			SubItemToken token = ProtoWriter.StartSubItem(mark_rune, b);
			Write(mark_rune, b);
			ProtoWriter.EndSubItem(token, b);
		}
		IExtensible extensionObject = a;
		ProtoWriter.AppendExtensionData(extensionObject, b);
	}


	private static global::ProtoCmd.UpdateMarkRuneDataClientCmd Read(global::ProtoCmd.UpdateMarkRuneDataClientCmd a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					object target;
					ProtoReader.NoteObject(target = new global::ProtoCmd.UpdateMarkRuneDataClientCmd(), b);
					a = (global::ProtoCmd.UpdateMarkRuneDataClientCmd)target;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					object target2;
					ProtoReader.NoteObject(target2 = new global::ProtoCmd.UpdateMarkRuneDataClientCmd(), b);
					a = (global::ProtoCmd.UpdateMarkRuneDataClientCmd)target2;
				}
				// The existing mark_rune is passed into the nested Read, so a second field-1
				// occurrence, or a call with a prefilled a, merges into that object instead of
				// replacing it.
				global::ProtoCmd.MarkRuneData mark_rune = a.mark_rune;
				SubItemToken token = ProtoReader.StartSubItem(b);
				global::ProtoCmd.MarkRuneData result = Read(mark_rune, b);
				ProtoReader.EndSubItem(token, b);
				global::ProtoCmd.MarkRuneData obj = result;
				// The nested Read's result is stored only when it is non-null, so a present
				// mark_rune is not cleared by this step.
				if (obj != null)
				{
					a.mark_rune = obj;
				}
			}
		}
		if (a == null)
		{
			object target3;
			ProtoReader.NoteObject(target3 = new global::ProtoCmd.UpdateMarkRuneDataClientCmd(), b);
			a = (global::ProtoCmd.UpdateMarkRuneDataClientCmd)target3;
		}
		return a;
	}


	/// <summary>
	/// Each RuneLinkAttr is written as its own length-delimited field-1 entry, one per list element
	/// in order. Messages have no packed form, so there is no packed branch here.
	/// </summary>
	private static void Write(global::ProtoCmd.RefreshRuneLinkAttrClientCmd a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.RefreshRuneLinkAttrClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshRuneLinkAttrClientCmd), a.GetType());
		}
		System.Collections.Generic.List<global::ProtoCmd.RuneLinkAttr> link_attr = a.link_attr;
		if (link_attr != null)
		{
			System.Collections.Generic.List<global::ProtoCmd.RuneLinkAttr> list = link_attr;
			System.Collections.Generic.List<global::ProtoCmd.RuneLinkAttr>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext())
			{
				global::ProtoCmd.RuneLinkAttr runeLinkAttr = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(runeLinkAttr, b);
				Write(runeLinkAttr, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		IExtensible extensionObject = a;
		ProtoWriter.AppendExtensionData(extensionObject, b);
	}


	private static global::ProtoCmd.RefreshRuneLinkAttrClientCmd Read(global::ProtoCmd.RefreshRuneLinkAttrClientCmd a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					object target;
					ProtoReader.NoteObject(target = new global::ProtoCmd.RefreshRuneLinkAttrClientCmd(), b);
					a = (global::ProtoCmd.RefreshRuneLinkAttrClientCmd)target;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					object target2;
					ProtoReader.NoteObject(target2 = new global::ProtoCmd.RefreshRuneLinkAttrClientCmd(), b);
					a = (global::ProtoCmd.RefreshRuneLinkAttrClientCmd)target2;
				}
				System.Collections.Generic.List<global::ProtoCmd.RuneLinkAttr> link_attr = a.link_attr;
				if (link_attr == null)
				{
					link_attr = new System.Collections.Generic.List<global::ProtoCmd.RuneLinkAttr>();
				}
				// Consecutive field-1 entries are read in one do-while: the first header was
				// already consumed by the outer loop, and TryReadFieldHeader consumes further ones
				// only while they repeat field 1.
				int field = b.FieldNumber;
				do
				{
					System.Collections.Generic.List<global::ProtoCmd.RuneLinkAttr> list = link_attr;
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Null is passed so each element is read into a new object, and entries are
					// never merged into one another. Elements are appended in wire order.
					global::ProtoCmd.RuneLinkAttr pData = Read((global::ProtoCmd.RuneLinkAttr)null, b);
					ProtoReader.EndSubItem(token, b);
					list.Add(pData);
				}
				while (b.TryReadFieldHeader(field));
			}
		}
		if (a == null)
		{
			object target3;
			ProtoReader.NoteObject(target3 = new global::ProtoCmd.RefreshRuneLinkAttrClientCmd(), b);
			a = (global::ProtoCmd.RefreshRuneLinkAttrClientCmd)target3;
		}
		return a;
	}


	/// <summary>
	/// trans_level is written as field 1 with fixed wire numbers: Green 0, Blue 1, Purple 2, Orange
	/// 3. Green is the default, so it is not written at all. Any other enum value goes to
	/// ThrowEnumException instead of being written.
	/// </summary>
	private static void Write(global::ProtoCmd.ChangeRuneTransformLevelClientCmd a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.ChangeRuneTransformLevelClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ChangeRuneTransformLevelClientCmd), a.GetType());
		}
		global::ProtoCmd.TransformLevel trans_level = a.trans_level;
		if (trans_level != global::ProtoCmd.TransformLevel.TransformLevel_Green)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			global::ProtoCmd.TransformLevel transformLevel = trans_level;
			if (transformLevel != global::ProtoCmd.TransformLevel.TransformLevel_Green)
			{
				if (transformLevel != global::ProtoCmd.TransformLevel.TransformLevel_Blue)
				{
					if (transformLevel != global::ProtoCmd.TransformLevel.TransformLevel_Purple)
					{
						if (transformLevel != global::ProtoCmd.TransformLevel.TransformLevel_Orange)
						{
							// Reached for a TransformLevel value outside the four mapped members,
							// for example one cast from an arbitrary integer.
							ProtoWriter.ThrowEnumException(b, trans_level);
						}
						else
						{
							ProtoWriter.WriteInt32(3, b);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(2, b);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, b);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, b);
			}
		}
		IExtensible extensionObject = a;
		ProtoWriter.AppendExtensionData(extensionObject, b);
	}


	private static global::ProtoCmd.ChangeRuneTransformLevelClientCmd Read(global::ProtoCmd.ChangeRuneTransformLevelClientCmd a, ProtoReader b)
	{
		// transformLevel lives outside the loop and is set from each field-1 occurrence just
		// before it is stored, so with repeats the last one wins.
		global::ProtoCmd.TransformLevel transformLevel = default(global::ProtoCmd.TransformLevel);
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					object target;
					ProtoReader.NoteObject(target = new global::ProtoCmd.ChangeRuneTransformLevelClientCmd(), b);
					a = (global::ProtoCmd.ChangeRuneTransformLevelClientCmd)target;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					object target2;
					ProtoReader.NoteObject(target2 = new global::ProtoCmd.ChangeRuneTransformLevelClientCmd(), b);
					a = (global::ProtoCmd.ChangeRuneTransformLevelClientCmd)target2;
				}
				// The wire number is mapped back explicitly rather than cast, for example 2
				// becomes Purple. A number outside 0 to 3, such as 4, goes to ThrowEnumException.
				int wireValue = b.ReadInt32();
				if (wireValue != 0)
				{
					if (wireValue != 1)
					{
						if (wireValue != 2)
						{
							if (wireValue != 3)
							{
								b.ThrowEnumException(typeof(global::ProtoCmd.TransformLevel), wireValue);
							}
							else
							{
								transformLevel = global::ProtoCmd.TransformLevel.TransformLevel_Orange;
							}
						}
						else
						{
							transformLevel = global::ProtoCmd.TransformLevel.TransformLevel_Purple;
						}
					}
					else
					{
						transformLevel = global::ProtoCmd.TransformLevel.TransformLevel_Blue;
					}
				}
				else
				{
					transformLevel = global::ProtoCmd.TransformLevel.TransformLevel_Green;
				}
				a.trans_level = transformLevel;
			}
		}
		if (a == null)
		{
			object target3;
			ProtoReader.NoteObject(target3 = new global::ProtoCmd.ChangeRuneTransformLevelClientCmd(), b);
			a = (global::ProtoCmd.ChangeRuneTransformLevelClientCmd)target3;
		}
		return a;
	}


	/// <summary>
	/// Writes each CardInfo as its own length-delimited field-1 entry, in list order. A null list
	/// writes nothing besides the extension data.
	/// </summary>
	private static void Write(global::ProtoCmd.SendAllCardsClientCmd a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.SendAllCardsClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SendAllCardsClientCmd), a.GetType());
		}
		System.Collections.Generic.List<global::ProtoCmd.CardInfo> card = a.card;
		if (card != null)
		{
			System.Collections.Generic.List<global::ProtoCmd.CardInfo> list = card;
			System.Collections.Generic.List<global::ProtoCmd.CardInfo>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext())
			{
				global::ProtoCmd.CardInfo cardInfo = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(cardInfo, b);
				Write(cardInfo, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		IExtensible extensionObject = a;
		ProtoWriter.AppendExtensionData(extensionObject, b);
	}


	private static global::ProtoCmd.SendAllCardsClientCmd Read(global::ProtoCmd.SendAllCardsClientCmd a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (a == null)
				{
					object target;
					ProtoReader.NoteObject(target = new global::ProtoCmd.SendAllCardsClientCmd(), b);
					a = (global::ProtoCmd.SendAllCardsClientCmd)target;
				}
				b.AppendExtensionData(a);
			}
			else
			{
				if (a == null)
				{
					object target2;
					ProtoReader.NoteObject(target2 = new global::ProtoCmd.SendAllCardsClientCmd(), b);
					a = (global::ProtoCmd.SendAllCardsClientCmd)target2;
				}
				System.Collections.Generic.List<global::ProtoCmd.CardInfo> card = a.card;
				if (card == null)
				{
					card = new System.Collections.Generic.List<global::ProtoCmd.CardInfo>();
				}
				// Each CardInfo in the run of consecutive field-1 entries is read into a new
				// object through its own sub-item frame and appended in order.
				int field = b.FieldNumber;
				do
				{
					System.Collections.Generic.List<global::ProtoCmd.CardInfo> list = card;
					SubItemToken token = ProtoReader.StartSubItem(b);
					global::ProtoCmd.CardInfo pData = Read((global::ProtoCmd.CardInfo)null, b);
					ProtoReader.EndSubItem(token, b);
					list.Add(pData);
				}
				while (b.TryReadFieldHeader(field));
			}
		}
		if (a == null)
		{
			object target3;
			ProtoReader.NoteObject(target3 = new global::ProtoCmd.SendAllCardsClientCmd(), b);
			a = (global::ProtoCmd.SendAllCardsClientCmd)target3;
		}
		return a;
	}


	/// <summary>
	/// Writes the spread messages as field 1 first, then the skill_id values as unpacked field-2
	/// varints, then extension data. Either list may be null, in which case its field is omitted.
	/// </summary>
	private static void Write(global::ProtoCmd.SendAllSpreadsClientCmd a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.SendAllSpreadsClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SendAllSpreadsClientCmd), a.GetType());
		}
		System.Collections.Generic.List<global::ProtoCmd.SpreadInfo> spread = a.spread;
		if (spread != null)
		{
			System.Collections.Generic.List<global::ProtoCmd.SpreadInfo> list = spread;
			System.Collections.Generic.List<global::ProtoCmd.SpreadInfo>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext())
			{
				global::ProtoCmd.SpreadInfo spreadInfo = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(spreadInfo, b);
				Write(spreadInfo, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		System.Collections.Generic.List<uint> skill_id = a.skill_id;
		if (skill_id != null)
		{
			System.Collections.Generic.List<uint> list2 = skill_id;
			System.Collections.Generic.List<uint>.Enumerator enumerator = list2.GetEnumerator();
			while (enumerator.MoveNext())
			{
				uint num = enumerator.Current;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteUInt32(num, b);
			}
		}
		IExtensible extensionObject = a;
		ProtoWriter.AppendExtensionData(extensionObject, b);
	}


	/// <summary>
	/// Field 1 holds SpreadInfo sub-messages and field 2 holds skill ids, and the two may be
	/// interleaved on the wire. Each run of a field is consumed by its own inner loop before
	/// control returns to the outer header loop.
	/// </summary>
	private static global::ProtoCmd.SendAllSpreadsClientCmd Read(global::ProtoCmd.SendAllSpreadsClientCmd a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (a == null)
					{
						object target;
						ProtoReader.NoteObject(target = new global::ProtoCmd.SendAllSpreadsClientCmd(), b);
						a = (global::ProtoCmd.SendAllSpreadsClientCmd)target;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						object target2;
						ProtoReader.NoteObject(target2 = new global::ProtoCmd.SendAllSpreadsClientCmd(), b);
						a = (global::ProtoCmd.SendAllSpreadsClientCmd)target2;
					}
					System.Collections.Generic.List<uint> skill_id = a.skill_id;
					if (skill_id == null)
					{
						skill_id = new System.Collections.Generic.List<uint>();
					}
					// As with thisid, the header's wire type decides whether the skill ids arrive
					// one varint per header or as one packed length-delimited block.
					if (b.WireType != WireType.String)
					{
						int field = b.FieldNumber;
						do
						{
							skill_id.Add(b.ReadUInt32());
						}
						while (b.TryReadFieldHeader(field));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Variant, b))
						{
							skill_id.Add(b.ReadUInt32());
						}
						ProtoReader.EndSubItem(token, b);
					}
				}
			}
			else
			{
				if (a == null)
				{
					object target3;
					ProtoReader.NoteObject(target3 = new global::ProtoCmd.SendAllSpreadsClientCmd(), b);
					a = (global::ProtoCmd.SendAllSpreadsClientCmd)target3;
				}
				System.Collections.Generic.List<global::ProtoCmd.SpreadInfo> spread = a.spread;
				if (spread == null)
				{
					spread = new System.Collections.Generic.List<global::ProtoCmd.SpreadInfo>();
				}
				// The SpreadInfo entries are read one per sub-item frame into new objects and
				// appended, while TryReadFieldHeader keeps consuming headers that repeat field 1.
				int field2 = b.FieldNumber;
				do
				{
					System.Collections.Generic.List<global::ProtoCmd.SpreadInfo> list = spread;
					SubItemToken token = ProtoReader.StartSubItem(b);
					global::ProtoCmd.SpreadInfo pData = Read((global::ProtoCmd.SpreadInfo)null, b);
					ProtoReader.EndSubItem(token, b);
					list.Add(pData);
				}
				while (b.TryReadFieldHeader(field2));
			}
		}
		if (a == null)
		{
			object target4;
			ProtoReader.NoteObject(target4 = new global::ProtoCmd.SendAllSpreadsClientCmd(), b);
			a = (global::ProtoCmd.SendAllSpreadsClientCmd)target4;
		}
		return a;
	}


	/// <summary>
	/// Unlike the zero-skipping writers above, id is written even when it is zero, so field 1 is
	/// present in every encoded message. The attr list follows as length-delimited field-2 entries.
	/// </summary>
	private static void Write(global::ProtoCmd.SendSpreadAttrClientCmd a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.SendSpreadAttrClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SendSpreadAttrClientCmd), a.GetType());
		}
		uint id = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(id, b);
		System.Collections.Generic.List<global::ProtoCmd.SpreadAttrInfo> attr = a.attr;
		if (attr != null)
		{
			System.Collections.Generic.List<global::ProtoCmd.SpreadAttrInfo> list = attr;
			System.Collections.Generic.List<global::ProtoCmd.SpreadAttrInfo>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext())
			{
				global::ProtoCmd.SpreadAttrInfo spreadAttrInfo = enumerator.Current;
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(spreadAttrInfo, b);
				Write(spreadAttrInfo, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		IExtensible extensionObject = a;
		ProtoWriter.AppendExtensionData(extensionObject, b);
	}


	/// <summary>
	/// Field 1 sets id, field 2 appends SpreadAttrInfo sub-messages, and any other field becomes
	/// extension data. Because the writer always emits id, a missing field 1 can only come from
	/// another encoder.
	/// </summary>
	private static global::ProtoCmd.SendSpreadAttrClientCmd Read(global::ProtoCmd.SendSpreadAttrClientCmd a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (a == null)
					{
						object target;
						ProtoReader.NoteObject(target = new global::ProtoCmd.SendSpreadAttrClientCmd(), b);
						a = (global::ProtoCmd.SendSpreadAttrClientCmd)target;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						object target2;
						ProtoReader.NoteObject(target2 = new global::ProtoCmd.SendSpreadAttrClientCmd(), b);
						a = (global::ProtoCmd.SendSpreadAttrClientCmd)target2;
					}
					System.Collections.Generic.List<global::ProtoCmd.SpreadAttrInfo> attr = a.attr;
					if (attr == null)
					{
						attr = new System.Collections.Generic.List<global::ProtoCmd.SpreadAttrInfo>();
					}
					// A run of consecutive field-2 headers is consumed here, each element being
					// read fresh and appended in wire order.
					int field = b.FieldNumber;
					do
					{
						System.Collections.Generic.List<global::ProtoCmd.SpreadAttrInfo> list = attr;
						SubItemToken token = ProtoReader.StartSubItem(b);
						global::ProtoCmd.SpreadAttrInfo pData = Read((global::ProtoCmd.SpreadAttrInfo)null, b);
						ProtoReader.EndSubItem(token, b);
						list.Add(pData);
					}
					while (b.TryReadFieldHeader(field));
				}
			}
			else
			{
				if (a == null)
				{
					object target3;
					ProtoReader.NoteObject(target3 = new global::ProtoCmd.SendSpreadAttrClientCmd(), b);
					a = (global::ProtoCmd.SendSpreadAttrClientCmd)target3;
				}
				a.id = b.ReadUInt32();
			}
		}
		if (a == null)
		{
			object target4;
			ProtoReader.NoteObject(target4 = new global::ProtoCmd.SendSpreadAttrClientCmd(), b);
			a = (global::ProtoCmd.SendSpreadAttrClientCmd)target4;
		}
		return a;
	}


	/// <summary>
	/// Both num and cost are written whether or not they are zero. With num 0 and cost 0 the body
	/// is still four bytes: 0x08 0x00 0x10 0x00.
	/// </summary>
	private static void Write(global::ProtoCmd.SendLeftFreeWashEdgeNumClientCmd a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.SendLeftFreeWashEdgeNumClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.SendLeftFreeWashEdgeNumClientCmd), a.GetType());
		}
		uint num = a.num;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(num, b);
		uint cost = a.cost;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteUInt32(cost, b);
		IExtensible extensionObject = a;
		ProtoWriter.AppendExtensionData(extensionObject, b);
	}


	/// <summary>
	/// Field 1 fills num and field 2 fills cost, in whatever order they arrive, and anything else
	/// is stored as extension data.
	/// </summary>
	private static global::ProtoCmd.SendLeftFreeWashEdgeNumClientCmd Read(global::ProtoCmd.SendLeftFreeWashEdgeNumClientCmd a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (a == null)
					{
						object target;
						ProtoReader.NoteObject(target = new global::ProtoCmd.SendLeftFreeWashEdgeNumClientCmd(), b);
						a = (global::ProtoCmd.SendLeftFreeWashEdgeNumClientCmd)target;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						object target2;
						ProtoReader.NoteObject(target2 = new global::ProtoCmd.SendLeftFreeWashEdgeNumClientCmd(), b);
						a = (global::ProtoCmd.SendLeftFreeWashEdgeNumClientCmd)target2;
					}
					a.cost = b.ReadUInt32();
				}
			}
			else
			{
				if (a == null)
				{
					object target3;
					ProtoReader.NoteObject(target3 = new global::ProtoCmd.SendLeftFreeWashEdgeNumClientCmd(), b);
					a = (global::ProtoCmd.SendLeftFreeWashEdgeNumClientCmd)target3;
				}
				a.num = b.ReadUInt32();
			}
		}
		if (a == null)
		{
			object target4;
			ProtoReader.NoteObject(target4 = new global::ProtoCmd.SendLeftFreeWashEdgeNumClientCmd(), b);
			a = (global::ProtoCmd.SendLeftFreeWashEdgeNumClientCmd)target4;
		}
		return a;
	}


	/// <summary>
	/// comp_id is written as field 1 even when zero, followed by any extension data captured on an
	/// earlier read.
	/// </summary>
	private static void Write(global::ProtoCmd.ReqCallCardClientCmd a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::ProtoCmd.ReqCallCardClientCmd))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqCallCardClientCmd), a.GetType());
		}
		uint comp_id = a.comp_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteUInt32(comp_id, b);
		IExtensible extensionObject = a;
		ProtoWriter.AppendExtensionData(extensionObject, b);
	}
}
