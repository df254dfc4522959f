using System.Collections.Generic;
using ProtoCmd;

/// <summary>
/// The texts of the item detail window (CommonGoodDetailUI) and of the spirit stone panels: an item's name,
/// level, profession, description and base attributes, and a spirit stone's name and attribute lines.
/// Attribute lines are written with '@' between lines; GetPrintBaseAttrData turns them into label text.
/// </summary>
public class CommonGoodDetailMgr
{
    private static CommonGoodDetailMgr m_instance;

    // the detail window currently set up
    private CommonGoodDetailUI m_detailUI;

    public static CommonGoodDetailMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new CommonGoodDetailMgr();
        }
        return m_instance;
    }

    public void InitData(CommonGoodDetailUI detailUI)
    {
        m_detailUI = detailUI;
    }

    /// <summary>
    /// A line format for an attribute type: percentage types (EquipAttrType ..._per, ..._Rate) keep the '%'
    /// of the format, the others show a plain value.
    /// </summary>
    public string getPrintStrFormat(string format, int attrType)
    {
        string name = ((EquipAttrType)attrType).ToString().ToLower();
        if (name.EndsWith("_per") || name.EndsWith("_rate"))
        {
            return format;
        }
        return format.Replace("%", string.Empty);
    }

    /// <summary>
    /// '@'-separated attribute lines as label text, one per line.
    /// </summary>
    public string GetPrintBaseAttrData(string str)
    {
        return str.TrimEnd('@').Replace("@", "\n");
    }

    /// <summary>
    /// The texts of a bag item, by its bag id (nothing when it is not held).
    /// </summary>
    public void GetPropInfo(int bagId, ref string strName, ref string strLv, ref string strProfession,
        ref string strDes, ref string strBase, BagItemInfo bagInfo)
    {
        BagItemInfo info = BagDataMgr.Get(bagId);
        if (info == null || info.itemData == null)
        {
            return;
        }
        GetPropInfo(info.itemData, ref strName, ref strLv, ref strProfession, ref strDes, ref strBase, bagInfo ?? info);
    }

    /// <summary>
    /// The texts of an item: its base attributes come from the bag item when there is one, from the spirit
    /// stone when its id is given, and from the table (a gem's attribute) otherwise.
    /// </summary>
    public void GetPropInfo(ItemData itemData, ref string strName, ref string strLv, ref string strProfession,
        ref string strDes, ref string strBase, BagItemInfo bagInfo, MallRuneData runeData = null,
        uint spiritStoneId = 0, int preRuneId = 0, RuneData runeData1 = null)
    {
        strName = itemData.m_name;
        strLv = string.Format(LanguageMgr.Instance.GetText("TEXT_LEGION_DETAIL_LV"), itemData.m_ItemLevel);
        strProfession = itemData.GetCareerName();
        strDes = itemData.m_description;

        if (bagInfo != null && bagInfo.m_spiritstoneData != null)
        {
            strBase = GetPropSpiritStoneDisplayAttr(bagInfo.m_spiritstoneData);
        }
        else if (bagInfo != null && bagInfo.baseAttr.attr_pair.Count > 0)
        {
            string str = string.Empty;
            foreach (ItemAttrPair pair in bagInfo.baseAttr.attr_pair)
            {
                str += string.Format(getPrintStrFormat("[b3cad6]{0}: {1}%@", (int)pair.type),
                    CommonTool.GetEquipBaseAttrName(pair.type), pair.val);
            }
            strBase = GetPrintBaseAttrData(str);
        }
        else if (spiritStoneId != 0 && WeaponMgr.GetInstance().GetSpiritStoneData(spiritStoneId) != null)
        {
            strBase = GetPropSpiritStoneDisplayAttr(WeaponMgr.GetInstance().GetSpiritStoneData(spiritStoneId));
        }
        else if (itemData.m_AttributeType != 0)
        {
            strBase = GetPrintBaseAttrData(string.Format(getPrintStrFormat("[b3cad6]{0}: {1}%@", itemData.m_AttributeType),
                CommonTool.GetEquipBaseAttrName((uint)itemData.m_AttributeType), itemData.m_AttributeValue));
        }
    }

    /// <summary>
    /// A spirit stone's name: the SpiritStoneName row of its first attribute, at that attribute's quality;
    /// the item's name when the table has none.
    /// </summary>
    public string GetPropSpiritStoneName(SpiritStoneData data)
    {
        SpiritStoneName names;
        if (data.attr.Count > 0
            && DictMgr.GetInstance().m_dicSpiritStoneName.TryGetValue((int)data.attr[0].type, out names))
        {
            int quality = (int)data.attr[0].quality;
            if (quality >= 0 && quality < names.m_lstNames.Length)
            {
                return names.m_lstNames[quality];
            }
        }
        ItemData itemData;
        if (GlobalDataMgr.instance.ItemDic.TryGetValue((int)data.baseid, out itemData))
        {
            return itemData.m_name;
        }
        return string.Empty;
    }

    /// <summary>
    /// One line per attribute: its name and its whole value (base and extra).
    /// </summary>
    public string GetPropSpiritStoneDisplayAttr(SpiritStoneData data)
    {
        string str = string.Empty;
        foreach (SpiritStoneAttr attr in data.attr)
        {
            str += string.Format(getPrintStrFormat("{0}: {1}%@", (int)attr.type),
                CommonTool.GetEquipBaseAttrName(attr.type), attr.base_value + attr.extra_value);
        }
        return GetPrintBaseAttrData(str);
    }

    /// <summary>
    /// One line per attribute: its name, its base value and, when there is one, its extra value apart.
    /// </summary>
    public string GetPropSpiritStoneDisplayAttr2(SpiritStoneData data)
    {
        string str = string.Empty;
        foreach (SpiritStoneAttr attr in data.attr)
        {
            string line = string.Format(getPrintStrFormat("{0}: {1}%", (int)attr.type),
                CommonTool.GetEquipBaseAttrName(attr.type), attr.base_value);
            if (attr.extra_value > 0)
            {
                line += string.Format(getPrintStrFormat("(+{0}%)", (int)attr.type), attr.extra_value);
            }
            str += line + "@";
        }
        return GetPrintBaseAttrData(str);
    }

    /// <summary>
    /// One line per attribute of the current stone: its name, its value now and what the next level adds.
    /// </summary>
    public string GetPropSpiritStoneAttr(SpiritStoneData curData, SpiritStoneData nextData, string nameColor,
        string valueColor, string addColor)
    {
        string str = string.Empty;
        for (int i = 0; i < curData.attr.Count; i++)
        {
            SpiritStoneAttr attr = curData.attr[i];
            uint curValue = attr.base_value + attr.extra_value;
            uint nextValue = curValue;
            if (i < nextData.attr.Count)
            {
                nextValue = nextData.attr[i].base_value + nextData.attr[i].extra_value;
            }
            str += string.Format(getPrintStrFormat("{0}{1}: {2}{3}% {4}+{5}%@", (int)attr.type), nameColor,
                CommonTool.GetEquipBaseAttrName(attr.type), valueColor, curValue, addColor,
                nextValue > curValue ? nextValue - curValue : 0);
        }
        return GetPrintBaseAttrData(str);
    }
}
