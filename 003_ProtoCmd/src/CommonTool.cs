/*
 * Static helpers for a Unity client. They cover stream and byte conversion, a build-time version
 * bump that rewrites a C# source file, and switch maps from quality, attribute, position and role
 * ids to localized text, sprite names and NGUI color tags. They also cover prefab instantiation,
 * scene queries (raycasts, terrain height, navmesh sampling) and small string, encoding and JSON
 * utilities. Most methods keep no state. The shared mutable field is version_App, which
 * BuildVersion fills by calling ReadAppVersion, then UpdateVersion, then UpdateAppVersion_app, in
 * that order. The static string arrays call LanguageMgr.Instance once, when the type is first
 * initialized, so their texts are fixed from then on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using ProtoBuf;
using ProtoCmd;
using System.Linq;
using JsonFx.Json;

public class CommonTool
{
    /// <summary>
    /// Copies the bytes from offset to the end of the stream, then rewinds to 0 so the caller finds
    /// the stream at its start whatever position it had. Example: length 10, offset 4 gives a
    /// 6-byte array. An offset past the end makes len negative, which is clamped to an empty array.
    /// </summary>
    public static byte[] MemoryStreamToBytes(MemoryStream memStream, int offset)
    {
        memStream.Seek(offset, SeekOrigin.Begin);

        int len = (int)memStream.Length - offset;
        if (len < 0)
        {
            len = 0;
        }
        byte[] data = new byte[len];
        memStream.Read(data, 0, len);

        memStream.Seek(0, SeekOrigin.Begin);

        return data;
    }

    /// <summary>
    /// The MemoryStream wraps the given array rather than copying it, so writes through the stream
    /// change the caller's bytes and the stream cannot grow past the array's size.
    /// </summary>
    public static Stream BytesToStream(byte[] bytes)
    {
        Stream memStream = new MemoryStream(bytes);
        return memStream;
    }

    /// <summary>
    /// Sizes the result by the full Length but reads from the current position, so the stream is
    /// expected to be seekable and at position 0. It is rewound afterwards.
    /// </summary>
    public static byte[] StreamToBytes(Stream stream)
    {
        byte[] data = new byte[stream.Length];
        stream.Read(data, 0, data.Length);
        stream.Seek(0, SeekOrigin.Begin);
        return data;
    }

    /// <summary>
    /// A relative path, so it resolves against the process working directory. BuildVersion reads
    /// and rewrites the APP_VERSION line of this source file.
    /// </summary>
    private const string APP_VERSION_FILE_PATH = @"Assets/Scripts/Common/GameCommon/GameVersion.cs";
    /// <summary>
    /// Order matters: the bumped value must be in version_App before UpdateAppVersion_app writes
    /// it. The bump starts from the value ReadAppVersion stored.
    /// </summary>
    public static void BuildVersion()
    {
        ReadAppVersion();
        // UpdateVersion sets the third part to today's month-day and adds one to the fourth, which
        // is never reset. So "1.0.X.5" becomes "1.0.<today MMdd>.6".
        version_App = UpdateVersion(version_App);
        UpdateAppVersion_app();
    }


    /// <summary>
    /// Shared between ReadAppVersion, UpdateVersion's caller and UpdateAppVersion_app. It stays
    /// empty until ReadAppVersion or the ApplicationVersion getter assigns it.
    /// </summary>
    private static string version_App = string.Empty;
    public static string ApplicationVersion
    {
        get
        {
            // Each read overwrites version_App with this fixed literal. Reading ApplicationVersion
            // between ReadAppVersion and UpdateAppVersion_app therefore changes what gets written
            // to the file.
            version_App = "1.0.0913.99";
            return version_App;
        }
    }

    public static string ReadAppVersion()
    {
        FileStream fileStream = new FileStream(APP_VERSION_FILE_PATH, FileMode.Open); // FileStream   

        StreamReader strmRdr = new StreamReader(fileStream);

        string ver = "1.0.0.0";
        string lineOfText = strmRdr.ReadLine();
        while (lineOfText != null)
        {
            if (lineOfText.Contains("APP_VERSION"))
            {
                string[] condarr = lineOfText.Split('"', '"');
                ver = condarr[1];
                break;
            }
            lineOfText = strmRdr.ReadLine();
        }

        strmRdr.Dispose();
        fileStream.Dispose();

        version_App = ver;
        return ver;
    }

    /// <summary>
    /// Rewrites the version file in place. Every line is copied into a memory buffer, except that
    /// the first line containing APP_VERSION is replaced by a declaration built from version_App
    /// with a two-tab indent. Later matching lines are kept as they are. WriteLine uses the
    /// platform newline, so all line endings in the file take that form after a rewrite.
    /// </summary>
    public static void UpdateAppVersion_app()
    {
        FileStream fileStream = new FileStream(APP_VERSION_FILE_PATH, FileMode.Open); // FileStream    

        StreamReader strmRdr = new StreamReader(fileStream, System.Text.Encoding.GetEncoding("utf-8"));
        MemoryStream memStream = new MemoryStream();
        StreamWriter strmWr = new StreamWriter(memStream, System.Text.Encoding.GetEncoding("utf-8"));

        string lineOfText = strmRdr.ReadLine();
        bool hasWrited = false;
        while (lineOfText != null)
        {
            if (!hasWrited && lineOfText.Contains("APP_VERSION"))
            {
                strmWr.WriteLine(string.Format("\t\tpublic const string APP_VERSION = \"{0}\";", version_App));
                hasWrited = true;
            }
            else
            {
                strmWr.WriteLine(lineOfText);
            }
            lineOfText = strmRdr.ReadLine();
        }
        // The writer must be flushed before memStream.Length is read; otherwise text still
        // buffered in the StreamWriter would be missing from the copy.
        strmWr.Flush();

        // The reader has consumed the file to its end, so the position goes back to 0 before
        // overwriting. GetBuffer can be larger than the data, which is why only Length bytes are
        // written.
        fileStream.Position = 0;
        fileStream.Write(memStream.GetBuffer(), 0, (int)memStream.Length);
        // Truncates leftover bytes from the old content when the new text is shorter.
        fileStream.SetLength(memStream.Length);
        fileStream.Flush();

        memStream.Dispose();
        strmWr.Dispose();
        strmRdr.Dispose();
        fileStream.Dispose();
    }

    private static string UpdateVersion(string version)
    {
        string new_version = "1.0.0.0";
        if (version != string.Empty)
        {
            string[] verNumAry = version.Split('.');
		
            string vDate = DateTime.Now.ToString("MMdd");
            if (verNumAry[2] != vDate)
            {
                verNumAry[2] = DateTime.Now.ToString("MMdd");
            }

            new_version = verNumAry[0] + "." + verNumAry[1] + "." + verNumAry[2] + "." + (int.Parse(verNumAry[3]) + 1).ToString();
        }

        return new_version;
    }

	/// <summary>
	/// Indexed by a numeric attribute id. Slot 0 and the other gaps hold empty strings, so looking
	/// them up gives no text. The last two slots hold crit and dodge, and there is no bounds check,
	/// so an id past the end throws.
	/// </summary>
	public static string[] EquipAttrType_String =
	{
		string.Empty,
		LanguageMgr.Instance.GetText("TEXT_HP"),
		LanguageMgr.Instance.GetText("TEXT_ATTACK"),
		LanguageMgr.Instance.GetText("GENERAL_0026"),
		LanguageMgr.Instance.GetText("GENERAL_0027"),
		LanguageMgr.Instance.GetText("GENERAL_0028"),
		LanguageMgr.Instance.GetText("GENERAL_0029"),
		string.Empty,
		LanguageMgr.Instance.GetText("TEXT_HP"),
		LanguageMgr.Instance.GetText("TEXT_ATTACK"),
		LanguageMgr.Instance.GetText("TEXT_DEF"),
		string.Empty,
		string.Empty,
		string.Empty,
		LanguageMgr.Instance.GetText("GENERAL_0031"),
		LanguageMgr.Instance.GetText("GENERAL_0032"),
		LanguageMgr.Instance.GetText("GENERAL_0033"),
		string.Empty,
		LanguageMgr.Instance.GetText("GENERAL_0034"),
		LanguageMgr.Instance.GetText("GENERAL_0035"),
		LanguageMgr.Instance.GetText("GENERAL_0036"),
		LanguageMgr.Instance.GetText("TEXT_LUCK"),
		LanguageMgr.Instance.GetText("ATTR_LUACK_RATE"),
		LanguageMgr.Instance.GetText("TEXT_PIERACE"),
		LanguageMgr.Instance.GetText("ATTR_PIERACE_PER"),
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		string.Empty,
		LanguageMgr.Instance.GetText("TEXT_CRIT"),
		LanguageMgr.Instance.GetText("TEXT_DODGE")

	};


	//装备等級颜色
	public static string[] QualityType_String =
	{
		LanguageMgr.Instance.GetText("GENERAL_0058"),//白色
		LanguageMgr.Instance.GetText("GENERAL_0059"),//绿色
		LanguageMgr.Instance.GetText("GENERAL_0060"),//蓝色
		LanguageMgr.Instance.GetText("GENERAL_0061"),//紫色
		LanguageMgr.Instance.GetText("GENERAL_0062")//橙色
	};

	/// <summary>
	/// Parallel to QualityType_String: the same index 0 to 4 gives a quality's name and its color.
	/// Purple and orange are built from 0 to 255 components divided by 255. Index 5, which the
	/// equipment sprite maps accept, is out of range here.
	/// </summary>
	public static Color[] QualityType_Color =
	{
		Color.white,//白色
		Color.green,//绿色
		Color.blue,//蓝色
		new Color(146.0f/255,0,1,1),//紫色
		new Color(1,142.0f/255,0,1)//橙色
	};

    /// <summary>
    /// 获取iPhone设备型号
    /// </summary>
    /// <returns></returns>
    public static string GetIosDeviceName()
    {
		string devicelName = string.Empty;
        return devicelName;
    }

    /// <summary>
    /// Casts a ray from the screen point with z forced to 0. It reaches 100 units and only layers
    /// in layerMask. A null camera or no hit returns null, and every hit is logged.
    /// </summary>
    public static GameObject GetSelObject(Camera camera,Vector3 screenPos,int layerMask)
    {
        if(null == camera)
        {
            return null;
        }

        Ray ray = camera.ScreenPointToRay(new Vector3(screenPos.x, screenPos.y, 0));
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit, 100f, layerMask))
        {
            Debug.Log("hit something Tag: " + hit.collider.gameObject.tag + "   Layer:"
                + hit.collider.gameObject.layer + "   name=" + hit.collider.name);
            return hit.collider.gameObject;
        }
        return null;

    }

    /// <summary>
    /// Wraps the first &lt;...&gt; span in an NGUI color tag and fills in %d. Every angle bracket
    /// becomes a space; the color goes where the first &lt; was and [-] where the first &gt; is
    /// found. Example: "Get &lt;%d&gt; gold", "[ff0000]", 5 gives "Get [ff0000] 5[-]  gold". Input
    /// without &lt; comes back unchanged, and a &lt; with no &gt; makes Insert throw.
    /// </summary>
    public static string SetNumAndColor(string scrStr, string strColor, int num)
    {
        string tmp = null;
        if (scrStr.Contains("<"))
        {
            int ab1 = scrStr.IndexOf("<");
            tmp = scrStr.Replace("<", " ").Insert(ab1, strColor);
            ab1 = tmp.IndexOf(">");
            tmp = tmp.Replace(">", " ").Insert(ab1, "[-]");
            return tmp.Replace("%d", Convert.ToString(num));
        }
        return scrStr;
    }

    /// <summary>
    /// Turns each pair of ch into a color tag and a closing [-], recursing until no ch is left.
    /// Example: "a|b|c" with '|' gives "a[d2c932]b[-]c" when strColor is "[d2c932]". An odd number
    /// of markers leaves a lone one whose second IndexOf returns -1, so Remove throws.
    /// </summary>
    public static string SetColor(string scrStr, char ch, string strColor)
    {
        string tmp = null;
        if (scrStr.Contains(ch.ToString()))
        {
            int ab1 = scrStr.IndexOf(ch);
            tmp = scrStr.Remove(ab1, 1).Insert(ab1, strColor);
            ab1 = tmp.IndexOf(ch);
            tmp = tmp.Remove(ab1, 1).Insert(ab1, "[-]");
            return SetColor(tmp, ch, strColor);
        }
        return scrStr;
    }

    /// <summary>
    /// Applies four marker characters in turn, each with its own color. None of the inserted tags
    /// contain a marker, so one pass does not disturb the next. Each marker must appear an even
    /// number of times.
    /// </summary>
    public static string SetAllColor(string scrStr)
    {
        string tmp = null;
        tmp = SetColor(scrStr, '|', "[d2c932]");
        tmp = SetColor(tmp, '#', "[f18715]");
        tmp = SetColor(tmp, '*', "[2db8a9]");
        tmp = SetColor(tmp, '@', "[24c833]");

        return tmp;
    }

    /// <summary>
    /// 通过品质id取得对应的品质类型
    /// </summary>
    /// <param name="qualityId">装备的品质id</param>
    /// <returns>返回的装备品质类型字符串</returns>
    public static string GetEquipmentQualitySprite(int qualityId)
    {
        // Ids 0 to 5 map to their border names. Any other id, including negatives, gets
        // "grid_gold".
        switch (qualityId)
        {
            case 0:
                return( "border0_0" );
            case 1:
                return( "border1_1" );
            case 2:
                return( "border2_2" );
            case 3:
                return( "border3_3" );

            case 4:
                return( "border4_4" );
            case 5:
                return( "border5_5" );
            default:
                return "grid_gold";
        }
    }

    /// <summary>
    /// 通过品质id取得对应的item品质类型
    /// </summary>
    /// <param name="qualityId">装备的品质id</param>
    /// <returns>返回的装备品质类型字符串</returns>
    public static string GetEquipmentQualityFlashFrame(int qualityId)
    {
        // Ids 0 to 4 return the plain border name, but id 5 returns the same "border5_5" as
        // GetEquipmentQualitySprite.
        switch (qualityId)
        {
            case 0:
                return( "border0" );
            case 1:
                return( "border1" );
            case 2:
                return( "border2" );
            case 3:
                return( "border3" );

            case 4:
                return( "border4" );
			case 5:
				return( "border5_5" );
            default:
                return "grid_gold";
        }
    }

    public static string GetItemQualityColor(int qualityId)
    {
        // Only forwards to CommonColor, so the color rules live there.
        return CommonColor.GetItemQualityColor(qualityId);
    }

    /// <summary>
    /// 获取卡牌对于品质的边框
    /// </summary>
    /// <param name="qualityId">品质ID</param>
    /// <returns></returns>
    public static string GetCardQualitySprite(int qualityId)
    {
        // Only ids 0 to 4 have card borders; id 5 falls to "grid_gold", unlike the equipment maps
        // above.
        switch (qualityId)
        {
            case 0:
                return "quality_border_while";

            case 1:
                return ("quality_border_green");

            case 2:
                return ("quality_border_blue");

            case 3:
                return ("quality_border_purple");

            case 4:
                return ("quality_border_orange");

            default:
                return "grid_gold";
        }
    }

    /// <summary>
    /// 获取卡牌属性图标
    /// </summary>
    /// <param name="elemId"></param>
    /// <returns></returns>
    public static string GetCardElemSprite(int elemId)
    {
        // Id 0 and any id outside 1 to 5 return null, so callers must handle a missing sprite
        // name.
        switch (elemId)
        {
            case 1:
                return "sac_water";
            case 2:
                return "sac_fire";
            case 3:
                return "sac_ice";
            case 4:
                return "sac_du";
            case 5:
                return "sac_an";
            default:
                return null;
        }
       
    }

    /// <summary>
    /// 获取卡牌头像外框sprite name
    /// </summary>
    /// <param name="borderId"></param>
    /// <returns></returns>
    public static string GetCardBorderSprite(int borderId)
    {
        // Border ids are 1-based, while the sprite suffixes run from 0: id 1 gives "sac0". Unknown
        // ids return null.
        switch (borderId)
        {
            case 1:
                return "sac0";
            case 2:
                return "sac1";
            case 3:
                return "sac2";
            case 4:
                return "sac3";
            case 5:
                return "sac4";

            default:
                return null;
        }
        
    }
        
    /// <summary>
    /// 通过装备类型获取对于装备的品阶
    /// </summary>
    /// <param name="pos">装备位置</param>
    /// <returns></returns>
    public static int GetEquipPostionGrade(EquipPostion pos)
    {
        // The position enum's integer value is the key passed to GearUIMgr. An unknown part yields
        // grade 0.
        EquipPartData part = GearUIMgr.GetInstance().GetEquipPartData((int)pos);

        if (null != part)
        {
            return (int)part.stengthen_data.order;
        }

        return 0;
    }
    
    /// <summary>
    /// 通过装备类型获取对于装备的强化
    /// </summary>
    /// <param name="pos"></param>
    /// <returns></returns>
    public static int GetEquipPositionLv( EquipPostion pos )
    {
        // Same lookup as GetEquipPostionGrade, but reads the strength level. A missing part gives
        // 0.
        EquipPartData part = GearUIMgr.GetInstance().GetEquipPartData((int)pos);

        if (null != part)
            return (int)part.stengthen_data.strength_lv;

        return 0;
    }

    /// <summary>
    /// 通过装备类型获取对应的sprite
    /// </summary>
    /// <param name="pos">装备类型</param>
    /// <returns></returns>
    public static string GetEquipPositionSprite(EquipPostion pos)
    {
        // Any position without its own case, such as an unset value, gets the literal "无" instead
        // of a sprite name.
        switch (pos)
        {
            case EquipPostion.EquipPosition_Weapon:
                return "zhuangbei_tongyong_wuqi";

            case EquipPostion.EquipPosition_ShoulderArmor:
                return "zhuangbei_tongyong_jianbu";

            case EquipPostion.EquipPosition_Helmet:
                return "zhuangbei_tongyong_toubu";

            case EquipPostion.EquipPosition_ChestArmor:
                return "zhuangbei_tongyong_shangshen";

            case EquipPostion.EquipPosition_ArmArmor:
                return "zhuangbei_tongyong_shoubi";

            case EquipPostion.EquipPosition_Belt:
                return "zhuangbei_tongyong_yaobu";

            case EquipPostion.EquipPosition_Boots:
                return "zhuangbei_tongyong_jiao";

            default:
                return "无";
        }
    }

    /// <summary>
    /// 取得装备评关位置所对于的名字
    /// </summary>
    /// <param name="pos"></param>
    /// <returns></returns>
    public static string GetEquipPositionName(EquipPostion pos)
    {
        switch (pos)
        {
            case EquipPostion.EquipPosition_Weapon:
                return LanguageMgr.Instance.GetText("EQUIP_POS_WEAPON");

            case EquipPostion.EquipPosition_ShoulderArmor:
                return LanguageMgr.Instance.GetText("EQUIP_POS_SHOULDER_ARMOR");

            case EquipPostion.EquipPosition_Helmet:
                return LanguageMgr.Instance.GetText("EQUIP_POS_HELMET");

            case EquipPostion.EquipPosition_ChestArmor:
                return LanguageMgr.Instance.GetText("EQUIP_POS_CHEST_ARMOR");

            case EquipPostion.EquipPosition_ArmArmor:
                return LanguageMgr.Instance.GetText("EQUIP_POS_ARM_ARMOR");

            case EquipPostion.EquipPosition_Belt:
                return LanguageMgr.Instance.GetText("EQUIP_POS_BELT");

            case EquipPostion.EquipPosition_Boots:
                return LanguageMgr.Instance.GetText("EQUIP_POS_BOOTS");

            default:
                return   LanguageMgr.Instance.GetText("TEXT_NONE");
        }
    }

    /// <summary>
    /// GetGemAttrNameColor, GetGemAttrName and GetGemAttrSpriteName share the subType numbering 1
    /// to 9, so adding a subtype means updating all three. Unknown subtypes give an empty string in
    /// each.
    /// </summary>
    public static string GetGemAttrNameColor(int subType)
    {
        switch (subType)
        {
            case 1:
                return "[cee7e9]";

            case 2:
                return "[ff6b00]";

            case 3:
                return "[ef00aa]";

            case 4:
                return "[ed1d00]";

            case 5:
                return "[f7a900]";

            case 6:
                return "[0742e9]";

            case 7:
                return "[00fb0e]";

            case 8:
                return "[01f4ff]";

            case 9:
                return "[9e00f9]";
        }

        return string.Empty;
    }
    public static string GetGemAttrName(int subType)
    {
        switch (subType)
        {
            case 1:
                return LanguageMgr.Instance.GetText("TEXT_CRIT");

            case 2:
                return LanguageMgr.Instance.GetText("TEXT_DODGE");

            case 3:
                return LanguageMgr.Instance.GetText("TEXT_LUCK");

            case 4:
                return LanguageMgr.Instance.GetText("TEXT_PIERACE");

            case 5:
                return LanguageMgr.Instance.GetText("TEXT_HP");

            case 6:
                return LanguageMgr.Instance.GetText("TEXT_ATTACK");

            case 7:
                return LanguageMgr.Instance.GetText("TEXT_DEF");

            case 8:
                return LanguageMgr.Instance.GetText("TEXT_LOW");

            // Subtypes 8 and 9 share the same text, as 7 to 9 share one sprite below.
            case 9:
                return LanguageMgr.Instance.GetText("TEXT_LOW");
        }

        return string.Empty;
    }
    public static string GetGemAttrSpriteName(int subType)
    {
        switch (subType)
        {
            case 1:
                return "grid_crit";

            case 2:
                return "grid_dodge";

            case 3:
                return "gird_luck";

            case 4:
                return "grid_pierace";

            case 5:
                return "grid_hp";

            case 6:
                return "grid_attack";

            case 7:
                return "grid_defence";

            case 8:
                return "grid_defence";

            case 9:
                return "grid_defence";
        }

        return string.Empty;
    }


    public static string GetEquipBaseAttrName(uint id)
    {
        // The uint is cast through int to the protocol enum. An id with no case, including one
        // that wraps negative past int.MaxValue, gives an empty string.
        ProtoCmd.EquipAttrType attrtype = (ProtoCmd.EquipAttrType)((int)id);
        switch (attrtype)
        {
            case ProtoCmd.EquipAttrType.EquipAttrType_Power:
                return LanguageMgr.Instance.GetText("ATTR_POWER");

            case ProtoCmd.EquipAttrType.EquipAttrType_Intell:
                return LanguageMgr.Instance.GetText("ATTR_INTELL");

            case ProtoCmd.EquipAttrType.EquipAttrType_Agile:
                return LanguageMgr.Instance.GetText("ATTR_AGILE");

            case ProtoCmd.EquipAttrType.EquipAttrType_HP:
                return LanguageMgr.Instance.GetText("ATTR_HP");

            case ProtoCmd.EquipAttrType.EquipAttrType_Att:
                return LanguageMgr.Instance.GetText("ATTR_ATTACK");

            case ProtoCmd.EquipAttrType.EquipAttrType_Def:
                return LanguageMgr.Instance.GetText("ATTR_DEF");

            case ProtoCmd.EquipAttrType.EquipAttrType_Power_per:
                return LanguageMgr.Instance.GetText("ATTR_POWER_PER");

            case ProtoCmd.EquipAttrType.EquipAttrType_Intell_per:
                return LanguageMgr.Instance.GetText("ATTR_INTELL_PER");

            case ProtoCmd.EquipAttrType.EquipAttrType_Agile_per:
                return LanguageMgr.Instance.GetText("ATTR_AGILE_PER");

            case ProtoCmd.EquipAttrType.EquipAttrType_HP_per:
                return LanguageMgr.Instance.GetText("ATTR_HP_PER");

            case ProtoCmd.EquipAttrType.EquipAttrType_Att_per:
                return LanguageMgr.Instance.GetText("ATTR_ATTACT_PER");

            case ProtoCmd.EquipAttrType.EquipAttrType_Def_per:
                return LanguageMgr.Instance.GetText("ATTR_DEF_PER");

            case ProtoCmd.EquipAttrType.EquipAttrType_Luck:
                return LanguageMgr.Instance.GetText("ATTR_LUCK");

            case ProtoCmd.EquipAttrType.EquipAttrType_Luck_Rate:
                return LanguageMgr.Instance.GetText("ATTR_LUACK_RATE");

            case ProtoCmd.EquipAttrType.EquipAttrType_Pierace:
                return LanguageMgr.Instance.GetText("ATTR_PIERACE");

            case ProtoCmd.EquipAttrType.EquipAttrType_Pierace_Per:
                return LanguageMgr.Instance.GetText("ATTR_PIERACE_PER");
            case ProtoCmd.EquipAttrType.EquipAttrType_CritLv:
                return LanguageMgr.Instance.GetText("ATTR_CRIT_LV");
            case ProtoCmd.EquipAttrType.EquipAttrType_DodgeLv:
                return LanguageMgr.Instance.GetText("ATTR_DODGE_LV");
            case ProtoCmd.EquipAttrType.EquipAttrType_Steal_Health_Per:
                return LanguageMgr.Instance.GetText("ATTR_STEAL_HP_PER");
            case ProtoCmd.EquipAttrType.EquipAttrType_Crit_Per:
                return LanguageMgr.Instance.GetText("ATTR_CRIT_PER");
            case ProtoCmd.EquipAttrType.EquipAttrType_Dodge_Per:
                return LanguageMgr.Instance.GetText("ATTR_DODGE_PER");
            case ProtoCmd.EquipAttrType.EquipAttrType_Moon_Init:
                return LanguageMgr.Instance.GetText("ATTR_MOON_INIT");
            case ProtoCmd.EquipAttrType.EquipAttrType_Moon_Factor:
                return LanguageMgr.Instance.GetText("ATTR_MOON_FACTOR");
            case ProtoCmd.EquipAttrType.EquipAttrType_Transform_Time:
                return LanguageMgr.Instance.GetText("ATTR_TRANS_TIME");
			//特殊属性,战斗力增加 
			case ProtoCmd.EquipAttrType.HURT_FIGHT_PER:
				return LanguageMgr.Instance.GetText("ATTR_FIGHT_ADD");
        }
        return string.Empty;
    }

    #region Activity ICON
    public static void SetBtnPromptSprite(UISprite sprite, EnWndID wId)
    {
        // Both branches assign the same sprite, so every window id gets "icon_redpoint".
        if (wId == EnWndID.eGift_Activity || wId == EnWndID.eGift || wId == EnWndID.eTask_EveryDay)
        {
            sprite.spriteName = "icon_redpoint";
        }
        else
        {
            sprite.spriteName = "icon_redpoint";
        }
    }
    #endregion

    /// <summary>
    /// 获取灵兽头像
    /// </summary>
    /// <param name="petid"></param>
    /// <returns></returns>
    public static int GetPetIconId(int petid)
    {
        // Icon ids are offset by 100: pet 3 gives icon 103.
        return 100 + petid;
    }
    /// <summary>
    /// 获取魂环资源
    /// </summary>
    /// <param name="effectName"></param>
    /// <returns></returns>
    public static string GetRuneEffectResPath(string effectName)
    {
        return "Prefabs/Effect/Soul/" + effectName;
    }

    public static string GetLegoinPositionName(ProtoCmd.GuildPostionType rank)
    {
        switch (rank)
        {
            case ProtoCmd.GuildPostionType.GuildPostionType_Member:
                return LanguageMgr.Instance.GetText("MEMBER");

            case ProtoCmd.GuildPostionType.GuildPostionType_Chairman:
                return LanguageMgr.Instance.GetText("CHAIRMAN");

            case ProtoCmd.GuildPostionType.GuildPostionType_ViceChairman:
                return LanguageMgr.Instance.GetText("VICECHAIRMAN");

            case ProtoCmd.GuildPostionType.GuildPostionType_Officer:
                return LanguageMgr.Instance.GetText("OFFICER");

            case ProtoCmd.GuildPostionType.GuildPostionType_AgentChairman:
                return LanguageMgr.Instance.GetText("AGENT_CHAIRMAN");

            default:
                // Unknown ranks get the same text as an ordinary member.
                return LanguageMgr.Instance.GetText("MEMBER");
        }
    }

    public static string GetUserIconByRole(RoleClass role)
    {
        switch (role)
        {
            case RoleClass.ROLE_FIGHTER:
                return "touxiang_fighter";

            case RoleClass.ROLE_MASTER:
                return "touxiang_master";

            case RoleClass.ROLE_ASSASSIN:
                return "touxiang_cike";

            default:
                // Unknown roles fall back to the fighter portrait.
                return "touxiang_fighter";
        }
    }

    public static string GetProfessionName(RoleClass role)
    {
        switch (role)
        {
            case RoleClass.ROLE_FIGHTER:
                return LanguageMgr.Instance.GetText("PROFESSION_FIGHTER");

            case RoleClass.ROLE_ASSASSIN:
                return LanguageMgr.Instance.GetText("PROFESSION_ASSASSIN");

            case RoleClass.ROLE_MASTER:
                return LanguageMgr.Instance.GetText("PROFESSION_MAGE");

            default:
                // Unknown roles return the fixed text "UnKnow", which is not localized.
                return "UnKnow";
        }
    }

    public static int GetDiamondCount(int coinCount)
    {
        // Integer division truncates toward zero: 2999 gives 2, and anything under 1000 gives 0.
        return coinCount/1000;
    }

    #region Object Create

    public static UnityEngine.Object LoadResource(string path)
    {
        // Resources.Load takes a path relative to a Resources folder, without extension, and
        // returns null when nothing is found.
        return Resources.Load(path);
    }

    /// <summary>
    /// Returns null and logs when the path does not load as a GameObject. The name is set only when
    /// objName is non-empty. Setting transform.parent keeps the world transform, and only the
    /// root's layer is copied from the parent, not its children's.
    /// </summary>
    public static GameObject AddGameObject( string path, GameObject parentObj = null, string objName = "" )
    {
        GameObject prefab = LoadResource( path ) as GameObject;

        if ( prefab == null )
        {
            Debug.LogError( "Load prefab error, path: " + path );
            return null;
        }

        GameObject go = GameObject.Instantiate( prefab ) as GameObject;

        if ( objName != string.Empty )
        {
            go.name = objName;
        }

        if( parentObj != null )
        {
            go.transform.parent = parentObj.transform;
            go.layer = parentObj.layer;
        }
        return go;
    }

    /// <summary>
    /// needReset zeroes the local position and sets the scale to one after parenting, so the clone
    /// sits at the parent's origin. Rotation is left as instantiated.
    /// </summary>
    public static GameObject AddGameObject(string path, GameObject parentObj, bool needReset)
    {
        GameObject prefab = LoadResource(path) as GameObject;

        if (prefab == null)
        {
            
            Debug.LogError( "Load prefab error, path: " + path );
            return null;
        }

        GameObject go = GameObject.Instantiate(prefab) as GameObject;
        if (parentObj != null)
        {
            go.transform.parent = parentObj.transform;
            go.layer = parentObj.layer;

        }
        if (needReset)
        {
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
        }

        return go;
    }

	/// <summary>
	/// The parent is assigned before pos, rotation and scale, so with isLocalPos they are relative
	/// to that parent. Scale is always applied as local scale, and here the parent's layer is set
	/// on the whole hierarchy.
	/// </summary>
	public static GameObject AddGameObject( string path, Vector3 pos, Vector3 scale, Quaternion quaternion,bool isLocalPos = false,GameObject parentObj = null, string objName = "" )
    {
        GameObject prefab = LoadResource( path ) as GameObject;

        if ( prefab == null )
        {
            
            Debug.LogError( "Load prefab error, path: " + path );
            return null;
        }

        GameObject go = GameObject.Instantiate( prefab ) as GameObject;

        if ( objName != string.Empty )
        {
            go.name = objName;
        }

        Transform tran = go.transform;
        if ( parentObj != null )
        {
            tran.parent = parentObj.transform;
            go.layer = parentObj.layer;

            KGFUtility.SetLayerRecursively( go, parentObj.layer );
        }

		if (isLocalPos)
		{
			tran.localPosition = pos;
			tran.localRotation = quaternion;
			tran.localScale = scale;
		}
		else
		{
			tran.position = pos;
			tran.rotation = quaternion;
			tran.localScale = scale;
		}

        return go;
    }

    /// <summary>
    /// Clones an existing object instead of loading one. The local position and scale are reset
    /// even without a parent, in which case local equals world. The layer is not copied.
    /// </summary>
    public static GameObject AddGameObject(GameObject go, GameObject parent = null)
    {
        GameObject newGo = GameObject.Instantiate(go) as GameObject;

        if (parent != null)
        {
            newGo.transform.parent = parent.transform;
        }
        newGo.transform.localPosition = Vector3.zero;
        newGo.transform.localScale = Vector3.one;

        return newGo;
    }

    #endregion

    /// <summary>
    /// 销毁所有子节点（慎用）
    /// </summary>
    /// <param name="t"></param>
    public static void DestroyAllChildren( Transform t )
    {
        // Children are gathered first because DestroyImmediate detaches each child at once, which
        // would change the transform enumeration mid-loop and skip siblings.
        List<Transform> tList = new List<Transform>();
        foreach( Transform tran in t )
        {
            tList.Add( tran );
        }

        int n = tList.Count;
        for( int i = 0; i < n; ++i )
        {
            GameObject.DestroyImmediate( tList[i].gameObject );
        }

        tList.Clear();
    }

    /// <summary>
    /// 保证图片的宽高等比缩放
    /// </summary>
    /// <param name="sprite"></param>
    /// <param name="width"></param>
    public static void SetSpriteWidth(UISprite sprite, float width)
	{
		// MakePixelPerfect first resets the scale to the sprite's native size. The y scale then
		// keeps the aspect ratio: native 200x100 and width 50 give 50 by 25. A native x scale of 0
		// would divide by zero.
		sprite.MakePixelPerfect ();
		Vector3 tmp = sprite.transform.localScale;
		tmp.y = width*tmp.y/tmp.x;
		tmp.x = width;
		sprite.transform.localScale = tmp;
	}

	public static string GetRankSpriteName(int rank)
	{
		// Only ranks 1 to 3 have sprites; other ranks get an empty string.
		switch (rank) {
		case 1:
			return "first";
		case 2:
			return "second";
		case 3:
			return "third";
		default:
			break;
		}
		return "";
	}

    public static string FormatNumber(int num)
    {
        // From 100000 up, the number is shown in truncated units of ten thousand plus a localized
        // suffix: 123456 becomes "12" plus the suffix. 99999 and negative numbers print as they
        // are.
        if (num >= 100000)
        {
            return (num / 10000).ToString() + LanguageMgr.Instance.GetText("TEXT_TEN_THOUSAND");
        }
        return num.ToString();
    }

    /// <summary>
    /// 字符串编码转为字节数组
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
	public static byte[] Utf8StringToBytes(string str)
	{
		// A null str makes GetBytes throw; the byte array carries no BOM.
		UTF8Encoding encoding = new UTF8Encoding();
		return encoding.GetBytes(str);
	}

    
    /// <summary>
    /// 字节数组转换为字符串
    /// </summary>
    /// <param name="bts"></param>
    /// <returns></returns>
	public static string Utf8BytesToString(byte[] bts)
	{
		// Null gives an empty string. Invalid byte sequences are replaced rather than thrown,
		// since this UTF8Encoding is built without error detection.
		if (bts == null) {
			return string.Empty;
		}
		UTF8Encoding encoding = new UTF8Encoding();
		return encoding.GetString (bts);
	}
    /// <summary>
    /// 通过x，z坐标获取地形的坐标
    /// </summary>
    /// <param name="x"></param>
    /// <param name="z"></param>
    /// <returns></returns>
    public static Vector3 GetTerrainPosByXAndY(float x, float z)
    {
        float y = 0;
        // Uses the active terrain's height when one exists. Otherwise it casts down from y = 100
        // for 100 units, so only surfaces between y = 100 and y = 0 on the masked layer count. No
        // hit leaves y at 0.
        if (Terrain.activeTerrain)
        {
            y = Terrain.activeTerrain.SampleHeight(new Vector3(x, 0, z));
        }
        else
        {
            RaycastHit hit;
            int layerMask = 1024;
            if (Physics.Raycast(new Vector3(x, 100, z), -Vector3.up, out hit, 100, layerMask))
            {
                y = hit.point.y;
            }
        }
        return new Vector3(x, y, z);
    }

    public static Vector3 GetPatrolTargetPos(Vector3 birthPos, float Range)
    {
        // insideUnitCircle is read twice, giving two independent samples. So x and z each lie in
        // [-Range, Range], a square around birthPos. The point is then snapped to the navmesh
        // within Range, and if sampling fails the patrol target is birthPos itself.
        Vector3 targetPos = new Vector3(UnityEngine.Random.insideUnitCircle.x, 0, UnityEngine.Random.insideUnitCircle.y) * Range + birthPos;
        NavMeshHit hit;
        int areaMask = 7;
        if (NavMesh.SamplePosition(targetPos, out hit, Range, areaMask))
        {
            targetPos = hit.position;
        }
        else
        {
            targetPos = birthPos;
        }
        return targetPos;
    }

	//通过字符串求得对应的字符串字节长度
	public static int GetStringByteLength(string str)
	{
		// Counts 1 for each character the platform default encoding writes as one byte and 2
		// otherwise, so characters needing three or more bytes still count as 2. The result
		// depends on Encoding.Default: "ab中" gives 4 when 中 is multi-byte there.
		int len = 0;

		for(int i = 0; i < str.Length; i++)
		{
			string curChar = str.Substring(i,1);
			byte[] curByte = System.Text.Encoding.Default.GetBytes(curChar);
			
			if(curByte.Length > 1)
				len += 2;
			else
				len++;
		}
		return len;
	}
    
    /// <summary>
    /// 创建一个提示框
    /// </summary>
    /// <param name="wndId"></param>
    /// <param name="parent"></param>
    public static void CreateHelpBox(int wndId,GameObject parent = null, float zAxis = 0f)
    {
        // AddGameObject is called without a parent, and the parent is set here, falling back to
        // the UIManager anchor. Unity's bool conversion treats a destroyed parent as absent.
        // SetActive runs before the local transform is reset so the box shows at (0, 0, zAxis)
        // under its parent.
        GameObject helpBoxObj = AddGameObject("Prefabs/UI_New/ToolTips/HelpBoxTips");

        if (parent)
        {

            helpBoxObj.transform.parent = parent.transform;
        }
        else
        {
            helpBoxObj.transform.parent = UIManager.GetInstance().CenterZ200Anchor.transform;
        }
        helpBoxObj.SetActive(true);
        helpBoxObj.transform.localPosition = new Vector3(0, 0, zAxis);
        helpBoxObj.transform.localScale = Vector3.one;
        helpBoxObj.transform.localRotation = Quaternion.identity;
        
        HelpBoxUI helpBoxUI = helpBoxObj.GetComponent<HelpBoxUI>();
        helpBoxUI.CreateHelpTextByWndId(wndId);
    }

    public static void CreateHelpBox(string content, GameObject parent = null)
    {
        // Same setup as the window-id overload, but at z 0, and the text passed in is handed to
        // HelpBoxUI directly.
        GameObject helpBoxObj = AddGameObject("Prefabs/UI_New/ToolTips/HelpBoxTips");

        if (parent)
        {

            helpBoxObj.transform.parent = parent.transform;
        }
        else
        {
            helpBoxObj.transform.parent = UIManager.GetInstance().CenterZ200Anchor.transform;
        }
        helpBoxObj.SetActive(true);
        helpBoxObj.transform.localPosition = Vector3.zero;
        helpBoxObj.transform.localScale = Vector3.one;
        helpBoxObj.transform.localRotation = Quaternion.identity;

        HelpBoxUI helpBoxUI = helpBoxObj.GetComponent<HelpBoxUI>();
        helpBoxUI.CreateHelpTextByWndId(content);
    }
    /// <summary>
    /// 以父节点的名字获取子节点指针
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="name"></param>
    public static Transform GetSubTransformByName(Transform parent, string name)
    {
        // Searches only direct children and returns the first name match, or null when none
        // matches.
        Transform curTransform = null;
        foreach (Transform t in parent)
        {
            if (t.name == name)
            {
                curTransform = t;
                break;
            }
        }

        return curTransform;
    }

    //设置父节点
    public static void SetParent(Transform t, Transform parent)
    {
        // Resets local position and scale under the new parent; rotation is kept.
        t.parent = parent;
        t.localPosition = Vector3.zero;
        t.localScale = Vector3.one;
    }

    /// <summary>
    /// 是否能够上网
    /// </summary>
    public static bool NetAvailable
    {
        get
        {
            // True for both carrier data and local network reachability.
            return Application.internetReachability != NetworkReachability.NotReachable;
        }
    }

    /// <summary>
    /// 是否使用wifi
    /// </summary>
    public static bool IsWifi
    {
        get
        {
            // Local area network reachability, which Unity reports for Wi-Fi and wired connections
            // alike.
            return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
        }
    }

    /// <summary>
    /// 震动设备
    /// </summary>
    public static void VibrateDevice()
    {
        Handheld.Vibrate();
    }

    public static void WriteJsonFile<T>(T t, string file)
    {
        string text = JsonWriter.Serialize(t);

        // Replaces any existing file.
        File.WriteAllText(file, text);
    }

    public static T ReadJsonFile<T>(string file)
    {
        // A missing file, a read error and a parse failure all return default(T), which is null
        // for classes. Callers therefore cannot tell a missing file from a corrupt one.
        if (!File.Exists(file))
        {
            return default(T);
        }

        try
        {
            string data = System.IO.File.ReadAllText(file, System.Text.Encoding.UTF8);

            return JsonReader.Deserialize<T>(data);
        }
        catch (Exception)
        {
            
        }
        return default(T);
    }

    /// <summary>
    /// 控制角度范围０－３６０
    /// </summary>
    /// <param name="angle"></param>
    /// <returns></returns>
    public static float ClampAngle(float angle)
    {
        // Brings the angle into [-360, 360] by whole turns, not into 0 to 360: 370 gives 10, -370
        // gives -10, while 360 and -30 stay unchanged.
        while (angle > 360)
            angle -= 360;
        while (angle < -360)
            angle += 360;
        return angle;
    }

    /// <summary>
    /// 控制角度范围０－３６０
    /// </summary>
    /// <param name="angleVec"></param>
    /// <returns></returns>
    public static Vector3 ClampAngleVector3(Vector3 angleVec)
    {
        // Applies ClampAngle to each axis independently, so each component ends in [-360, 360].
        angleVec.x = ClampAngle(angleVec.x);
        angleVec.y = ClampAngle(angleVec.y);
        angleVec.z = ClampAngle(angleVec.z);
        return angleVec;
    }

    public static bool IsSysChannel(uint type)
    {
        if (type == (uint)ProtoCmd.ChatType_Client.ChatType_C_Sys)
            return true;

        return false;
    }

    public static bool IsStaticShop( MallType storeType )
    {
        // Only these five stable mall types count as static; every other type returns false.
        if (storeType == MallType.MallType_Stable_Fashion ||
            storeType == MallType.MallType_Stable_Common ||
            storeType == MallType.MallType_Stable_Area ||
            storeType == MallType.MallType_Stable_Wish ||
            storeType == MallType.MallType_Stable_Activity)
            return true;

        return false;
    }

	/// <summary>
	/// 对字符串进行UTF8转换
	/// </summary>
	/// <param name="str">Str.</param>
	public static string EncodingUTF8Str(string str)
	{
		// Null or empty gives an empty string. Otherwise the result is the UTF-8 bytes as
		// comma-separated decimals: "AB" becomes "65,66".
		if (str == string.Empty || str == null) {
			return string.Empty;
		}
		
		byte[] utfByte = Encoding.UTF8.GetBytes(str);
		
		string data = string.Empty;
		for (int i = 0, imax = utfByte.Length; i < imax; ++i) {
			data += i == 0 ? utfByte[i].ToString() : "," + utfByte[i];
		}
		return data;
	}

	/// <summary>
	/// 解码UTF8的字符串
	/// </summary>
	/// <returns>解码完成的字符串.</returns>
	/// <param name="str">Str.</param>
	public static string DecodeUTF8Str(string str)
	{
		//如果没有","则表明先前的字符串非转换的字符串，则直接返回
		if (str.IndexOf(',') == -1) {
			// A one-byte encoding such as "65" has no comma, so it comes back as "65" rather than
			// "A". Plain text containing a comma reaches byte.Parse and throws.
			return str;
		}
		
		string[] arr = str.Split(',');
		
		byte[] byteArr = new byte[arr.Length];
		for (int i = 0; i < arr.Length; ++i ) {
			byteArr[i] = byte.Parse(arr[i]);
		}
		
		return Encoding.UTF8.GetString(byteArr);
	}

    public static float GetLabelHeight(UILabel label)
    {
        // Scales the label's relative height by its vertical local scale to get its height in the
        // parent's space.
        return label.relativeSize.y * label.transform.localScale.y;
    }
}
