/*
 * Declares the chat channel codes a client sends or receives, as a protobuf-net enum. Each
 * member's wire value comes from its ProtoEnum Value, which here always equals its C# numeric
 * value, so the number cast in code and the number on the wire agree.
 */
using ProtoBuf;

namespace ProtoCmd {
      /// <summary>
      /// The explicit contract Name is the name used in the protobuf schema, so it stays fixed even
      /// if the C# type is renamed.
      /// </summary>
      [ProtoContract(Name = @"ChatType_Client")]
      public enum ChatType_Client
      {
            
            /// <summary>
            /// Zero is the C# default for any enum, so a field that is never assigned reads as
            /// ChatType_C_None.
            /// </summary>
            [ProtoEnum(Name = @"ChatType_C_None", Value = 0)]
            ChatType_C_None = 0,
            
            /// <summary>
            /// Every nonzero member is a single bit (1, then 4 through 262144), so no two members
            /// share a bit.
            /// </summary>
            [ProtoEnum(Name = @"ChatType_C_Client_All", Value = 1)]
            ChatType_C_Client_All = 1,
            
            [ProtoEnum(Name = @"ChatType_C_Nearby", Value = 4)]
            ChatType_C_Nearby = 4,
            
            [ProtoEnum(Name = @"ChatType_C_Map", Value = 8)]
            ChatType_C_Map = 8,
            
            [ProtoEnum(Name = @"ChatType_C_AllyCountry", Value = 16)]
            ChatType_C_AllyCountry = 16,
            
            [ProtoEnum(Name = @"ChatType_C_Team", Value = 32)]
            ChatType_C_Team = 32,
            
            [ProtoEnum(Name = @"ChatType_C_Army", Value = 64)]
            ChatType_C_Army = 64,
            
            [ProtoEnum(Name = @"ChatType_C_Country", Value = 128)]
            ChatType_C_Country = 128,
            
            [ProtoEnum(Name = @"ChatType_C_World", Value = 256)]
            ChatType_C_World = 256,
            
            [ProtoEnum(Name = @"ChatType_C_Client_PrivateChannel", Value = 512)]
            ChatType_C_Client_PrivateChannel = 512,
            
            [ProtoEnum(Name = @"ChatType_C_Client_PrivateWnd", Value = 1024)]
            ChatType_C_Client_PrivateWnd = 1024,
            
            [ProtoEnum(Name = @"ChatType_C_Client_UsrDefine", Value = 2048)]
            ChatType_C_Client_UsrDefine = 2048,
            
            [ProtoEnum(Name = @"ChatType_C_Horn", Value = 4096)]
            ChatType_C_Horn = 4096,
            
            [ProtoEnum(Name = @"ChatType_C_Sociaty", Value = 8192)]
            ChatType_C_Sociaty = 8192,
            
            [ProtoEnum(Name = @"ChatType_C_GM", Value = 16384)]
            ChatType_C_GM = 16384,
            
            [ProtoEnum(Name = @"ChatType_C_Sys", Value = 32768)]
            ChatType_C_Sys = 32768,
            
            [ProtoEnum(Name = @"ChatType_C_MsgBox", Value = 65536)]
            ChatType_C_MsgBox = 65536,
            
            [ProtoEnum(Name = @"ChatType_C_Center", Value = 131072)]
            ChatType_C_Center = 131072,
            
            /// <summary>
            /// Protobuf writes enums as varints of seven bits per byte, so 262144 (2^18) takes
            /// three bytes while 1 takes one.
            /// </summary>
            [ProtoEnum(Name = @"ChatType_C_GuildWar", Value = 262144)]
            ChatType_C_GuildWar = 262144
      }
}
