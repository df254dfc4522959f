/*
 * Defines a protobuf-net message whose only field is a uint player id under tag 1; an id of 0 is
 * omitted, leaving an empty message.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"RequestFriendListClientCmd")]
    [global::System.Serializable]
    public class RequestFriendListClientCmd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readers see 0 both for an explicit zero and for an absent field.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        private uint _playerid;
        /// <summary>
        /// Keeps unrecognised tags across a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
