/*
 * Drives the tower window. On init it asks for tower attributes and the player's progress. The
 * progress reply arrives in OnMsg and goes through SetRank to InitTowerLevel. InitTowerLevel
 * rebuilds one group of 15 floor buttons (0–14, or 15–29 once progress reaches 15), sets the
 * labels and button states, shows one floor's rewards and scrolls to the current floor. The wipe
 * button sends a refresh request; a successful reply re-enables it and rebuilds from floor 0.
 */
using UnityEngine;
using ProtoCmd;
using System.Collections.Generic;

/// <summary>
/// 爬塔界面主控制脚本
/// </summary>
public class TowerDialogUI : WndBase {
	/// <summary>
	/// 扫荡按钮
	/// </summary>
	public GameObject button_Wipe;
	/// <summary>
	/// 前往挑战按钮
	/// </summary>
	public GameObject button_Challenge;
	/// <summary>
	/// 人物形象描述文本，已经没有用了
	/// </summary>
	public UILabel label_ceng;
	/// <summary>
	/// 所有楼层按钮的父级容器
	/// </summary>
	public GameObject m_Grid;
	/// <summary>
	/// 楼层按钮拖动面板
	/// </summary>
	public UIDraggablePanel m_panel;
	/// <summary>
	/// 楼层按钮NguiGrid容器
	/// </summary>
	public UIGrid grid_Level;
	/// <summary>
	/// 单个楼层按钮
	/// </summary>
	public GameObject m_Item;
	/// <summary>
	/// 剩余重置次数文本
	/// </summary>
	public UILabel m_labelLeftResetTime;
	/// <summary>
	/// 下层类型，显示普通层，还是英雄层
	/// </summary>
	public UILabel m_TowerType;
	/// <summary>
	/// 提示文本，点击人物的跳出的文本
	/// </summary>
	public UILabel labelTipText;
	/// <summary>
	/// 用于缓存楼层按钮GameObject的一个List
	/// </summary>
	private List<GameObject> ItemLevelList = new List<GameObject>();
	/// <summary>
	/// 缓存所有奖励物品的一个唯一引用，在重新刷新奖励界面时，避免内存泄露，每次刷新界面时都先销毁掉之前的奖励界面
	/// </summary>
	private List<GameObject> m_ListJL = new List<GameObject>();

	public UILabel m_labelDetailNormal;
	public UILabel m_labelDetailHard;

	/// <summary>
	/// 该界面的父级UI
	/// </summary>
	private TrialUI m_parentUI;
	/// <summary>
	/// 每一组难度需要显示按钮的个数
	/// </summary>
	private int TOWN_MAX_NUM = 15;
	/// <summary>
	/// 初始化UI元素
	/// </summary>
	public void Start()
	{
		UIEventListener.Get(button_Wipe).onClick += OnClickWipe;
		UIEventListener.Get(button_Challenge).onClick += OnClickChallenge;

		m_labelDetailNormal.text = LanguageMgr.Instance.GetText("TEXT_DEATHTOWER_EASY");
		m_labelDetailHard.text = LanguageMgr.Instance.GetText("TEXT_DEATHTOWER_DANGER");
	}
	/// <summary>
	/// 界面初始化数据调用，请求一些界面上显示必须的数据
	/// </summary>
	public override void OnInitUIData ()
	{
		base.OnInitUIData ();
		//获取爬塔属性
		MagicDicsMgr.GetInstance().GetTowerAttr();
		//广播请求获取死亡尖塔挑战进度
		FieldSceneNetwork.GetInstance().SendTowerRandking();

		transform.localPosition = new Vector3(0f, 0f, -100f);
	}
	/// <summary>
	/// 界面销毁调用
	/// </summary>
	public override void OnCloseUI()
	{
		base.OnCloseUI();
		if(null != m_parentUI)
		{
			// The help button is restored on the parent, and the reference is dropped so a later
			// close leaves it alone.
			m_parentUI.ShowHelpButton(true);
			m_parentUI = null;
		}
	}
	/// <summary>
	/// 点击扫荡按钮响应事件
	/// </summary>
	/// <param name="go"></param>
	void OnClickWipe(GameObject go)
	{
		// The button stays disabled until the refresh reply re-enables it in OnMsg, which blocks
		// repeated requests.
		button_Wipe.GetComponent<UIImageButton>().isEnabled = false;
		ReqRefreshDeathTowerClientCmd cmd = new ReqRefreshDeathTowerClientCmd();
		GameNetwork.Instance.SendCmd(CmdNumber.ReqRefreshDeathTowerClientCmd_C, cmd);
	}
	/// <summary>
	/// 点击前往按钮的响应事件
	/// </summary>
	/// <param name="go"></param>
	void OnClickChallenge(GameObject go) 
	{
	
		CommonTool.CreateHelpBox((int)myID, null);

	}
	
