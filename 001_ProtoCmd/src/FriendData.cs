/*
 * Defines a protobuf-net message for one entry of a friend list: eleven optional scalar fields
 * under tags 1 to 11 and no nested messages. Each member pairs a DefaultValue with a matching
 * field initialiser, so an untouched member equals its default. protobuf-net skips writing such a
 * member, and a reader leaves it at that same value. A message built with only playerid set
 * therefore carries one field on the wire. The same instance is both what
 * RefreshFriendListClientCmd lists and what UpdateFriendDataClientCmd carries.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"FriendData")]
    [global::System.Serializable]
    public class FriendData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 here, whereas in FriendInviteClientCmd the id sits under tag 2; tag numbers are
        /// per message, so the two must not be mixed up when mapping fields.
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
        /// The "" initialiser matches the declared default, so an unset name is not sent and a
        /// missing one reads back as "" rather than null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playername", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string playername
        {
            get { return _playername; }
            set { _playername = value; }
        }
        private string _playername = "";

        /// <summary>
        /// This uint and the ones up to tag 7 use TwosComplement, which for unsigned values is a
        /// plain varint: 0 is skipped, 100 takes one byte and 300 takes two.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint role
        {
            get { return _role; }
            set { _role = value; }
        }
        private uint _role;

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private uint _sex;

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _level;

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint vip
        {
            get { return _vip; }
            set { _vip = value; }
        }
        private uint _vip;

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"domestication", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint domestication
        {
            get { return _domestication; }
            set { _domestication = value; }
        }
        private uint _domestication;

        /// <summary>
        /// Only true is written, because false is the default; a receiver that sees no tag 8 keeps
        /// false.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(false)]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"online", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool online
        {
            get { return _online; }
            set { _online = value; }
        }
        private bool _online;

        [global::System.ComponentModel.DefaultValue(false)]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"is_domesticate", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_domesticate
        {
            get { return _is_domesticate; }
            set { _is_domesticate = value; }
        }
        private bool _is_domesticate;

        /// <summary>
        /// Tag 10 is a uint, so a value at or above 2^28 already needs five varint bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint fight
        {
            get { return _fight; }
            set { _fight = value; }
        }
        private uint _fight;

        /// <summary>
        /// Unlike the other numbers this is a signed int, and TwosComplement writes a negative
        /// value as a ten-byte varint: -1 costs ten bytes while 5 costs one. Zero is the default
        /// and is omitted.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"guild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guild
        {
            get { return _guild; }
            set { _guild = value; }
        }
        private int _guild;
        /// <summary>
        /// Stores tags this class lacks, so they survive a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
