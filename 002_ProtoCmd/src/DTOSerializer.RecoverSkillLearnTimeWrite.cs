/*
 * Serializes a RecoverSkillLearnTimeClientCmd to protobuf wire format. Its ret field is written as
 * field 1 only when it is nonzero and falls within a fixed table of inclusive ranges. Any other
 * nonzero code goes to ProtoWriter.ThrowEnumException. Extension data held by the message is
 * appended afterwards.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Inclusive [low, high] pairs. A single-value entry such as {180, 180} admits only 180, and
    /// gaps such as 39 or 82 are rejected.
    /// </summary>
    private static readonly int[][] RecoverSkillLearnTimeErrorCodeRanges =
    {
        new[] { 0, 38 }, new[] { 40, 81 }, new[] { 83, 91 }, new[] { 100, 107 },
        new[] { 130, 135 }, new[] { 150, 159 }, new[] { 167, 170 }, new[] { 172, 178 },
        new[] { 180, 180 }, new[] { 185, 185 }, new[] { 190, 206 }, new[] { 211, 226 },
        new[] { 239, 267 }, new[] { 280, 283 }, new[] { 300, 305 }, new[] { 340, 344 },
        new[] { 361, 369 }, new[] { 420, 423 }, new[] { 440, 476 }, new[] { 500, 554 },
        new[] { 560, 568 }, new[] { 600, 616 }, new[] { 618, 627 }, new[] { 630, 642 },
        new[] { 650, 659 }, new[] { 670, 675 }, new[] { 680, 681 }, new[] { 690, 707 },
        new[] { 730, 747 }, new[] { 760, 765 }, new[] { 800, 816 }, new[] { 820, 821 },
        new[] { 830, 830 }, new[] { 835, 838 }, new[] { 840, 847 }, new[] { 860, 865 },
        new[] { 880, 883 }, new[] { 900, 907 }, new[] { 910, 920 }, new[] { 922, 925 },
        new[] { 930, 932 }, new[] { 940, 952 }, new[] { 960, 966 }, new[] { 980, 983 },
        new[] { 990, 991 }, new[] { 1000, 1001 }, new[] { 1011, 1014 }, new[] { 1020, 1050 },
        new[] { 1101, 1105 }, new[] { 1201, 1202 }, new[] { 1205, 1205 }, new[] { 1301, 1302 },
        new[] { 1321, 1321 }, new[] { 1331, 1339 }, new[] { 1341, 1344 }, new[] { 1350, 1353 },
        new[] { 1360, 1367 }, new[] { 1370, 1378 }, new[] { 1380, 1394 }, new[] { 1400, 1402 },
        new[] { 1410, 1411 }, new[] { 1450, 1450 }, new[] { 1471, 1471 }, new[] { 1500, 1500 },
        new[] { 1551, 1551 }, new[] { 1561, 1563 }, new[] { 1570, 1589 }, new[] { 7785, 7785 },
        new[] { 51003, 51003 }
    };

    /// <summary>
    /// Linear scan that returns on the first matching pair. For example, 85 matches {83, 91}, while
    /// 95 lies between 91 and 100 and returns false.
    /// </summary>
    private static bool IsKnownRecoverSkillLearnTimeErrorCode(int value)
    {
        foreach (int[] range in RecoverSkillLearnTimeErrorCodeRanges)
        {
            if (value >= range[0] && value <= range[1])
            {
                return true;
            }
        }
        return false;
    }

    private static void Write(RecoverSkillLearnTimeClientCmd value, ProtoWriter writer)
    {
        // Exact type comparison, so an instance of a derived type is rejected instead of being
        // written with only this type's fields.
        if (value.GetType() != typeof(RecoverSkillLearnTimeClientCmd))
        {
            ThrowUnexpectedSubtype(typeof(RecoverSkillLearnTimeClientCmd), value.GetType());
        }
        ErrorCode ret = value.ret;
        // Zero is the default value and is omitted, so it skips the range check and produces no
        // bytes.
        if ((int)ret != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            if (IsKnownRecoverSkillLearnTimeErrorCode((int)ret))
            {
                // Written as a varint. No range covers a negative value, so negative codes never
                // reach this call.
                ProtoWriter.WriteInt32((int)ret, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, ret);
            }
        }
        // Runs whether or not ret was written, placing any extension fields stored on the message
        // after field 1.
        ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }
}
