/*
 * Encodes and decodes arena shop, arena action and augury messages in the protocol buffer wire
 * format through protobuf-net's ProtoWriter and ProtoReader, with one static Write and Read
 * overload per message type. Each Write rejects an object whose runtime type is not exactly the
 * declared class, skips fields holding their default (zero, null or false), with ArenaBuyItem's id
 * written even at zero, and then re-emits preserved unknown fields. Each Read loops over field
 * headers until the reader reports the end, creates the object lazily on the first field,
 * registers it with NoteObject, and stores unrecognised field numbers as extension data.
 * ArenaShopList nests ArenaGoods entries as length-delimited sub-items, calling the ArenaGoods
 * overloads once per element.
 */
using System.Collections.Generic;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one ArenaShopOpenClientCmd at the current position of dest, which for a nested
    /// message is inside a sub-item the caller opened. obj must be non-null, because calling
    /// GetType on null throws NullReferenceException before anything is written.
    /// </summary>
    private static void Write(ProtoCmd.ArenaShopOpenClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        // The comparison is exact type equality rather than "is", so an instance of a derived
        // class fails it and ThrowUnexpectedSubtype raises; this writer knows only the fields
        // declared here.
        if (((object) obj).GetType() != typeof(ProtoCmd.ArenaShopOpenClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ArenaShopOpenClientCmd), ((object) obj).GetType());
        }
        // A zero medal is left out entirely, so a reader sees the field as absent and keeps its
        // default. Medal 3 goes out as the header byte 0x08 (field 1 shifted left by 3, wire type
        // 0 for varint) followed by 0x03.
        uint medal = obj.medal;
        if (medal != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(medal, dest);
        }
        // Re-emits the unknown fields that an earlier Read stored on obj, so a message that passes
        // through this code keeps fields it does not model.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads until ReadFieldHeader returns 0, which happens at the end of the message or of the
    /// enclosing sub-item. If obj is passed in, fields found in the data overwrite its values and
    /// absent fields keep them; if obj is null, a new instance is made on the first field.
    /// </summary>
    private static ProtoCmd.ArenaShopOpenClientCmd Read(
      ProtoCmd.ArenaShopOpenClientCmd obj,
      ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // Every branch repeats this lazy creation so that whichever field arrives first
                // creates the instance, and NoteObject registers it with the reader as soon as it
                // exists.
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ArenaShopOpenClientCmd()), source);
                // If field 1 appears twice, the later value wins because each occurrence simply
                // reassigns medal.
                obj.medal = source.ReadUInt32();
            }
            else
            {
                // Any other field number is not decoded here; it is kept on obj through
                // IExtensible, and that is the data AppendExtensionData writes back out.
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ArenaShopOpenClientCmd()), source);
                source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            }
        }
        // An empty payload produces no headers at all, so this still returns a fresh default
        // instance instead of null.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ArenaShopOpenClientCmd()), source);
        return obj;
    }

    /// <summary>
    /// Writes the buy request as field 1 (id, signed) and field 2 (num, unsigned), then any
    /// extension data.
    /// </summary>
    private static void Write(ProtoCmd.ArenaBuyItem obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(ProtoCmd.ArenaBuyItem))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ArenaBuyItem), ((object) obj).GetType());
        }
        // Unlike num below, id has no zero check, so id 0 still costs two bytes (0x08 0x00). A
        // negative id written as an Int32 varint takes ten bytes after the header, as protobuf
        // encodes negative int32 values.
        int num = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // num is dropped when it is zero, so a reader cannot tell a zero count from a missing one.
        uint num1 = obj.num;
        if (num1 != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(num1, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Mirrors the Write above: field 1 is read as a signed Int32 into id and field 2 as a UInt32
    /// into num; other numbers go to extension data.
    /// </summary>
    private static ProtoCmd.ArenaBuyItem Read(
      ProtoCmd.ArenaBuyItem obj,
      ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ArenaBuyItem()), source);
                obj.id = source.ReadInt32();
            }
            else if (num == 2)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ArenaBuyItem()), source);
                obj.num = source.ReadUInt32();
            }
            else
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ArenaBuyItem()), source);
                source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ArenaBuyItem()), source);
        return obj;
    }

    /// <summary>
    /// Writes the four optional ArenaGoods fields in field-number order, each only when set, and
    /// then the extension data.
    /// </summary>
    private static void Write(ProtoCmd.ArenaGoods obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(ProtoCmd.ArenaGoods))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ArenaGoods), ((object) obj).GetType());
        }
        uint id = obj.id;
        if (id != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(id, dest);
        }
        uint type = obj.type;
        if (type != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(type, dest);
        }
        // name is raw bytes sent length-delimited. A null array is skipped, but an empty array is
        // still written as header 0x1A (field 3, wire type 2) followed by length 0.
        byte[] numArray = obj.name;
        if (numArray != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(numArray, dest);
        }
        uint level = obj.level;
        if (level != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(level, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Decodes ArenaGoods, the element type nested inside ArenaShopList; when called from there it
    /// sees only the bytes of one element.
    /// </summary>
    private static ProtoCmd.ArenaGoods Read(ProtoCmd.ArenaGoods obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ArenaGoods()), source);
                obj.id = source.ReadUInt32();
            }
            else if (num == 2)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ArenaGoods()), source);
                obj.type = source.ReadUInt32();
            }
            else if (num == 3)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ArenaGoods()), source);
                // AppendBytes receives the current name so the new bytes are appended to any
                // existing array instead of replacing it. The result is assigned back only when it
                // is non-null.
                byte[] numArray = ProtoBuf.ProtoReader.AppendBytes(obj.name, source);
                if (numArray != null)
                    obj.name = numArray;
            }
            else if (num == 4)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ArenaGoods()), source);
                obj.level = source.ReadUInt32();
            }
            else
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ArenaGoods()), source);
                source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ArenaGoods()), source);
        return obj;
    }

    /// <summary>
    /// Writes the goods list as repeated field 1, with one nested ArenaGoods message per element.
    /// </summary>
    private static void Write(ProtoCmd.ArenaShopList obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(ProtoCmd.ArenaShopList))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ArenaShopList), ((object) obj).GetType());
        }
        List<ProtoCmd.ArenaGoods> arenaGoodsList = obj.goods;
        if (arenaGoodsList != null)
        {
            // Each element gets its own field-1 header. A null list writes nothing, and an empty
            // list also writes nothing, so a reader cannot tell the two apart.
            foreach (ProtoCmd.ArenaGoods instance in arenaGoodsList)
            {
                // WireType.String here means length-delimited. StartSubItem opens the block and
                // EndSubItem, given the same token, closes it and sets its length, so the pair
                // must stay balanced around the nested Write.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance, dest);
                // Resolves to the ArenaGoods overload, which repeats its own exact-type check for
                // each element.
                DTOSerializer.Write(instance, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Decodes a shop list, running a nested ArenaGoods read for every field-1 entry and keeping
    /// other fields as extension data.
    /// </summary>
    private static ProtoCmd.ArenaShopList Read(
      ProtoCmd.ArenaShopList obj,
      ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ArenaShopList()), source);
                // Starts from the list already held in obj.goods, or from a new empty list when
                // that is null.
                List<ProtoCmd.ArenaGoods> goods = obj.goods;
                if (goods == null)
                    goods = new List<ProtoCmd.ArenaGoods>();
                // Remembering the field number lets TryReadFieldHeader consume the next header
                // only when it is another goods entry. Consecutive entries are read in this inner
                // loop; a goods entry that follows some other field comes back through the outer
                // loop.
                int fieldNumber = source.FieldNumber;
                do
                {
                    List<ProtoCmd.ArenaGoods> ones = goods;
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes every element a new ArenaGoods instead of merging into an
                    // existing one. Because the sub-item token bounds the reader, the nested Read
                    // loop stops at this element's end rather than running on to the end of the
                    // list message.
                    ProtoCmd.ArenaGoods arenaGoods = DTOSerializer.Read((ProtoCmd.ArenaGoods) null, source);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    ones.Add(arenaGoods);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ArenaShopList()), source);
                source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ArenaShopList()), source);
        return obj;
    }

    /// <summary>
    /// Writes the list request's type and career as fields 1 and 2, each omitted when zero.
    /// </summary>
    private static void Write(ProtoCmd.GetArenaShopListClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(ProtoCmd.GetArenaShopListClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.GetArenaShopListClientCmd), ((object) obj).GetType());
        }
        uint type = obj.type;
        if (type != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(type, dest);
        }
        uint career = obj.career;
        if (career != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(career, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Decodes type and career. A field missing from the data leaves the value already in obj, or
    /// zero on a new instance.
    /// </summary>
    private static ProtoCmd.GetArenaShopListClientCmd Read(
      ProtoCmd.GetArenaShopListClientCmd obj,
      ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.GetArenaShopListClientCmd()), source);
                obj.type = source.ReadUInt32();
            }
            else if (num == 2)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.GetArenaShopListClientCmd()), source);
                obj.career = source.ReadUInt32();
            }
            else
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.GetArenaShopListClientCmd()), source);
                source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.GetArenaShopListClientCmd()), source);
        return obj;
    }

    /// <summary>
    /// This message has no modeled fields, so the output is only extension data, and a fresh
    /// instance serialises to zero bytes.
    /// </summary>
    private static void Write(ProtoCmd.SendAresCreateClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(ProtoCmd.SendAresCreateClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendAresCreateClientCmd), ((object) obj).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Every field in the data is stored as extension data, because no field number is recognised.
    /// Empty input still returns a new instance.
    /// </summary>
    private static ProtoCmd.SendAresCreateClientCmd Read(
      ProtoCmd.SendAresCreateClientCmd obj,
      ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
                ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.SendAresCreateClientCmd()), source);
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.SendAresCreateClientCmd()), source);
        return obj;
    }

    /// <summary>
    /// Same shape as SendAresCreateClientCmd: a type check, then extension data only.
    /// </summary>
    private static void Write(ProtoCmd.SendAreaLeveUpClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(ProtoCmd.SendAreaLeveUpClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendAreaLeveUpClientCmd), ((object) obj).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Stores every field as extension data; with no input it returns a default instance.
    /// </summary>
    private static ProtoCmd.SendAreaLeveUpClientCmd Read(
      ProtoCmd.SendAreaLeveUpClientCmd obj,
      ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
                ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.SendAreaLeveUpClientCmd()), source);
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.SendAreaLeveUpClientCmd()), source);
        return obj;
    }

    /// <summary>
    /// A message with no modeled fields; only extension data is written.
    /// </summary>
    private static void Write(ProtoCmd.SendAreaClickClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(ProtoCmd.SendAreaClickClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendAreaClickClientCmd), ((object) obj).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// All fields go to extension data, and a new instance is created even when there are none.
    /// </summary>
    private static ProtoCmd.SendAreaClickClientCmd Read(
      ProtoCmd.SendAreaClickClientCmd obj,
      ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
                ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.SendAreaClickClientCmd()), source);
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.SendAreaClickClientCmd()), source);
        return obj;
    }

    /// <summary>
    /// Writes the compose request's type and tid as fields 1 and 2, each omitted when zero.
    /// </summary>
    private static void Write(ProtoCmd.SendAreaMatComposeClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(ProtoCmd.SendAreaMatComposeClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendAreaMatComposeClientCmd), ((object) obj).GetType());
        }
        uint type = obj.type;
        if (type != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(type, dest);
        }
        uint tid = obj.tid;
        if (tid != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(tid, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Decodes type and tid; repeated occurrences overwrite, so the last value in the data wins.
    /// </summary>
    private static ProtoCmd.SendAreaMatComposeClientCmd Read(
      ProtoCmd.SendAreaMatComposeClientCmd obj,
      ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.SendAreaMatComposeClientCmd()), source);
                obj.type = source.ReadUInt32();
            }
            else if (num == 2)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.SendAreaMatComposeClientCmd()), source);
                obj.tid = source.ReadUInt32();
            }
            else
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.SendAreaMatComposeClientCmd()), source);
                source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.SendAreaMatComposeClientCmd()), source);
        return obj;
    }

    /// <summary>
    /// Writes worshiptype as field 1 when it is non-zero; a zero worshiptype produces only the
    /// extension data.
    /// </summary>
    private static void Write(ProtoCmd.ReqAresWorshipClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(ProtoCmd.ReqAresWorshipClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReqAresWorshipClientCmd), ((object) obj).GetType());
        }
        uint worshiptype = obj.worshiptype;
        if (worshiptype != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(worshiptype, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Decodes worshiptype from field 1; a missing field leaves it at zero on a new instance.
    /// </summary>
    private static ProtoCmd.ReqAresWorshipClientCmd Read(
      ProtoCmd.ReqAresWorshipClientCmd obj,
      ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ReqAresWorshipClientCmd()), source);
                obj.worshiptype = source.ReadUInt32();
            }
            else
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ReqAresWorshipClientCmd()), source);
                source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.ReqAresWorshipClientCmd()), source);
        return obj;
    }

    /// <summary>
    /// Writes optype as a signed field 1 and ret as an unsigned field 2, each only when non-zero.
    /// </summary>
    private static void Write(ProtoCmd.SendAresOpTypeClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(ProtoCmd.SendAresOpTypeClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.SendAresOpTypeClientCmd), ((object) obj).GetType());
        }
        // optype is an int, so a negative value such as -1 is still non-zero and is written as a
        // ten-byte varint after the header byte 0x08.
        int num = obj.optype;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        uint ret = obj.ret;
        if (ret != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(ret, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads optype with ReadInt32 and ret with ReadUInt32, matching the signedness used by the
    /// Write above.
    /// </summary>
    private static ProtoCmd.SendAresOpTypeClientCmd Read(
      ProtoCmd.SendAresOpTypeClientCmd obj,
      ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.SendAresOpTypeClientCmd()), source);
                obj.optype = source.ReadInt32();
            }
            else if (num == 2)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.SendAresOpTypeClientCmd()), source);
                obj.ret = source.ReadUInt32();
            }
            else
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.SendAresOpTypeClientCmd()), source);
                source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.SendAresOpTypeClientCmd()), source);
        return obj;
    }

    /// <summary>
    /// Writes the three augury counters as fields 1 to 3, each only when non-zero, so an all-zero
    /// AuguryData writes only its extension data.
    /// </summary>
    private static void Write(ProtoCmd.AuguryData obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(ProtoCmd.AuguryData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AuguryData), ((object) obj).GetType());
        }
        uint auguryCount = obj.augury_count;
        if (auguryCount != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(auguryCount, dest);
        }
        uint freeChangeCount = obj.free_change_count;
        if (freeChangeCount != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(freeChangeCount, dest);
        }
        uint changeCount = obj.change_count;
        if (changeCount != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(changeCount, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Decodes the three counters. A counter absent from the data stays at its current value, so
    /// passing an existing obj merges rather than resets.
    /// </summary>
    private static ProtoCmd.AuguryData Read(ProtoCmd.AuguryData obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.AuguryData()), source);
                obj.augury_count = source.ReadUInt32();
            }
            else if (num == 2)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.AuguryData()), source);
                obj.free_change_count = source.ReadUInt32();
            }
            else if (num == 3)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.AuguryData()), source);
                obj.change_count = source.ReadUInt32();
            }
            else
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.AuguryData()), source);
                source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            }
        }
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.AuguryData()), source);
        return obj;
    }

    /// <summary>
    /// Writes enable, bless_count and the ball values, then extension data.
    /// </summary>
    private static void Write(ProtoCmd.AuguryRecord obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(ProtoCmd.AuguryRecord))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AuguryRecord), ((object) obj).GetType());
        }
        // enable is written only when true, as 0x08 0x01, so false and absent look the same on the
        // wire.
        bool enable = obj.enable;
        if (enable)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(enable, dest);
        }
        uint blessCount = obj.bless_count;
        if (blessCount != 0U)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(blessCount, dest);
        }
        // ball is written unpacked, with one header per value. For example, [5, 7] becomes 0x18
        // 0x05 0x18 0x07, where 0x18 is field 3 with wire type 0.
        List<uint> numList = obj.ball;
        if (numList != null)
        {
            foreach (uint num3 in numList)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(num3, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Decodes AuguryRecord; field 3 may arrive either as separate varints or as one packed block,
    /// and both paths add to the same list.
    /// </summary>
    private static ProtoCmd.AuguryRecord Read(ProtoCmd.AuguryRecord obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.AuguryRecord()), source);
                // ReadBoolean treats any non-zero varint as true.
                obj.enable = source.ReadBoolean();
            }
            else if (num == 2)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.AuguryRecord()), source);
                obj.bless_count = source.ReadUInt32();
            }
            else if (num == 3)
            {
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.AuguryRecord()), source);
                // Starts from the list already held in obj.ball, or from a new empty list when
                // that is null.
                List<uint> nums = obj.ball;
                if (nums == null)
                    nums = new List<uint>();
                // The wire type selects the encoding. Anything other than length-delimited is
                // taken as single varints, each carrying its own field-3 header.
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    // Consecutive field-3 headers are consumed here, one value each; a later,
                    // non-consecutive run comes back through the outer loop and is added to the
                    // same list.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        nums.Add(source.ReadUInt32());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // The packed form holds one length-prefixed run of varints, so the packed
                    // bytes 0x1A 0x02 0x05 0x07 give the same [5, 7] as the unpacked form written
                    // above. HasSubValue stays true while bytes remain inside the sub-item.
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        nums.Add(source.ReadUInt32());
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                }
            }
            else
            {
                // Unrecognised field numbers on AuguryRecord are kept as extension data, just as
                // in the other message types.
                if (obj == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.AuguryRecord()), source);
                source.AppendExtensionData((ProtoBuf.IExtensible) obj);
            }
        }
        // Input with no fields still yields a default AuguryRecord rather than null.
        if (obj == null)
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new ProtoCmd.AuguryRecord()), source);
        return obj;
    }
}
