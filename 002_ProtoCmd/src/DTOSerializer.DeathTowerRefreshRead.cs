/*
 * Deserializes a death-tower refresh response from a protobuf stream field by field: field 1
 * becomes a checked error code, field 2 the remaining refresh count, and any other field number is
 * kept as extension data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
    public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel {
        private static ProtoCmd.RspRefreshDeathTowerClientCmd Read(ProtoCmd.RspRefreshDeathTowerClientCmd instance, ProtoBuf.ProtoReader source) {
            int fieldNumber;

            while((fieldNumber = source.ReadFieldHeader()) > 0) {
                // The object is created only once a field header arrives, and a passed-in instance
                // is filled in place.
                if (instance == null) {
                    instance = new ProtoCmd.RspRefreshDeathTowerClientCmd();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                switch(fieldNumber) {
                    case 1: {
                        int value = source.ReadInt32();
                        // An integer that is not a defined ErrorCode member throws instead of
                        // being stored.
                        if (!Enum.IsDefined(typeof(ProtoCmd.ErrorCode), value)) source.ThrowEnumException(typeof(ProtoCmd.ErrorCode), value);
                        instance.ret = (ProtoCmd.ErrorCode)value;
                        break;
                    }
                    case 2:
                        instance.left_refresh_cnt = source.ReadUInt32();
                        break;
                    default:
                        source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                        break;
                }
            }
            // An empty message yields no headers, so this returns a new default instance rather
            // than null.
            if(instance == null) {
                instance = new ProtoCmd.RspRefreshDeathTowerClientCmd();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }
