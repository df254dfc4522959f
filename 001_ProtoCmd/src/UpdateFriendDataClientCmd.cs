/*
 * Defines a protobuf-net message carrying one FriendData record under tag 1, so a single friend
 * entry can be sent without a full RefreshFriendListClientCmd.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"UpdateFriendDataClientCmd")]
    [global::System.Serializable]
    public class UpdateFriendDataClientCmd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null unless assigned, and a null member is not serialized.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public FriendData data
        {
            get { return _data; }
            set { _data = value; }
        }
        private FriendData _data;
        /// <summary>
        /// Unknown-field storage for round-tripping extra tags.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
