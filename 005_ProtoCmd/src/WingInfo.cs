/*
 * Holds two wing configuration rows, both parsed by header name with int.Parse for numeric cells.
 * WingStrengthenTable describes one strengthen step: the stage it needs, the value it adds, the
 * experience that fills it, and its item and diamond costs with their experience caps.
 * WingAdvanceTable describes one advance stage with its neighbouring stage ids, costs, blessing
 * limits, level bounds, display texts and model and effect resource names.
 */
using EngineX.Utility;

public class WingStrengthenTable
{
    // 强化属性表信息
    public int iStrengthenId;                       // 强化属性ID
    public int iWingNeedQua;                        // 翅膀需要的强化进阶等级
    public int iAddValue;                           // 升级强化要提升的值
    public int iFullExp;                            // 强化升级要满充能的值
    public int iCostItemId;
    public int iCostItemNum;
    public int iItemUpMaxExp;
    public int iCostDiamond;
    public int iDiamondMaxExp;
    public int iSuperCostDiamond;

    public WingStrengthenTable(ReadCsvTools data, int col)
    {
        iStrengthenId   = int.Parse(data.GetDataByRowAndName(col, "ID"));
        // The Order header feeds iWingNeedQua here, and WingAdvanceTable reads the same header
        // into iQuaValue, so both tables take their stage value from a column of the same name.
        iWingNeedQua    = int.Parse(data.GetDataByRowAndName(col, "Order"));
        iAddValue       = int.Parse(data.GetDataByRowAndName(col, "AddValue"));
        iFullExp        = int.Parse(data.GetDataByRowAndName(col, "ExpFull"));
        iCostItemId     = int.Parse(data.GetDataByRowAndName(col, "StuffID"));
        iCostItemNum    = int.Parse(data.GetDataByRowAndName(col, "StuffNum"));
        // StuffExpMax and DiamondExpMax are separate cells, so item and diamond experience each
        // have their own cap in the same row.
        iItemUpMaxExp   = int.Parse(data.GetDataByRowAndName(col, "StuffExpMax"));
        iCostDiamond    = int.Parse(data.GetDataByRowAndName(col, "CostDiamond"));
        iDiamondMaxExp  = int.Parse(data.GetDataByRowAndName(col, "DiamondExpMax"));
        // TotalDiamond is stored apart from CostDiamond; nothing in this class relates the two
        // values.
        iSuperCostDiamond = int.Parse(data.GetDataByRowAndName(col, "TotalDiamond"));
    }
}

public class WingAdvanceTable
{
    // 翅膀进阶表信息
    public int iBaseId;                             // 技能ID
    public int iPreId;                              // 前驱ID
    public int iNextId;                             // 后继ID
    public int iRequireLev;
    public int iCostDiamond;                        // 钻石消耗
    public int iCostItemId;                         // 物品消耗
    public int iCostItemNum;                        // 物品消耗数量
    public int iQuaValue;                           // 进阶品阶
    public int iBlessFull;                          // 祝福值上限
    public int iCurLev;                             // 当前强化等级
    public int iMaxLev;                             // 强化最高等级
    public int iBlessByMaterial;                    // 物品祝福值
    public int iBlessByDiamond;                     // 钻石祝福值
    public string strSucText;                       // 成功提示
    public string strSkillName;                     // 技能名
    public string strSkillInfo;                     // 技能信息
    public string strIconName;                      // 技能图标名
    public int iDecMaterialId;
    public int iDecCount;
    public string m_strModelResName;
    public string m_strEffectName;

    /// <summary>
    /// NextID is read before PreID, but each field comes from its own named header, so the reading
    /// order has no effect.
    /// </summary>
    public WingAdvanceTable(ReadCsvTools data, int col)
    {
        iBaseId         = int.Parse(data.GetDataByRowAndName(col, "ID"));
        iNextId         = int.Parse(data.GetDataByRowAndName(col, "NextID"));
        iPreId          = int.Parse(data.GetDataByRowAndName(col, "PreID"));
        iCostDiamond    = int.Parse(data.GetDataByRowAndName(col, "CostDiamond"));
        // Lookup is by name, so header keys such as CostMetarialID and BlessByMetarial must match
        // the table text exactly.
        iCostItemId     = int.Parse(data.GetDataByRowAndName(col, "CostMetarialID"));
        iCostItemNum    = int.Parse(data.GetDataByRowAndName(col, "CostNum"));
        iBlessFull      = int.Parse(data.GetDataByRowAndName(col, "BlessFull"));
        iCurLev         = int.Parse(data.GetDataByRowAndName(col, "Level"));
        iMaxLev         = int.Parse(data.GetDataByRowAndName(col, "Maxlevel"));
        iBlessByMaterial= int.Parse(data.GetDataByRowAndName(col, "BlessByMetarial"));
        iBlessByDiamond = int.Parse(data.GetDataByRowAndName(col, "BlessByDiamond"));
        strSucText      = data.GetDataByRowAndName(col, "RateText");
        strSkillName    = data.GetDataByRowAndName(col, "Skillname");
        strSkillInfo    = data.GetDataByRowAndName(col, "Tips");
        strIconName     = data.GetDataByRowAndName(col, "Skillicon");
        iQuaValue       = int.Parse(data.GetDataByRowAndName(col, "Order"));
        iDecMaterialId  = int.Parse(data.GetDataByRowAndName(col, "DecMaterialID"));
        iDecCount       = int.Parse(data.GetDataByRowAndName(col, "DecNum"));
        // Model and effect names are kept as raw strings; nothing here checks that they name
        // existing resources.
        m_strModelResName   = data.GetDataByRowAndName(col, "ModelResName");
        m_strEffectName     = data.GetDataByRowAndName(col, "EffectName");
    }
}
