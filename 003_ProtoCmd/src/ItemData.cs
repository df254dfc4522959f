/*
 * Holds one row of the item table and answers a few questions about it. The constructor reads
 * columns by name, except the name, which is taken from column index 1. DropLevel is both kept raw
 * and split into LevelList. IsWeapon and IsFashion test m_SubType, and GetCareer and GetCareerName
 * map m_RoleMask to a role or a localized text.
 */
using UnityEngine;
using System;
using EngineX.Utility;
using ProtoCmd;

//Item表
public class ItemData{

    /// <summary>
    /// Not set by the constructor; m_baseId holds the table id.
    /// </summary>
    public int m_id;
    public int m_baseId;    //物品ID
    public string m_name;   //物品名称
    public int m_ItemLevel; //物品等级
    public int m_iUseLv;    //使用等级
    public int m_RoleMask;  //职业掩码
    public int m_MaxNum;    //最大叠放数量
    public int m_CanSale;   //是否可以出售
    public int m_SalePrice; //出售价格
    public string m_description;//描述
    public int m_Type;  //类型
    public int m_SubType;//子类型 
    public int m_qulity;//品质
    public bool isZhuangBei;//是否是装备
    public int[] LevelList;//等级掉落表
    public int m_AttributeType;//属性类型
    public int m_ValueType;//值类型
    public int m_AttributeValue;//属性值
    public int m_iAttributeValue;
    public int m_iBuyPrice;
    public string Effect;//物品效果
    public string m_strDorpDes;

    public ItemData(ReadCsvTools data, int col)
    {

        this.m_baseId = int.Parse(data.GetDataByRowAndName(col, "ID"));
        // The name comes from column position 1 rather than a header name, so that column order
        // must hold.
        m_name = data.GetDataByRowAndCol(col, 1);

        m_ItemLevel = int.Parse(data.GetDataByRowAndName(col, "ItemLevel"));
        m_iUseLv = int.Parse(data.GetDataByRowAndName(col, "Level"));
        m_RoleMask = int.Parse(data.GetDataByRowAndName(col, "RoleMask"));
        m_MaxNum = int.Parse(data.GetDataByRowAndName(col, "MaxNum"));
        m_CanSale = int.Parse(data.GetDataByRowAndName(col, "CanSale"));
        m_SalePrice = int.Parse(data.GetDataByRowAndName(col, "SalePrice"));
        m_description = data.GetDataByRowAndName(col, "Description");
        m_Type = int.Parse(data.GetDataByRowAndName(col, "Type"));
        m_SubType = int.Parse(data.GetDataByRowAndName(col, "SubType"));
        m_qulity = int.Parse(data.GetDataByRowAndName(col, "Quality"));
        m_iBuyPrice = int.Parse(data.GetDataByRowAndName(col, "BuyPrice"));
        m_iAttributeValue = int.Parse(data.GetDataByRowAndName(col, "AttributeValue"));
        Effect = data.GetDataByRowAndName(col, "Effect");
        m_strDorpDes = data.GetDataByRowAndName(col,"DropLevel");

        
        // Pieces are split on ';' and parsed with TryParse, so a bad piece becomes 0. "10;20;x"
        // gives {10, 20, 0}, and an empty cell gives {0}.
        string s = data.GetDataByRowAndName(col, "DropLevel");
        string[] ss = s.Split(';');
        LevelList = new int[ss.Length];
        for (int i = 0; i < ss.Length; i++)
        {
            int.TryParse(ss[i],out LevelList[i]);
        }

        // AttributeValue is parsed again here, so m_AttributeValue and m_iAttributeValue hold the
        // same value.
        m_AttributeType = int.Parse(data.GetDataByRowAndName(col, "AttributeType"));
        m_ValueType = int.Parse(data.GetDataByRowAndName(col, "ValueType"));
        m_AttributeValue = int.Parse(data.GetDataByRowAndName(col, "AttributeValue"));
    }

    /// <summary>
    /// 是武器
    /// </summary>
    /// <returns></returns>
    public bool IsWeapon()
    {
        return m_SubType == (int)ProtoCmd.ItemSubType_Equip.ItemSubType_Equip_Weapon;
    }

    /// <summary>
    /// 是时装
    /// </summary>
    /// <returns></returns>
    public bool IsFashion()
    {
        return m_SubType == (int)ProtoCmd.ItemSubType_Equip.ItemSubType_Equip_Fashion;
    }

    public RoleClass GetCareer(){
        // The switch matches exact values, so any value other than the three listed falls to
        // ROLE_NONE; RM_FISHER maps to ROLE_ASSASSIN.
        switch (m_RoleMask)
        {
            case (int)RoleMask.RM_FIGHTER:
                return RoleClass.ROLE_FIGHTER;
            case (int)RoleMask.RM_FISHER:
                return RoleClass.ROLE_ASSASSIN;
            case (int)RoleMask.RM_MASTER:
                return RoleClass.ROLE_MASTER;
            default:break;
        }
        return RoleClass.ROLE_NONE;
    }

    public string GetCareerName(){
        switch (m_RoleMask)
        {
            case (int)RoleMask.RM_FIGHTER:
                return LanguageMgr.Instance.GetText("AUTO_220");
            case (int)RoleMask.RM_FISHER:
                return LanguageMgr.Instance.GetText("AUTO_223");
            case (int)RoleMask.RM_MASTER:
                return LanguageMgr.Instance.GetText("AUTO_222");
            default: break;
        }
        // Masks not matched above get the text for key TEXT_TIP_COMMON.
        return LanguageMgr.Instance.GetText("TEXT_TIP_COMMON");
    }
}
