/*
 * Defines a protobuf-net message whose only content is a player id under tag 1, encoded as a plain
 * varint.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"CancelFriendInviteClientCmd")]
    [global::System.Serializable]
    public class CancelFriendInviteClientCmd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero equals the declared default, so protobuf-net omits the field; a reader cannot tell
        /// an explicit id of 0 from an absent one and sees 0 either way.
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
        /// Holds unrecognised wire fields, created lazily through GetExtensionObject below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
