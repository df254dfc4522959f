/*
 * Holds one row of the equipment table, parsed by column name in the constructor, and builds the
 * model asset name for that equipment. GetResourceName joins three parts as role_part-level. The
 * role comes from the ten-thousands digit of m_baseId. The part name comes from m_part and, for
 * weapons, from the current scene state in GlobalRuntimeDataMgr. The level suffix comes from a
 * fixed id list or else from the last two digits of m_baseId, and that step may also read the item
 * table for quality.
 */
using UnityEngine;
using System;
using EngineX.Utility;

public class EquipmentData{
    
    public int m_baseId;
    public string m_name;

    public int m_part;
    public int m_level;
    public int m_sex;
    public int m_taozId;
    public string m_ResourceName;

    //所需属性
    public int m_iPower;
    public int m_iAgile;
    public int m_iIntell;
    public int m_iBody;
    public int m_iHP;
    public int m_iPhyAttr;
    public int m_iPhyDef;
    public int m_iMpAttr;
    public int m_iMpDef;
    public int m_iCritLv;
    public int m_iDodgeLv;
    public int m_iAttr;
    public int m_iDef;
    public int m_iLuck;
    public int m_iPierce;
    public int m_iPowerPer;
    public int m_iAgilePer;
    public int m_iIntellPer;
    public int m_iBodyPer;
    public int m_iCritLvPer;
    public int m_iDodgeLvPer;
    public int m_iStealHPPer;

    public int m_iExchangeId;
    public int m_iExchangeCount;

    public int m_iNextInheritId; // 下一级装备，传承操作
    public int[] m_arrayCombinationID;

    public int m_iNextUpgradeStageId; // 下一阶段装备，升级操作
    public int m_iUpgradeCostItem; // 道具
    public int m_iUpgradeCostItemCount; // 上限数
    public int m_iUpgradeCostCoin; // 铜钱

    public int m_iInheritCostItem;
    public int m_iInheritCostItemCount;
    public int m_iInheritCostCoin; // 铜钱
	/// <summary>
	/// Only the columns read here are filled; fields such as m_name, m_level and m_iBody keep their
	/// defaults. Every numeric cell goes through int.Parse, so an empty or non-numeric cell throws
	/// and aborts the row.
	/// </summary>
	public EquipmentData(ReadCsvTools data,int col){

        this.m_baseId = int.Parse(data.GetDataByRowAndName(col,"ID"));
        this.m_part = int.Parse(data.GetDataByRowAndName(col,"Part"));
        this.m_iPower = int.Parse(data.GetDataByRowAndName(col,"Power"));
        this.m_iAgile = int.Parse(data.GetDataByRowAndName(col, "Agile"));
        this.m_iIntell = int.Parse(data.GetDataByRowAndName(col,"Intell"));
        this.m_iHP = int.Parse(data.GetDataByRowAndName(col, "Hp"));
        this.m_iAttr = int.Parse(data.GetDataByRowAndName(col,"Attr"));
        this.m_iDef = int.Parse(data.GetDataByRowAndName(col,"Def"));
        this.m_iCritLv = int.Parse(data.GetDataByRowAndName(col,"CritLv"));
        this.m_iDodgeLv = int.Parse(data.GetDataByRowAndName(col,"DodgeLv"));
        this.m_iLuck = int.Parse(data.GetDataByRowAndName(col,"Luck"));
        this.m_iPierce = int.Parse(data.GetDataByRowAndName(col,"Pierce"));
        this.m_iCritLvPer = int.Parse(data.GetDataByRowAndName(col,"CritPer"));
        this.m_iDodgeLvPer = int.Parse(data.GetDataByRowAndName(col, "DodgePer"));
        this.m_iStealHPPer = int.Parse(data.GetDataByRowAndName(col, "StealHealth"));
        this.m_iExchangeId = int.Parse(data.GetDataByRowAndName(col, "ExchangeId"));
        this.m_iExchangeCount = int.Parse(data.GetDataByRowAndName(col, "ExchangeCount"));

        this.m_iNextInheritId = int.Parse(data.GetDataByRowAndName(col, "Inherit"));

        this.m_iInheritCostItem = int.Parse(data.GetDataByRowAndName(col, "Inherit_idcost"));
        this.m_iInheritCostItemCount = int.Parse(data.GetDataByRowAndName(col, "Inherit_num"));
        this.m_iInheritCostCoin = int.Parse(data.GetDataByRowAndName(col, "Inherit_moneycost"));
        
        string strCombinationID = data.GetDataByRowAndName(col, "CombinationID");
        // A cell of "3;5" gives {3, 5}. An empty cell still yields one empty piece, which
        // int.Parse rejects.
        string[] arrStrCombinationID = strCombinationID.Split(';');
        m_arrayCombinationID = new int[arrStrCombinationID.Length];
        for (int i = 0; i < arrStrCombinationID.Length; ++i)
        {
            m_arrayCombinationID[i] = int.Parse(arrStrCombinationID[i]);
        }

        this.m_iNextUpgradeStageId = int.Parse(data.GetDataByRowAndName(col, "UpgradeEquip"));

        this.m_iUpgradeCostItem = int.Parse(data.GetDataByRowAndName(col, "Upgrade_idcost"));
        this.m_iUpgradeCostItemCount = int.Parse(data.GetDataByRowAndName(col, "Upgrade_num"));
        this.m_iUpgradeCostCoin = int.Parse(data.GetDataByRowAndName(col, "Upgrade_moneycost"));
    }

