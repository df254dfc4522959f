/*
 * Defines a protobuf-net message with a uint id under tag 1, a text string under tag 2 and a flag
 * under tag 3. RefreshFriendListClientCmd sends a list of these. Every member starts at its
 * declared default, so an untouched instance writes no bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"NewsData")]
    [global::System.Serializable]
    public class NewsData : global::ProtoBuf.IExtensible
    {
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _id;

        /// <summary>
        /// Initialised to "" to match DefaultValue, so an empty text is not sent and an absent one
        /// reads as "" instead of null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }
        private string _text = "";

        /// <summary>
        /// False is the default and is not written; only a true value adds tag 3 to the message.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(false)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_praise", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_praise
        {
            get { return _is_praise; }
            set { _is_praise = value; }
        }
        private bool _is_praise;
        /// <summary>
        /// Holds unrecognised fields so they are passed on unchanged when re-serialised.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
