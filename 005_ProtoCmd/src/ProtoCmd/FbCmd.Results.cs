/*
 * Declares the protobuf-net message classes for dungeon results and several dungeon requests and
 * replies. These cover a single-dungeon settlement, a battlefield settlement of per-player
 * records, a list of element values, entering, leaving and moving to the next scene of a dungeon,
 * NPC and item positions on a map, monster-team battles and a room-list page request. Each class
 * only holds private fields behind properties, and each property's ProtoMember tag and DataFormat
 * fix its place and encoding on the wire. Serializing walks those tags, and deserializing fills
 * the same fields and appends to the lists each instance creates up front. Every class implements
 * IExtensible and keeps its own extensionObject, so unknown tags are held per instance and no
 * state is shared between messages. WorldMapManager.SetMapLevelProgress reads a settlement's win,
 * fb_id and new_target.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace ProtoCmd
{
  /// <summary>
  /// The dungeon results sent to the client. Tags 1 to 29 must match the server's schema one for
  /// one. Renumbering or reusing a tag makes old and new peers swap the meaning of fields without
  /// raising an error.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="FbSettlementDataCmd")]
  public class FbSettlementDataCmd : IExtensible
  {
    /// <summary>
    /// WorldMapManager.SetMapLevelProgress compares this with 1. Only a result with win equal to 1
    /// marks the level passed, merges its targets and opens the following levels. A result with 0,
    /// 2 or any other value returns there before anything changes.
    /// </summary>
    private uint _win;
    private uint _type;
    private uint _subtype;
    /// <summary>
    /// The level id. SetMapLevelProgress casts it to int to look up the level's passed-level record
    /// and its MapLevel. When the player has no record for the level yet, it adds a new FbData
    /// carrying this same id.
    /// </summary>
    private uint _fb_id;
    private uint _exp;
    private uint _money;
    private uint _fight_time;
    private uint _max_combo;
    private uint _diamond;
    private int _score;
    private uint _hurt;
    private uint _rank;
    private uint _cur_layer;
    private uint _courage;
    /// <summary>
    /// The repeated fields are read-only and created here, so deserialization adds to these lists
    /// rather than replacing them. An empty list writes nothing, and a message that omits the field
    /// leaves the list empty rather than null.
    /// </summary>
    private readonly List<int> _old_target = 
      new List<int>();
    
    /// <summary>
    /// SetMapLevelProgress merges these into the level's stored targets and skips any target
    /// already held. The level's star count then becomes the length of the merged list. For
    /// example, held {1, 2} plus new {2, 3} gives {1, 2, 3} and three stars.
    /// </summary>
    private readonly List<int> _new_target = 
      new List<int>();
    
    private readonly List<FbDropRes> _drop_res = 
      new List<FbDropRes>();
    
    private readonly List<FbLotteryItem> _lottery_item = 
      new List<FbLotteryItem>();
    
    private FbRankInfo _fight_rank;
    private uint _material_baseid;
    private uint _material_num;
    private uint _guild_money;
    private uint _monster_soul;
    private uint _prestige_award;
    private uint _otherworld_score;
    private uint _guild_exp;
    private uint _reward_guild_money;
    private uint _contrib;
    private int _extra_score;

    /// <summary>
    /// IsRequired=false together with DefaultValue(0L) means a zero is left off the wire. A message
    /// without tag 1 leaves the field at its C# default of 0, so a reply that sends win 0 and one
    /// that leaves win out read the same. The other scalar fields of this file follow the same
    /// rule.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="win", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint win
    {
      get
      {
        return this._win;
      }
      set
      {
        this._win = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint type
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

    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="subtype", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint subtype
    {
      get
      {
        return this._subtype;
      }
      set
      {
        this._subtype = value;
      }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="fb_id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint fb_id
    {
      get
      {
        return this._fb_id;
      }
      set
      {
        this._fb_id = value;
      }
    }

    /// <summary>
    /// A uint sent as TwosComplement is a plain varint of seven bits per byte. It takes one to five
    /// bytes: 127 takes one, 128 takes two, and the largest uint takes five. That keeps a large exp
    /// or money value within five bytes plus its key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="exp", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint exp
    {
      get
      {
        return this._exp;
      }
      set
      {
        this._exp = value;
      }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="money", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint money
    {
      get
      {
        return this._money;
      }
      set
      {
        this._money = value;
      }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="fight_time", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint fight_time
    {
      get
      {
        return this._fight_time;
      }
      set
      {
        this._fight_time = value;
      }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="max_combo", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint max_combo
    {
      get
      {
        return this._max_combo;
      }
      set
      {
        this._max_combo = value;
      }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired=false, Name="diamond", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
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

    /// <summary>
    /// This is a signed field encoded as a plain varint. A negative score therefore takes ten bytes
    /// on the wire, for example -1 becomes ten bytes where 1 takes one. Changing the DataFormat
    /// would break compatibility with the sender.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired=false, Name="score", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0)]
    public int score
    {
      get
      {
        return this._score;
      }
      set
      {
        this._score = value;
      }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired=false, Name="hurt", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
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

    [global::ProtoBuf.ProtoMember(12, IsRequired=false, Name="rank", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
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

    [global::ProtoBuf.ProtoMember(13, IsRequired=false, Name="cur_layer", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint cur_layer
    {
      get
      {
        return this._cur_layer;
      }
      set
      {
        this._cur_layer = value;
      }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired=false, Name="courage", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint courage
    {
      get
      {
        return this._courage;
      }
      set
      {
        this._courage = value;
      }
    }

    /// <summary>
    /// These lists have no packed option, so each element goes out with its own tag. Three targets
    /// mean three tag and value pairs.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, Name="old_target", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> old_target
    {
      get
      {
        return this._old_target;
      }
    }

    /// <summary>
    /// Tag 16 is the first tag whose key needs two bytes. The key is the tag shifted left three
    /// bits plus the wire type: 16 shifted is 128, which is above the one-byte varint limit of 127.
    /// So each new_target element costs at least three bytes, two of key and one or more of value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, Name="new_target", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> new_target
    {
      get
      {
        return this._new_target;
      }
    }

    /// <summary>
    /// Each FbDropRes is written as its own length-delimited block under tag 17. The list's order
    /// is the order on the wire and the order it is read back in.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, Name="drop_res", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<FbDropRes> drop_res
    {
      get
      {
        return this._drop_res;
      }
    }

    [global::ProtoBuf.ProtoMember(18, Name="lottery_item", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<FbLotteryItem> lottery_item
    {
      get
      {
        // The getter hands out the list itself, so anything a caller adds or removes becomes part
        // of this message and is written on the next serialize. Deserializing into an instance
        // that already holds items appends to them. For example, reading two messages carrying
        // items A and B into one object leaves both.
        return this._lottery_item;
      }
    }

    /// <summary>
    /// Null is the default, so an absent rank block leaves this null. Callers must check for null
    /// before reading rank_old or rank_new.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired=false, Name="fight_rank", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public FbRankInfo fight_rank
    {
      get
      {
        return this._fight_rank;
      }
      set
      {
        this._fight_rank = value;
      }
    }

    /// <summary>
    /// material_baseid and material_num are independent optional fields under tags 20 and 21.
    /// Either one can arrive without the other, and a missing one reads 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired=false, Name="material_baseid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint material_baseid
    {
      get
      {
        return this._material_baseid;
      }
      set
      {
        this._material_baseid = value;
      }
    }

    [global::ProtoBuf.ProtoMember(21, IsRequired=false, Name="material_num", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint material_num
    {
      get
      {
        return this._material_num;
      }
      set
      {
        this._material_num = value;
      }
    }

    [global::ProtoBuf.ProtoMember(22, IsRequired=false, Name="guild_money", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint guild_money
    {
      get
      {
        return this._guild_money;
      }
      set
      {
        this._guild_money = value;
      }
    }

    [global::ProtoBuf.ProtoMember(23, IsRequired=false, Name="monster_soul", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint monster_soul
    {
      get
      {
        return this._monster_soul;
      }
      set
      {
        this._monster_soul = value;
      }
    }

    [global::ProtoBuf.ProtoMember(24, IsRequired=false, Name="prestige_award", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint prestige_award
    {
      get
      {
        return this._prestige_award;
      }
      set
      {
        this._prestige_award = value;
      }
    }

    [global::ProtoBuf.ProtoMember(25, IsRequired=false, Name="otherworld_score", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint otherworld_score
    {
      get
      {
        return this._otherworld_score;
      }
      set
      {
        this._otherworld_score = value;
      }
    }

    [global::ProtoBuf.ProtoMember(26, IsRequired=false, Name="guild_exp", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint guild_exp
    {
      get
      {
        return this._guild_exp;
      }
      set
      {
        this._guild_exp = value;
      }
    }

    [global::ProtoBuf.ProtoMember(27, IsRequired=false, Name="reward_guild_money", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint reward_guild_money
    {
      get
      {
        return this._reward_guild_money;
      }
      set
      {
        this._reward_guild_money = value;
      }
    }

    [global::ProtoBuf.ProtoMember(28, IsRequired=false, Name="contrib", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint contrib
    {
      get
      {
        return this._contrib;
      }
      set
      {
        this._contrib = value;
      }
    }

    /// <summary>
    /// Signed like score, with the same ten-byte cost for negatives. Zero is not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(29, IsRequired=false, Name="extra_score", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0)]
    public int extra_score
    {
      get
      {
        return this._extra_score;
      }
      set
      {
        this._extra_score = value;
      }
    }

    /// <summary>
    /// With createIfMissing false this returns the stored extension, or null if there is none. With
    /// true it creates the extension the first time it is needed. protobuf-net calls it to store
    /// tags that no property of the class claims, and writes those tags out again when the object
    /// is serialized.
    /// </summary>
    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// Starts null and is filled only through GetExtensionObject. Each message instance has its
    /// own, so unknown data from one reply never shows up in another.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;  
  }
  
  /// <summary>
  /// One player's line in the battlefield results.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BattleFieldRecord")]
  public class BattleFieldRecord : IExtensible
  {
    private uint _win;
    private uint _kill_num;
    private uint _hold_num;
    private byte[] _name;
    private uint _score;
    private uint _streak_win_cnt;
    /// <summary>
    /// Kept as two separate counters with their own tags. Nothing in this class relates
    /// streak_win_cnt to win_cnt, so each value is exactly what arrived for its tag.
    /// </summary>
    private uint _win_cnt;

    /// <summary>
    /// Tags start again at 1 because every message type numbers its own fields. Tag 1 here has
    /// nothing to do with tag 1 of FbSettlementDataCmd, even though both fields are named win.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="win", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint win
    {
      get
      {
        return this._win;
      }
      set
      {
        this._win = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="kill_num", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint kill_num
    {
      get
      {
        return this._kill_num;
      }
      set
      {
        this._kill_num = value;
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="hold_num", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint hold_num
    {
      get
      {
        return this._hold_num;
      }
      set
      {
        this._hold_num = value;
      }
    }

    /// <summary>
    /// The name is kept as raw bytes with no text decoding in this class. Any conversion to a
    /// string happens elsewhere. A null name is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="name", DataFormat=global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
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
    /// This score is unsigned, unlike FbSettlementDataCmd.score. It cannot hold a negative and
    /// never takes more than five bytes, and a value above the int range still fits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="score", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint score
    {
      get
      {
        return this._score;
      }
      set
      {
        this._score = value;
      }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="streak_win_cnt", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint streak_win_cnt
    {
      get
      {
        return this._streak_win_cnt;
      }
      set
      {
        this._streak_win_cnt = value;
      }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="win_cnt", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint win_cnt
    {
      get
      {
        return this._win_cnt;
      }
      set
      {
        this._win_cnt = value;
      }
    }

    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    private ProtoBuf.IExtension extensionObject;  
  }
  
  /// <summary>
  /// The winner and loser tables are separate repeated lists. The order of entries is the order
  /// received, and either list may be empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="FbBattleFieldSettlementDataCmd")]
  public class FbBattleFieldSettlementDataCmd : IExtensible
  {
    private readonly List<BattleFieldRecord> _winner = 
      new List<BattleFieldRecord>();
    
    private readonly List<BattleFieldRecord> _loser = 
      new List<BattleFieldRecord>();

    /// <summary>
    /// Each record is a nested message with a one-byte key and a length prefix. A record with every
    /// field at zero and a null name still costs those two bytes, so three such records under
    /// winner take six bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name="winner", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<BattleFieldRecord> winner
    {
      get
      {
        return this._winner;
      }
    }

    /// <summary>
    /// Protobuf readers accept tags in any order, so tag 1 and tag 2 records may be interleaved on
    /// the wire. Each record still goes to the list its own tag names, and within each list the
    /// records keep their arrival order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name="loser", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<BattleFieldRecord> loser
    {
      get
      {
        return this._loser;
      }
    }

    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    private ProtoBuf.IExtension extensionObject;  
  }

  //元素洞穴元素数据
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "FbYuanSuDongXueElementClientCmd")]
  public class FbYuanSuDongXueElementClientCmd : IExtensible
  {
    /// <summary>
    /// Repeated unsigned values written one tag per element. An empty list sends nothing.
    /// </summary>
    private readonly List<uint> _element =
      new List<uint>();

    /// <summary>
    /// Each uint element is written as its key byte followed by a plain varint. For example, the
    /// values 5 and 300 take two and three bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = "element", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> element
    {
      get
      {
        return this._element;
      }
    }

    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    private ProtoBuf.IExtension extensionObject;

  }

  /// <summary>
  /// Reply to entering a single-player dungeon. errCode defaults to zero, so a reply that omits it
  /// reads as zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ResEnterSingleFbClientCmd")]
  public class ResEnterSingleFbClientCmd : IExtensible
  {
    private uint _fb_idx;
    private uint _mapid;
    private uint _monsterteamid;
    private uint _errCode;

    /// <summary>
    /// When a reply carries only an errCode, fb_idx, mapid and monsterteamid all read 0. That is
    /// the same result as a reply that sent them as 0, so these fields alone cannot show whether
    /// the server filled them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="fb_idx", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint fb_idx
    {
      get
      {
        return this._fb_idx;
      }
      set
      {
        this._fb_idx = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="mapid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint mapid
    {
      get
      {
        return this._mapid;
      }
      set
      {
        this._mapid = value;
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="monsterteamid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint monsterteamid
    {
      get
      {
        return this._monsterteamid;
      }
      set
      {
        this._monsterteamid = value;
      }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="errCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint errCode
    {
      get
      {
        return this._errCode;
      }
      set
      {
        this._errCode = value;
      }
    }

    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    private ProtoBuf.IExtension extensionObject;  
  }

  /// <summary>
  /// Tags start at 3. Any tag 1 or 2 that the sender includes lands in the extension object rather
  /// than in a property here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ResMapNpcItemLocalClientCmd")]
  public class ResMapNpcItemLocalClientCmd : IExtensible
  {
    /// <summary>
    /// Both lists hold the same element type and are told apart only by tag, 3 for NPCs and 4 for
    /// items.
    /// </summary>
    private readonly List<MapNpcItemData> _NpcLocal = 
      new List<MapNpcItemData>();
    
    private readonly List<MapNpcItemData> _ItemLocal = 
      new List<MapNpcItemData>();

    [global::ProtoBuf.ProtoMember(3, Name="NpcLocal", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<MapNpcItemData> NpcLocal
    {
      get
      {
        return this._NpcLocal;
      }
    }

    [global::ProtoBuf.ProtoMember(4, Name="ItemLocal", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<MapNpcItemData> ItemLocal
    {
      get
      {
        return this._ItemLocal;
      }
    }

    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    private ProtoBuf.IExtension extensionObject;  
  }

  /// <summary>
  /// Request to fight a monster team. A teamid of zero is not written, so the receiver sees it as
  /// absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ReqBattleMsTeamClientCmd")]
  public class ReqBattleMsTeamClientCmd : IExtensible
  {
    private uint _teamid;

    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="teamid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint teamid
    {
      get
      {
        return this._teamid;
      }
      set
      {
        this._teamid = value;
      }
    }

    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    private ProtoBuf.IExtension extensionObject;  
  }
  
  /// <summary>
  /// npcdatas is empty, not null, when the reply carries none.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ResBattleMsTeamClientCmd")]
  public class ResBattleMsTeamClientCmd : IExtensible
  {
    private readonly List<MapNpc> _npcdatas = 
      new List<MapNpc>();
    
    private uint _errCode;

    [global::ProtoBuf.ProtoMember(1, Name="npcdatas", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<MapNpc> npcdatas
    {
      get
      {
        return this._npcdatas;
      }
    }

    /// <summary>
    /// errCode sits at tag 2, after the list, but field order on the wire does not matter when
    /// reading. An errCode that arrives before, between or after the npcdatas entries lands in the
    /// same field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="errCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint errCode
    {
      get
      {
        return this._errCode;
      }
      set
      {
        this._errCode = value;
      }
    }

    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    private ProtoBuf.IExtension extensionObject;  
  }
  
  /// <summary>
  /// Both fields default to zero and are omitted at zero, so a zero result cannot be told apart
  /// from a missing one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ResBattleResultClientCmd")]
  public class ResBattleResultClientCmd : IExtensible
  {
    private uint _id;
    private uint _result;

    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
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

    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="result", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint result
    {
      get
      {
        return this._result;
      }
      set
      {
        this._result = value;
      }
    }

    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    private ProtoBuf.IExtension extensionObject;  
  }
  
  /// <summary>
  /// Leave-dungeon reply. The type is omitted on the wire when it is zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ResLeaveFbClientCmd")]
  public class ResLeaveFbClientCmd : IExtensible
  {
    private uint _type;

    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint type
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

    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    private ProtoBuf.IExtension extensionObject;  
  }

  /// <summary>
  /// Request for the next dungeon scene. A mapid of zero is not sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ReqEnterNextFbSceneClientCmd")]
  public class ReqEnterNextFbSceneClientCmd : IExtensible
  {
    private uint _mapid;

    /// <summary>
    /// The single field is omitted when zero, so a request for mapid 0 serializes to an empty
    /// message of zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="mapid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint mapid
    {
      get
      {
        return this._mapid;
      }
      set
      {
        this._mapid = value;
      }
    }

    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    private ProtoBuf.IExtension extensionObject;  
  }
  
  /// <summary>
  /// Echoes the mapid together with an error code. Both are omitted when zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ResEnterNextFbSceneClientCmd")]
  public class ResEnterNextFbSceneClientCmd : IExtensible
  {
    private uint _mapid;
    private uint _errCode;

    /// <summary>
    /// The reply's mapid comes only from its own tag 1. An omitted mapid reads 0, whatever mapid
    /// was in the request.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="mapid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint mapid
    {
      get
      {
        return this._mapid;
      }
      set
      {
        this._mapid = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="errCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint errCode
    {
      get
      {
        return this._errCode;
      }
      set
      {
        this._errCode = value;
      }
    }

    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    private ProtoBuf.IExtension extensionObject;  
  }
  //多人副本roomlist
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "MulteFbRoomListClientCmd")]
  public class MulteFbRoomListClientCmd : IExtensible
  {
    private uint _level_id;
    private uint _page;

    private uint _pagenum;

    /// <summary>
    /// level_id, page and pagenum are each left off when they are zero. A request for page 0 with
    /// no level id and no page size therefore serializes to zero bytes, and the reader sees all
    /// three as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "level_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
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

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint page
    {
      get
      {
        return this._page;
      }
      set
      {
        this._page = value;
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "pagenum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(0L)]
    public uint pagenum
    {
      get
      {
        return this._pagenum;
      }
      set
      {
        this._pagenum = value;
      }
    }

    ProtoBuf.IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds any room-list tags beyond 1 to 3 that a sender includes, and writes them back out if
    /// this request object is serialized again.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
  }
}
