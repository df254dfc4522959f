public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes the message as varint field 1, then any unknown fields kept from an earlier read.
    /// remain is emitted even when it is zero, so a zero value still costs a header byte plus one
    /// value byte.
    /// </summary>
    private static void Write(ProtoCmd.RspWorldBossHpCmd a, ProtoBuf.ProtoWriter b)
    {
		// The type must match exactly. A derived instance could carry members this method cannot
		// write, so it is rejected through ThrowUnexpectedSubtype rather than written in part.
		if( (object)a.GetType() != typeof(ProtoCmd.RspWorldBossHpCmd) )
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspWorldBossHpCmd), a.GetType());
        uint num = a.remain;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(num, b);
		// Re-emits the fields that Read stored through AppendExtensionData, so unknown field
		// numbers survive a read-then-write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Deserializes into a when it is non-null, merging into that instance, or into a fresh object
    /// otherwise, and returns the instance that was filled.
    /// </summary>
    private static ProtoCmd.RspWorldBossHpCmd Read(ProtoCmd.RspWorldBossHpCmd a, ProtoBuf.ProtoReader b)
    {
		int field;
		// ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
		// ends the loop. A repeated field 1 simply overwrites remain, so the last value wins.
		while((field = b.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					// The object is created on the first field and passed to NoteObject, so the
					// reader registers it before any of its members are filled.
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.RspWorldBossHpCmd()), b);
					a.remain = b.ReadUInt32();
					break;
				default:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.RspWorldBossHpCmd()), b);
					// Unrecognized field numbers are not dropped. Their raw bytes go into the
					// object's extension data and are written back by the matching Write.
					b.AppendExtensionData((ProtoBuf.IExtensible)a);
					break;
			}
		// An empty payload yields no fields, so this final check guarantees a non-null result. For
		// example, a zero-length buffer returns a default RspWorldBossHpCmd.
		if(a == null)
			ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.RspWorldBossHpCmd()), b);
		return a;
    }

    /// <summary>
    /// Writes one ranking entry. charid, hurt and rank are written unconditionally as varints, and
    /// name is written as a length-delimited byte field only when set. The RspWBossHurtCmd and
    /// RspGBossHurtCmd writers call this for each nested entry.
    /// </summary>
    private static void Write(ProtoCmd.WBossHurt a, ProtoBuf.ProtoWriter b)
    {
		if( (object)a.GetType() != typeof(ProtoCmd.WBossHurt) )
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.WBossHurt), a.GetType());
		uint charid = a.charid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(charid, b);
		// A null name leaves field 2 out entirely. An empty array is still written, as a header
		// plus a zero length.
		if(a.name != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
			ProtoBuf.ProtoWriter.WriteBytes(a.name, b);
		}
		uint hurt = a.hurt;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(hurt, b);
		uint rank = a.rank;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(rank, b);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Mirrors the WBossHurt writer. It is called with a null target for list elements, so each
    /// element becomes a new object, and with an existing target when merging into
    /// RspGBossHurtCmd.me.
    /// </summary>
    private static ProtoCmd.WBossHurt Read(ProtoCmd.WBossHurt a, ProtoBuf.ProtoReader b)
    {
		int field;
		while((field = b.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.WBossHurt()), b);
					a.charid = b.ReadUInt32();
					break;
				case 2:
					{
						if(a == null)
							ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.WBossHurt()), b);
						// Passing the current a.name lets AppendBytes join a repeated field 2 onto
						// bytes already read, rather than replacing them.
						byte[] array = ProtoBuf.ProtoReader.AppendBytes(a.name, b);
						// Only a non-null result is assigned; otherwise a.name keeps its previous
						// value.
						if(array != null)
							a.name = array;
						break;
					}
				case 3:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.WBossHurt()), b);
					a.hurt = b.ReadUInt32();
					break;
				case 4:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.WBossHurt()), b);
					a.rank = b.ReadUInt32();
					break;
				default:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.WBossHurt()), b);
					b.AppendExtensionData((ProtoBuf.IExtensible)a);
					break;
			}
		if(a == null)
			ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.WBossHurt()), b);
		return a;
    }

    /// <summary>
    /// Writes two repeated lists of WBossHurt entries as fields 1 and 2, plus an optional num in
    /// field 3. Each entry is a length-delimited sub-message with its own header, so a list of
    /// three produces three field-1 records.
    /// </summary>
    private static void Write(ProtoCmd.RspWBossHurtCmd a, ProtoBuf.ProtoWriter b)
    {
		if( (object)a.GetType() != typeof(ProtoCmd.RspWBossHurtCmd) )
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspWBossHurtCmd), a.GetType());
		global::System.Collections.Generic.List<ProtoCmd.WBossHurt> top = a.top;
		if(top != null)
		{
			global::System.Collections.Generic.List<ProtoCmd.WBossHurt> list = top;
			if(list != null)
			{
				global::System.Collections.Generic.List<ProtoCmd.WBossHurt>.Enumerator enumerator = list.GetEnumerator();
				try
				{
					// Iterates the list in order, so elements go onto the wire in list order. The
					// enumerator is disposed in finally even if a nested write throws.
					while(enumerator.MoveNext())
					{
						ProtoCmd.WBossHurt local = enumerator.Current;
						// The sequence must stay in this order: header, StartSubItem, nested
						// Write, EndSubItem. The token from StartSubItem is what lets EndSubItem
						// fill in the length prefix for the bytes written between them.
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
						ProtoBuf.SubItemToken sub = ProtoBuf.ProtoWriter.StartSubItem((object)local, b);
						Write(local, b);
						ProtoBuf.ProtoWriter.EndSubItem(sub, b);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
		}
		global::System.Collections.Generic.List<ProtoCmd.WBossHurt> me = a.me;
		// A null me list writes nothing for field 2, the same as an empty list.
		if(me != null)
		{
			global::System.Collections.Generic.List<ProtoCmd.WBossHurt> list = me;
			if(list != null)
			{
				global::System.Collections.Generic.List<ProtoCmd.WBossHurt>.Enumerator enumerator = list.GetEnumerator();
				try
				{
					while(enumerator.MoveNext())
					{
						ProtoCmd.WBossHurt local = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
						ProtoBuf.SubItemToken sub = ProtoBuf.ProtoWriter.StartSubItem((object)local, b);
						Write(local, b);
						ProtoBuf.ProtoWriter.EndSubItem(sub, b);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
		}
		uint num = a.num;
		// A zero num is omitted. Read then leaves num at whatever value the object already holds.
		if(num != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(num, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads the two repeated lists element by element, then num. Unknown fields go to extension
    /// data.
    /// </summary>
    private static ProtoCmd.RspWBossHurtCmd Read(ProtoCmd.RspWBossHurtCmd a, ProtoBuf.ProtoReader b)
    {
		int field;
		while((field = b.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if(a == null)
							ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.RspWBossHurtCmd()), b);
						global::System.Collections.Generic.List<ProtoCmd.WBossHurt> top = a.top;
						if(top == null)
							top = new global::System.Collections.Generic.List<ProtoCmd.WBossHurt>();
						// Saves the current field number so the inner loop can keep consuming
						// consecutive elements that carry the same number.
						int fieldNumber = b.FieldNumber;
						do
						{
							global::System.Collections.Generic.List<ProtoCmd.WBossHurt> list2 = top;
							ProtoBuf.SubItemToken sub = ProtoBuf.ProtoReader.StartSubItem(b);
							// Each element is read with a null target, so a fresh WBossHurt is
							// created per entry. StartSubItem and EndSubItem confine the nested
							// read to that element's length.
							ProtoCmd.WBossHurt local2 = Read((ProtoCmd.WBossHurt)null, b);
							ProtoBuf.ProtoReader.EndSubItem(sub, b);
							list2.Add(local2);
						}
						while(b.TryReadFieldHeader(fieldNumber));
						break;
					}
				case 2:
					{
						if(a == null)
							ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.RspWBossHurtCmd()), b);
						global::System.Collections.Generic.List<ProtoCmd.WBossHurt> me = a.me;
						if(me == null)
							me = new global::System.Collections.Generic.List<ProtoCmd.WBossHurt>();
						// Runs the same element loop as field 1, keyed to field 2.
						int fieldNumber = b.FieldNumber;
						do
						{
							global::System.Collections.Generic.List<ProtoCmd.WBossHurt> list2 = me;
							ProtoBuf.SubItemToken sub = ProtoBuf.ProtoReader.StartSubItem(b);
							ProtoCmd.WBossHurt local2 = Read((ProtoCmd.WBossHurt)null, b);
							ProtoBuf.ProtoReader.EndSubItem(sub, b);
							list2.Add(local2);
						}
						while(b.TryReadFieldHeader(fieldNumber));
						break;
					}
				case 3:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.RspWBossHurtCmd()), b);
					// Later occurrences of field 3 overwrite earlier ones.
					a.num = b.ReadUInt32();
					break;
				default:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.RspWBossHurtCmd()), b);
					b.AppendExtensionData((ProtoBuf.IExtensible)a);
					break;
			}
		if(a == null)
			ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.RspWBossHurtCmd()), b);
		return a;
    }

    /// <summary>
    /// Matches the RspWBossHurtCmd writer for top and num. Here, though, me is a single nested
    /// WBossHurt rather than a list, written once as field 2 when non-null.
    /// </summary>
    private static void Write(ProtoCmd.RspGBossHurtCmd a, ProtoBuf.ProtoWriter b)
    {
		if( (object)a.GetType() != typeof(ProtoCmd.RspGBossHurtCmd) )
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspGBossHurtCmd), a.GetType());
		global::System.Collections.Generic.List<ProtoCmd.WBossHurt> list = a.top;
		if(list != null)
		{
			global::System.Collections.Generic.List<ProtoCmd.WBossHurt> list1 = list;
			if(list1 != null)
			{
				global::System.Collections.Generic.List<ProtoCmd.WBossHurt>.Enumerator enumerator = list1.GetEnumerator();
				try
				{
					while(enumerator.MoveNext())
					{
						ProtoCmd.WBossHurt local = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
						ProtoBuf.SubItemToken sub = ProtoBuf.ProtoWriter.StartSubItem((object)local, b);
						Write(local, b);
						ProtoBuf.ProtoWriter.EndSubItem(sub, b);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
		}
		ProtoCmd.WBossHurt me = a.me;
		// A null me omits field 2; otherwise it is framed as one sub-message.
		if(me != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
			ProtoBuf.SubItemToken sub = ProtoBuf.ProtoWriter.StartSubItem((object)me, b);
			Write(me, b);
			ProtoBuf.ProtoWriter.EndSubItem(sub, b);
		}
		uint num = a.num;
		if(num != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(num, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads top as a repeated sub-message, me as a single sub-message merged into any existing
    /// value, and num as a varint.
    /// </summary>
    private static ProtoCmd.RspGBossHurtCmd Read(ProtoCmd.RspGBossHurtCmd a, ProtoBuf.ProtoReader b)
    {
		int field;
		while((field = b.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					{
						if(a == null)
							ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.RspGBossHurtCmd()), b);
						global::System.Collections.Generic.List<ProtoCmd.WBossHurt> top = a.top;
						if(top == null)
							top = new global::System.Collections.Generic.List<ProtoCmd.WBossHurt>();
						int fieldNumber = b.FieldNumber;
						do
						{
							global::System.Collections.Generic.List<ProtoCmd.WBossHurt> list2 = top;
							ProtoBuf.SubItemToken sub = ProtoBuf.ProtoReader.StartSubItem(b);
							ProtoCmd.WBossHurt local2 = Read((ProtoCmd.WBossHurt)null, b);
							ProtoBuf.ProtoReader.EndSubItem(sub, b);
							list2.Add(local2);
						}
						while(b.TryReadFieldHeader(fieldNumber));
						break;
					}
				case 2:
					{
						if(a == null)
							ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.RspGBossHurtCmd()), b);
						ProtoCmd.WBossHurt me = a.me;
						ProtoBuf.SubItemToken sub = ProtoBuf.ProtoReader.StartSubItem(b);
						// Passing the existing me makes the nested read merge. Fields present in
						// the stream overwrite, and missing ones keep their prior values. A second
						// field-2 record merges into the same object.
						ProtoCmd.WBossHurt local2 = Read(me, b);
						ProtoBuf.ProtoReader.EndSubItem(sub, b);
						ProtoCmd.WBossHurt @local = local2;
						// The WBossHurt Read creates an object whenever its target is null, so it
						// never returns null and me is set after any field-2 record.
						if(@local != null)
							a.me = @local;
						break;
					}
				case 3:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.RspGBossHurtCmd()), b);
					a.num = b.ReadUInt32();
					break;
				default:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.RspGBossHurtCmd()), b);
					b.AppendExtensionData((ProtoBuf.IExtensible)a);
					break;
			}
		if(a == null)
			ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.RspGBossHurtCmd()), b);
		return a;
    }

    /// <summary>
    /// need_verify is always emitted, even when false. rand_seed is emitted only when non-zero and
    /// auto_check only when true. So need_verify false with the others at default encodes as just
    /// field 1, two bytes, plus any extension data.
    /// </summary>
    private static void Write(ProtoCmd.SendFbVerifyFlagCmd a, ProtoBuf.ProtoWriter b)
    {
		if( (object)a.GetType() != typeof(ProtoCmd.SendFbVerifyFlagCmd) )
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendFbVerifyFlagCmd), a.GetType());
		bool needVerify = a.need_verify;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteBoolean(needVerify, b);
		uint randSeed = a.rand_seed;
		if(randSeed != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(randSeed, b);
		}
		bool autoCheck = a.auto_check;
		if(autoCheck)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(autoCheck, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Mirrors the writer. Missing field 2 or 3 leaves rand_seed or auto_check as it already was on
    /// the object.
    /// </summary>
    private static ProtoCmd.SendFbVerifyFlagCmd Read(ProtoCmd.SendFbVerifyFlagCmd a, ProtoBuf.ProtoReader b)
    {
		int field;
		while((field = b.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.SendFbVerifyFlagCmd()), b);
					a.need_verify = b.ReadBoolean();
					break;
				case 2:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.SendFbVerifyFlagCmd()), b);
					a.rand_seed = b.ReadUInt32();
					break;
				case 3:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.SendFbVerifyFlagCmd()), b);
					a.auto_check = b.ReadBoolean();
					break;
				default:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.SendFbVerifyFlagCmd()), b);
					b.AppendExtensionData((ProtoBuf.IExtensible)a);
					break;
			}
		if(a == null)
			ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.SendFbVerifyFlagCmd()), b);
		return a;
    }

    /// <summary>
    /// This message has no declared fields, so its encoding is only its extension data, which may
    /// be zero bytes.
    /// </summary>
    private static void Write(ProtoCmd.KillAllMonsterClientCmd a, ProtoBuf.ProtoWriter b)
    {
		if( (object)a.GetType() != typeof(ProtoCmd.KillAllMonsterClientCmd) )
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.KillAllMonsterClientCmd), a.GetType());
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// The switch has only a default branch, so every field read is kept as extension data.
    /// </summary>
    private static ProtoCmd.KillAllMonsterClientCmd Read(ProtoCmd.KillAllMonsterClientCmd a, ProtoBuf.ProtoReader b)
    {
		int field;
		while((field = b.ReadFieldHeader()) > 0)
			switch (field)
			{
				default:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.KillAllMonsterClientCmd()), b);
					b.AppendExtensionData((ProtoBuf.IExtensible)a);
					break;
			}
		if(a == null)
			ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.KillAllMonsterClientCmd()), b);
		return a;
    }

    /// <summary>
    /// level_id is always written. count is skipped only when it equals 1, and wipe_lower,
    /// wipe_high and diamond are skipped when zero. For example, level_id 7 with count 1 and the
    /// rest 0 encodes as field 1 alone.
    /// </summary>
    private static void Write(ProtoCmd.ReqCreateWipeFbClientCmd a, ProtoBuf.ProtoWriter b)
    {
		if( (object)a.GetType() != typeof(ProtoCmd.ReqCreateWipeFbClientCmd) )
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqCreateWipeFbClientCmd), a.GetType());
		uint levelId = a.level_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(levelId, b);
		uint count = a.count;
		// Unlike the other optional fields, the omitted value here is 1, not 0. Read sets count
		// only when field 2 is present, so an absent field leaves the object's existing count in
		// place.
		if(count != 1U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(count, b);
		}
		uint wipeLower = a.wipe_lower;
		if(wipeLower != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(wipeLower, b);
		}
		uint wipeHigh = a.wipe_high;
		if(wipeHigh != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(wipeHigh, b);
		}
		uint diamond = a.diamond;
		if(diamond != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(diamond, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Each case overwrites one member, so the last occurrence of a field number wins.
    /// </summary>
    private static ProtoCmd.ReqCreateWipeFbClientCmd Read(ProtoCmd.ReqCreateWipeFbClientCmd a, ProtoBuf.ProtoReader b)
    {
		int field;
		while((field = b.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.ReqCreateWipeFbClientCmd()), b);
					a.level_id = b.ReadUInt32();
					break;
				case 2:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.ReqCreateWipeFbClientCmd()), b);
					a.count = b.ReadUInt32();
					break;
				case 3:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.ReqCreateWipeFbClientCmd()), b);
					a.wipe_lower = b.ReadUInt32();
					break;
				case 4:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.ReqCreateWipeFbClientCmd()), b);
					a.wipe_high = b.ReadUInt32();
					break;
				case 5:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.ReqCreateWipeFbClientCmd()), b);
					a.diamond = b.ReadUInt32();
					break;
				default:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.ReqCreateWipeFbClientCmd()), b);
					b.AppendExtensionData((ProtoBuf.IExtensible)a);
					break;
			}
		if(a == null)
			ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.ReqCreateWipeFbClientCmd()), b);
		return a;
    }

    /// <summary>
    /// A zero level_id is not written, so the encoded message can be empty apart from extension
    /// data.
    /// </summary>
    private static void Write(ProtoCmd.ReqInitPVECmd a, ProtoBuf.ProtoWriter b)
    {
		if( (object)a.GetType() != typeof(ProtoCmd.ReqInitPVECmd) )
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqInitPVECmd), a.GetType());
		uint num = a.level_id;
		if(num != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(num, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// With no field 1 present, level_id keeps the value held by the constructed or passed-in
    /// object.
    /// </summary>
    private static ProtoCmd.ReqInitPVECmd Read(ProtoCmd.ReqInitPVECmd a, ProtoBuf.ProtoReader b)
    {
		int field;
		while((field = b.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.ReqInitPVECmd()), b);
					a.level_id = b.ReadUInt32();
					break;
				default:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.ReqInitPVECmd()), b);
					b.AppendExtensionData((ProtoBuf.IExtensible)a);
					break;
			}
		if(a == null)
			ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.ReqInitPVECmd()), b);
		return a;
    }

    /// <summary>
    /// Uses the same layout as ReqInitPVECmd: an optional level_id in field 1, omitted when zero.
    /// </summary>
    private static void Write(ProtoCmd.RspInitPVECmd a, ProtoBuf.ProtoWriter b)
    {
		if( (object)a.GetType() != typeof(ProtoCmd.RspInitPVECmd) )
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspInitPVECmd), a.GetType());
		uint num = a.level_id;
		if(num != 0U)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteUInt32(num, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    private static ProtoCmd.RspInitPVECmd Read(ProtoCmd.RspInitPVECmd a, ProtoBuf.ProtoReader b)
    {
		int field;
		while((field = b.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.RspInitPVECmd()), b);
					a.level_id = b.ReadUInt32();
					break;
				default:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.RspInitPVECmd()), b);
					b.AppendExtensionData((ProtoBuf.IExtensible)a);
					break;
			}
		if(a == null)
			ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.RspInitPVECmd()), b);
		return a;
    }

    /// <summary>
    /// Both level_id and charid are written unconditionally, so zero values still appear on the
    /// wire.
    /// </summary>
    private static void Write(ProtoCmd.ReqStartPVECmd a, ProtoBuf.ProtoWriter b)
    {
		if( (object)a.GetType() != typeof(ProtoCmd.ReqStartPVECmd) )
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqStartPVECmd), a.GetType());
		uint levelId = a.level_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(levelId, b);
		uint charid = a.charid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
		ProtoBuf.ProtoWriter.WriteUInt32(charid, b);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }

    /// <summary>
    /// Reads fields 1 and 2 in whatever order they arrive. Other field numbers are kept as
    /// extension data.
    /// </summary>
    private static ProtoCmd.ReqStartPVECmd Read(ProtoCmd.ReqStartPVECmd a, ProtoBuf.ProtoReader b)
    {
		int field;
		while((field = b.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.ReqStartPVECmd()), b);
					a.level_id = b.ReadUInt32();
					break;
				case 2:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.ReqStartPVECmd()), b);
					a.charid = b.ReadUInt32();
					break;
				default:
					if(a == null)
						ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.ReqStartPVECmd()), b);
					b.AppendExtensionData((ProtoBuf.IExtensible)a);
					break;
			}
		if(a == null)
			ProtoBuf.ProtoReader.NoteObject((object)(a = new ProtoCmd.ReqStartPVECmd()), b);
		return a;
    }

    /// <summary>
    /// added is written only when true. Each activity entry is written as its own field-2 varint
    /// rather than as a packed block, so a list {5, 9} yields two field-2 records.
    /// </summary>
    private static void Write(ProtoCmd.SendTriggerActivityClientCmd a, ProtoBuf.ProtoWriter b)
    {
		if( (object)a.GetType() != typeof(ProtoCmd.SendTriggerActivityClientCmd) )
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendTriggerActivityClientCmd), a.GetType());
		bool num = a.added;
		if(num)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(num, b);
		}
		global::System.Collections.Generic.List<uint> list = a.activity;
		// A null activity list writes nothing for field 2.
		if(list != null)
		{
			global::System.Collections.Generic.List<uint> list1 = list;
			if(list1 != null)
			{
				global::System.Collections.Generic.List<uint>.Enumerator enumerator = list1.GetEnumerator();
				try
				{
					while(enumerator.MoveNext())
					{
						uint item = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
						ProtoBuf.ProtoWriter.WriteUInt32(item, b);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
		}
		// Unknown fields kept from a read are appended after the known fields on the wire.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
}
