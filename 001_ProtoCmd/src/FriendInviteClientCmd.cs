/*
 * Defines a protobuf-net message with a player name under tag 1, a uint id under tag 2 and a flag
 * under tag 3, all optional. Defaults match the initialisers, so only a non-empty name, a non-zero
 * id or a true flag reach the wire. A receiver can therefore get any subset, e.g. just a name with
 * id 0.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"FriendInviteClientCmd")]
    [global::System.Serializable]
    public class FriendInviteClientCmd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Name comes first here (tag 1), the reverse of FriendData's order; the tag, not the
        /// source order, fixes which field is which on the wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playername", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string playername
        {
            get { return _playername; }
            set { _playername = value; }
        }
        private string _playername = "";

        /// <summary>
        /// Left at 0 when not sent, so a reader that needs the id must treat 0 as absent.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        private uint _playerid;

        /// <summary>
        /// Only true is serialized; an omitted flag reads as false.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(false)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_auto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_auto
        {
            get { return _is_auto; }
            set { _is_auto = value; }
        }
        private bool _is_auto;
        /// <summary>
        /// Unknown-field storage, created lazily by GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
