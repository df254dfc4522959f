/*
 * Converts the character-selection and login-step messages of the ProtoCmd namespace to and from
 * protobuf wire format, as one part of the partial DTOSerializer type model. Each Write shown
 * emits only the fields that differ from their default, in field-number order, and then re-emits
 * any unknown fields kept from an earlier read. Each Read loops over field headers until the
 * reader reports none left. It creates the target object when the first field arrives, or at the
 * end if there are none, and registers it with the reader through NoteObject. Field numbers it
 * does not recognise go into the object's extension data. Nested messages and list entries recurse
 * into the overloads for their own types, inside StartSubItem/EndSubItem pairs.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using ProtoCmd;

public sealed partial class DTOSerializer : TypeModel
{
		
        /// <summary>
        /// Field 1 is read into num as a varint int32, field 2 carries repeated SelectPlayerData
        /// entries, and any other number is kept as extension data. The instance argument may be
        /// null; the object is then created on demand.
        /// </summary>
        private static PlayerListSelectClientCmd Read(PlayerListSelectClientCmd instance, ProtoReader source)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop. Fields are handled in whatever order they arrive on the wire.
    while((fieldNumber = source.ReadFieldHeader()) > 0)
      
        if(fieldNumber == 1) {
            // The cast to object makes this a reference comparison that ignores any == operator
            // overload. NoteObject registers the new object with the reader before its fields are
            // filled.
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.PlayerListSelectClientCmd(), source);
            // A later field 1 in the same message overwrites the earlier value, so the last one
            // wins.
            instance.num = source.ReadInt32();
            continue;
        } 
        else if(fieldNumber == 2) {
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.PlayerListSelectClientCmd(), source);
            // tmp starts as the existing list when data is already set, otherwise as a new empty
            // list.
            var tmp = instance.data ?? new List<ProtoCmd.SelectPlayerData>();
            // The current field number is captured so the loop below keeps consuming entries while
            // the next header carries this same number.
            int field = source.FieldNumber;
            do {
                // Each entry is length-delimited. StartSubItem confines the reader to that entry's
                // bytes, and the token must be handed back to EndSubItem before the next entry
                // starts.
                SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                // Passing null makes the SelectPlayerData overload build a fresh element for every
                // entry instead of merging into an existing one.
                ProtoCmd.SelectPlayerData item = Read((ProtoCmd.SelectPlayerData)null, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                tmp.Add(item);
            } while(source.TryReadFieldHeader(field));
            continue;
        } else {
            
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.PlayerListSelectClientCmd(), source);
            // Unknown fields are stored on the object so that a later Write of the same object
            // appends them back unchanged.
            source.AppendExtensionData((IExtensible)instance);
        }
    
    // A message with no fields at all still yields a new object, so none of these Read methods
    // returns null.
    if(((object)instance)==null)
        ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.PlayerListSelectClientCmd(), source);
    return instance;
  }
  

		
        /// <summary>
        /// Only field 1, a nested CreatePlayerData, is known for this message.
        /// </summary>
        private static void Write(CreateSelectClientCmd instance, ProtoWriter dest)
  {
    ProtoCmd.CreateSelectClientCmd value = instance;
    // The exact runtime type must match. A subclass instance throws through ThrowUnexpectedSubtype
    // rather than being written as its base type.
    if(value.GetType() != typeof(CreateSelectClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CreateSelectClientCmd), value.GetType());
    CreatePlayerData obj;
    // A null data means field 1 is left out of the output entirely.
    if((obj = value.data) != null) {
        // Wire type String marks a length-delimited field. StartSubItem and EndSubItem bracket the
        // nested bytes so that they are written with their length prefix.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
        Write(obj, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    // Extension data collected by an earlier Read is written after the known fields.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
  

		
        /// <summary>
        /// Field 1 is merged into the existing data object when there is one, and any other field
        /// is kept as extension data.
        /// </summary>
        private static CreateSelectClientCmd Read(CreateSelectClientCmd instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0)
      
        if(fieldNumber == 1) {
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.CreateSelectClientCmd(), source);
            // Passing the current data object lets a repeated field 1 merge into the same
            // CreatePlayerData rather than replace it; when data is null, the nested Read creates
            // one.
            ProtoCmd.CreatePlayerData obj = instance.data;
            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            ProtoCmd.CreatePlayerData newBaseItem = Read(obj, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            // data is only assigned when the nested Read returns an object, so an existing value
            // is never cleared here.
            if(newBaseItem != null)
                instance.data = newBaseItem;
        } else {
            
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.CreateSelectClientCmd(), source);
            source.AppendExtensionData((IExtensible)instance);
        }
    
    if(((object)instance)==null)
        ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.CreateSelectClientCmd(), source);
    return instance;
  }
  

		
        /// <summary>
        /// Writes charid as field 1, a varint int32, followed by any extension data.
        /// </summary>
        private static void Write(PlayerSelectClientCmd instance, ProtoWriter dest)
  {
    ProtoCmd.PlayerSelectClientCmd value = instance;
    if(value.GetType() != typeof(PlayerSelectClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerSelectClientCmd), value.GetType());
    int val;
    // A zero charid is not written, so a reader leaves charid untouched. Example: charid 5 becomes
    // the bytes 0x08 0x05, where 0x08 is field 1 with wire type Variant.
    if((val = value.charid) != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
  

		
        /// <summary>
        /// Field 1 is read into charid, and any other field number is kept as extension data.
        /// </summary>
        private static PlayerSelectClientCmd Read(PlayerSelectClientCmd instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0)
      
        if(fieldNumber == 1) {
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.PlayerSelectClientCmd(), source);
            instance.charid = source.ReadInt32();
            continue;
        } else {
            
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.PlayerSelectClientCmd(), source);
            source.AppendExtensionData((IExtensible)instance);
        }
    
    if(((object)instance)==null)
        ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.PlayerSelectClientCmd(), source);
    return instance;
  }
  

		
        /// <summary>
        /// Field 1 is sex as an unsigned varint, and field 2 is name as a length-delimited string.
        /// </summary>
        private static void Write(CreateRandomRoleNameClientCmd instance, ProtoWriter dest)
  {
    ProtoCmd.CreateRandomRoleNameClientCmd value = instance;
    if(value.GetType() != typeof(CreateRandomRoleNameClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CreateRandomRoleNameClientCmd), value.GetType());
    uint val;
    // Zero is the default for uint and is not written.
    if((val = value.sex) != default(uint)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteUInt32(val, dest);
    }
    string str;
    // Null and empty strings are both omitted, so after a round trip a reader cannot tell them
    // apart.
    if((str = value.name) == null)
    {
    } else if(str != "") {
        // Example: name "ab" is written as 0x12 0x02 followed by the two UTF-8 bytes, where 0x12
        // is field 2 with wire type String.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteString(str, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
  

		
        /// <summary>
        /// Fields 1 and 2 are read into sex and name, and any other number is kept as extension
        /// data.
        /// </summary>
        private static CreateRandomRoleNameClientCmd Read(CreateRandomRoleNameClientCmd instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0)
      
        if(fieldNumber == 1) {
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.CreateRandomRoleNameClientCmd(), source);
            // ReadUInt32 decodes the varint that Write produced with WriteUInt32.
            instance.sex = source.ReadUInt32();
            continue;
        } 
        else if(fieldNumber == 2) {
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.CreateRandomRoleNameClientCmd(), source);
            string newBaseItem;
            // The non-null check leaves the current name in place if the reader yields no string.
            if((newBaseItem = source.ReadString())!=null)
                instance.name = newBaseItem;
            continue;
        } else {
            
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.CreateRandomRoleNameClientCmd(), source);
            source.AppendExtensionData((IExtensible)instance);
        }
    
    if(((object)instance)==null)
        ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.CreateRandomRoleNameClientCmd(), source);
    return instance;
  }
  

		
        /// <summary>
        /// Field 1 is name as a string, and field 2 is err_code as a varint int32.
        /// </summary>
        private static void Write(CheckNameSelectClientCmd instance, ProtoWriter dest)
  {
    ProtoCmd.CheckNameSelectClientCmd value = instance;
    if(value.GetType() != typeof(CheckNameSelectClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CheckNameSelectClientCmd), value.GetType());
    string str;
    if((str = value.name) == null)
    {
    } else if(str != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteString(str, dest);
    }
    int val;
    // A non-zero err_code is written as a plain int32 varint. A negative code such as -1 therefore
    // takes ten bytes on the wire, while small positive codes take one.
    if((val = value.err_code) != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
  

		
        /// <summary>
        /// Fields 1 and 2 are read into name and err_code, and any other number is kept as
        /// extension data.
        /// </summary>
        private static CheckNameSelectClientCmd Read(CheckNameSelectClientCmd instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0)
      
        if(fieldNumber == 1) {
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.CheckNameSelectClientCmd(), source);
            string newBaseItem;
            if((newBaseItem = source.ReadString())!=null)
                instance.name = newBaseItem;
            continue;
        } 
        else if(fieldNumber == 2) {
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.CheckNameSelectClientCmd(), source);
            instance.err_code = source.ReadInt32();
            continue;
        } else {
            
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.CheckNameSelectClientCmd(), source);
            source.AppendExtensionData((IExtensible)instance);
        }
    
    if(((object)instance)==null)
        ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.CheckNameSelectClientCmd(), source);
    return instance;
  }
  

		
        /// <summary>
        /// Field 1 is charid as a varint int32, and field 2 is numPassword as a string.
        /// </summary>
        private static void Write(DeleteSelectClientCmd instance, ProtoWriter dest)
  {
    ProtoCmd.DeleteSelectClientCmd value = instance;
    if(value.GetType() != typeof(DeleteSelectClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DeleteSelectClientCmd), value.GetType());
    int val;
    if((val = value.charid) != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    }
    string str;
    // numPassword is left out when null or empty, just like the other string fields in this file.
    if((str = value.numPassword) == null)
    {
    } else if(str != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteString(str, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
  

		
        /// <summary>
        /// Fields 1 and 2 are read into charid and numPassword, and unknown fields go to extension
        /// data.
        /// </summary>
        private static DeleteSelectClientCmd Read(DeleteSelectClientCmd instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0)
      
        if(fieldNumber == 1) {
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.DeleteSelectClientCmd(), source);
            instance.charid = source.ReadInt32();
            continue;
        } 
        else if(fieldNumber == 2) {
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.DeleteSelectClientCmd(), source);
            string newBaseItem;
            if((newBaseItem = source.ReadString())!=null)
                instance.numPassword = newBaseItem;
            continue;
        } else {
            
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.DeleteSelectClientCmd(), source);
            source.AppendExtensionData((IExtensible)instance);
        }
    
    if(((object)instance)==null)
        ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.DeleteSelectClientCmd(), source);
    return instance;
  }
  

		
        /// <summary>
        /// Field 1 is charid, and field 2 is the ret enum written as a varint.
        /// </summary>
        private static void Write(ReturnDeleteSelectClientCmd instance, ProtoWriter dest)
  {
    ProtoCmd.ReturnDeleteSelectClientCmd value = instance;
    if(value.GetType() != typeof(ReturnDeleteSelectClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ReturnDeleteSelectClientCmd), value.GetType());
    int val;
    if((val = value.charid) != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    }
    ProtoCmd.DeleteCharRet val0;
    // DeleteCharRet_OK is the value that gets omitted, so only the error results put field 2 on
    // the wire.
    if((val0 = value.ret) != DeleteCharRet.DeleteCharRet_OK) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        // The value is written as the integer of one of the four known members. Any other value
        // reaches ThrowEnumException.
        switch(val0) {
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val0); break;
            case DeleteCharRet.DeleteCharRet_OK:
                ProtoBuf.ProtoWriter.WriteInt32((int)DeleteCharRet.DeleteCharRet_OK, dest);
                break;
            case DeleteCharRet.DeleteCharRet_RS_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((int)DeleteCharRet.DeleteCharRet_RS_ERROR, dest);
                break;
            case DeleteCharRet.DeleteCharRet_RS_ERROR_IsArmyLeader:
                ProtoBuf.ProtoWriter.WriteInt32((int)DeleteCharRet.DeleteCharRet_RS_ERROR_IsArmyLeader, dest);
                break;
            case DeleteCharRet.DeleteCharRet_DS_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((int)DeleteCharRet.DeleteCharRet_DS_ERROR, dest);
                break;
        }

    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
  

		
        private static ReturnDeleteSelectClientCmd Read(ReturnDeleteSelectClientCmd instance, ProtoReader source)
  {
    // thisValue is declared outside the loop and is reassigned each time field 2 is read, so the
    // last occurrence decides ret.
    ProtoCmd.DeleteCharRet thisValue = default(ProtoCmd.DeleteCharRet);
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0)
      
        if(fieldNumber == 1) {
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ReturnDeleteSelectClientCmd(), source);
            instance.charid = source.ReadInt32();
            continue;
        } 
        else if(fieldNumber == 2) {
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ReturnDeleteSelectClientCmd(), source);
            int enumValue = source.ReadInt32();
            // Wire values 1 to 4 map to OK, RS_ERROR, RS_ERROR_IsArmyLeader and DS_ERROR in that
            // order. Example: 3 becomes RS_ERROR_IsArmyLeader, while 0 or 5 makes
            // ThrowEnumException fire.
            switch(enumValue) {
                default:
                    source.ThrowEnumException(typeof(ProtoCmd.DeleteCharRet), enumValue); break;
                case 1:
                    thisValue = DeleteCharRet.DeleteCharRet_OK; break;
                case 2:
                    thisValue = DeleteCharRet.DeleteCharRet_RS_ERROR; break;
                case 3:
                    thisValue = DeleteCharRet.DeleteCharRet_RS_ERROR_IsArmyLeader; break;
                case 4:
                    thisValue = DeleteCharRet.DeleteCharRet_DS_ERROR; break;
            }

            instance.ret = thisValue;
            continue;
        } else {
            
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ReturnDeleteSelectClientCmd(), source);
            source.AppendExtensionData((IExtensible)instance);
        }
    
    if(((object)instance)==null)
        ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ReturnDeleteSelectClientCmd(), source);
    return instance;
  }
  

		
        /// <summary>
        /// This message has no known fields, so the output holds only the extension data.
        /// </summary>
        private static void Write(BackSelectClientCmd instance, ProtoWriter dest)
  {
    ProtoCmd.BackSelectClientCmd value = instance;
    if(value.GetType() != typeof(BackSelectClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BackSelectClientCmd), value.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
  

		
        /// <summary>
        /// Every field number is unknown to this message, so each one read is kept as extension
        /// data.
        /// </summary>
        private static BackSelectClientCmd Read(BackSelectClientCmd instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0)
      
        { 
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.BackSelectClientCmd(), source);
            source.AppendExtensionData((IExtensible)instance);
        }
    
    if(((object)instance)==null)
        ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.BackSelectClientCmd(), source);
    return instance;
  }
  

		
        /// <summary>
        /// Field 1 is retcode as a varint int32; a zero retcode is not written.
        /// </summary>
        private static void Write(ReqPassword2SelectClientCmd instance, ProtoWriter dest)
  {
    ProtoCmd.ReqPassword2SelectClientCmd value = instance;
    if(value.GetType() != typeof(ReqPassword2SelectClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ReqPassword2SelectClientCmd), value.GetType());
    int val;
    if((val = value.retcode) != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
  

		
        /// <summary>
        /// Field 1 is read into retcode, and any other number is kept as extension data.
        /// </summary>
        private static ReqPassword2SelectClientCmd Read(ReqPassword2SelectClientCmd instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0)
      
        if(fieldNumber == 1) {
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ReqPassword2SelectClientCmd(), source);
            instance.retcode = source.ReadInt32();
            continue;
        } else {
            
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ReqPassword2SelectClientCmd(), source);
            source.AppendExtensionData((IExtensible)instance);
        }
    
    if(((object)instance)==null)
        ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ReqPassword2SelectClientCmd(), source);
    return instance;
  }
  

		
        /// <summary>
        /// Field 1 is passwd2 as a string, left out when null or empty.
        /// </summary>
        private static void Write(ReturnPassword2SelectClientCmd instance, ProtoWriter dest)
  {
    ProtoCmd.ReturnPassword2SelectClientCmd value = instance;
    if(value.GetType() != typeof(ReturnPassword2SelectClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ReturnPassword2SelectClientCmd), value.GetType());
    string str;
    if((str = value.passwd2) == null)
    {
    } else if(str != "") {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteString(str, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
  

		
        /// <summary>
        /// Field 1 is read into passwd2 only when the reader returns a non-null string.
        /// </summary>
        private static ReturnPassword2SelectClientCmd Read(ReturnPassword2SelectClientCmd instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0)
      
        if(fieldNumber == 1) {
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ReturnPassword2SelectClientCmd(), source);
            string newBaseItem;
            if((newBaseItem = source.ReadString())!=null)
                instance.passwd2 = newBaseItem;
            continue;
        } else {
            
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ReturnPassword2SelectClientCmd(), source);
            source.AppendExtensionData((IExtensible)instance);
        }
    
    if(((object)instance)==null)
        ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.ReturnPassword2SelectClientCmd(), source);
    return instance;
  }
  
        /// <summary>
        /// Field 1 is the step enum written as a varint, followed by any extension data.
        /// </summary>
        private static void Write(LoginStepSelectClientCmd instance, ProtoWriter dest)
  {
    ProtoCmd.LoginStepSelectClientCmd value = instance;
    if(value.GetType() != typeof(LoginStepSelectClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LoginStepSelectClientCmd), value.GetType());
    ProtoCmd.LoginStep val0;
    // LoginStep_None is the value that gets omitted, so a reader of such a message never sees
    // field 1.
    if((val0 = value.step) != LoginStep.LoginStep_None) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // The seven known members are each written as their integer value. Any value outside them
        // reaches ThrowEnumException.
        switch(val0) {
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val0); break;
            case LoginStep.LoginStep_None:
                ProtoBuf.ProtoWriter.WriteInt32((int)LoginStep.LoginStep_None, dest);
                break;
            case LoginStep.LoginStep_Access:
                ProtoBuf.ProtoWriter.WriteInt32((int)LoginStep.LoginStep_Access, dest);
                break;
            case LoginStep.LoginStep_Relation:
                ProtoBuf.ProtoWriter.WriteInt32((int)LoginStep.LoginStep_Relation, dest);
                break;
            case LoginStep.LoginStep_Control:
                ProtoBuf.ProtoWriter.WriteInt32((int)LoginStep.LoginStep_Control, dest);
                break;
            case LoginStep.LoginStep_Database:
                ProtoBuf.ProtoWriter.WriteInt32((int)LoginStep.LoginStep_Database, dest);
                break;
            case LoginStep.LoginStep_Game:
                ProtoBuf.ProtoWriter.WriteInt32((int)LoginStep.LoginStep_Game, dest);
                break;
            case LoginStep.LoginStep_Done:
                ProtoBuf.ProtoWriter.WriteInt32((int)LoginStep.LoginStep_Done, dest);
                break;
        }

    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
  

		
        private static LoginStepSelectClientCmd Read(LoginStepSelectClientCmd instance, ProtoReader source)
  {
    // thisValue holds the enum decoded from the most recent field 1, and the loop copies it into
    // step.
    ProtoCmd.LoginStep thisValue = default(ProtoCmd.LoginStep);
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0)
      
        if(fieldNumber == 1) {
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.LoginStepSelectClientCmd(), source);
            int enumValue = source.ReadInt32();
            // Wire values 1 to 7 map to None, Access, Relation, Control, Database, Game and Done
            // in that order. Example: 5 becomes LoginStep_Database, while 8 makes
            // ThrowEnumException fire.
            switch(enumValue) {
                default:
                    source.ThrowEnumException(typeof(ProtoCmd.LoginStep), enumValue); break;
                case 1:
                    thisValue = LoginStep.LoginStep_None; break;
                case 2:
                    thisValue = LoginStep.LoginStep_Access; break;
                case 3:
                    thisValue = LoginStep.LoginStep_Relation; break;
                case 4:
                    thisValue = LoginStep.LoginStep_Control; break;
                case 5:
                    thisValue = LoginStep.LoginStep_Database; break;
                case 6:
                    thisValue = LoginStep.LoginStep_Game; break;
                case 7:
                    thisValue = LoginStep.LoginStep_Done; break;
            }

            instance.step = thisValue;
            continue;
        } else {
            
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.LoginStepSelectClientCmd(), source);
            source.AppendExtensionData((IExtensible)instance);
        }
    
    if(((object)instance)==null)
        ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.LoginStepSelectClientCmd(), source);
    return instance;
  }
  

		
        /// <summary>
        /// Field 1 is ip as a varint int32; zero is not written, and a negative value takes ten
        /// bytes.
        /// </summary>
        private static void Write(SendClientIPSelectClientCmd instance, ProtoWriter dest)
  {
    ProtoCmd.SendClientIPSelectClientCmd value = instance;
    if(value.GetType() != typeof(SendClientIPSelectClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SendClientIPSelectClientCmd), value.GetType());
    int val;
    if((val = value.ip) != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
  

		
        /// <summary>
        /// Field 1 is read into ip, and any other number is kept as extension data.
        /// </summary>
        private static SendClientIPSelectClientCmd Read(SendClientIPSelectClientCmd instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0)
      
        if(fieldNumber == 1) {
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SendClientIPSelectClientCmd(), source);
            instance.ip = source.ReadInt32();
            continue;
        } else {
            
            if(((object)instance)==null)
                ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SendClientIPSelectClientCmd(), source);
            source.AppendExtensionData((IExtensible)instance);
        }
    
    if(((object)instance)==null)
        ProtoBuf.ProtoReader.NoteObject(instance = new ProtoCmd.SendClientIPSelectClientCmd(), source);
    return instance;
  }
  

		
        /// <summary>
        /// Field 1 is mac as a varint int32. It is omitted when zero and written in ten bytes when
        /// negative, followed by any extension data.
        /// </summary>
        private static void Write(SendPhysicalAddressSelectClientCmd instance, ProtoWriter dest)
  {
    ProtoCmd.SendPhysicalAddressSelectClientCmd value = instance;
    if(value.GetType() != typeof(SendPhysicalAddressSelectClientCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SendPhysicalAddressSelectClientCmd), value.GetType());
    int val;
    if((val = value.mac) != default(int)) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
  }
}
