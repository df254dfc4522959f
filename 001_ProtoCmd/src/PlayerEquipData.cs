/*
 * Defines a protobuf-net message with two repeated fields: ItemSerialize entries under tag 1 and
 * EquipPartData entries under tag 2. PlayerExtraData nests it as equipdata.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace ProtoCmd {

    [global::ProtoBuf.ProtoContract(Name=@"PlayerEquipData")]
    [global::System.Serializable]
    public class PlayerEquipData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created once and only exposed through a getter; protobuf-net adds incoming
        /// elements to it, so reading into an instance that already holds items appends rather than
        /// replaces. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemSerialize> _data = new global::System.Collections.Generic.List<ItemSerialize>();
        [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemSerialize> data
        {
            get { return _data; }
        }
  
        /// <summary>
        /// Each element is written as its own tag-2 record, in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EquipPartData> _part_data = new global::System.Collections.Generic.List<EquipPartData>();
        [global::ProtoBuf.ProtoMember(2, Name=@"part_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EquipPartData> part_data
        {
            get { return _part_data; }
        }
        /// <summary>
        /// Keeps unrecognised fields across a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
