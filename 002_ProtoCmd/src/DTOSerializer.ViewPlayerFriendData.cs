/*
 * Hand-written protobuf-net read and write routines for the view-player and friend messages, added
 * to the partial DTOSerializer type model. Each Write first rejects subclasses, then emits only
 * fields that differ from their default. Each field gets a header and wire type, and nested
 * messages are framed by a StartSubItem/EndSubItem pair around the Write overload for that type.
 * Each Read loops over field headers until ReadFieldHeader returns zero or less, creates its
 * object lazily on the first field, and routes unknown field numbers to AppendExtensionData.
 * Overloads are chosen by static type, so ReturnViewPlayerInfoClientCmd's Read calls
 * PlayerExtraData's Read, which in turn calls MilitaryExtraData's Read. A Write and its Read must
 * agree on field numbers and wire types.
 */
using System;

public sealed partial class DTOSerializer :ProtoBuf.Meta.TypeModel

{

/// <summary>
/// Decodes a PlayerExtraData by switching on each field header. Fields 1, 2, 3, 8, 9, 10 and 12 are
/// single sub-messages. For these the current property value is passed into the nested Read so the
/// new data merges into it, and the result is stored only when non-null. Fields 4, 6, 7 and 11 are
/// repeated sub-messages. Each element is read from a null seed, so it is a fresh instance, and the
/// do-while keeps reading while TryReadFieldHeader matches the same number. For example, headers 4,
/// 4, 5 read two pet entries in one pass, then stop so the outer loop handles field 5. Empty input
/// still returns a new object.
/// </summary>
private static ProtoCmd.PlayerExtraData Read(ProtoCmd.PlayerExtraData obj, ProtoBuf.ProtoReader reader){int field; while((field = reader.ReadFieldHeader())>0){ ProtoBuf.SubItemToken token; ProtoCmd.PlayerEquipData playerEquipData; if (field != 1){
} else{ if (obj == null){ ProtoCmd.PlayerExtraData playerExtraData = new ProtoCmd.PlayerExtraData(); ProtoBuf.ProtoReader.NoteObject(playerExtraData, reader); obj = playerExtraData; }ProtoCmd.PlayerEquipData playerEquipData2 = obj.equipdata; token = ProtoBuf.ProtoReader.StartSubItem(reader); ProtoCmd.PlayerEquipData playerEquipData3 = DTOSerializer.Read(playerEquipData2, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); playerEquipData = playerEquipData3; if (playerEquipData != null){ obj.equipdata = playerEquipData; }continue;}ProtoCmd.FightProp fightProp; if (field != 2){
} else{ if (obj == null){ ProtoCmd.PlayerExtraData playerExtraData2 = new ProtoCmd.PlayerExtraData(); ProtoBuf.ProtoReader.NoteObject(playerExtraData2, reader); obj = playerExtraData2; }ProtoCmd.FightProp fightProp2 = obj.fightprop; token = ProtoBuf.ProtoReader.StartSubItem(reader); ProtoCmd.FightProp fightProp3 = DTOSerializer.Read(fightProp2, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); fightProp = fightProp3; if (fightProp != null){ obj.fightprop = fightProp; }continue;}ProtoCmd.AllSpreadDetailInfo allSpreadDetailInfo; if (field != 3){
} else{ if (obj == null){ ProtoCmd.PlayerExtraData playerExtraData3 = new ProtoCmd.PlayerExtraData(); ProtoBuf.ProtoReader.NoteObject(playerExtraData3, reader); obj = playerExtraData3; }ProtoCmd.AllSpreadDetailInfo allSpreadDetailInfo2 = obj.spread; token = ProtoBuf.ProtoReader.StartSubItem(reader); ProtoCmd.AllSpreadDetailInfo allSpreadDetailInfo3 = DTOSerializer.Read(allSpreadDetailInfo2, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); allSpreadDetailInfo = allSpreadDetailInfo3; if (allSpreadDetailInfo != null){ obj.spread = allSpreadDetailInfo; }continue;}System.Collections.Generic.List<ProtoCmd.PetData> list; if (field != 4){
} else{ if (obj == null){ ProtoCmd.PlayerExtraData playerExtraData4 = new ProtoCmd.PlayerExtraData(); ProtoBuf.ProtoReader.NoteObject(playerExtraData4, reader); obj = playerExtraData4; }list = obj.pet; if (list == null){ list = new System.Collections.Generic.List<ProtoCmd.PetData>(); }int fieldNumber = reader.FieldNumber; do{ System.Collections.Generic.List<ProtoCmd.PetData> petList = list; ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader); ProtoCmd.PetData item = DTOSerializer.Read(default(ProtoCmd.PetData), reader); ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader); petList.Add(item); }while(reader.TryReadFieldHeader(fieldNumber));continue;}if (field != 5){
} else{ if (obj == null){ ProtoCmd.PlayerExtraData playerExtraData5 = new ProtoCmd.PlayerExtraData(); ProtoBuf.ProtoReader.NoteObject(playerExtraData5, reader); obj = playerExtraData5; }uint played_id = reader.ReadUInt32(); obj.played_id = played_id; continue; }if (field != 6){
} else{ if (obj == null){ ProtoCmd.PlayerExtraData playerExtraData6 = new ProtoCmd.PlayerExtraData(); ProtoBuf.ProtoReader.NoteObject(playerExtraData6, reader); obj = playerExtraData6; }System.Collections.Generic.List<ProtoCmd.MarkRuneData> markRune = obj.mark_rune; if (markRune == null){ markRune = new System.Collections.Generic.List<ProtoCmd.MarkRuneData>(); }int fieldNumber = reader.FieldNumber; do{ System.Collections.Generic.List<ProtoCmd.MarkRuneData> markRuneList = markRune; ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader); ProtoCmd.MarkRuneData item2 = DTOSerializer.Read(default(ProtoCmd.MarkRuneData), reader); ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader); markRuneList.Add(item2); }while(reader.TryReadFieldHeader(fieldNumber));continue;}if (field != 7){
} else{ if (obj == null){ ProtoCmd.PlayerExtraData playerExtraData7 = new ProtoCmd.PlayerExtraData(); ProtoBuf.ProtoReader.NoteObject(playerExtraData7, reader); obj = playerExtraData7; }System.Collections.Generic.List<ProtoCmd.RuneLinkAttr> linkAttr = obj.link_attr; if (linkAttr == null){ linkAttr = new System.Collections.Generic.List<ProtoCmd.RuneLinkAttr>(); }int fieldNumber = reader.FieldNumber; do{ System.Collections.Generic.List<ProtoCmd.RuneLinkAttr> linkAttrList = linkAttr; ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader); ProtoCmd.RuneLinkAttr item3 = DTOSerializer.Read(default(ProtoCmd.RuneLinkAttr), reader); ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader); linkAttrList.Add(item3); }while(reader.TryReadFieldHeader(fieldNumber));continue;}if (field != 8){
} else{ if (obj == null){ ProtoCmd.PlayerExtraData playerExtraData8 = new ProtoCmd.PlayerExtraData(); ProtoBuf.ProtoReader.NoteObject(playerExtraData8, reader); obj = playerExtraData8; }ProtoCmd.FightProp fightProp4 = obj.rune_fightprop; token = ProtoBuf.ProtoReader.StartSubItem(reader); ProtoCmd.FightProp fightProp5 = DTOSerializer.Read(fightProp4, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); fightProp = fightProp5; if (fightProp != null){ obj.rune_fightprop = fightProp; }continue;}if (field != 9){
} else{ if (obj == null){ ProtoCmd.PlayerExtraData playerExtraData9 = new ProtoCmd.PlayerExtraData(); ProtoBuf.ProtoReader.NoteObject(playerExtraData9, reader); obj = playerExtraData9; }ProtoCmd.FightProp fightProp6 = obj.pet_fightprop; token = ProtoBuf.ProtoReader.StartSubItem(reader); ProtoCmd.FightProp fightProp7 = DTOSerializer.Read(fightProp6, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); fightProp = fightProp7; if (fightProp != null){ obj.pet_fightprop = fightProp; }continue;}if (field != 10){
} else{ if (obj == null){ ProtoCmd.PlayerExtraData playerExtraData10 = new ProtoCmd.PlayerExtraData(); ProtoBuf.ProtoReader.NoteObject(playerExtraData10, reader); obj = playerExtraData10; }ProtoCmd.MilitaryExtraData militaryExtraData = obj.military_data; token = ProtoBuf.ProtoReader.StartSubItem(reader); ProtoCmd.MilitaryExtraData militaryExtraData2 = DTOSerializer.Read(militaryExtraData, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); ProtoCmd.MilitaryExtraData militaryExtraData3 = militaryExtraData2; if (militaryExtraData3 != null){ obj.military_data = militaryExtraData3; }continue;}if (field != 11){
} else{ if (obj == null){ ProtoCmd.PlayerExtraData playerExtraData11 = new ProtoCmd.PlayerExtraData(); ProtoBuf.ProtoReader.NoteObject(playerExtraData11, reader); obj = playerExtraData11; }System.Collections.Generic.List<ProtoCmd.MapMercenaryData> mercenary = obj.mercenary; if (mercenary == null){ mercenary = new System.Collections.Generic.List<ProtoCmd.MapMercenaryData>(); }int fieldNumber = reader.FieldNumber; do{ System.Collections.Generic.List<ProtoCmd.MapMercenaryData> mercenaryList = mercenary; ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader); ProtoCmd.MapMercenaryData item4 = DTOSerializer.Read(default(ProtoCmd.MapMercenaryData), reader); ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader); mercenaryList.Add(item4); }while(reader.TryReadFieldHeader(fieldNumber));continue;}if (field != 12){
} else{ if (obj == null){ ProtoCmd.PlayerExtraData playerExtraData12 = new ProtoCmd.PlayerExtraData(); ProtoBuf.ProtoReader.NoteObject(playerExtraData12, reader); obj = playerExtraData12; }ProtoCmd.PlayerWerwolfEquipData playerWerwolfEquipData = obj.werwolf_equip; token = ProtoBuf.ProtoReader.StartSubItem(reader); ProtoCmd.PlayerWerwolfEquipData playerWerwolfEquipData2 = DTOSerializer.Read(playerWerwolfEquipData, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); ProtoCmd.PlayerWerwolfEquipData playerWerwolfEquipData3 = playerWerwolfEquipData2; if (playerWerwolfEquipData3 != null){ obj.werwolf_equip = playerWerwolfEquipData3; }continue;}if (obj == null){ ProtoCmd.PlayerExtraData playerExtraData13 = new ProtoCmd.PlayerExtraData(); ProtoBuf.ProtoReader.NoteObject(playerExtraData13, reader); obj = playerExtraData13; }reader.AppendExtensionData(obj);}if (obj == null){ ProtoCmd.PlayerExtraData playerExtraData14 = new ProtoCmd.PlayerExtraData(); ProtoBuf.ProtoReader.NoteObject(playerExtraData14, reader); obj = playerExtraData14; }return obj;}
/// <summary>
/// Encodes MilitaryExtraData as fields 1, 2 and 3 in that order. Any exact-type mismatch throws
/// through ThrowUnexpectedSubtype before anything is written. A stage or pvp_power of 0 and a null
/// fightprop are omitted, so the reader leaves those properties at whatever it already holds. The
/// fightprop sub-message is length-prefixed (WireType.String). The token from StartSubItem must be
/// passed to EndSubItem so the writer can close that length. Extension data captured on an earlier
/// read is appended last.
/// </summary>
private static void Write(ProtoCmd.MilitaryExtraData obj, ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(ProtoCmd.MilitaryExtraData)){ ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.MilitaryExtraData), obj.GetType()); }uint stage = obj.stage; if (stage == 0u){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(stage, writer); }ProtoCmd.FightProp fightprop = obj.fightprop; if (fightprop == null){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(fightprop, writer); DTOSerializer.Write(fightprop, writer); ProtoBuf.ProtoWriter.EndSubItem(token, writer); }uint pvp_power = obj.pvp_power; if (pvp_power == 0u){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(pvp_power, writer); }ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);}
/// <summary>
/// Reads MilitaryExtraData, reusing the local stage for both uint fields: field 1 goes to stage and
/// field 3 to pvp_power. Field 2 merges into the existing fightprop through the FightProp Read
/// overload, and a null result leaves the property unchanged. Unknown fields are kept as extension
/// data. If no fields arrive at all, the final check still creates and registers an instance, so
/// callers never get null back.
/// </summary>
private static ProtoCmd.MilitaryExtraData Read(ProtoCmd.MilitaryExtraData obj, ProtoBuf.ProtoReader reader){int field; while((field = reader.ReadFieldHeader())>0){ uint stage; if (field != 1){
} else{ if (obj == null){ ProtoCmd.MilitaryExtraData militaryExtraData = new ProtoCmd.MilitaryExtraData(); ProtoBuf.ProtoReader.NoteObject(militaryExtraData, reader); obj = militaryExtraData; }stage = reader.ReadUInt32(); obj.stage = stage; continue; }if (field != 2){
} else{ if (obj == null){ ProtoCmd.MilitaryExtraData militaryExtraData2 = new ProtoCmd.MilitaryExtraData(); ProtoBuf.ProtoReader.NoteObject(militaryExtraData2, reader); obj = militaryExtraData2; }ProtoCmd.FightProp fightprop = obj.fightprop; ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader); ProtoCmd.FightProp fightprop2 = DTOSerializer.Read(fightprop, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); ProtoCmd.FightProp fightprop3 = fightprop2; if (fightprop3 != null){ obj.fightprop = fightprop3; }continue;}if (field != 3){
} else{ if (obj == null){ ProtoCmd.MilitaryExtraData militaryExtraData3 = new ProtoCmd.MilitaryExtraData(); ProtoBuf.ProtoReader.NoteObject(militaryExtraData3, reader); obj = militaryExtraData3; }stage = reader.ReadUInt32(); obj.pvp_power = stage; continue; }if (obj == null){ ProtoCmd.MilitaryExtraData militaryExtraData4 = new ProtoCmd.MilitaryExtraData(); ProtoBuf.ProtoReader.NoteObject(militaryExtraData4, reader); obj = militaryExtraData4; }reader.AppendExtensionData(obj);}if (obj == null){ ProtoCmd.MilitaryExtraData militaryExtraData5 = new ProtoCmd.MilitaryExtraData(); ProtoBuf.ProtoReader.NoteObject(militaryExtraData5, reader); obj = militaryExtraData5; }return obj;}
/// <summary>
/// Writes the view-player request with playerid as field 1 only when it is nonzero. The name goes
/// out as field 2 only when it is neither null nor empty. A null name and an empty name therefore
/// produce identical bytes, and a reader cannot tell them apart.
/// </summary>
private static void Write(ProtoCmd.RequestViewPlayerInfoClientCmd obj, ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(ProtoCmd.RequestViewPlayerInfoClientCmd)){ ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestViewPlayerInfoClientCmd), obj.GetType()); }uint playerid = obj.playerid; if (playerid == 0u){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(playerid, writer); }string name = obj.name; if (name == null){
} else if (name != ""){ ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(name, writer); }ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);}
/// <summary>
/// Reads the view-player request. Field 1 sets playerid, and field 2 sets name only when ReadString
/// returns non-null, so an existing name is never cleared to null. The object is created and passed
/// to NoteObject at the first field of any kind, including unknown ones sent to
/// AppendExtensionData. It is also created after the loop if the stream held no fields.
/// </summary>
private static ProtoCmd.RequestViewPlayerInfoClientCmd Read(ProtoCmd.RequestViewPlayerInfoClientCmd obj, ProtoBuf.ProtoReader reader){int field; while((field = reader.ReadFieldHeader())> 0){ if (field != 1){
} else{ if (obj == null){ ProtoCmd.RequestViewPlayerInfoClientCmd requestViewPlayerInfoClientCmd = new ProtoCmd.RequestViewPlayerInfoClientCmd(); ProtoBuf.ProtoReader.NoteObject(requestViewPlayerInfoClientCmd, reader); obj = requestViewPlayerInfoClientCmd; }uint playerid = reader.ReadUInt32(); obj.playerid = playerid; continue; }if (field != 2){
} else{ if (obj == null){ ProtoCmd.RequestViewPlayerInfoClientCmd requestViewPlayerInfoClientCmd2 = new ProtoCmd.RequestViewPlayerInfoClientCmd(); ProtoBuf.ProtoReader.NoteObject(requestViewPlayerInfoClientCmd2, reader); obj = requestViewPlayerInfoClientCmd2; }string text = reader.ReadString(); if (text != null){ obj.name = text; }continue; }if (obj == null){ ProtoCmd.RequestViewPlayerInfoClientCmd requestViewPlayerInfoClientCmd3 = new ProtoCmd.RequestViewPlayerInfoClientCmd(); ProtoBuf.ProtoReader.NoteObject(requestViewPlayerInfoClientCmd3, reader); obj = requestViewPlayerInfoClientCmd3; }reader.AppendExtensionData(obj);}if (obj == null){ ProtoCmd.RequestViewPlayerInfoClientCmd requestViewPlayerInfoClientCmd4 = new ProtoCmd.RequestViewPlayerInfoClientCmd(); ProtoBuf.ProtoReader.NoteObject(requestViewPlayerInfoClientCmd4, reader); obj = requestViewPlayerInfoClientCmd4; }return obj;}
/// <summary>
/// Writes the view-player reply. ret is written as field 1 only when it is nonzero. basedata is
/// written as length-prefixed field 2 when it is not null. The token local is declared once and
/// shared with the extradata block below.
/// </summary>
private static void Write(ProtoCmd.ReturnViewPlayerInfoClientCmd obj, ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(ProtoCmd.ReturnViewPlayerInfoClientCmd)){ ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.ReturnViewPlayerInfoClientCmd), obj.GetType()); }uint ret = obj.ret; if (ret == 0u){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(ret, writer); }ProtoCmd.PlayerBaseData basedata = obj.basedata; ProtoBuf.SubItemToken token;if (basedata == null){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer); token = ProtoBuf.ProtoWriter.StartSubItem(basedata, writer); DTOSerializer.Write(basedata, writer); ProtoBuf.ProtoWriter.EndSubItem(token, writer); }ProtoCmd.PlayerExtraData extradata = obj.extradata;
// Sharing one token variable works because each StartSubItem is matched by its EndSubItem before
// the next begins. If the blocks were interleaved, the length prefix would be closed for the wrong
// sub-item. extradata is field 3, written through the PlayerExtraData Write overload.
if (extradata == null){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer); token = ProtoBuf.ProtoWriter.StartSubItem(extradata, writer); DTOSerializer.Write(extradata, writer); ProtoBuf.ProtoWriter.EndSubItem(token, writer); }ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);}
/// <summary>
/// Reads the view-player reply. Field 1 is ret. Fields 2 and 3 merge into the existing basedata and
/// extradata through their own Read overloads, and field 3 goes through the PlayerExtraData Read
/// defined above. Each nested result replaces the property only when it is non-null. Unrecognized
/// fields are preserved through AppendExtensionData, so a later Write of the same object re-emits
/// them.
/// </summary>
private static ProtoCmd.ReturnViewPlayerInfoClientCmd Read(ProtoCmd.ReturnViewPlayerInfoClientCmd obj, ProtoBuf.ProtoReader reader){int field; while((field = reader.ReadFieldHeader())>0){ uint ret; if (field != 1){
} else{ if (obj == null){ ProtoCmd.ReturnViewPlayerInfoClientCmd returnViewPlayerInfoClientCmd = new ProtoCmd.ReturnViewPlayerInfoClientCmd(); ProtoBuf.ProtoReader.NoteObject(returnViewPlayerInfoClientCmd, reader); obj = returnViewPlayerInfoClientCmd; }ret = reader.ReadUInt32(); obj.ret = ret; continue; }ProtoBuf.SubItemToken token;if (field != 2){
} else{ if (obj == null){ ProtoCmd.ReturnViewPlayerInfoClientCmd returnViewPlayerInfoClientCmd2 = new ProtoCmd.ReturnViewPlayerInfoClientCmd(); ProtoBuf.ProtoReader.NoteObject(returnViewPlayerInfoClientCmd2, reader); obj = returnViewPlayerInfoClientCmd2; }ProtoCmd.PlayerBaseData playerBaseData = obj.basedata; token = ProtoBuf.ProtoReader.StartSubItem(reader); ProtoCmd.PlayerBaseData playerBaseData2 = DTOSerializer.Read(playerBaseData, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); ProtoCmd.PlayerBaseData playerBaseData3 = playerBaseData2; if (playerBaseData3 != null){ obj.basedata = playerBaseData3; }continue;}if (field != 3){
} else{ if (obj == null){ ProtoCmd.ReturnViewPlayerInfoClientCmd returnViewPlayerInfoClientCmd3 = new ProtoCmd.ReturnViewPlayerInfoClientCmd(); ProtoBuf.ProtoReader.NoteObject(returnViewPlayerInfoClientCmd3, reader); obj = returnViewPlayerInfoClientCmd3; }ProtoCmd.PlayerExtraData playerExtraData = obj.extradata; token = ProtoBuf.ProtoReader.StartSubItem(reader); ProtoCmd.PlayerExtraData playerExtraData2 = DTOSerializer.Read(playerExtraData, reader); ProtoBuf.ProtoReader.EndSubItem(token, reader); ProtoCmd.PlayerExtraData playerExtraData3 = playerExtraData2; if (playerExtraData3 != null){ obj.extradata = playerExtraData3; }continue;}if (obj == null){ ProtoCmd.ReturnViewPlayerInfoClientCmd returnViewPlayerInfoClientCmd4 = new ProtoCmd.ReturnViewPlayerInfoClientCmd(); ProtoBuf.ProtoReader.NoteObject(returnViewPlayerInfoClientCmd4, reader); obj = returnViewPlayerInfoClientCmd4; }reader.AppendExtensionData(obj);}if (obj == null){ ProtoCmd.ReturnViewPlayerInfoClientCmd returnViewPlayerInfoClientCmd5 = new ProtoCmd.ReturnViewPlayerInfoClientCmd(); ProtoBuf.ProtoReader.NoteObject(returnViewPlayerInfoClientCmd5, reader); obj = returnViewPlayerInfoClientCmd5; }return obj;}
/// <summary>
/// Writes a FriendData record as up to eleven fields, numbered to match the cases in its Read
/// below. playerid is field 1 when nonzero. playername is field 2 when it is neither null nor
/// empty, so a reader sees the same absence for both.
/// </summary>
private static void Write(ProtoCmd.FriendData obj, ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(ProtoCmd.FriendData)){ ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.FriendData), obj.GetType()); }uint playerid = obj.playerid; if (playerid == 0u){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(playerid, writer); }string playername = obj.playername; if (playername == null){
} else if (playername != ""){ ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(playername, writer); }uint role = obj.role;
// role is field 3 and is skipped at 0, so a role of 0 cannot be told apart from an unset role on
// the wire.
if (role == 0u){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(role, writer); }uint sex = obj.sex;
// sex is field 4, written as a varint only when nonzero.
if (sex == 0u){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(sex, writer); }uint level = obj.level;
// level is field 5, written only when nonzero.
if (level == 0u){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(level, writer); }uint vip = obj.vip;
// vip is field 6, written only when nonzero.
if (vip == 0u){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(vip, writer); }uint domestication = obj.domestication;
// domestication is field 7, written only when nonzero.
if (domestication == 0u){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(domestication, writer); }bool online = obj.online;
// online is field 8 and is only written when true. A false value is omitted, so a reader keeps its
// prior or default value.
if (!online){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteBoolean(online, writer); }bool is_domesticate = obj.is_domesticate;
// is_domesticate is field 9 and, like online, is written only when true.
if (!is_domesticate){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteBoolean(is_domesticate, writer); }uint fight = obj.fight;
// fight is field 10, written as an unsigned varint only when nonzero.
if (fight == 0u){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(fight, writer); }int guild = obj.guild;
// guild is field 11 and is the only signed field, written with WriteInt32 and read back with
// ReadInt32. Under the standard protobuf varint rules, a negative guild such as -1 takes ten bytes
// on the wire. Extension data follows the last field.
if (guild == 0){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(guild, writer); }ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);}
/// <summary>
/// Reads a FriendData, dispatching on field numbers 1 to 11. The shared local number holds each
/// uint field and flag holds the two booleans (fields 8 and 9). Field 11 uses ReadInt32 to match
/// the signed write. A null string for field 2 leaves playername unchanged. Fields may arrive in
/// any order, and a repeated field number simply overwrites the earlier value. Unknown fields
/// become extension data.
/// </summary>
private static ProtoCmd.FriendData Read(ProtoCmd.FriendData obj, ProtoBuf.ProtoReader reader){int field; while((field = reader.ReadFieldHeader())>0){ uint number; if (field != 1){
} else{ if (obj == null){ ProtoCmd.FriendData friendData = new ProtoCmd.FriendData(); ProtoBuf.ProtoReader.NoteObject(friendData, reader); obj = friendData; }number = reader.ReadUInt32(); obj.playerid = number; continue; }if (field != 2){
} else{ if (obj == null){ ProtoCmd.FriendData friendData2 = new ProtoCmd.FriendData(); ProtoBuf.ProtoReader.NoteObject(friendData2, reader); obj = friendData2; }string text = reader.ReadString(); if (text != null){ obj.playername = text; }continue; }if (field != 3){
} else{ if (obj == null){ ProtoCmd.FriendData friendData3 = new ProtoCmd.FriendData(); ProtoBuf.ProtoReader.NoteObject(friendData3, reader); obj = friendData3; }number = reader.ReadUInt32(); obj.role = number; continue; }if (field != 4){
} else{ if (obj == null){ ProtoCmd.FriendData friendData4 = new ProtoCmd.FriendData(); ProtoBuf.ProtoReader.NoteObject(friendData4, reader); obj = friendData4; }number = reader.ReadUInt32(); obj.sex = number; continue; }if (field != 5){
} else{ if (obj == null){ ProtoCmd.FriendData friendData5 = new ProtoCmd.FriendData(); ProtoBuf.ProtoReader.NoteObject(friendData5, reader); obj = friendData5; }number = reader.ReadUInt32(); obj.level = number; continue; }if (field != 6){
} else{ if (obj == null){ ProtoCmd.FriendData friendData6 = new ProtoCmd.FriendData(); ProtoBuf.ProtoReader.NoteObject(friendData6, reader); obj = friendData6; }number = reader.ReadUInt32(); obj.vip = number; continue; }if (field != 7){
} else{ if (obj == null){ ProtoCmd.FriendData friendData7 = new ProtoCmd.FriendData(); ProtoBuf.ProtoReader.NoteObject(friendData7, reader); obj = friendData7; }number = reader.ReadUInt32(); obj.domestication = number; continue; }bool flag; if (field != 8){
} else{ if (obj == null){ ProtoCmd.FriendData friendData8 = new ProtoCmd.FriendData(); ProtoBuf.ProtoReader.NoteObject(friendData8, reader); obj = friendData8; }flag = reader.ReadBoolean(); obj.online = flag; continue; }if (field != 9){
} else{ if (obj == null){ ProtoCmd.FriendData friendData9 = new ProtoCmd.FriendData(); ProtoBuf.ProtoReader.NoteObject(friendData9, reader); obj = friendData9; }flag = reader.ReadBoolean(); obj.is_domesticate = flag; continue; }if (field != 10){
} else{ if (obj == null){ ProtoCmd.FriendData friendData10 = new ProtoCmd.FriendData(); ProtoBuf.ProtoReader.NoteObject(friendData10, reader); obj = friendData10; }number = reader.ReadUInt32(); obj.fight = number; continue; }if (field != 11){
} else{ if (obj == null){ ProtoCmd.FriendData friendData11 = new ProtoCmd.FriendData(); ProtoBuf.ProtoReader.NoteObject(friendData11, reader); obj = friendData11; }int guild = reader.ReadInt32(); obj.guild = guild; continue; }if (obj == null){ ProtoCmd.FriendData friendData12 = new ProtoCmd.FriendData(); ProtoBuf.ProtoReader.NoteObject(friendData12, reader); obj = friendData12; }reader.AppendExtensionData(obj);}if (obj == null){ ProtoCmd.FriendData friendData13 = new ProtoCmd.FriendData(); ProtoBuf.ProtoReader.NoteObject(friendData13, reader); obj = friendData13; }return obj;}
/// <summary>
/// Writes NewsData as id (field 1), text (field 2) and is_praise (field 3). Each field is skipped
/// when it holds its default.
/// </summary>
private static void Write(ProtoCmd.NewsData obj, ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(ProtoCmd.NewsData)){ ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.NewsData), obj.GetType()); }uint id = obj.id; if (id == 0u){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(id, writer); }string text = obj.text;
// The text field is emitted only for a non-null, non-empty string, so null and empty both
// round-trip as absent.
if (text == null){
} else if (text != ""){ ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(text, writer); }bool is_praise = obj.is_praise;
// is_praise is written only when true, so a false value costs no bytes and reads back as the
// default.
if (!is_praise){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteBoolean(is_praise, writer); }ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);}
/// <summary>
/// Reads NewsData. Field 1 sets id, field 2 sets text only when the string is non-null, and field 3
/// sets is_praise. Any other field number is stored as extension data on an object created on
/// demand. An empty message still yields a new NewsData registered through NoteObject.
/// </summary>
private static ProtoCmd.NewsData Read(ProtoCmd.NewsData obj, ProtoBuf.ProtoReader reader){int field; while((field = reader.ReadFieldHeader())> 0){ if (field != 1){
} else{ if (obj == null){ ProtoCmd.NewsData newsData = new ProtoCmd.NewsData(); ProtoBuf.ProtoReader.NoteObject(newsData, reader); obj = newsData; }uint id = reader.ReadUInt32(); obj.id = id; continue; }if (field != 2){
} else{ if (obj == null){ ProtoCmd.NewsData newsData2 = new ProtoCmd.NewsData(); ProtoBuf.ProtoReader.NoteObject(newsData2, reader); obj = newsData2; }string text = reader.ReadString(); if (text != null){ obj.text = text;}continue; }if (field != 3){
} else{ if (obj == null){ ProtoCmd.NewsData newsData3 = new ProtoCmd.NewsData(); ProtoBuf.ProtoReader.NoteObject(newsData3, reader); obj = newsData3; }bool flag = reader.ReadBoolean(); obj.is_praise = flag; continue; }if (obj == null){ ProtoCmd.NewsData newsData4 = new ProtoCmd.NewsData(); ProtoBuf.ProtoReader.NoteObject(newsData4, reader); obj = newsData4; }reader.AppendExtensionData(obj);}if (obj == null){ ProtoCmd.NewsData newsData5 = new ProtoCmd.NewsData(); ProtoBuf.ProtoReader.NoteObject(newsData5, reader); obj = newsData5; }return obj;}
/// <summary>
/// Writes a friend-list request holding only playerid as field 1. When playerid is 0, the body
/// consists of nothing but any appended extension data, which may be zero bytes.
/// </summary>
private static void Write(ProtoCmd.RequestFriendListClientCmd obj, ProtoBuf.ProtoWriter writer){ if (obj.GetType() != typeof(ProtoCmd.RequestFriendListClientCmd)){ ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestFriendListClientCmd), obj.GetType()); }uint playerid = obj.playerid; if (playerid == 0u){
} else{ ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(playerid, writer); }ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);}
}
