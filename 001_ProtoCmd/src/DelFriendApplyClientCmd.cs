/*
 * Defines a protobuf-net message carrying only a uint player id under tag 1, laid out exactly like
 * the cancel message.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"DelFriendApplyClientCmd")]
    [global::System.Serializable]
    public class DelFriendApplyClientCmd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A value of 0 matches DefaultValue and is skipped on write, so an unset id and id 0
        /// arrive identically.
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
        /// Keeps fields this class does not declare so that re-serialising keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
