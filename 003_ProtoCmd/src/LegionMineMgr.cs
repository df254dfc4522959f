/*
 * Keeps the client-side state of a guild mining feature and shows it in a window. LegionMineMgr is
 * a lazily created singleton. Once InitNetWork has registered onMineInfoGuild, each server update
 * stores the work time and stores each GuildMineData in m_MineDic by mine index. Each update then
 * posts WM_LEGION_MINE_UPDATE to eLegionDigOre. LegionMineUI builds one ItemMine for each index 0
 * to 3 from m_MineDic, and its OnMsg rebuilds a single item when that update message arrives. On
 * request it also fills a pet list from SpriteDataMgr. The outgoing requests either send a pet to
 * the mine held in m_HoleIndex or send an operation type for a given mine.
 */
using System;
using System.Collections.Generic;
using Engine;
using Engine.Utility;
using ProtoBuf;
using ProtoCmd;
using UnityEngine;

/**
 * @brief 	军团矿Mgr
 */
public class LegionMineMgr : BaseLogic
{
    private static LegionMineMgr Instance;
    /// <summary>
    /// Keyed by mine_idx. LegionMineUI.InitItem reads keys 0 to 3 directly, so those entries must
    /// exist before the window builds its items.
    /// </summary>
    public Dictionary<uint, ProtoCmd.GuildMineData> m_MineDic = new Dictionary<uint, ProtoCmd.GuildMineData>();
    /// <summary>
    /// Overwritten by every server update, even one carrying no mine entries.
    /// </summary>
    public int m_workTime = 0;
	/// <summary>
	/// SendLegionMining sends whatever this holds, so it must name the target mine before that
	/// call.
	/// </summary>
	public uint m_HoleIndex = 0;

    public static LegionMineMgr GetInstance()
    {
        if (Instance == null)
        {
            Instance = new LegionMineMgr();
        }
        return Instance;
    }
    
	/**
	 * @brief 	注册协议
	 */
	public void InitNetWork()
    {
        // Must run before any mine update can reach onMineInfoGuild.
        GameNetwork.m_service.RegParseFun(onMineInfoGuild, (ProtoCmd.CmdNumber)ProtoCmd.CmdNumber.SendMineInfoGuildClientCmd_S);

    }
	
	/**
	 * @brief 	服务器返回数据
	 */
	private bool onMineInfoGuild(Message message)
	{
		SendMineInfoGuildClientCmd cmd =
					(SendMineInfoGuildClientCmd)GameNetwork.Instance.AnalysisMessage(message, typeof(SendMineInfoGuildClientCmd));
		m_workTime = (int)cmd.work_time;
		
		// More than one entry is taken as a full list: every entry is inserted or overwritten, and
		// each index gets its own UI update message.
		if(cmd.data.Count > 1)
		{
			foreach (ProtoCmd.GuildMineData item in cmd.data)
			{
				m_MineDic[item.mine_idx] = item;
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionDigOre, EnWndMsgID.WM_LEGION_MINE_UPDATE, item.mine_idx);
			}
		}
		else if(cmd.data.Count == 1)
		{
			// A single entry only replaces an index that is already known. An unknown index is not
			// added, but the update message is still posted for it.
			if(m_MineDic.ContainsKey(cmd.data[0].mine_idx))
			{
				m_MineDic[cmd.data[0].mine_idx] = cmd.data[0];
			}
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionDigOre, EnWndMsgID.WM_LEGION_MINE_UPDATE, cmd.data[0].mine_idx);
		}
		else
		{
			// An empty list leaves m_MineDic unchanged; only m_workTime has been updated.
			Debug.LogError("mine  error");
		}
        
		// Returns true in every branch, including the empty-list case.
		return true;
	}

    private bool onMineResult(Message message)
    {

        return true;
    }

    /**
	 * @brief 派遣
	 */
	public void SendLegionMining(uint petId)
    {
        ReqGuildMinePetWorkClientCmd req = new ReqGuildMinePetWorkClientCmd();
		req.mine_idx = m_HoleIndex;
		req.pet_id = petId;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqGuildMinePetWorkClientCmd_C, req);
    }
	
	public void SendMineOperator(int type, int index)
    {
		// Both ints are cast into the request's uint fields.
		ReqGuildMineOperateClientCmd req = new ReqGuildMineOperateClientCmd();
		req.op_type = (uint)type;
        req.mine_idx = (uint)index;
        GameNetwork.Instance.SendCmd(CmdNumber.ReqGuildMineOperateClientCmd_C, req);
    }

    public override void UpdatePrompt()
    {
    }

    public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {
        // The current frame's prompt is redrawn only when the caller asks for it and the prompt
        // data actually changed.
        bool bChanged = UpdatePromptData(wId);
        if (updateUI && bChanged)
        {
            UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
        }
    }

    public override int CheckSubFunctionPrompt(PromptSubType type)
    {
        // Reports no sub-function prompts for any type.
        return 0;
    }

}

