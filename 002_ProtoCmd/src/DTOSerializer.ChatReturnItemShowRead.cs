/*
 * Builds a ChatReturnItemShowClientCmd from a protobuf-net ProtoReader, one field at a time. Read
 * loops over field headers and creates the instance on the first field it meets, registering it
 * with NoteObject. It then dispatches on the field number: 1 is an unsigned type, 2 a string, 3
 * repeated ItemSerialize sub-messages read by another Read overload, and 4 an ErrorCode checked
 * against a table of inclusive ranges. Any other field number is kept as extension data. The range
 * table and IsChatReturnItemShowErrorCode exist only for that field-4 enum check.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Each entry is an inclusive {low, high} pair of accepted ErrorCode integers, and a single
    /// value appears with equal bounds, as in {180, 180}. Entries ascend and don't overlap.
    /// </summary>
    private static readonly int[][] ChatReturnItemShowErrorCodeRanges = new int[][]
    {
        new[] { 0, 38 }, new[] { 40, 81 }, new[] { 83, 91 }, new[] { 100, 107 },
        new[] { 130, 135 }, new[] { 150, 159 }, new[] { 167, 170 }, new[] { 172, 178 },
        new[] { 180, 180 }, new[] { 185, 185 }, new[] { 190, 206 }, new[] { 211, 226 },
        new[] { 239, 267 }, new[] { 280, 283 }, new[] { 300, 305 }, new[] { 340, 344 },
        new[] { 361, 369 }, new[] { 420, 423 }, new[] { 440, 476 }, new[] { 500, 554 },
        new[] { 560, 568 }, new[] { 600, 627 }, new[] { 630, 642 }, new[] { 650, 659 },
        new[] { 670, 675 }, new[] { 680, 681 }, new[] { 690, 707 }, new[] { 730, 747 },
        new[] { 760, 765 }, new[] { 800, 816 }, new[] { 820, 821 }, new[] { 830, 830 },
        new[] { 835, 838 }, new[] { 840, 847 }, new[] { 860, 865 }, new[] { 880, 883 },
        new[] { 900, 907 }, new[] { 910, 920 }, new[] { 922, 925 }, new[] { 930, 932 },
        new[] { 940, 952 }, new[] { 960, 966 }, new[] { 980, 983 }, new[] { 990, 991 },
        new[] { 1000, 1001 }, new[] { 1011, 1014 }, new[] { 1020, 1050 }, new[] { 1101, 1105 },
        new[] { 1201, 1202 }, new[] { 1205, 1205 }, new[] { 1301, 1302 }, new[] { 1321, 1321 },
        new[] { 1331, 1339 }, new[] { 1341, 1344 }, new[] { 1350, 1353 }, new[] { 1360, 1367 },
        new[] { 1370, 1378 }, new[] { 1380, 1394 }, new[] { 1400, 1402 }, new[] { 1410, 1411 },
        new[] { 1450, 1450 }, new[] { 1471, 1471 }, new[] { 1500, 1500 }, new[] { 1551, 1551 },
        new[] { 1561, 1563 }, new[] { 1570, 1589 }, new[] { 7785, 7785 }, new[] { 51003, 51003 }
    };

    /// <summary>
    /// Scans the pairs in order and returns true at the first one that contains the value. For
    /// example, 39 falls between {0, 38} and {40, 81} and returns false, while 40 returns true.
    /// Negative values always return false.
    /// </summary>
    private static bool IsChatReturnItemShowErrorCode(int value)
    {
        foreach (int[] range in ChatReturnItemShowErrorCodeRanges)
        {
            if (value >= range[0] && value <= range[1])
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// With a null instance a new object is created once any field or the end of input is reached.
    /// With an existing instance, the fields read are merged into it.
    /// </summary>
    private static ProtoCmd.ChatReturnItemShowClientCmd Read(ProtoCmd.ChatReturnItemShowClientCmd instance, ProtoBuf.ProtoReader source)
    {
        ProtoCmd.ErrorCode errorCode = default(ProtoCmd.ErrorCode);
        int header;
        string data;
        List<ProtoCmd.ItemSerialize> items;
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while ((header = source.ReadFieldHeader()) > 0)
        {
            switch (header)
            {
                case 1:
                    {
                        // Every case repeats this null check, so whichever field arrives first
                        // creates the object. NoteObject registers it with the reader.
                        if (instance == null)
                        {
                            ProtoCmd.ChatReturnItemShowClientCmd command = new ProtoCmd.ChatReturnItemShowClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(command, source);
                            instance = command;
                        }
                        instance.type = source.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.ChatReturnItemShowClientCmd command = new ProtoCmd.ChatReturnItemShowClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(command, source);
                            instance = command;
                        }
                        data = source.ReadString();
                        // A null string leaves any earlier value of data unchanged.
                        if (data != null)
                        {
                            instance.data = data;
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.ChatReturnItemShowClientCmd command = new ProtoCmd.ChatReturnItemShowClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(command, source);
                            instance = command;
                        }
                        items = instance.Items;
                        if (items == null)
                        {
                            items = new List<ProtoCmd.ItemSerialize>();
                        }
                        // Keeping the field number lets the do-while read consecutive field-3
                        // entries without going back through the switch. A header with any other
                        // number is left for the outer loop.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            List<ProtoCmd.ItemSerialize> itemList = items;
                            // StartSubItem and EndSubItem bound the nested message, so the inner
                            // Read stops at its end. The two calls must pair up.
                            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                            ProtoCmd.ItemSerialize item = Read((ProtoCmd.ItemSerialize)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            itemList.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.ChatReturnItemShowClientCmd command = new ProtoCmd.ChatReturnItemShowClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(command, source);
                            instance = command;
                        }
                        int value = source.ReadInt32();
                        // A value outside every range goes to ThrowEnumException instead of being
                        // cast to ErrorCode.
                        if (IsChatReturnItemShowErrorCode(value))
                        {
                            errorCode = (ProtoCmd.ErrorCode)value;
                        }
                        else
                        {
                            source.ThrowEnumException(typeof(ProtoCmd.ErrorCode), value);
                        }
                        instance.errCode = errorCode;
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            ProtoCmd.ChatReturnItemShowClientCmd command = new ProtoCmd.ChatReturnItemShowClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(command, source);
                            instance = command;
                        }
                        // Unknown field numbers are stored on the instance as extension data
                        // rather than skipped.
                        source.AppendExtensionData(instance);
                        break;
                    }
            }
        }
        // An empty message still yields a noted, default-constructed object, never null.
        if (instance == null)
        {
            ProtoCmd.ChatReturnItemShowClientCmd emptyCommand = new ProtoCmd.ChatReturnItemShowClientCmd();
            ProtoBuf.ProtoReader.NoteObject(emptyCommand, source);
            instance = emptyCommand;
        }
        return instance;
    }

}
