/*
 * Defines a protobuf-net message that carries a numeric type, a string payload, a list of item
 * records and an error code. Its extension slot keeps fields this class does not declare, so they
 * can be written back out.
 */
namespace ProtoCmd
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Collections.Generic;
    using global::ProtoBuf;

    [global::ProtoBuf.ProtoContract()]
    public partial class ChatReturnItemShowClientCmd : global::ProtoBuf.IExtensible
    {
      
        /// <summary>
        /// Field 1 is written as a varint. Its default is 0, which matches the DefaultValue
        /// attribute.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string data { get; set; } = "";
        /// <summary>
        /// This list has no initializer, so it stays null until it is set or a message containing
        /// field 3 is read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ItemSerialize> Items { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ErrorCode))]
        public ErrorCode errCode
        {
            // A null backing field means no code was set or received, and reads then report
            // ERRORCODE_SUCCESS.
            get { return __pbn__errCode == null ? ErrorCode.ERRORCODE_SUCCESS : (ErrorCode)__pbn__errCode; }
            set { __pbn__errCode = value; }
        }
        private ErrorCode? __pbn__errCode;
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Protobuf-net creates the extension holder only when createIfMissing is true.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
