public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Decodes a DelRewardClientCmd field by field until the reader reports no further header in
	/// the current message scope. Field 1 fills id, and every other field number is kept as
	/// extension data. When the caller passes null, the object is only created once the first field
	/// arrives, or at the end if none do.
	/// </summary>
	private static ProtoCmd.DelRewardClientCmd Read(ProtoCmd.DelRewardClientCmd instance, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 once the current message, or the current sub-item when called
		// from a nested read, has no more fields, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					// A caller that passes an existing instance has the fields merged into it. A
					// new object is registered with NoteObject as soon as it is created, before
					// any of its fields are filled.
					if(instance == null) { instance = new ProtoCmd.DelRewardClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.id = source.ReadUInt32();
					break;
				default:
					if(instance == null) { instance = new ProtoCmd.DelRewardClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// Unknown field numbers are stored on the instance instead of being skipped,
					// so a later Write can emit them again through AppendExtensionData.
					source.AppendExtensionData(instance);
					break;
			}
		}
		// A message with no fields at all, for example one whose values were all defaults on the
		// sending side, still yields a non-null object.
		if(instance == null) { instance = new ProtoCmd.DelRewardClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Encodes a RespondRuneOperateClientCmd as up to two varint fields, followed by any preserved
	/// extension data.
	/// </summary>
	private static void Write(ProtoCmd.RespondRuneOperateClientCmd instance, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance would lose its extra fields, because
		// only the two fields known here are written, so it is rejected with an exception.
		if (((object)instance).GetType() != typeof(ProtoCmd.RespondRuneOperateClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RespondRuneOperateClientCmd), ((object)instance).GetType());
		}
		// Zero is the default and is omitted; a reader that never sees the field leaves op_type at
		// 0, so the value still round-trips. For example, op_type 0 and ret 5 produce only the
		// header (2 << 3) | 0 = 16 followed by the varint 5.
		if(instance.op_type != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.op_type, dest);
		}
		if(instance.ret != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.ret, dest);
		}
		// Fields captured as extension data during an earlier Read are written last, after the
		// known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a RespondRuneOperateClientCmd. If a field number appears more than once, the last
	/// value read overwrites the earlier ones.
	/// </summary>
	private static ProtoCmd.RespondRuneOperateClientCmd Read(ProtoCmd.RespondRuneOperateClientCmd instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				case 1:
					if(instance == null) { instance = new ProtoCmd.RespondRuneOperateClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.op_type = source.ReadUInt32();
					break;
				case 2:
					if(instance == null) { instance = new ProtoCmd.RespondRuneOperateClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.ret = source.ReadUInt32();
					break;
				default:
					if(instance == null) { instance = new ProtoCmd.RespondRuneOperateClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new ProtoCmd.RespondRuneOperateClientCmd(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Encodes a RuneAttr as the uint fields type (1) and value (2), skipping each one that is
	/// zero.
	/// </summary>
	private static void Write(ProtoCmd.RuneAttr instance, ProtoBuf.ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(ProtoCmd.RuneAttr))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RuneAttr), ((object)instance).GetType());
		}
		if(instance.type != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.type, dest);
		}
		if(instance.value != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.value, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a RuneAttr. It is called with null for each list element of RuneData, and with the
	/// given instance when the caller is merging.
	/// </summary>
	private static ProtoCmd.RuneAttr Read(ProtoCmd.RuneAttr instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				case 1:
					if(instance == null) { instance = new ProtoCmd.RuneAttr(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.type = source.ReadUInt32();
					break;
				case 2:
					if(instance == null) { instance = new ProtoCmd.RuneAttr(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.value = source.ReadUInt32();
					break;
				default:
					if(instance == null) { instance = new ProtoCmd.RuneAttr(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new ProtoCmd.RuneAttr(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Encodes a RuneData: six uint fields in field-number order, then one length-delimited field 7
	/// per RuneAttr in attrs, then extension data.
	/// </summary>
	private static void Write(ProtoCmd.RuneData instance, ProtoBuf.ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(ProtoCmd.RuneData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RuneData), ((object)instance).GetType());
		}
		if(instance.thisid != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.thisid, dest);
		}
		if(instance.baseid != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.baseid, dest);
		}
		if(instance.prefix_id != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.prefix_id, dest);
		}
		if(instance.level != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.level, dest);
		}
		if(instance.exp != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.exp, dest);
		}
		if(instance.next_exp != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.next_exp, dest);
		}
		// A null attrs list writes nothing, and so does an empty one. Each element gets its own
		// field-7 header rather than being packed into one block.
		System.Collections.Generic.List<ProtoCmd.RuneAttr> tmp7 = instance.attrs;
		if(tmp7 != null)
		{
			using (System.Collections.Generic.List<ProtoCmd.RuneAttr>.Enumerator enumerator = tmp7.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ProtoCmd.RuneAttr item = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
					// The token from StartSubItem must be handed back to EndSubItem after the
					// nested Write. Between the two calls the writer frames exactly the RuneAttr's
					// bytes with their length prefix.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a RuneData, reading scalar fields 1–6 directly and collecting runs of field 7 into
	/// the RuneAttr list.
	/// </summary>
	private static ProtoCmd.RuneData Read(ProtoCmd.RuneData instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				case 1:
					if(instance == null) { instance = new ProtoCmd.RuneData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.thisid = source.ReadUInt32();
					break;
				case 2:
					if(instance == null) { instance = new ProtoCmd.RuneData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.baseid = source.ReadUInt32();
					break;
				case 3:
					if(instance == null) { instance = new ProtoCmd.RuneData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.prefix_id = source.ReadUInt32();
					break;
				case 4:
					if(instance == null) { instance = new ProtoCmd.RuneData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.level = source.ReadUInt32();
					break;
				case 5:
					if(instance == null) { instance = new ProtoCmd.RuneData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.exp = source.ReadUInt32();
					break;
				case 6:
					if(instance == null) { instance = new ProtoCmd.RuneData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.next_exp = source.ReadUInt32();
					break;
				case 7:
					if(instance == null) { instance = new ProtoCmd.RuneData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// When attrs already holds a list, decoded elements are appended to it rather
					// than replacing it.
					var tmp7 = instance.attrs ?? new System.Collections.Generic.List<ProtoCmd.RuneAttr>();
					// The current field number is captured so the do-loop below can keep consuming
					// consecutive entries with that same number.
					int fieldNumber = source.FieldNumber;
					do
					{
						var token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing null makes the nested Read build a fresh RuneAttr for every
						// element.
						tmp7.Add(Read((ProtoCmd.RuneAttr)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if(instance == null) { instance = new ProtoCmd.RuneData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new ProtoCmd.RuneData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Encodes a MarkRuneData: id as a varint, enable as a boolean varint, and rune as a nested
	/// length-delimited RuneData in field 3.
	/// </summary>
	private static void Write(ProtoCmd.MarkRuneData instance, ProtoBuf.ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(ProtoCmd.MarkRuneData))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.MarkRuneData), ((object)instance).GetType());
		}
		if(instance.id != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.id, dest);
		}
		// false is the default and is not written, so only a true enable adds bytes to the output.
		if(instance.enable)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(instance.enable, dest);
		}
		// A null rune omits field 3 entirely, and the reader then leaves its rune untouched.
		ProtoCmd.RuneData tmp3 = instance.rune;
		if(tmp3 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
			Write(tmp3, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a MarkRuneData. The nested rune is read inside its own sub-item scope, so the inner
	/// RuneData Read stops at the end of that length-delimited block.
	/// </summary>
	private static ProtoCmd.MarkRuneData Read(ProtoCmd.MarkRuneData instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				case 1:
					if(instance == null) { instance = new ProtoCmd.MarkRuneData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.id = source.ReadUInt32();
					break;
				case 2:
					if(instance == null) { instance = new ProtoCmd.MarkRuneData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.enable = source.ReadBoolean();
					break;
				case 3:
					if(instance == null) { instance = new ProtoCmd.MarkRuneData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// The current rune, possibly null, is passed into the nested Read. A repeated
					// field 3 therefore merges into the same RuneData instead of starting over.
					var tmp3 = instance.rune;
					var token = ProtoBuf.ProtoReader.StartSubItem(source);
					var tmp4 = Read(tmp3, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					ProtoCmd.RuneData tmp5 = tmp4;
					// The nested RuneData Read shown above creates an object when given null, so
					// its result is non-null. When tmp3 was already set, this stores the same
					// object again.
					if(tmp5 != null)
					{
						instance.rune = tmp5;
					}
					break;
				default:
					if(instance == null) { instance = new ProtoCmd.MarkRuneData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new ProtoCmd.MarkRuneData(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Encodes a RuneLinkAttr as five uint varint fields numbered 1 to 5 in declaration order, each
	/// omitted when zero.
	/// </summary>
	private static void Write(ProtoCmd.RuneLinkAttr instance, ProtoBuf.ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(ProtoCmd.RuneLinkAttr))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RuneLinkAttr), ((object)instance).GetType());
		}
		if(instance.prefix_id != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.prefix_id, dest);
		}
		if(instance.num1 != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.num1, dest);
		}
		if(instance.num2 != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.num2, dest);
		}
		if(instance.attr_type != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.attr_type, dest);
		}
		if(instance.attr_value != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.attr_value, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a RuneLinkAttr. Any value left absent from the stream keeps whatever the instance
	/// held, which is the default for a newly created one.
	/// </summary>
	private static ProtoCmd.RuneLinkAttr Read(ProtoCmd.RuneLinkAttr instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				case 1:
					if(instance == null) { instance = new ProtoCmd.RuneLinkAttr(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.prefix_id = source.ReadUInt32();
					break;
				case 2:
					if(instance == null) { instance = new ProtoCmd.RuneLinkAttr(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.num1 = source.ReadUInt32();
					break;
				case 3:
					if(instance == null) { instance = new ProtoCmd.RuneLinkAttr(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.num2 = source.ReadUInt32();
					break;
				case 4:
					if(instance == null) { instance = new ProtoCmd.RuneLinkAttr(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.attr_type = source.ReadUInt32();
					break;
				case 5:
					if(instance == null) { instance = new ProtoCmd.RuneLinkAttr(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.attr_value = source.ReadUInt32();
					break;
				default:
					if(instance == null) { instance = new ProtoCmd.RuneLinkAttr(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new ProtoCmd.RuneLinkAttr(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Encodes a RunePackage: max_num in field 1, then each RuneData of the rune list as its own
	/// length-delimited field 2.
	/// </summary>
	private static void Write(ProtoCmd.RunePackage instance, ProtoBuf.ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(ProtoCmd.RunePackage))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RunePackage), ((object)instance).GetType());
		}
		if(instance.max_num != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.max_num, dest);
		}
		// Elements are written in list order. A reader appending them one by one reproduces the
		// same order.
		System.Collections.Generic.List<ProtoCmd.RuneData> tmp2 = instance.rune;
		if(tmp2 != null)
		{
			using (System.Collections.Generic.List<ProtoCmd.RuneData>.Enumerator enumerator = tmp2.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ProtoCmd.RuneData item = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a RunePackage. Consecutive field-2 entries are gathered in one pass, in the same way
	/// as the attrs list of RuneData.
	/// </summary>
	private static ProtoCmd.RunePackage Read(ProtoCmd.RunePackage instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				case 1:
					if(instance == null) { instance = new ProtoCmd.RunePackage(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.max_num = source.ReadUInt32();
					break;
				case 2:
					if(instance == null) { instance = new ProtoCmd.RunePackage(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// When rune already holds a list, new RuneData entries are appended after the
					// existing ones.
					var tmp2 = instance.rune ?? new System.Collections.Generic.List<ProtoCmd.RuneData>();
					int fieldNumber = source.FieldNumber;
					do
					{
						var token = ProtoBuf.ProtoReader.StartSubItem(source);
						// Each element is read with a null instance, so every RuneData in the
						// package is a separate new object.
						tmp2.Add(Read((ProtoCmd.RuneData)null, source));
						ProtoBuf.ProtoReader.EndSubItem(token, source);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				default:
					if(instance == null) { instance = new ProtoCmd.RunePackage(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new ProtoCmd.RunePackage(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Encodes a RefreshAllRuneDataClientCmd in field-number order: cur_index, the nested
	/// rune_package, chip_num, intell, the trans_level enum, then the mark_rune and link_attr
	/// lists.
	/// </summary>
	private static void Write(ProtoCmd.RefreshAllRuneDataClientCmd instance, ProtoBuf.ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(ProtoCmd.RefreshAllRuneDataClientCmd))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshAllRuneDataClientCmd), ((object)instance).GetType());
		}
		if(instance.cur_index != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.cur_index, dest);
		}
		// A null rune_package skips field 2. A non-null one is written as a nested
		// length-delimited RunePackage, including its own RuneData list.
		ProtoCmd.RunePackage tmp2 = instance.rune_package;
		if(tmp2 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
			Write(tmp2, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		if(instance.chip_num != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.chip_num, dest);
		}
		if(instance.intell != (uint)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteUInt32(instance.intell, dest);
		}
		// TransformLevel_Green is treated as the default and is omitted. Purple, for instance,
		// writes the header for field 5 and then the varint 2.
		if(instance.trans_level != ProtoCmd.TransformLevel.TransformLevel_Green)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoCmd.TransformLevel tmp3 = instance.trans_level;
			// Each named member is mapped to an explicit wire number, so the bytes depend on this
			// table and not on the enum's underlying numeric values.
			switch(tmp3)
			{
				case ProtoCmd.TransformLevel.TransformLevel_Green:
					ProtoBuf.ProtoWriter.WriteInt32(0, dest);
					break;
				case ProtoCmd.TransformLevel.TransformLevel_Blue:
					ProtoBuf.ProtoWriter.WriteInt32(1, dest);
					break;
				case ProtoCmd.TransformLevel.TransformLevel_Purple:
					ProtoBuf.ProtoWriter.WriteInt32(2, dest);
					break;
				case ProtoCmd.TransformLevel.TransformLevel_Orange:
					ProtoBuf.ProtoWriter.WriteInt32(3, dest);
					break;
				default:
					// A trans_level value that matches none of the four named members, such as an
					// integer cast to the enum, raises an exception from the writer instead of
					// being encoded.
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp3);
					break;
			}
		}
		// Each MarkRuneData goes out as its own field-6 sub-message, and each of those can itself
		// contain a nested RuneData.
		System.Collections.Generic.List<ProtoCmd.MarkRuneData> tmp6 = instance.mark_rune;
		if(tmp6 != null)
		{
			using (System.Collections.Generic.List<ProtoCmd.MarkRuneData>.Enumerator enumerator = tmp6.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ProtoCmd.MarkRuneData item = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// link_attr entries follow as repeated field 7, after all mark_rune entries, each framed
		// as a separate length-delimited RuneLinkAttr.
		System.Collections.Generic.List<ProtoCmd.RuneLinkAttr> tmp7 = instance.link_attr;
		if(tmp7 != null)
		{
			using (System.Collections.Generic.List<ProtoCmd.RuneLinkAttr>.Enumerator enumerator = tmp7.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					ProtoCmd.RuneLinkAttr item = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// Unknown fields kept from a previous decode of this command are re-emitted after all
		// known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
