/*
 * Decodes a ChangeUseSkillClientCmd from a protobuf-net reader by reading field headers until the
 * reader returns zero or less. Fields 1 to 4 go to skill_id, src_pos, dst_pos and ret, and any
 * other field number is appended to the object's extension data. The object is created lazily and
 * registered with NoteObject before it is filled. A passed-in value receives the fields, merging
 * the stream into it, and an empty message still yields a new default instance, so the result is
 * never null.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    private static ProtoCmd.ChangeUseSkillClientCmd Read(ProtoCmd.ChangeUseSkillClientCmd value, ProtoBuf.ProtoReader reader)
    {
        int fieldHeader;
        // ReadFieldHeader yields the field number of the next field and zero or less at the end of
        // the message, which ends the loop.
        while ((fieldHeader = reader.ReadFieldHeader()) > 0)
        {
            if (fieldHeader != 1)
            {
                if (fieldHeader != 2)
                {
                    if (fieldHeader != 3)
                    {
                        if (fieldHeader != 4)
                        {
                            // Field numbers other than 1 to 4, such as 5, are kept as extension
                            // data on the object rather than dropped.
                            if (value == null)
                            {
                                var skill = new ProtoCmd.ChangeUseSkillClientCmd();
                                // The new instance is registered with the reader before any of its
                                // fields are read.
                                ProtoBuf.ProtoReader.NoteObject(skill, reader);
                                value = skill;
                            }
                            reader.AppendExtensionData(value);
                        }
                        else
                        {
                            if (value == null)
                            {
                                var skill = new ProtoCmd.ChangeUseSkillClientCmd();
                                ProtoBuf.ProtoReader.NoteObject(skill, reader);
                                value = skill;
                            }
                            // The enum arrives as a raw Int32, so it is checked before the cast; a
                            // number not defined in ErrorCode raises through ThrowEnumException
                            // and ret is left unchanged.
                            int code = reader.ReadInt32();
                            if (!Enum.IsDefined(typeof(ProtoCmd.ErrorCode), code))
                            {
                                reader.ThrowEnumException(typeof(ProtoCmd.ErrorCode), code);
                            }
                            value.ret = (ProtoCmd.ErrorCode)code;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            var dst = new ProtoCmd.ChangeUseSkillClientCmd();
                            ProtoBuf.ProtoReader.NoteObject(dst, reader);
                            value = dst;
                        }
                        value.dst_pos = reader.ReadInt32();
                    }
                }
                else
                {
                    if (value == null)
                    {
                        var dst2 = new ProtoCmd.ChangeUseSkillClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(dst2, reader);
                        value = dst2;
                    }
                    value.src_pos = reader.ReadInt32();
                }
            }
            else
            {
                if (value == null)
                {
                    var dst3 = new ProtoCmd.ChangeUseSkillClientCmd();
                    ProtoBuf.ProtoReader.NoteObject(dst3, reader);
                    value = dst3;
                }
                value.skill_id = reader.ReadUInt32();
            }
        }
        // Reached with null only when no field at all was read, so an empty message gives a
        // default object instead of null.
        if (value == null)
        {
            var dst4 = new ProtoCmd.ChangeUseSkillClientCmd();
            ProtoBuf.ProtoReader.NoteObject(dst4, reader);
            value = dst4;
        }
        return value;
    }

}
