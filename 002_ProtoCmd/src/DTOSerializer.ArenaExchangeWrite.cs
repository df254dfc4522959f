/*
 * Serializes an arena exchange client command into protobuf wire format. Subtypes are rejected,
 * zero-valued fields are left out, and the error code must be one of a set of permitted values.
 * That set is built once from a table of inclusive ranges, so each write needs only a hash lookup.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Inclusive ranges of the error code values the arena exchange command may carry.
    /// </summary>
    private static readonly int[,] ArenaExchangeErrorCodeRanges =
    {
        { 0, 38 }, { 40, 81 }, { 83, 91 }, { 100, 107 }, { 130, 135 }, { 150, 159 },
        { 167, 170 }, { 172, 178 }, { 180, 180 }, { 185, 185 }, { 190, 206 }, { 211, 226 },
        { 239, 267 }, { 280, 283 }, { 300, 305 }, { 340, 344 }, { 361, 369 }, { 420, 423 },
        { 440, 476 }, { 500, 554 }, { 560, 568 }, { 600, 616 }, { 618, 627 }, { 630, 642 },
        { 650, 659 }, { 670, 675 }, { 680, 681 }, { 690, 707 }, { 730, 747 }, { 760, 765 },
        { 800, 816 }, { 820, 821 }, { 830, 830 }, { 835, 838 }, { 840, 847 }, { 860, 865 },
        { 880, 883 }, { 900, 907 }, { 910, 920 }, { 922, 925 }, { 930, 932 }, { 940, 952 },
        { 960, 966 }, { 980, 983 }, { 990, 991 }, { 1000, 1001 }, { 1011, 1014 }, { 1020, 1050 },
        { 1101, 1105 }, { 1201, 1202 }, { 1205, 1205 }, { 1301, 1302 }, { 1321, 1321 },
        { 1331, 1339 }, { 1341, 1344 }, { 1350, 1353 }, { 1360, 1367 }, { 1370, 1378 },
        { 1380, 1394 }, { 1400, 1402 }, { 1410, 1411 }, { 1450, 1450 }, { 1471, 1471 },
        { 1500, 1500 }, { 1551, 1551 }, { 1561, 1563 }, { 1570, 1589 },
        { 7785, 7785 }, { 51003, 51003 }
    };

    /// <summary>
    /// Static initializers run in textual order, so the range table declared above is already
    /// filled when it is expanded here.
    /// </summary>
    private static readonly HashSet<int> ArenaExchangeErrorCodes = ExpandArenaExchangeCodeRanges(ArenaExchangeErrorCodeRanges);

    private static HashSet<int> ExpandArenaExchangeCodeRanges(int[,] ranges)
    {
        var codes = new HashSet<int>();
        for (int i = 0; i < ranges.GetLength(0); i++)
        {
            // Upper bounds are inclusive, so a pair such as { 180, 180 } adds exactly one code.
            for (int code = ranges[i, 0]; code <= ranges[i, 1]; code++)
            {
                codes.Add(code);
            }
        }
        return codes;
    }

    private static void Write(ArenaExchangeClientCmd cmd, ProtoWriter writer)
    {
        // Only the exact type is written; a derived instance throws instead of losing its extra
        // fields.
        if (cmd.GetType() != typeof(ArenaExchangeClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(ArenaExchangeClientCmd), cmd.GetType());
        }

        int itemId = cmd.itemid;
        // A zero item id writes nothing, so a reader sees the field as absent and keeps its
        // default of 0.
        if (itemId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemId, writer);
        }

        ErrorCode errCode = cmd.errCode;
        if (errCode != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            int value = (int)errCode;
            // For example, 39 falls between { 0, 38 } and { 40, 81 }, so it is not in the set and
            // the enum exception is thrown.
            if (ArenaExchangeErrorCodes.Contains(value))
            {
                ProtoWriter.WriteInt32(value, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, errCode);
            }
        }

        // Unknown fields kept from an earlier read are appended after the known ones.
        ProtoWriter.AppendExtensionData((IExtensible)cmd, writer);
    }
}
