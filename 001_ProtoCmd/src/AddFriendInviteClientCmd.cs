#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"AddFriendInviteClientCmd")]
    [global::System.Serializable]
    public class AddFriendInviteClientCmd : global::ProtoBuf.IExtensible
    {
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"invite_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerBaseData invite_friend
        {
            get { return _invite_friend; }
            set { _invite_friend = value; }
        }
        /// <summary>
        /// Null by default, and a null member is not serialized, so the receiver gets no
        /// invite_friend unless one is assigned before writing.
        /// </summary>
        private PlayerBaseData _invite_friend;
        /// <summary>
        /// Keeps unknown tags read from the wire, so a newer sender's extra fields are written back
        /// out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
