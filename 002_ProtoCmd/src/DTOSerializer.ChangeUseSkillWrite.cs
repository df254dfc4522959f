/*
 * Serializes a ChangeUseSkillClientCmd into protobuf wire format and checks its ErrorCode against
 * a fixed set of accepted wire values. The set is built once, during static initialization, by
 * expanding the inclusive range table into a HashSet, so each check is a single lookup. Write
 * emits fields 1 to 4 as varints in field-number order, skips any field that holds its type's
 * default, and then appends the object's extension data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    // Wire values accepted for ProtoCmd.ErrorCode, as inclusive ranges.
    private static readonly int[,] ErrorCodeWireRanges =
    {
        { 0, 38 }, { 40, 81 }, { 83, 91 }, { 100, 107 }, { 130, 135 }, { 150, 159 },
        { 167, 170 }, { 172, 178 }, { 180, 180 }, { 185, 185 }, { 190, 206 }, { 211, 226 },
        { 239, 267 }, { 280, 283 }, { 300, 305 }, { 340, 344 }, { 361, 369 }, { 420, 423 },
        { 440, 476 }, { 500, 554 }, { 560, 568 }, { 600, 616 }, { 618, 627 }, { 630, 642 },
        { 650, 659 }, { 670, 675 }, { 680, 681 }, { 690, 707 }, { 730, 747 }, { 760, 765 },
        { 800, 816 }, { 820, 821 }, { 830, 830 }, { 835, 838 }, { 840, 847 }, { 860, 865 },
        { 880, 883 }, { 900, 907 }, { 910, 920 }, { 922, 925 }, { 930, 932 }, { 940, 952 },
        { 960, 966 }, { 980, 983 }, { 990, 991 }, { 1000, 1001 }, { 1011, 1014 }, { 1020, 1050 },
        { 1101, 1105 }, { 1201, 1202 }, { 1205, 1205 }, { 1301, 1302 }, { 1321, 1321 }, { 1331, 1339 },
        { 1341, 1344 }, { 1350, 1353 }, { 1360, 1367 }, { 1370, 1378 }, { 1380, 1394 }, { 1400, 1402 },
        { 1410, 1411 }, { 1450, 1450 }, { 1471, 1471 }, { 1500, 1500 }, { 1551, 1551 }, { 1561, 1563 },
        { 1570, 1589 }, { 7785, 7785 }, { 51003, 51003 }
    };

    /// <summary>
    /// Static initializers run in textual order, so this field must stay below the range table or
    /// the build step would read a null array.
    /// </summary>
    private static readonly HashSet<int> ErrorCodeWireValues = BuildErrorCodeWireValues();

    private static HashSet<int> BuildErrorCodeWireValues()
    {
        HashSet<int> values = new HashSet<int>();
        for (int i = 0; i < ErrorCodeWireRanges.GetLength(0); i++)
        {
            // Bounds are inclusive, so a pair like {180, 180} adds exactly one value.
            for (int v = ErrorCodeWireRanges[i, 0]; v <= ErrorCodeWireRanges[i, 1]; v++)
            {
                values.Add(v);
            }
        }
        return values;
    }

    private static void Write(global::ProtoCmd.ChangeUseSkillClientCmd obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a subclass instance throws instead of being written
        // without its extra members.
        if (obj.GetType() != typeof(global::ProtoCmd.ChangeUseSkillClientCmd)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ChangeUseSkillClientCmd), obj.GetType());
        uint skill_id = obj.skill_id;
        // Zero is omitted, so a reader sees an absent field and takes its default.
        if (skill_id != default(uint))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteUInt32(skill_id, dest);
        }
        int src_pos = obj.src_pos;
        if (src_pos != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // Negative positions are legal but encode as a ten-byte varint.
            global::ProtoBuf.ProtoWriter.WriteInt32(src_pos, dest);
        }
        int dst_pos = obj.dst_pos;
        if (dst_pos != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(dst_pos, dest);
        }
        global::ProtoCmd.ErrorCode ret = obj.ret;
        if (ret != default(global::ProtoCmd.ErrorCode))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoCmd.ErrorCode value = ret;
            // A value outside every range, such as 39, throws through ThrowEnumException instead
            // of being written as a raw integer.
            if (ErrorCodeWireValues.Contains((int)value))
            {
                global::ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
            }
            else
            {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
            }
        }
        // Unknown fields kept from an earlier read are written after the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