    public string GetResourceName(){
        // Example: role "fighter", part "helmet" and level "10" give "fighter_helmet-10". Any part
        // may be empty, for example "_helmet-10" for an unknown role.
        return GetRoleNameByID()+"_"+GetEquipmentPartName() + "-" + GetEquipmentLevel();
    }

    private string GetRoleNameByID(){
        string str = string.Empty;
        // Takes the ten-thousands digit: 4924003 / 10000 is 492, and 492 % 10 is 2, giving
        // "assassin". Digits other than 1, 2 and 4 give an empty string.
        switch (this.m_baseId / 10000 % 10)
        {
            case 1:
                str = "fighter";
                break;
            case 2:
                str = "assassin";
                break;
            case 4:
                str = "master";
                break;
            default:
                break;
        }
        return str;
    }

    private string GetEquipmentPartName(){
        string str = string.Empty;
        switch (this.m_part)
        {
            case (int)EquPart.WEAPON:
                // Weapon names depend on role and scene. Fighter uses "weapon" in a fight scene,
                // the login scene or game state None, and "weapon2" elsewhere. Assassin uses
                // "weapon1" only in a fight scene and "weapon3" elsewhere. Master always uses
                // "weapon", and other roles get an empty name.
                string name = this.GetRoleNameByID();
                if (name == "fighter")
                {
                    if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene() || GlobalRuntimeDataMgr.GetInstance().IsLoginScene() || GlobalRuntimeDataMgr.GetInstance().GetGameState() == GlobalRuntimeDataMgr.GameState.None)
                    {
                        str = "weapon";
                    }
                    else
                    {
                        str = "weapon2";
                    }
                }
                else if (name == "assassin")
                {
                    if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
                    {
                        str = "weapon1";
                    }
                    else
                    {
                        str = "weapon3";
                    }
                }
                else if (name == "master")
                {
                    str = "weapon";
                }

                break;
            case (int)EquPart.SHOULDER://肩膀
                str = "shoulder";
                break;
            case (int)EquPart.HEAD://头盔
                str = "helmet";
                break;
            case (int)EquPart.BODY://衣服
                str = "body";
                break;
            case (int)EquPart.WRIST://腕轮
                str = "arm";
                break;
            case (int)EquPart.AWAIST://玉佩
                str = "yao";
                break;
            case (int)EquPart.FOOT://勾玉
                str = "leg";
                break;
            // Part value 8 is matched by number, not through EquPart, and maps to "fashion".
            case 8:
                str = "fashion";
                break;
            // Unknown parts give an empty name.
            default:
                break;
        }