	/// <summary>
	/// 设置爬塔当前已经挑战的层数
	/// </summary>
	/// <param name="rev"></param>
	private void SetRank(RspDeathTowerRankingClientCmd rev)
	{
		InitTowerLevel((int)rev.fin_layer_cnt, (uint)rev.left_refresh_cnt);
	}
	/// <summary>
	/// 根据层数Id 设置奖励物品显示
	/// </summary>
	/// <param name="levelId"></param>
	public void SetReward(int levelId)
	{
		// levelId must be a key of m_dicTowerDrop, or the dictionary indexer throws.
		List<int> ItemList = DictMgr.GetInstance().m_dicTowerDrop[levelId].m_DropList;
		// Earlier reward items are destroyed first, so only the current floor's rewards stay under
		// m_Grid.
		foreach (GameObject go in m_ListJL)
		{
			DestroyImmediate(go);
		}
		m_ListJL.Clear();
		for (int i = 0; i < ItemList.Count; i++ )
		{
			// Only drop entries at indices 0–3 are considered, and ids missing from ItemDic are
			// skipped, so at most four items appear.
			if(GlobalDataMgr.instance.ItemDic.ContainsKey(ItemList[i]) && i <= 3)
			{
				ItemData data = GlobalDataMgr.instance.ItemDic[ItemList[i]];
				PropItem item = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, m_Grid, true);
				item.SetData(data);
				m_ListJL.Add(item.gameObject);
			}
		}
		m_Grid.GetComponent<UIGrid>().repositionNow = true;
	}
	/// <summary>
	/// 初始化楼层按钮事件
	/// </summary>
	/// <param name="CurLevel"></param>
	/// <param name="leftResetTime"></param>
	void InitTowerLevel(int CurLevel, uint leftResetTime=0)
	{
		m_labelLeftResetTime.text = LanguageMgr.Instance.GetText("TOWER_RESET_LEFTTIME",leftResetTime);

		labelTipText.text = LanguageMgr.Instance.GetText("AUTO_379");
		//根据普通层和异界层来初始化循环条件
		int begi = 0, i = 0, end = TOWN_MAX_NUM;
		// With progress 17, begi is 15 and end is 30, so the buttons for floors 15–29 and the
		// hard-tier text are used.
		if(CurLevel >= TOWN_MAX_NUM)
		{
			begi = TOWN_MAX_NUM;
			end = TOWN_MAX_NUM * 2;
			m_TowerType.text = LanguageMgr.Instance.GetText("TEXT_DEATHTOWER_HARD");
		}
		else
		{
			m_TowerType.text = LanguageMgr.Instance.GetText("TEXT_DEATHTOWER_NORMAL");
		}
		// Old floor buttons are destroyed before the group is rebuilt, so buttons never pile up
		// across refreshes.
		foreach (GameObject go in ItemLevelList)
		{
			DestroyImmediate(go);
		}
		ItemLevelList.Clear();
		for (i = begi; i < end; i++)
		{
			GameObject go = NGUITools.AddChild(grid_Level.gameObject, m_Item);
			ItemLevelList.Add(go);
			go.name = "Item_" + i;
			ItemTower item = go.GetComponent<ItemTower>();
			// Each button gets its absolute floor index and the player's progress, which it uses
			// for its own display.
			item.SetItem(i,CurLevel);
		}
		grid_Level.repositionNow = true;
		
		i = 0;
		// i was just reset to 0, so this branch runs whenever m_Count is positive; TowerLogic's
		// constructor sets it to 30.
		if(i < TowerLogic.Instance.m_Count)
		{  
			// i becomes the 1-based position of the next floor within the group. Progress 17 gives
			// 17 + 1 − 15 = 3. Progress 30 gives 16, which is then clamped to 15.
			i = CurLevel + 1 - begi;
			if(begi>=TOWN_MAX_NUM && i > begi)
				i = TOWN_MAX_NUM;
			// The tier text takes the position within the group and the group size of 15, e.g. 3
			// and 15.
			m_TowerType.text = string.Format(m_TowerType.text, i, (end -begi));
			// In this branch both the stored level and the reward key are the position within the
			// group, not the absolute floor.
			TowerLogic.Instance.m_curLevel = i;
			SetReward(i);
		}
		else
		{
			i = CurLevel - begi;
			m_TowerType.text = string.Format(m_TowerType.text, i, (end -begi));
			TowerLogic.Instance.m_curLevel = CurLevel;
			SetReward(CurLevel);
		}

		// Challenging is disabled once progress reaches the total floor count.
		if(CurLevel >= TowerLogic.Instance.m_Count)
		{
			UIImageButton btn = button_Challenge.GetComponent<UIImageButton>();
			btn.isEnabled = false;
		}
		else
		{
			UIImageButton btn = button_Challenge.GetComponent<UIImageButton>();
			btn.isEnabled = true;
		}

		// With no resets left the wipe button is disabled; nothing here re-enables it when resets
		// remain.
		if(leftResetTime==0)
		{
			button_Wipe.GetComponent<UIImageButton>().isEnabled = false;
		}
        m_panel.ResetPosition();
        
        //此处代码用于重置 tower 按钮的位置
        if(i>= 5)
        {
            // The panel scrolls left so the current floor stays in view: with i = 7 and a cell
            // width of 100, it moves by 300. i is the value chosen in the branch above.
            float offsetX = grid_Level.cellWidth * (i - 4);
            m_panel.MoveRelative(new Vector3(-offsetX, 0));
        }
	}
	int getShowTowerCount()
	{
		return 0;
	}
	/// <summary>
	/// 界面接收消息的入口
	/// </summary>
	/// <param name="eMsgID"></param>
	/// <param name="objParam"></param>
	/// <returns></returns>
	public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
	{
        // Every message returns true, whether or not it is handled.
        switch (eMsgID)
        {
			case EnWndMsgID.eWndMsg_Tower_GetRankingSucc:
				SetRank((RspDeathTowerRankingClientCmd)objParam);
			break;
			case EnWndMsgID.eWndMsg_Tower_RandomTowerSucc:
			{
				RspRefreshDeathTowerClientCmd rev = (RspRefreshDeathTowerClientCmd)objParam;
				button_Wipe.GetComponent<UIImageButton>().isEnabled = true;
				// After a successful refresh, the floors are rebuilt from progress 0 with the new
				// remaining reset count.
				InitTowerLevel(0, rev.left_refresh_cnt);
			}break;
			case EnWndMsgID.eWndMsg_Tower_SetForm:
				m_parentUI = (TrialUI)objParam;
			break;
        }
        return true;
    }
}