/**
 * @brief 	军团矿UI
 */
public class LegionMineUI : WndBase
{
    public GameObject m_Grid;
    public GameObject m_Item;
    /// <summary>
    /// Maps mine index 0 to 3 to its item object. InitItem fills it once, and RefreshItem looks
    /// items up here.
    /// </summary>
    Dictionary<int, GameObject> m_itemDic = new Dictionary<int, GameObject>();
	public GameObject m_spritePanel;
	public GameObject spriteInfoContainer;
	public GameObject spriteInfoItem;
	public UILabel workTimes;
	
    void Start()
    {
		UIEventListener.Get(m_spritePanel).onClick = OnClickCloseSprite;
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        
        InitItem();
        UpdateLeftWorkTimes();
    }

	private void InitSpriteList()
	{
		// Old entries are removed first, so reopening the panel does not duplicate pets.
		CommonTool.DestroyAllChildren(spriteInfoContainer.transform);
		
		List<ProtoCmd.PetData> sprites = new List<ProtoCmd.PetData>();
        
		// With no pets the container stays empty, and neither the grid nor the scroll position is
		// reset.
		if(SpriteDataMgr.GetInstance().PetDic.Count > 0)
		{
			foreach( ProtoCmd.PetData it in SpriteDataMgr.GetInstance().PetDic.Values)
			{
				addSprite(it);
			}
			spriteInfoContainer.GetComponent<UIGrid>().Reposition();
			spriteInfoContainer.transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();
		}
	}
	