        return str;
    }

    /// <summary>
    /// Picks the level suffix. A fixed list of ids is checked first for any part; then the last two
    /// digits of m_baseId pick a stage, split by weapon or not. An unmatched remainder returns an
    /// empty string.
    /// </summary>
    private string GetEquipmentLevel(){
        //hard code Start
        if (this.m_baseId == 4914001 || this.m_baseId == 4924001 || this.m_baseId == 4944001 || this.m_baseId == 4924004 || this.m_baseId == 4944004)
        {
            return "01";
        }
        else if (this.m_baseId == 4914002 || this.m_baseId == 4924002 || this.m_baseId == 4944002 || this.m_baseId == 4914004)
        {
            return "02";
        }
        else if (this.m_baseId == 4914003 || this.m_baseId == 4924003 || this.m_baseId == 4944003)
        {
            return "03";
        }
        else if (this.m_baseId == 4914005 || this.m_baseId == 4924005 || this.m_baseId == 4944005)
        {
            return "04";
        }
        else if (this.m_baseId == 4914006 || this.m_baseId == 4924006 || this.m_baseId == 4944006 || this.m_baseId == 4914007
            || this.m_baseId == 4914008 || this.m_baseId == 4924007 || this.m_baseId == 4924008 || this.m_baseId == 4944007 || this.m_baseId == 4944008)
        {
            return "05";
        }
        else if (this.m_baseId == 4914009 || this.m_baseId == 4924009 || this.m_baseId == 4944009)
        {
            return "06";
        }
        //hard code End
        string str = string.Empty;
        // Weapon remainders: 0, 1 and 20 give "10", 40 "20", 55 "30", 70 "40", 80 "60", 85 "85"
        // and 90 "50". Remainder 1 is set by the separate if and no later branch matches it, so it
        // stays "10".
        if (this.isWeapon()){
            //武器（刀、弓、书）都用10 阶段显示这三个武器的模型
            if (this.m_baseId % 100 == 1)
            {
                str = "10";
            }

            if (this.m_baseId % 100 == 0)
            {
                str = "10";
            }
            else if (this.m_baseId % 100 == 20)
            {
                str = "10";
            }
            else if (this.m_baseId % 100 == 40)
            {
                str = "20";
            }
            else if (this.m_baseId % 100 == 55)
            {
                str = "30";
            }
            else if (this.m_baseId % 100 == 70)
            {
                str = "40";
            }
            else if (this.m_baseId % 100 == 80)
            {
                str = "60";
            }
            else if (this.m_baseId % 100 == 85)
            {
                str = "85";
            }
            else if (this.m_baseId % 100 == 90)
            {
                str = "50";
            }
        }
        else
        {
            //其他装备蓝色都用10 阶段显示蓝色装备阶段模型
            if (this.m_baseId % 100 == 5)
            {
                str = "10";
            }

            // Remainder 5 is set by the if above and kept, since no branch in this chain matches
            // 5. Non-weapon remainders: 5, 10 and 20 give "10", 80 "50", 85 "85" and 90 "60"; 30,
            // 50 and 70 depend on quality.
            if (this.m_baseId % 100 == 10)
            {
                str = "10";
            }
            else if (this.m_baseId % 100 == 20)
            {
                str = "10";
            }
            else if (this.m_baseId % 100 == 30)
            {
                str = "20";

                // The indexer throws KeyNotFoundException if this id has no row in ItemDic, so
                // equipment whose id ends in 30, 50 or 70 must also be in the item table. Quality
                // 5 keeps "20" here.
                ItemData itemData = GlobalDataMgr.instance.ItemDic[this.m_baseId];
                if (itemData.m_qulity == 5)
                {
                    str = "20";
                }
            }
            else if (this.m_baseId % 100 == 50)
            {
                str = "30";

                // Quality 5 raises the suffix from "30" to "50", so such an item's name ends in
                // "-50".
                ItemData itemData = GlobalDataMgr.instance.ItemDic[this.m_baseId];
                if (itemData.m_qulity == 5)
                {
                    str = "50";
                }
            }
            else if (this.m_baseId % 100 == 70)
            {
                str = "40";

                // Quality 5 raises "40" to "60".
                ItemData itemData = GlobalDataMgr.instance.ItemDic[this.m_baseId];
                if (itemData.m_qulity == 5)
                {
                    str = "60";
                }
            }
            else if (this.m_baseId % 100 == 80)
            {
                str = "50";
            }
            else if (this.m_baseId % 100 == 85)
            {
                str = "85";
            }
            else if (this.m_baseId % 100 == 90)
            {
                str = "60";
            }
        }
        
        return str;
    }

    /// <summary>
    /// Compares m_part with EquPart.WEAPON; the fixed-id list above does not use it.
    /// </summary>
    bool isWeapon(){
        return this.m_part == (int)EquPart.WEAPON;
    }
}
