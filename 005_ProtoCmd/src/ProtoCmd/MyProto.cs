using ProtoBuf;

namespace ProtoCmd {
      /// <summary>
      /// Mail attachment kinds are plain sequential numbers, not bits, so an attachment holds
      /// exactly one kind. The Value in each ProtoEnum is what goes on the wire. It must stay equal
      /// to the C# value and match the server, so existing numbers must never be renumbered or
      /// reused.
      /// </summary>
      [ProtoContract(Name = @"AttachmentType")]
      public enum AttachmentType
      {
            
            [ProtoEnum(Name = @"AttachmentType_None", Value = 0)]
            AttachmentType_None = 0,
            
            [ProtoEnum(Name = @"AttachmentType_Money", Value = 1)]
            AttachmentType_Money = 1,
            
            [ProtoEnum(Name = @"AttachmentType_Exp", Value = 2)]
            AttachmentType_Exp = 2,
            
            [ProtoEnum(Name = @"AttachmentType_Credits", Value = 3)]
            AttachmentType_Credits = 3,
            
            [ProtoEnum(Name = @"AttachmentType_Item", Value = 4)]
            AttachmentType_Item = 4,
            
            [ProtoEnum(Name = @"AttachmentType_Sprite", Value = 5)]
            AttachmentType_Sprite = 5,
            
            [ProtoEnum(Name = @"AttachmentType_Rune", Value = 6)]
            AttachmentType_Rune = 6,
            
            [ProtoEnum(Name = @"AttachmentType_Physical", Value = 7)]
            AttachmentType_Physical = 7,
            
            [ProtoEnum(Name = @"AttachmentType_Contrib", Value = 8)]
            AttachmentType_Contrib = 8,
            
            [ProtoEnum(Name = @"AttachmentType_Soul", Value = 9)]
            AttachmentType_Soul = 9,
            
            [ProtoEnum(Name = @"AttachmentType_Prestige", Value = 10)]
            AttachmentType_Prestige = 10
      }
      
      /// <summary>
      /// Each nonzero value is a distinct bit, so a cell's restrictions can be OR-ed together. For
      /// example, BlockWalk | BlockFight gives 5 and can still be split back apart. A new
      /// restriction takes the next free bit, 128. The enum has no [Flags] attribute, so ToString
      /// prints a combined value as a number.
      /// </summary>
      [ProtoContract(Name = @"BlockType")]
      public enum BlockType
      {
            
            [ProtoEnum(Name = @"BlockNone", Value = 0)]
            BlockNone = 0,
            
            [ProtoEnum(Name = @"BlockWalk", Value = 1)]
            BlockWalk = 1,
            
            [ProtoEnum(Name = @"BlockDynamic", Value = 2)]
            BlockDynamic = 2,
            
            [ProtoEnum(Name = @"BlockFight", Value = 4)]
            BlockFight = 4,
            
            [ProtoEnum(Name = @"BlockSell", Value = 8)]
            BlockSell = 8,
            
            [ProtoEnum(Name = @"BlockSafeAll", Value = 16)]
            BlockSafeAll = 16,
            
            [ProtoEnum(Name = @"BlockFly", Value = 32)]
            BlockFly = 32,
            
            [ProtoEnum(Name = @"BlockMagic", Value = 64)]
            BlockMagic = 64
      }

      /// <summary>
      /// There is no member with value 0, so default(Camp) matches no named faction. Code that
      /// switches on Camp must handle unset values.
      /// </summary>
      [ProtoContract(Name = @"Camp")]
      public enum Camp
      {
            
            [ProtoEnum(Name = @"Camp_China", Value = 1)]
            Camp_China = 1,
            
            [ProtoEnum(Name = @"Camp_America", Value = 2)]
            Camp_America = 2,
            
            [ProtoEnum(Name = @"Camp_England", Value = 3)]
            Camp_England = 3,
            
            [ProtoEnum(Name = @"Camp_Soviets", Value = 4)]
            Camp_Soviets = 4,
            
            [ProtoEnum(Name = @"Camp_Evil", Value = 5)]
            Camp_Evil = 5,
            
            [ProtoEnum(Name = @"Camp_Neutral", Value = 6)]
            Camp_Neutral = 6,
            
            [ProtoEnum(Name = @"Camp_BeCalled", Value = 7)]
            Camp_BeCalled = 7
      }
      
      /// <summary>
      /// This enum also starts at 1, so default(CampType) is not a named battle side.
      /// </summary>
      [ProtoContract(Name = @"CampType")]
      public enum CampType
      {
            
            [ProtoEnum(Name = @"CampType_Challenger", Value = 1)]
            CampType_Challenger = 1,
            
            [ProtoEnum(Name = @"CampType_Accepter", Value = 2)]
            CampType_Accepter = 2,
            
            [ProtoEnum(Name = @"CampType_Neutral", Value = 3)]
            CampType_Neutral = 3
      }
      
      /// <summary>
      /// Channel values are distinct bits, so a set of channels fits in one int mask. Value 2 is
      /// not assigned here. The next free bit after ChatType_C_GuildWar is 524288.
      /// </summary>
      [ProtoContract(Name = @"ChatType_Client")]
      public enum ChatType_Client
      {
            
            [ProtoEnum(Name = @"ChatType_C_None", Value = 0)]
            ChatType_C_None = 0,
            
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
            
            [ProtoEnum(Name = @"ChatType_C_GuildWar", Value = 262144)]
            ChatType_C_GuildWar = 262144
      }
}
