#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"AddFriendApplyClientCmd")]
    [global::System.Serializable]
    public class AddFriendApplyClientCmd : global::ProtoBuf.IExtensible
    {
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"apply_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerBaseData apply_friend
        {
            get { return _apply_friend; }
            set { _apply_friend = value; }
        }
        /// <summary>
        /// Starts null; protobuf-net writes nothing for a null member, so a message sent without
        /// setting apply_friend goes out empty.
        /// </summary>
        private PlayerBaseData _apply_friend;
        /// <summary>
        /// Holds wire fields that have no member here, so they survive a read followed by a
        /// rewrite; storage is created only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
