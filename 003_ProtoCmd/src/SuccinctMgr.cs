/*
 * Shared state and rules for the succinct and transfer operations. A lazily created singleton
 * stores the current operation type, an id and the last server result message, and SuccinctUI
 * reads them. CheckItemSuccinct uses bag data to decide whether an item, and the piece equipped at
 * its matching position, qualify. GetXilianCost prices the operation from item level and a
 * quality-dependent global value. The prompt overrides report no sub-function prompts.
 */
using EngineX.SocketSystem;
using Games.GlobeDefine;
using Games.LogicObj;
using UnityEngine;
using Games.Item;
using Games.Mission;
using MissionObj;
using Games.Mission.Level;

public class SuccinctMgr : BaseLogic      
{	
    /// <summary>
    /// Multiplier applied to the base cost when the type is Transfer.
    /// </summary>
    public const int COST_RATE = 6;
    private static SuccinctMgr Instance = null;
    
	/// <summary>
	/// The instance is created with new on the first call and reused afterwards.
	/// </summary>
	public static SuccinctMgr GetInstance()
	{
		if (Instance == null)
		{
            Instance = new SuccinctMgr();
		}

		return Instance;
	}
	
    public TypeOfSuccinct type;
    public int id;
    /// <summary>
    /// Last result message from the server; SuccinctUI.ShowBox reads it, so it must be set before
    /// that coroutine runs.
    /// </summary>
    public ProtoCmd.EquipImproveReformResultClientCmd rev;
	
	public override void UpdatePrompt()
	{    
    }
	
    /// <summary>
    /// Refreshes the current frame's prompts only when the caller asks for a UI update and
    /// UpdatePromptData reports a prompt for wId.
    /// </summary>
    public override void UpdatePromptByWndID(EnWndID   wId, bool updateUI = false)
    {
        bool bHasPromp = UpdatePromptData(wId);
		
        if (updateUI && bHasPromp)
        {
            UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
        }
    }

	
    public override int CheckSubFunctionPrompt(PromptSubType type)
    {
        return 0;
    }


    /// <summary>
    /// Rejects in order: wings and fashion; quality below 2; no piece equipped at the matching
    /// position (id 0); equipped piece quality below 2; and an equipped piece of material or equip
    /// type with subtype 1.
    /// </summary>
    public bool CheckItemSuccinct(int thisId, TypeOfSuccinct type = TypeOfSuccinct.Succinct)
    {
        BagItemInfo info = BagDataMgr.Get(thisId);
        if (info.itemData.m_SubType == (int)ProtoCmd.ItemSubType_Equip.ItemSubType_Equip_Wing || info.itemData.m_SubType == (int)ProtoCmd.ItemSubType_Equip.ItemSubType_Equip_Fashion)
        {
            return false;
        }
       
        if (info.itemData.m_qulity < 2)
        {
            return false;
        }

        // Example: subtype 3 maps to position value 2.
        ProtoCmd.EquipPostion pos = (ProtoCmd.EquipPostion)(info.itemData.m_SubType - 1);// 现在要减去一，因为m_subtype和服务器端有些不一样
        int curEquipId = GearUIMgr.GetInstance().GetCurEquipPosEquipId(pos);
        if (curEquipId == 0 )
        {
            return false;
            
        }

        info = BagDataMgr.Get(curEquipId);
        if (info.itemData.m_qulity < 2)
        {
            return false;        
        }

        if (info.itemData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Material || info.itemData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Equip)
        {
            if (info.itemData.m_SubType == 1)
            {
                return false;
            }
        }
        return true;
    }

    public int GetXilianCost(int thisId, TypeOfSuccinct type)
    {
        BagItemInfo info = BagDataMgr.Get(thisId);
       
        // Example: level 50 with a global value of 300 gives (50*20+800)*300/100 = 5400, and
        // Transfer multiplies that to 32400; the division happens after the multiply, so only the
        // final result truncates.
        int cost = (info.itemData.m_ItemLevel * 20 + 800) * GetMaxValue(info.itemData.m_qulity) / 100;
        if (type == TypeOfSuccinct.Transfer)
        {
            cost *= COST_RATE;
        }
        return cost;
    }
	
    /// <summary>
    /// Qualities 0 to 4 each select a global key; any other quality falls back to the quality 0
    /// key.
    /// </summary>
    private int GetMaxValue(int quality)
    {
        string str = null;
        switch (quality)
        {
            case 0:
                str = "RANDOM_ATTR_9002";
                break;
            case 1:
                str = "RANDOM_ATTR_9004";
                break;
            case 2:
                str = "RANDOM_ATTR_9006";
                break;
            case 3:
                str = "RANDOM_ATTR_9008";
                break;
            case 4:
                str = "RANDOM_ATTR_9010";
                break;
            default:
                str = "RANDOM_ATTR_9002";
                break;
        }
        return GlobalValueMgr.GetInt(str);
    }
}
