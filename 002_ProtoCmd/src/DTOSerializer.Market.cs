/*
 * Encodes and decodes a set of market messages to and from the protobuf wire format, as
 * hand-written branches of one TypeModel. These are goods entries, item/subtype pairs, goods-list
 * queries and replies, operation results and a single-player request. Each Write checks the exact
 * runtime type, emits scalar fields under fixed tag numbers, and hands nested messages to the
 * matching Write overload inside a length-prefixed sub-item. Each Read walks field headers until
 * the current message or sub-item ends, creates its target only when a field first needs it, and
 * calls the nested Read between StartSubItem and EndSubItem. Unknown fields are kept as extension
 * data on read and appended again at the end of each write, so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;
public sealed partial class DTOSerializer : TypeModel
{
  /// <summary>
  /// Reads a GoodsData into obj, or into a new instance when obj is null, so a caller can merge
  /// fields into an existing object. Fields may arrive in any order. A scalar tag that appears
  /// twice overwrites the earlier value, so the last one wins.
  /// </summary>
  private static ProtoCmd.GoodsData Read(ProtoCmd.GoodsData obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    // ReadFieldHeader returns 0 once the current message or sub-item has no bytes left, which is
    // what ends the loop.
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          // The instance is created on the first field and registered with the reader through
          // NoteObject before any member is set. The same guard is repeated in every case because
          // any field can come first.
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GoodsData(), reader)
          ;
          obj.seller_id = reader.ReadUInt32();
          break;
        case 2:
          string sellerName = null;
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GoodsData(), reader)
          ;
          sellerName = reader.ReadString();
          // A null string result leaves seller_name as it was instead of clearing it.
          if ((object)sellerName != null) obj.seller_name = sellerName;
          break;
        case 3:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GoodsData(), reader)
          ;
          obj.sell_type = reader.ReadUInt32();
          break;
        case 4:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GoodsData(), reader)
          ;
          obj.start_price = reader.ReadUInt32();
          break;
        case 5:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GoodsData(), reader)
          ;
          obj.cur_price = reader.ReadUInt32();
          break;
        case 6:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GoodsData(), reader)
          ;
          obj.remain_time = reader.ReadUInt32();
          break;
        case 7:
          ProtoBuf.SubItemToken dataToken;
          ProtoCmd.ItemSerialize data = null;
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GoodsData(), reader)
          ;
          // The current data object is handed to the nested Read so that a second tag 7 in the
          // same message merges into it instead of replacing it. Only a non-null result is stored
          // back.
          data = obj.data;
          // StartSubItem reads the length prefix and limits the reader to that many bytes, which
          // is how the nested header loop knows where the embedded message stops. EndSubItem then
          // checks that the limit was reached and restores the outer one.
          dataToken = ProtoBuf.ProtoReader.StartSubItem(reader);
          data = DTOSerializer.Read(data, reader);
          ProtoBuf.ProtoReader.EndSubItem(dataToken, reader);
          if (data != null) obj.data = data;
          break;
        case 8:
          ProtoBuf.SubItemToken bidListToken;
          ProtoCmd.BidList bidList = null;
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GoodsData(), reader)
          ;
          // Same merge pattern as tag 7: the current bid_list goes into the nested Read and only a
          // non-null result replaces it.
          bidList = obj.bid_list;
          bidListToken = ProtoBuf.ProtoReader.StartSubItem(reader);
          bidList = DTOSerializer.Read(bidList, reader);
          ProtoBuf.ProtoReader.EndSubItem(bidListToken, reader);
          if (bidList != null) obj.bid_list = bidList;
          break;
        default:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GoodsData(), reader)
          ;
          // Unrecognized tags are stored on the object as extension data instead of being skipped,
          // so a later Write can emit them again.
          reader.AppendExtensionData(obj);
          break;
      }
    }
    // A message with no fields at all, such as a zero-length sub-item, still produces a new
    // instance, so this method does not return null.
    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.GoodsData(), reader);
    return obj;
  }
  /// <summary>
  /// Writes a MarketItemPair as tag 1 type followed by zero or more tag 2 subtype values. Unlike
  /// every other scalar in this file, type is written even when it is 0, so a pair encoded here
  /// carries its tag 1.
  /// </summary>
  private static void Write(ProtoCmd.MarketItemPair obj, ProtoBuf.ProtoWriter writer)
  {
    // Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw
    // rather than being written with this layout.
    if (obj.GetType() != typeof(ProtoCmd.MarketItemPair)) TypeModel.ThrowUnexpectedSubtype(
    typeof(ProtoCmd.MarketItemPair), obj.GetType());
    uint typeValue;
    System.Collections.Generic.List<uint> subtypeList;
    typeValue = obj.type;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteUInt32(typeValue, writer);
    subtypeList = obj.subtype;
    // A null subtype list writes nothing, and each element is written unpacked with its own
    // header. For example, [3, 5] becomes 0x10 0x03 0x10 0x05, where 0x10 is (2 << 3) | 0, a
    // varint of tag 2.
    if (subtypeList != null)
    {
      System.Collections.Generic.List<uint> values = subtypeList;
      System.Collections.Generic.List<uint>.Enumerator en = values.GetEnumerator();
      // The struct enumerator is disposed in finally. List enumeration throws
      // InvalidOperationException if the list is changed while it is being written.
      try
      {
        while (en.MoveNext())
        {
          uint value = en.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
        }
      }
      finally
      {
        en.Dispose();
      }
    }
    // Any unknown fields captured by an earlier Read are appended after the known fields.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a MarketItemPair. Tag 2 values are collected into subtypeList whether they arrive
  /// unpacked or packed.
  /// </summary>
  private static ProtoCmd.MarketItemPair Read(ProtoCmd.MarketItemPair obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    System.Collections.Generic.List<uint> subtypeList = null;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.MarketItemPair(), reader)
          ;
          obj.type = reader.ReadUInt32();
          break;
        case 2:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.MarketItemPair(), reader)
          ;
          // Tag 2 values go into the object's current subtype list when it has one, or otherwise
          // into a list created here.
          subtypeList = obj.subtype;
          if (subtypeList == null) subtypeList = new System.Collections.Generic.List<uint>();
          // Both encodings of a repeated uint are accepted. A Variant header means one value per
          // header, and a String (length-delimited) header means a packed run. Packed [3, 5]
          // arrives as 0x12 0x02 0x03 0x05: header (2 << 3) | 2, length 2, then the two varints.
          if (reader.WireType != ProtoBuf.WireType.String)
          {
            int fieldNumber = reader.FieldNumber;
            // The value for the header already consumed is read first. TryReadFieldHeader then
            // consumes the next header only if it is also tag 2, so a run of consecutive elements
            // is read in one pass and a different tag is left for the outer loop.
            do
            {
              subtypeList.Add(reader.ReadUInt32());
            }
            while (reader.TryReadFieldHeader(fieldNumber));
          }
          else
          {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // HasSubValue stays true while bytes remain inside the packed length, so the loop
            // stops exactly at the sub-item end before EndSubItem restores the outer limit.
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) subtypeList.Add
            (reader.ReadUInt32());
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
          }
          break;
        default:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.MarketItemPair(), reader)
          ;
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.MarketItemPair(), reader);
    return obj;
  }
  /// <summary>
  /// Writes op_type under tag 1 and ret under tag 2, each only when nonzero. A reply with both
  /// values at 0 therefore encodes as nothing but its extension data.
  /// </summary>
  private static void Write(ProtoCmd.RespondMarketOperateClientCmd obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(ProtoCmd.RespondMarketOperateClientCmd)) TypeModel.ThrowUnexpectedSubtype(
    typeof(ProtoCmd.RespondMarketOperateClientCmd), obj.GetType());
    uint opType;
    uint ret;
    opType = obj.op_type;
    // A 0 is skipped to save bytes. A reader that sees no tag 1 never touches op_type, which keeps
    // whatever the target object already held.
    if (opType != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(opType, writer);
    }
    ret = obj.ret;
    if (ret != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(ret, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Mirrors the Write above: tags 1 and 2 set op_type and ret, and any other tag is kept as
  /// extension data.
  /// </summary>
  private static ProtoCmd.RespondMarketOperateClientCmd Read(ProtoCmd.RespondMarketOperateClientCmd obj, ProtoBuf.ProtoReader
   reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RespondMarketOperateClientCmd(), reader)
          ;
          obj.op_type = reader.ReadUInt32();
          break;
        case 2:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RespondMarketOperateClientCmd(), reader)
          ;
          obj.ret = reader.ReadUInt32();
          break;
        default:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RespondMarketOperateClientCmd(), reader)
          ;
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RespondMarketOperateClientCmd(), reader);
    return obj;
  }
  /// <summary>
  /// Writes nine fields in ascending tag order 1 to 9. Every uint is omitted when it is 0, and tag
  /// 2 repeats once per MarketItemPair.
  /// </summary>
  private static void Write(ProtoCmd.RequestMarketGoodsListClientCmd obj, ProtoBuf.ProtoWriter
   writer)
  {
    if (obj.GetType() != typeof(ProtoCmd.RequestMarketGoodsListClientCmd)) TypeModel.ThrowUnexpectedSubtype(
    typeof(ProtoCmd.RequestMarketGoodsListClientCmd), obj.GetType());
    uint sellType;
    System.Collections.Generic.List<ProtoCmd.MarketItemPair> itemPairs;
    uint sortTime;
    uint sortPrice;
    uint roleMask;
    uint lowLevel;
    uint highLevel;
    uint pageIndex;
    uint pageCount;
    sellType = obj.sell_type;
    if (sellType != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(sellType, writer);
    }
    itemPairs = obj.item_pair;
    if (itemPairs != null)
    {
      System.Collections.Generic.List<ProtoCmd.MarketItemPair> values = itemPairs;
      System.Collections.Generic.List<ProtoCmd.MarketItemPair>.Enumerator en = values.GetEnumerator();
      try
      {
        while (en.MoveNext())
        {
          ProtoCmd.MarketItemPair itemPair = en.Current;
          // Each pair is a length-delimited sub-item under tag 2. StartSubItem opens it, the
          // MarketItemPair Write fills the body, and EndSubItem completes the length. A null or
          // empty list produces no tag 2 at all.
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(itemPair, writer);
          DTOSerializer.Write(itemPair, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        en.Dispose();
      }
    }
    // The remaining scalars follow the same rule: a value of 0 writes neither a header nor a
    // payload.
    sortTime = obj.sort_time;
    if (sortTime != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(sortTime, writer);
    }
    sortPrice = obj.sort_price;
    if (sortPrice != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(sortPrice, writer);
    }
    roleMask = obj.role_mask;
    if (roleMask != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(roleMask, writer);
    }
    lowLevel = obj.low_level;
    if (lowLevel != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(lowLevel, writer);
    }
    highLevel = obj.high_level;
    if (highLevel != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(highLevel, writer);
    }
    pageIndex = obj.page_index;
    if (pageIndex != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(pageIndex, writer);
    }
    pageCount = obj.page_count;
    if (pageCount != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(pageCount, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Decodes tags 1 to 9 into the matching members. Tag 2 may repeat, and each occurrence is one
  /// embedded MarketItemPair.
  /// </summary>
  private static ProtoCmd.RequestMarketGoodsListClientCmd Read(ProtoCmd.RequestMarketGoodsListClientCmd
   obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RequestMarketGoodsListClientCmd(), reader)
          ;
          obj.sell_type = reader.ReadUInt32();
          break;
        case 2:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RequestMarketGoodsListClientCmd(), reader)
          ;
          System.Collections.Generic.List<ProtoCmd.MarketItemPair> itemPairs = obj.item_pair;
          // Decoded pairs are added to the object's existing item_pair list when there is one, or
          // otherwise to a list created here.
          if (itemPairs == null) itemPairs = new System.Collections.Generic.List<ProtoCmd.MarketItemPair>();
          {
            int fieldNumber = reader.FieldNumber;
            // Reads the sub-item for the header just consumed and keeps going while the next
            // header is also tag 2. A tag 2 entry that comes after a different field re-enters
            // this case through the outer loop.
            do
            {
              {
                System.Collections.Generic.List<ProtoCmd.MarketItemPair> list = itemPairs;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The typed null selects the MarketItemPair overload of Read and makes it build a
                // fresh pair for each element instead of merging into one.
                ProtoCmd.MarketItemPair itemPair = DTOSerializer.Read((ProtoCmd.MarketItemPair)null,
                 reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                list.Add(itemPair);
              }
            }
            while (reader.TryReadFieldHeader(fieldNumber));
          }
          break;
        case 3:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RequestMarketGoodsListClientCmd(), reader)
          ;
          obj.sort_time = reader.ReadUInt32();
          break;
        case 4:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RequestMarketGoodsListClientCmd(), reader)
          ;
          obj.sort_price = reader.ReadUInt32();
          break;
        case 5:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RequestMarketGoodsListClientCmd(), reader)
          ;
          obj.role_mask = reader.ReadUInt32();
          break;
        case 6:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RequestMarketGoodsListClientCmd(), reader)
          ;
          obj.low_level = reader.ReadUInt32();
          break;
        case 7:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RequestMarketGoodsListClientCmd(), reader)
          ;
          obj.high_level = reader.ReadUInt32();
          break;
        case 8:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RequestMarketGoodsListClientCmd(), reader)
          ;
          obj.page_index = reader.ReadUInt32();
          break;
        case 9:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RequestMarketGoodsListClientCmd(), reader)
          ;
          obj.page_count = reader.ReadUInt32();
          break;
        default:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RequestMarketGoodsListClientCmd(), reader)
          ;
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RequestMarketGoodsListClientCmd(), reader);
    return obj;
  }
  /// <summary>
  /// Writes the same tags 1 to 9 as the RequestMarketGoodsListClientCmd writer, then page_total
  /// under tag 10 when nonzero and the goods entries as repeated embedded messages under tag 11.
  /// </summary>
  private static void Write(ProtoCmd.ReturnMarketGoodsListClientCmd obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(ProtoCmd.ReturnMarketGoodsListClientCmd)) TypeModel.ThrowUnexpectedSubtype(
    typeof(ProtoCmd.ReturnMarketGoodsListClientCmd), obj.GetType());
    uint sellType;
    System.Collections.Generic.List<ProtoCmd.MarketItemPair> itemPairs;
    uint sortTime;
    uint sortPrice;
    uint roleMask;
    uint lowLevel;
    uint highLevel;
    uint pageIndex;
    uint pageCount;
    uint pageTotal;
    System.Collections.Generic.List<ProtoCmd.GoodsData> goodsDataList;
    sellType = obj.sell_type;
    if (sellType != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(sellType, writer);
    }
    itemPairs = obj.item_pair;
    if (itemPairs != null)
    {
      System.Collections.Generic.List<ProtoCmd.MarketItemPair> values = itemPairs;
      System.Collections.Generic.List<ProtoCmd.MarketItemPair>.Enumerator en = values.GetEnumerator();
      try
      {
        while (en.MoveNext())
        {
          ProtoCmd.MarketItemPair itemPair = en.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(itemPair, writer);
          DTOSerializer.Write(itemPair, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        en.Dispose();
      }
    }
    sortTime = obj.sort_time;
    if (sortTime != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(sortTime, writer);
    }
    sortPrice = obj.sort_price;
    if (sortPrice != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(sortPrice, writer);
    }
    roleMask = obj.role_mask;
    if (roleMask != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(roleMask, writer);
    }
    lowLevel = obj.low_level;
    if (lowLevel != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(lowLevel, writer);
    }
    highLevel = obj.high_level;
    if (highLevel != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(highLevel, writer);
    }
    pageIndex = obj.page_index;
    if (pageIndex != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(pageIndex, writer);
    }
    pageCount = obj.page_count;
    if (pageCount != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(pageCount, writer);
    }
    pageTotal = obj.page_total;
    if (pageTotal != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(pageTotal, writer);
    }
    goodsDataList = obj.goods_data;
    if (goodsDataList != null)
    {
      System.Collections.Generic.List<ProtoCmd.GoodsData> values = goodsDataList;
      System.Collections.Generic.List<ProtoCmd.GoodsData>.Enumerator en = values.GetEnumerator();
      try
      {
        while (en.MoveNext())
        {
          ProtoCmd.GoodsData goodsData = en.Current;
          // Each GoodsData goes under tag 11 as its own length-delimited sub-item through the
          // GoodsData Write overload, in list order. The Read below decodes them with the
          // GoodsData Read at the top of this partial class.
          ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(goodsData, writer);
          DTOSerializer.Write(goodsData, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        en.Dispose();
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Handles tags 1 to 9 the same way as the request reader, plus tag 10 for page_total and
  /// repeated tag 11 for GoodsData entries. Any other tag becomes extension data.
  /// </summary>
  private static ProtoCmd.ReturnMarketGoodsListClientCmd Read(ProtoCmd.ReturnMarketGoodsListClientCmd
   obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReturnMarketGoodsListClientCmd(), reader)
          ;
          obj.sell_type = reader.ReadUInt32();
          break;
        case 2:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReturnMarketGoodsListClientCmd(), reader)
          ;
          System.Collections.Generic.List<ProtoCmd.MarketItemPair> itemPairs = obj.item_pair;
          if (itemPairs == null) itemPairs = new System.Collections.Generic.List<ProtoCmd.MarketItemPair>();
          {
            int fieldNumber = reader.FieldNumber;
            do
            {
              {
                System.Collections.Generic.List<ProtoCmd.MarketItemPair> list = itemPairs;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                ProtoCmd.MarketItemPair itemPair = DTOSerializer.Read((ProtoCmd.MarketItemPair)null,
                 reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                list.Add(itemPair);
              }
            }
            while (reader.TryReadFieldHeader(fieldNumber));
          }
          break;
        case 3:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReturnMarketGoodsListClientCmd(), reader)
          ;
          obj.sort_time = reader.ReadUInt32();
          break;
        case 4:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReturnMarketGoodsListClientCmd(), reader)
          ;
          obj.sort_price = reader.ReadUInt32();
          break;
        case 5:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReturnMarketGoodsListClientCmd(), reader)
          ;
          obj.role_mask = reader.ReadUInt32();
          break;
        case 6:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReturnMarketGoodsListClientCmd(), reader)
          ;
          obj.low_level = reader.ReadUInt32();
          break;
        case 7:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReturnMarketGoodsListClientCmd(), reader)
          ;
          obj.high_level = reader.ReadUInt32();
          break;
        case 8:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReturnMarketGoodsListClientCmd(), reader)
          ;
          obj.page_index = reader.ReadUInt32();
          break;
        case 9:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReturnMarketGoodsListClientCmd(), reader)
          ;
          obj.page_count = reader.ReadUInt32();
          break;
        case 10:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReturnMarketGoodsListClientCmd(), reader)
          ;
          obj.page_total = reader.ReadUInt32();
          break;
        case 11:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReturnMarketGoodsListClientCmd(), reader)
          ;
          System.Collections.Generic.List<ProtoCmd.GoodsData> goodsDataList = obj.goods_data;
          // Goods entries go into the object's existing goods_data list when there is one, or
          // otherwise into a list created here.
          if (goodsDataList == null) goodsDataList = new System.Collections.Generic.List<ProtoCmd.GoodsData>();
          {
            int fieldNumber = reader.FieldNumber;
            do
            {
              {
                System.Collections.Generic.List<ProtoCmd.GoodsData> list = goodsDataList;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Each entry is decoded into a new GoodsData within its own length limit. As a
                // result, the nested tags 7 and 8 of one entry cannot run into the next entry.
                ProtoCmd.GoodsData goodsData = DTOSerializer.Read((ProtoCmd.GoodsData)null,
                 reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                list.Add(goodsData);
              }
            }
            while (reader.TryReadFieldHeader(fieldNumber));
          }
          break;
        default:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReturnMarketGoodsListClientCmd(), reader)
          ;
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.ReturnMarketGoodsListClientCmd(), reader);
    return obj;
  }
  /// <summary>
  /// Writes the single playerid field under tag 1, and skips it when it is 0.
  /// </summary>
  private static void Write(ProtoCmd.RequestMyGoodsListClientCmd obj, ProtoBuf.ProtoWriter
   writer)
  {
    if (obj.GetType() != typeof(ProtoCmd.RequestMyGoodsListClientCmd)) TypeModel.ThrowUnexpectedSubtype(
    typeof(ProtoCmd.RequestMyGoodsListClientCmd), obj.GetType());
    uint playerId;
    playerId = obj.playerid;
    if (playerId != 0u)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt32(playerId, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads tag 1 into playerid. An empty message still yields a new instance, and this method
  /// leaves its playerid unset.
  /// </summary>
  private static ProtoCmd.RequestMyGoodsListClientCmd Read(ProtoCmd.RequestMyGoodsListClientCmd
   obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RequestMyGoodsListClientCmd(), reader)
          ;
          obj.playerid = reader.ReadUInt32();
          break;
        default:
          if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RequestMyGoodsListClientCmd(), reader)
          ;
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoCmd.RequestMyGoodsListClientCmd(), reader);
    return obj;
  }
}
