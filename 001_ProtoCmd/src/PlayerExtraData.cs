/*
 * Defines a protobuf-net message bundling a player's detailed state for
 * ReturnViewPlayerInfoClientCmd. It holds nested equipment data, three separate FightProp slots,
 * spread info, military data and werwolf equipment, plus four repeated lists and one uint. Object
 * members start null and are skipped when null. List members are created up front and filled in
 * place on read. Tags run 1 to 12 with none shared, though the source order does not follow them.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"PlayerExtraData")]
    [global::System.Serializable]
    public class PlayerExtraData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null unless set; a reader that gets no tag 1 leaves it null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"equipdata", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerEquipData equipdata
        {
            get { return _equipdata; }
            set { _equipdata = value; }
        }
        private PlayerEquipData _equipdata;

        /// <summary>
        /// The first of three FightProp slots, told apart only by tag: 2 here, 8 for rune_fightprop
        /// and 9 for pet_fightprop.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightprop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public FightProp fightprop
        {
            get { return _fightprop; }
            set { _fightprop = value; }
        }
        private FightProp _fightprop;

        /// <summary>
        /// Declared before tag 3 but numbered 4; protobuf-net writes in tag order, so spread goes
        /// out before pet.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PetData> _pet = new global::System.Collections.Generic.List<PetData>();
        [global::ProtoBuf.ProtoMember(4, Name=@"pet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PetData> pet
        {
            get { return _pet; }
        }

        /// <summary>
        /// Left null when no spread data is present.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"spread", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public AllSpreadDetailInfo spread
        {
            get { return _spread; }
            set { _spread = value; }
        }
        private AllSpreadDetailInfo _spread;

        /// <summary>
        /// A uint varint; 0 is the default and is not written.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"played_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint played_id
        {
            get { return _played_id; }
            set { _played_id = value; }
        }
        private uint _played_id;
  
        /// <summary>
        /// Read-only list filled in place; deserialising into a reused instance appends to existing
        /// entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MarkRuneData> _mark_rune = new global::System.Collections.Generic.List<MarkRuneData>();
        [global::ProtoBuf.ProtoMember(6, Name=@"mark_rune", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MarkRuneData> mark_rune
        {
            get { return _mark_rune; }
        }

        /// <summary>
        /// Same in-place behaviour as the other lists; an empty list adds nothing to the message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RuneLinkAttr> _link_attr = new global::System.Collections.Generic.List<RuneLinkAttr>();
        [global::ProtoBuf.ProtoMember(7, Name=@"link_attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RuneLinkAttr> link_attr
        {
            get { return _link_attr; }
        }

        /// <summary>
        /// Kept apart from fightprop by its own tag, so the two values are never merged on the
        /// wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rune_fightprop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public FightProp rune_fightprop
        {
            get { return _rune_fightprop; }
            set { _rune_fightprop = value; }
        }
        private FightProp _rune_fightprop;

        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"pet_fightprop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public FightProp pet_fightprop
        {
            get { return _pet_fightprop; }
            set { _pet_fightprop = value; }
        }
        private FightProp _pet_fightprop;

        /// <summary>
        /// Embeds the MilitaryExtraData message; when null the whole nested block is omitted.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"military_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MilitaryExtraData military_data
        {
            get { return _military_data; }
            set { _military_data = value; }
        }
        private MilitaryExtraData _military_data;

        /// <summary>
        /// Each entry is written as a separate tag-11 record in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MapMercenaryData> _mercenary = new global::System.Collections.Generic.List<MapMercenaryData>();
        [global::ProtoBuf.ProtoMember(11, Name=@"mercenary", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MapMercenaryData> mercenary
        {
            get { return _mercenary; }
        }
        /// <summary>
        /// Nested PlayerWerwolfEquipData; when null, tag 12 is absent.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"werwolf_equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerWerwolfEquipData werwolf_equip
        {
            get { return _werwolf_equip; }
            set { _werwolf_equip = value; }
        }
        private PlayerWerwolfEquipData _werwolf_equip;
        /// <summary>
        /// Stores unknown tags so they are kept when the message is rewritten.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
