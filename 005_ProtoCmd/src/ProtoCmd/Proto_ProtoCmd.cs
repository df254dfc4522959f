/*
 * Defines protobuf-net message contracts for a command protocol. Each class maps its properties to
 * numbered wire fields through ProtoMember tags, and the serializer reads and writes instances by
 * those tags, not by property names. Several messages nest others: WBossHurt inside
 * RspWBossHurtCmd and RspGBossHurtCmd, FbStateInfo inside RspGetFbStateCmd, and SendPVPDataCmd
 * inside SendPVPEnemyDataCmd. Every class keeps a private extensionObject that protobuf-net fills
 * with fields whose tags the class does not declare, so those fields survive a read-then-write
 * round trip. An optional field equal to its DefaultValue is left off the wire, so a reader sees
 * the field initializer or the type's zero value instead.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace ProtoCmd
{
    /// <summary>
    /// Has no declared fields, so an instance serializes to zero bytes unless extension data was
    /// captured; only the message type distinguishes it.
    /// </summary>
    [Serializable, ProtoContract(Name="ReqRefreshDeathTowerClientCmd")]
    public class ReqRefreshDeathTowerClientCmd : IExtensible
    {
        /// <summary>
        /// Store for wire fields with tags this class does not declare; it stays null until
        /// protobuf-net asks for it with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Explicit IExtensible implementation called by protobuf-net while reading and writing.
        /// Extensible.GetExtensionObject creates the store in the ref field on first demand when
        /// createIfMissing is true; otherwise it returns whatever is already there.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// Both fields are optional, so a reply whose ret equals ERR_SUCCESS and whose left_refresh_cnt
    /// is 0 writes neither tag and encodes to an empty message.
    /// </summary>
    [Serializable, ProtoContract(Name="RspRefreshDeathTowerClientCmd")]
    public class RspRefreshDeathTowerClientCmd : IExtensible
    {
        private ErrorCode _ret;
        /// <summary>
        /// Encoded as a varint of the enum's integer value under tag 1, and omitted when it equals
        /// ERR_SUCCESS.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="ret", DataFormat=DataFormat.TwosComplement), DefaultValue(ErrorCode.ERR_SUCCESS)]
        public ErrorCode ret
        {
            get
            {
                return this._ret;
            }
            set
            {
                this._ret = value;
            }
        }
        private uint _left_refresh_cnt;
        /// <summary>
        /// Unsigned varint under tag 2. For example, a value of 3 is written as the tag byte 0x10
        /// followed by 0x03, and a value of 0 is not written at all.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="left_refresh_cnt", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint left_refresh_cnt
        {
            get
            {
                return this._left_refresh_cnt;
            }
            set
            {
                this._left_refresh_cnt = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// The only field is required, so remain is written even when it is 0 and the message is never
    /// empty on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name="RspWorldBossHpCmd")]
    public class RspWorldBossHpCmd : IExtensible
    {
        private uint _remain;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired=true, Name="remain", DataFormat=DataFormat.TwosComplement)]
        public uint remain
        {
            get
            {
                return this._remain;
            }
            set
            {
                this._remain = value;
            }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// One ranking entry, used as the element type of both lists in RspWBossHurtCmd and of top and
    /// me in RspGBossHurtCmd. All four fields are required, so each entry always carries all four
    /// tags, including zeros.
    /// </summary>
    [Serializable, ProtoContract(Name="WBossHurt")]
    public class WBossHurt : IExtensible
    {
        private uint _charid;
        [ProtoMember(1, IsRequired=true, Name="charid", DataFormat=DataFormat.TwosComplement)]
        public uint charid
        {
            get
            {
                return this._charid;
            }
            set
            {
                this._charid = value;
            }
        }
        /// <summary>
        /// Raw bytes with no text encoding applied here, so turning name into a string is left to
        /// whoever reads it.
        /// </summary>
        private byte[] _name;
        /// <summary>
        /// Written length-delimited: a 3-byte array becomes tag byte 0x12, length 0x03, then the
        /// three bytes.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
        public byte[] name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        /// <summary>
        /// Unsigned varint. Values of 128 or more take several bytes; for example, 300 is written
        /// as 0xAC 0x02.
        /// </summary>
        private uint _hurt;
        [ProtoMember(3, IsRequired=true, Name="hurt", DataFormat=DataFormat.TwosComplement)]
        public uint hurt
        {
            get
            {
                return this._hurt;
            }
            set
            {
                this._hurt = value;
            }
        }
        private uint _rank;
        [ProtoMember(4, IsRequired=true, Name="rank", DataFormat=DataFormat.TwosComplement)]
        public uint rank
        {
            get
            {
                return this._rank;
            }
            set
            {
                this._rank = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    [Serializable, ProtoContract(Name="RspWBossHurtCmd")]
    public class RspWBossHurtCmd : IExtensible
    {
        /// <summary>
        /// Readonly and created up front so the getter never returns null. With no setter,
        /// protobuf-net appends each incoming tag-1 element to this list. Reading into an instance
        /// that already holds items adds to them instead of replacing them.
        /// </summary>
        private readonly List<WBossHurt> _top = new List<WBossHurt>();
        /// <summary>
        /// Repeated field: each WBossHurt is written as its own length-delimited tag-1 record in
        /// list order, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(1, Name="top", DataFormat=DataFormat.Default)]
        public List<WBossHurt> top
        {
            get
            {
                return this._top;
            }
        }
        /// <summary>
        /// Here me is a repeated field, so a reader gets zero or more entries under tag 2. In
        /// RspGBossHurtCmd, me is a single optional message.
        /// </summary>
        private readonly List<WBossHurt> _me = new List<WBossHurt>();
        [ProtoMember(2, Name="me", DataFormat=DataFormat.Default)]
        public List<WBossHurt> me
        {
            get
            {
                return this._me;
            }
        }
        /// <summary>
        /// Optional count: 0 is the declared default, so 0 is not written and a reader gets 0 back
        /// from the uninitialized field.
        /// </summary>
        private uint _num;
        [ProtoMember(3, IsRequired=false, Name="num", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint num
        {
            get
            {
                return this._num;
            }
            set
            {
                this._num = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    [Serializable, ProtoContract(Name="RspGBossHurtCmd")]
    public class RspGBossHurtCmd : IExtensible
    {
        /// <summary>
        /// Filled the same way as the top list in RspWBossHurtCmd: one WBossHurt appended per tag-1
        /// record, in wire order.
        /// </summary>
        private readonly List<WBossHurt> _top = new List<WBossHurt>();
        [ProtoMember(1, Name="top", DataFormat=DataFormat.Default)]
        public List<WBossHurt> top
        {
            get
            {
                return this._top;
            }
        }
        /// <summary>
        /// Optional nested message. DefaultValue null means a null reference is simply not written.
        /// A reader that finds no tag 2 leaves me null, so consumers must check it before use.
        /// </summary>
        private WBossHurt _me;
        [ProtoMember(2, IsRequired=false, Name="me", DataFormat=DataFormat.Default), DefaultValue((string)null)]
        public WBossHurt me
        {
            get
            {
                return this._me;
            }
            set
            {
                this._me = value;
            }
        }
        private uint _num;
        /// <summary>
        /// Same omission rule as num in RspWBossHurtCmd: a value of 0 produces no bytes.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="num", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint num
        {
            get
            {
                return this._num;
            }
            set
            {
                this._num = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// need_verify is required, so even false is sent as tag 1 with value 0. The optional rand_seed
    /// and auto_check are dropped when they are 0 and false.
    /// </summary>
    [Serializable, ProtoContract(Name="SendFbVerifyFlagCmd")]
    public class SendFbVerifyFlagCmd : IExtensible
    {
        private bool _need_verify;
        /// <summary>
        /// protobuf-net encodes a bool with DataFormat.Default as a varint of 0 or 1, so true under
        /// tag 1 is the two bytes 0x08 0x01.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="need_verify", DataFormat=DataFormat.Default)]
        public bool need_verify
        {
            get
            {
                return this._need_verify;
            }
            set
            {
                this._need_verify = value;
            }
        }
        private uint _rand_seed;
        /// <summary>
        /// A seed of 0 cannot be told apart from a missing seed, because both leave tag 2 off the
        /// wire.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="rand_seed", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint rand_seed
        {
            get
            {
                return this._rand_seed;
            }
            set
            {
                this._rand_seed = value;
            }
        }
        private bool _auto_check;
        [ProtoMember(3, IsRequired=false, Name="auto_check", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool auto_check
        {
            get
            {
                return this._auto_check;
            }
            set
            {
                this._auto_check = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// Fieldless message: only its type carries meaning, and it encodes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="KillAllMonsterClientCmd")]
    public class KillAllMonsterClientCmd : IExtensible
    {
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// level_id is required and always written; the other four fields are optional.
    /// </summary>
    [Serializable, ProtoContract(Name="ReqCreateWipeFbClientCmd")]
    public class ReqCreateWipeFbClientCmd : IExtensible
    {
        private uint _level_id;
        [ProtoMember(1, IsRequired=true, Name="level_id", DataFormat=DataFormat.TwosComplement)]
        public uint level_id
        {
            get
            {
                return this._level_id;
            }
            set
            {
                this._level_id = value;
            }
        }
        /// <summary>
        /// Initialized to 1 to match DefaultValue(1). protobuf-net skips writing count when it
        /// equals 1, so the reader relies on this initializer to get 1 back. For example, count = 1
        /// sends nothing under tag 2 and the reader still sees 1, while count = 5 writes 0x10 0x05.
        /// </summary>
        private uint _count = 1;
        [ProtoMember(2, IsRequired=false, Name="count", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)1)]
        public uint count
        {
            get
            {
                return this._count;
            }
            set
            {
                this._count = value;
            }
        }
        /// <summary>
        /// Defaults to 0 and is omitted at 0, as are wipe_high and diamond, so an explicit 0 and an
        /// absent value read back the same.
        /// </summary>
        private uint _wipe_lower;
        [ProtoMember(3, IsRequired=false, Name="wipe_lower", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint wipe_lower
        {
            get
            {
                return this._wipe_lower;
            }
            set
            {
                this._wipe_lower = value;
            }
        }
        private uint _wipe_high;
        [ProtoMember(4, IsRequired=false, Name="wipe_high", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint wipe_high
        {
            get
            {
                return this._wipe_high;
            }
            set
            {
                this._wipe_high = value;
            }
        }
        private uint _diamond;
        [ProtoMember(5, IsRequired=false, Name="diamond", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint diamond
        {
            get
            {
                return this._diamond;
            }
            set
            {
                this._diamond = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// level_id is optional here, unlike in ReqStartPVECmd, so a request for level 0 encodes as an
    /// empty message.
    /// </summary>
    [Serializable, ProtoContract(Name="ReqInitPVECmd")]
    public class ReqInitPVECmd : IExtensible
    {
        private uint _level_id;
        [ProtoMember(1, IsRequired=false, Name="level_id", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint level_id
        {
            get
            {
                return this._level_id;
            }
            set
            {
                this._level_id = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// Same wire layout as ReqInitPVECmd, a single optional uint under tag 1, so bytes written from
    /// one type parse into the other.
    /// </summary>
    [Serializable, ProtoContract(Name="RspInitPVECmd")]
    public class RspInitPVECmd : IExtensible
    {
        private uint _level_id;
        [ProtoMember(1, IsRequired=false, Name="level_id", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint level_id
        {
            get
            {
                return this._level_id;
            }
            set
            {
                this._level_id = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// Both fields are required, so both tags are always written, even when the values are 0.
    /// </summary>
    [Serializable, ProtoContract(Name="ReqStartPVECmd")]
    public class ReqStartPVECmd : IExtensible
    {
        private uint _level_id;
        [ProtoMember(1, IsRequired=true, Name="level_id", DataFormat=DataFormat.TwosComplement)]
        public uint level_id
        {
            get
            {
                return this._level_id;
            }
            set
            {
                this._level_id = value;
            }
        }
        private uint _charid;
        [ProtoMember(2, IsRequired=true, Name="charid", DataFormat=DataFormat.TwosComplement)]
        public uint charid
        {
            get
            {
                return this._charid;
            }
            set
            {
                this._charid = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    [Serializable, ProtoContract(Name="SendTriggerActivityClientCmd")]
    public class SendTriggerActivityClientCmd : IExtensible
    {
        private bool _added;
        /// <summary>
        /// Readonly list with no setter: protobuf-net appends each tag-2 value it reads.
        /// </summary>
        private readonly List<uint> _activity = new List<uint>();
        /// <summary>
        /// Optional flag: false is not written, so a reader cannot tell false from absent.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="added", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool added
        {
            get
            {
                return this._added;
            }
            set
            {
                this._added = value;
            }
        }
        /// <summary>
        /// Repeated uint without IsPacked, so each id is written as its own tag-2 varint. For
        /// example, [7, 9] becomes 0x10 0x07 0x10 0x09.
        /// </summary>
        [ProtoMember(2, Name="activity", DataFormat=DataFormat.TwosComplement)]
        public List<uint> activity
        {
            get
            {
                return this._activity;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// Three required counters, always written even when 0. This message is also nested as pvp_data
    /// in SendPVPEnemyDataCmd.
    /// </summary>
    [Serializable, ProtoContract(Name="SendPVPDataCmd")]
    public class SendPVPDataCmd : IExtensible
    {
        private uint _player_id;
        [ProtoMember(1, IsRequired=true, Name="player_id", DataFormat=DataFormat.TwosComplement)]
        public uint player_id
        {
            get
            {
                return this._player_id;
            }
            set
            {
                this._player_id = value;
            }
        }
        private uint _win_num;
        [ProtoMember(2, IsRequired=true, Name="win_num", DataFormat=DataFormat.TwosComplement)]
        public uint win_num
        {
            get
            {
                return this._win_num;
            }
            set
            {
                this._win_num = value;
            }
        }
        private uint _total_num;
        [ProtoMember(3, IsRequired=true, Name="total_num", DataFormat=DataFormat.TwosComplement)]
        public uint total_num
        {
            get
            {
                return this._total_num;
            }
            set
            {
                this._total_num = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    [Serializable, ProtoContract(Name="SendEnterPVPCountDownCmd")]
    public class SendEnterPVPCountDownCmd : IExtensible
    {
        private uint _count_down;
        /// <summary>
        /// Required, so a count_down of 0 is still written.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="count_down", DataFormat=DataFormat.TwosComplement)]
        public uint count_down
        {
            get
            {
                return this._count_down;
            }
            set
            {
                this._count_down = value;
            }
        }
        /// <summary>
        /// Initialized to RoomType_SinglePVP to match its DefaultValue. That value is never
        /// written, so the reader gets it back only through this initializer.
        /// </summary>
        private RoomType _type = RoomType.RoomType_SinglePVP;
        [ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(RoomType.RoomType_SinglePVP)]
        public RoomType type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// Combines a repeated MapPlayer list, an optional nested SendPVPDataCmd and a room type that
    /// falls back to RoomType_SinglePVP when absent.
    /// </summary>
    [Serializable, ProtoContract(Name="SendPVPEnemyDataCmd")]
    public class SendPVPEnemyDataCmd : IExtensible
    {
        /// <summary>
        /// Getter-only list: protobuf-net adds one MapPlayer per tag-1 record, so an enemy payload
        /// with no players reads back as an empty list, never null.
        /// </summary>
        private readonly List<MapPlayer> _base_data = new List<MapPlayer>();
        [ProtoMember(1, Name="base_data", DataFormat=DataFormat.Default)]
        public List<MapPlayer> base_data
        {
            get
            {
                return this._base_data;
            }
        }
        /// <summary>
        /// When set, pvp_data is written as a tag-2 record holding all three of its required
        /// fields. When null, nothing is written and a reader leaves it null.
        /// </summary>
        private SendPVPDataCmd _pvp_data;
        [ProtoMember(2, IsRequired=false, Name="pvp_data", DataFormat=DataFormat.Default), DefaultValue((string)null)]
        public SendPVPDataCmd pvp_data
        {
            get
            {
                return this._pvp_data;
            }
            set
            {
                this._pvp_data = value;
            }
        }
        /// <summary>
        /// Initialized to match DefaultValue, as in SendEnterPVPCountDownCmd, so an omitted type
        /// reads back as RoomType_SinglePVP.
        /// </summary>
        private RoomType _type = RoomType.RoomType_SinglePVP;
        [ProtoMember(3, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(RoomType.RoomType_SinglePVP)]
        public RoomType type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// Fieldless message: only its type carries meaning.
    /// </summary>
    [Serializable, ProtoContract(Name="SendCreatePVPSuccCmd")]
    public class SendCreatePVPSuccCmd : IExtensible
    {
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// Its only field is type, which is omitted when it equals RoomType_SinglePVP, so the most
    /// common cancel encodes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="SendCancelPVPCmd")]
    public class SendCancelPVPCmd : IExtensible
    {
        /// <summary>
        /// Initialized to match DefaultValue so that an omitted type round-trips to
        /// RoomType_SinglePVP.
        /// </summary>
        private RoomType _type = RoomType.RoomType_SinglePVP;
        [ProtoMember(1, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(RoomType.RoomType_SinglePVP)]
        public RoomType type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// Optional level_id: a request with level_id 0 has no bytes and is indistinguishable from one
    /// that never set it.
    /// </summary>
    [Serializable, ProtoContract(Name="ReqGetFbStateCmd")]
    public class ReqGetFbStateCmd : IExtensible
    {
        private uint _level_id;
        [ProtoMember(1, IsRequired=false, Name="level_id", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint level_id
        {
            get
            {
                return this._level_id;
            }
            set
            {
                this._level_id = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// Element type of RspGetFbStateCmd.info; it pairs a level id with an FbActivityState.
    /// </summary>
    [Serializable, ProtoContract(Name="FbStateInfo")]
    public class FbStateInfo : IExtensible
    {
        private uint _level_id;
        [ProtoMember(1, IsRequired=false, Name="level_id", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint level_id
        {
            get
            {
                return this._level_id;
            }
            set
            {
                this._level_id = value;
            }
        }
        private FbActivityState _state;
        /// <summary>
        /// Omitted when it equals FbActivityState_Close; any other state is written as the enum's
        /// integer varint under tag 2.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement), DefaultValue(FbActivityState.FbActivityState_Close)]
        public FbActivityState state
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    [Serializable, ProtoContract(Name="RspGetFbStateCmd")]
    public class RspGetFbStateCmd : IExtensible
    {
        /// <summary>
        /// Readonly list filled by protobuf-net on read, one FbStateInfo per tag-1 record in wire
        /// order. An empty reply leaves it empty, not null.
        /// </summary>
        private readonly List<FbStateInfo> _info = new List<FbStateInfo>();
        [ProtoMember(1, Name="info", DataFormat=DataFormat.Default)]
        public List<FbStateInfo> info
        {
            get
            {
                return this._info;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// name and open are required and always written. The remaining fields are optional or repeated
    /// and are dropped at their declared defaults.
    /// </summary>
    [Serializable, ProtoContract(Name="ReqCreateRoomCmd")]
    public class ReqCreateRoomCmd : IExtensible
    {
        /// <summary>
        /// Raw bytes under required tag 1, written length-delimited with no text encoding applied
        /// here.
        /// </summary>
        private byte[] _name;
        [ProtoMember(1, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
        public byte[] name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        private uint _open;
        [ProtoMember(2, IsRequired=true, Name="open", DataFormat=DataFormat.TwosComplement)]
        public uint open
        {
            get
            {
                return this._open;
            }
            set
            {
                this._open = value;
            }
        }
        private uint _req_fight;
        [ProtoMember(3, IsRequired=false, Name="req_fight", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint req_fight
        {
            get
            {
                return this._req_fight;
            }
            set
            {
                this._req_fight = value;
            }
        }
        private uint _req_passwd;
        /// <summary>
        /// Optional uint: 0 is not written, so a reader sees 0 whether it was sent or not.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="req_passwd", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint req_passwd
        {
            get
            {
                return this._req_passwd;
            }
            set
            {
                this._req_passwd = value;
            }
        }
        /// <summary>
        /// Repeated RoleDefine values, each written as its own tag-5 varint of the enum's integer.
        /// TwosComplement here governs how each element is encoded.
        /// </summary>
        private readonly List<RoleDefine> _req_roles = new List<RoleDefine>();
        [ProtoMember(5, Name="req_roles", DataFormat=DataFormat.TwosComplement)]
        public List<RoleDefine> req_roles
        {
            get
            {
                return this._req_roles;
            }
        }
        /// <summary>
        /// No initializer, so a new instance starts at RoomType's zero value.
        /// DefaultValue(RoomType_PPVE) only decides which value is left off the wire.
        /// </summary>
        private RoomType _type;
        [ProtoMember(6, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(RoomType.RoomType_PPVE)]
        public RoomType type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        private uint _extra;
        [ProtoMember(7, IsRequired=false, Name="extra", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint extra
        {
            get
            {
                return this._extra;
            }
            set
            {
                this._extra = value;
            }
        }
        private RoomSubType _sub_type;
        /// <summary>
        /// Same rule as type: it starts at RoomSubType's zero value, and a value equal to
        /// RoomSubType_Normal is not written.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="sub_type", DataFormat=DataFormat.TwosComplement), DefaultValue(RoomSubType.RoomSubType_Normal)]
        public RoomSubType sub_type
        {
            get
            {
                return this._sub_type;
            }
            set
            {
                this._sub_type = value;
            }
        }
        private uint _extra2;
        [ProtoMember(9, IsRequired=false, Name="extra2", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint extra2
        {
            get
            {
                return this._extra2;
            }
            set
            {
                this._extra2 = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// name and id are required; type follows the same omission rule as in ReqCreateRoomCmd.
    /// </summary>
    [Serializable, ProtoContract(Name="RspCreateRoomCmd")]
    public class RspCreateRoomCmd : IExtensible
    {
        private byte[] _name;
        [ProtoMember(1, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
        public byte[] name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        private uint _id;
        [ProtoMember(2, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        private RoomType _type;
        [ProtoMember(3, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(RoomType.RoomType_PPVE)]
        public RoomType type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// Only an optional room type, so a close reply whose type equals RoomType_PPVE encodes as an
    /// empty message.
    /// </summary>
    [Serializable, ProtoContract(Name="RspCloseRoomCmd")]
    public class RspCloseRoomCmd : IExtensible
    {
        private RoomType _type;
        [ProtoMember(1, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(RoomType.RoomType_PPVE)]
        public RoomType type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        private IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
namespace ProtoCmd
{
    /// <summary>
    /// id is required and always written; type and passwd are optional.
    /// </summary>
    [Serializable, ProtoContract(Name="ReqJoinRoomCmd")]
    public class ReqJoinRoomCmd : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        private RoomType _type;
        [ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(RoomType.RoomType_PPVE)]
        public RoomType type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        private uint _passwd;
        /// <summary>
        /// A passwd of 0 is not written, so a reader sees 0 for both no password and an explicit 0.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="passwd", DataFormat=DataFormat.TwosComplement), DefaultValue((uint)0)]
        public uint passwd
        {
            get
            {
                return this._passwd;
            }
            set
            {
                this._passwd = value;
            }
        }
        private IExtension extensionObject;

        /// <summary>
        /// protobuf-net reaches the extension store only through this method, so unknown tags in a
        /// join request are kept and written back if the instance is reserialized.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
