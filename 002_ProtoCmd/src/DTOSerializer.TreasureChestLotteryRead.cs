/*
 * Deserializes a treasure-chest lottery response from a protobuf-net reader field by field,
 * creating the target object on the first field seen and registering it through NoteObject. Fields
 * 1, 3 and 4 set ret, is_free and wish_score. Repeated fields 2 and 5 read nested messages through
 * the Read overloads for those message types. Unknown fields become extension data, and an empty
 * stream still yields a new instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{

    private static ProtoCmd.RspTreasureChestLotteryClientCmd Read(ProtoCmd.RspTreasureChestLotteryClientCmd instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
            int num2;
			switch (num)
			{
			case 1:
                // Every case creates the instance on demand, so a null argument is replaced before
                // any member is assigned.
                if (instance == null)
                {
                    ProtoCmd.RspTreasureChestLotteryClientCmd var30;
                    ProtoReader.NoteObject((object)(var30 = new ProtoCmd.RspTreasureChestLotteryClientCmd()), source);
                    instance = var30;
                }
				num2 = source.ReadInt32();
				// A number outside ErrorCode throws instead of being cast into an undefined enum
				// value.
				if (!Enum.IsDefined(typeof(ProtoCmd.ErrorCode), num2))
				{
					source.ThrowEnumException(typeof(ProtoCmd.ErrorCode), num2);
				}
				instance.ret = (ProtoCmd.ErrorCode)num2;
				continue;
			case 2:
                if (instance == null)
                {
                    ProtoCmd.RspTreasureChestLotteryClientCmd var54;
                    ProtoReader.NoteObject((object)(var54 = new ProtoCmd.RspTreasureChestLotteryClientCmd()), source);
                    instance = var54;
                }
                List<ProtoCmd.LotteryItem> list = instance.item;
                if (list == null)
                {
                    list = new List<ProtoCmd.LotteryItem>();
                }
                // The field number is kept so the do-while consumes consecutive entries with that
                // number in one pass. For example, three adjacent field-2 records add three items,
                // while a later non-adjacent one re-enters through the switch.
                num2 = source.FieldNumber;
                ProtoCmd.LotteryItem obj;
                do
                {
                    List<ProtoCmd.LotteryItem> list2 = list;
                    // StartSubItem and EndSubItem bound the length-delimited nested message so the
                    // inner Read stops at its end, and the token must be handed back to
                    // EndSubItem.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing null makes the nested Read build a fresh object for each entry.
                    ProtoCmd.LotteryItem value = Read(obj = null, source);
                    ProtoReader.EndSubItem(token, source);
                    list2.Add(value);
                }
                while (source.TryReadFieldHeader(num2));
				continue;
			case 3:
                if (instance == null)
                {
                    ProtoCmd.RspTreasureChestLotteryClientCmd var46;
                    ProtoReader.NoteObject((object)(var46 = new ProtoCmd.RspTreasureChestLotteryClientCmd()), source);
                    instance = var46;
                }
				instance.is_free = source.ReadBoolean();
				continue;
			case 4:
                if (instance == null)
                {
                    ProtoCmd.RspTreasureChestLotteryClientCmd var42;
                    ProtoReader.NoteObject((object)(var42 = new ProtoCmd.RspTreasureChestLotteryClientCmd()), source);
                    instance = var42;
                }
				instance.wish_score = source.ReadUInt32();
				continue;
			case 5:
                if (instance == null)
                {
                    ProtoCmd.RspTreasureChestLotteryClientCmd var26;
                    ProtoReader.NoteObject((object)(var26 = new ProtoCmd.RspTreasureChestLotteryClientCmd()), source);
                    instance = var26;
                }
                List<ProtoCmd.TreasureChestLotteryCrit> crits = instance.crits;
                if (crits == null)
                {
                    crits = new List<ProtoCmd.TreasureChestLotteryCrit>();
                }
                // As with field 2, adjacent field-5 entries are read in one loop.
                num2 = source.FieldNumber;
                ProtoCmd.TreasureChestLotteryCrit obj2;
                do
                {
                    List<ProtoCmd.TreasureChestLotteryCrit> list4 = crits;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    ProtoCmd.TreasureChestLotteryCrit value2 = Read(obj2 = null, source);
                    ProtoReader.EndSubItem(token, source);
                    list4.Add(value2);
                }
                while (source.TryReadFieldHeader(num2));
				continue;
			default:
                if (instance == null)
                {
                    ProtoCmd.RspTreasureChestLotteryClientCmd var2;
                    ProtoReader.NoteObject((object)(var2 = new ProtoCmd.RspTreasureChestLotteryClientCmd()), source);
                    instance = var2;
                }
				// Unrecognized field numbers are kept on the instance as extension data rather
				// than skipped, which needs the type to implement IExtensible.
				source.AppendExtensionData((IExtensible)instance);
				continue;
			}
		}
		// With no fields read at all, a default instance is created, so the method does not return
		// null.
		if (instance == null)
		{
			ProtoCmd.RspTreasureChestLotteryClientCmd var58;
			ProtoReader.NoteObject((object)(var58 = new ProtoCmd.RspTreasureChestLotteryClientCmd()), source);
			instance = var58;
		}
		return instance;
	}
}