	private void UpdateLeftWorkTimes()
	{
		// The localized template receives the player's mercenary work-times attribute as its
		// single argument.
		workTimes.text = string.Format(LanguageMgr.Instance.GetText("CAN_WORK_TIME") , CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_PLAYER_MERCENARY_WORK_TIMES));
	}
	
	/**
	 * @brief 初始化0,1,2,3号矿
	 */
	private void InitItem()
    {
        // Items are built only once; on a later open the four existing objects are kept without
        // being re-initialised.
        if (m_itemDic.Count == 4)
        {
            return;
        }
        for (int i = 0; i < 4; i++)
        {
            GameObject go = NGUITools.AddChild(m_Grid, m_Item);
            ItemMine itemMine = go.GetComponent<ItemMine>();
            // Indexing m_MineDic throws KeyNotFoundException if the manager has no entry for this
            // index yet.
            itemMine.InitItem(LegionMineMgr.GetInstance().m_MineDic[(uint)i]);
            m_itemDic.Add(i, go);
        }
    }

	void RefreshItem(uint Index)
	{
		if (m_itemDic.ContainsKey((int)Index))
        {  
			GameObject go = m_itemDic[(int)Index];
			ItemMine itemMine = go.GetComponent<ItemMine>();
			// The manager must hold data for Index as well; a missing key throws instead of
			// reaching the error log below.
			itemMine.InitItem(LegionMineMgr.GetInstance().m_MineDic[Index]);
        }
		else
		{
			Debug.LogError("没有找到矿："+Index);
		}
	}

	
	private void addSprite(ProtoCmd.PetData data, bool bIfOther = false)
	{
		GameObject inst = PropItemMgr.Instance.GetGameObject(spriteInfoContainer, spriteInfoItem);
		
		int i = (int)data.id - 1;
		ItemSprite item = inst.GetComponent<ItemSprite>();
		item.iSpriteId = (int) data.id;
		string qua = getQuaName((int)data.quality);
        string lv = string.Empty;
        if (data.level > 0)
        {
            lv = data.level.ToString() + LanguageMgr.Instance.GetText("GENERAL_0015");

        }
		string quaLvText = qua + " " + lv;
		// Ids 1 to 5 use SpiritNewDic with key id*10 + quality, with quality capped at 4: id 3,
		// quality 2 gives 32; id 3, quality 6 gives 34. Larger ids use MythicalPetDic with key
		// id*1000 + quality: id 7, quality 3 gives 7003.
		if(data.id <= 5)
		{
			int index = 0;
			if(data.quality < 5)
			{
				index = (int)data.id * 10 + (int)data.quality;
			}
			else
			{
				index = (int)data.id * 10 + 4;
			}
			
			item.InitSpiritInfo(DictMgr.GetInstance().SpiritNewDic[index].strName, quaLvText, (int)data.skill_id, (int)data.skill_level,true);
		}
		else
		{
			int index = (int)data.id * 1000 + (int)data.quality;
			item.InitSpiritInfo(DictMgr.GetInstance().MythicalPetDic[index].strName, quaLvText, (int)data.skill_id, (int)data.skill_level, true);
		}
		
		item.DisplayModelSpirit((int)data.level, (int)data.id, (int)data.quality);
		// Own pets get the normal fight state; bIfOther selects the state used for another
		// player's pets.
		if(!bIfOther)
		{
			item.ChangeFightState();
		}
		else
		{
			item.ChangeOtherFightState();
		}
		
		// 活动过远关闭动作
		if(inst.GetComponent<SetActiveByRange>() == false)
		{
			// Added only when it is absent, so an object handed back by PropItemMgr never carries
			// two copies. Its x range is -400 to 400 and it targets the item's model position.
			SetActiveByRange activeRange = inst.AddComponent<SetActiveByRange>();
			activeRange.m_fXMin = -400;
			activeRange.m_fXMax = 400;
			activeRange.go_Target = inst.GetComponent<ItemSprite>().goModelPos;
		}
	}
	
	
	/// <summary>
	/// Quality 1 to 5 maps to a localized name; any other value returns an empty string.
	/// </summary>
	private string getQuaName(int iQua)
	{
		string strName= string.Empty;
		if(iQua == 1)
		{
			strName = LanguageMgr.Instance.GetText("AUTO_50");
		}
		if(iQua == 2)
		{
			strName = LanguageMgr.Instance.GetText("AUTO_59");
		}
		if(iQua == 3)
		{
			strName = LanguageMgr.Instance.GetText("AUTO_60");
		}
		if(iQua == 4)
		{
			strName = LanguageMgr.Instance.GetText("AUTO_61");			
		}
		if(iQua == 5)
		{
			strName = LanguageMgr.Instance.GetText("AUTO_62");			
		}
		return strName;
	}
	
	private void OnClickCloseSprite(GameObject go)
	{
		m_spritePanel.SetActive(false);
	}
	
	/// <summary>
	/// Showing the panel rebuilds the pet list every time, while hiding it leaves the list as it
	/// is.
	/// </summary>
	private void ShowSprite(bool isShow)
	{
		m_spritePanel.SetActive(isShow);
		if(isShow)
		{
			InitSpriteList();
		}
	}
	
	
    /**
     * @brief	消息处理
     * @param	eMsgID:	消息ID
     * @param	objParam:	参数
	 * @return	bool
     */
    public override bool OnMsg(EnWndMsgID eMsgID, System.Object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WM_LEGION_MINE_UPDATE:
				// objParam must be a boxed uint. The manager posts mine_idx, so unboxing to uint
				// matches.
				RefreshItem((uint)objParam);
                break;
            case EnWndMsgID.WM_LEGION_MINE_UPDATELEFTWORKTIMES:
				UpdateLeftWorkTimes();
                break;
			case EnWndMsgID.WM_LEGION_MINE_SHOWSPRITE:
				// Expects a boxed bool that says whether to show or hide the panel.
				ShowSprite((bool)objParam);
				break;
        }
        return true;
    }

}
