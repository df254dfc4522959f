/*
 * Defines a protobuf-net message that returns a uint result code under tag 1, a PlayerBaseData
 * summary under tag 2 and a PlayerExtraData bundle under tag 3. The two nested members start null
 * and are only written when assigned, so a reply may carry just the code.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"ReturnViewPlayerInfoClientCmd")]
    [global::System.Serializable]
    public class ReturnViewPlayerInfoClientCmd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero is the default and is omitted; a receiver that gets no tag 1 sees ret as 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private uint _ret;

        /// <summary>
        /// Null when not sent, so callers should check it before reading player fields.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"basedata", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerBaseData basedata
        {
            get { return _basedata; }
            set { _basedata = value; }
        }
        private PlayerBaseData _basedata;

        /// <summary>
        /// The larger nested block; when null, none of its equipment, prop or list data is on the
        /// wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"extradata", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerExtraData extradata
        {
            get { return _extradata; }
            set { _extradata = value; }
        }
        private PlayerExtraData _extradata;
        /// <summary>
        /// Keeps tags this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
