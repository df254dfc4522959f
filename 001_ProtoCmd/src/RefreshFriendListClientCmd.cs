/*
 * Defines a protobuf-net message that sends a whole friend-screen snapshot: a uint cap under tag 1
 * plus five repeated lists under tags 2 to 6. The lists hold FriendData rows, three separate sets
 * of PlayerBaseData records and NewsData entries. Every list is allocated at construction and
 * filled in place on read, so none is ever null. Each list may be empty, and an empty one adds no
 * bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"RefreshFriendListClientCmd")]
    [global::System.Serializable]
    public class RefreshFriendListClientCmd : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero is the default and is not written, so a receiver cannot tell a cap of 0 from no cap
        /// sent.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"max_friend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint max_friend
        {
            get { return _max_friend; }
            set { _max_friend = value; }
        }
        private uint _max_friend;

        /// <summary>
        /// Read-only; incoming elements are appended, so reading into a reused instance keeps old
        /// rows alongside new ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FriendData> _friend_list = new global::System.Collections.Generic.List<FriendData>();
        [global::ProtoBuf.ProtoMember(2, Name=@"friend_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendData> friend_list
        {
            get { return _friend_list; }
        }
  
        /// <summary>
        /// Shares its element type with apply_list and recommend_friend; only the tag (3, 4 or 6)
        /// says which list a record belongs to.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlayerBaseData> _invite_list = new global::System.Collections.Generic.List<PlayerBaseData>();
        [global::ProtoBuf.ProtoMember(3, Name=@"invite_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlayerBaseData> invite_list
        {
            get { return _invite_list; }
        }
  
        private readonly global::System.Collections.Generic.List<PlayerBaseData> _apply_list = new global::System.Collections.Generic.List<PlayerBaseData>();
        [global::ProtoBuf.ProtoMember(4, Name=@"apply_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlayerBaseData> apply_list
        {
            get { return _apply_list; }
        }
  
        /// <summary>
        /// Each NewsData entry is a separate tag-5 record, kept in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NewsData> _news = new global::System.Collections.Generic.List<NewsData>();
        [global::ProtoBuf.ProtoMember(5, Name=@"news", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NewsData> news
        {
            get { return _news; }
        }

        /// <summary>
        /// Like the other lists, empty by default and appended to on read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlayerBaseData> _recommend_friend = new global::System.Collections.Generic.List<PlayerBaseData>();
        [global::ProtoBuf.ProtoMember(6, Name=@"recommend_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlayerBaseData> recommend_friend
        {
            get { return _recommend_friend; }
        }
        /// <summary>
        /// Unknown-field storage so extra tags survive re-serialisation.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
