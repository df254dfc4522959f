/*
 * Defines a protobuf-net message carrying a uint player id under tag 1 and a name under tag 2. It
 * is answered by ReturnViewPlayerInfoClientCmd in this set. Either field may be left at its
 * default and is then not sent.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"RequestViewPlayerInfoClientCmd")]
    [global::System.Serializable]
    public class RequestViewPlayerInfoClientCmd : global::ProtoBuf.IExtensible
    {
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        private uint _playerid;

        /// <summary>
        /// Starts as "" to match DefaultValue, so an unset name is skipped and an absent one reads
        /// as "" rather than null; a request with only playerid set carries just tag 1.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _name = "";
        /// <summary>
        /// Unknown-field storage, created lazily.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
