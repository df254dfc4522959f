/*
 * Tower window. It shows the ranking list, two tower level items, the current floor with its
 * rewards, and the refresh and challenge buttons. OnInitUIData asks for tower attributes and the
 * ranking, and the replies arrive through OnMsg. There, the ranking reply rebuilds the rows and
 * levels, the attribute list sets the times label, and a refresh reply resets the tower view to
 * floor 0. InitTowerLevel also stores the shown floor in TowerLogic.Instance.m_curLevel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using System;

public class TowerUI : WndBase {

	/// <summary>
	/// TotalOfTower scales the scroll position in InitTowerLevel. CountOfOne is the step between
	/// the level ids of the two tower items.
	/// </summary>
	const int TotalOfTower = 64;
	const int CountOfOne = 8;

	const int ACTIVITY_TOWER = 58010;

	public GameObject button_Wipe;
	public GameObject button_Challenge;
	public UIGrid grid_Rank;
	public UIGrid grid_Level;
	public GameObject ItemRank;
	public GameObject ItemTower;

	public UIDraggablePanel panelTower;

	public UILabel label_times;
	public UILabel label_num;
	public UILabel label_ceng;

	private List<GameObject> ItemList = new List<GameObject>();
	private List<GameObject> ItemLevelList = new List<GameObject>();

	public GameObject m_Grid;
	private List<GameObject> m_ListJL = new List<GameObject>();

	public void Start ()
	{
		UIEventListener.Get (button_Wipe).onClick += OnClickWipe;
		UIEventListener.Get (button_Challenge).onClick += OnClickChallenge;
	}

	public override void OnInitUIData ()
	{
		base.OnInitUIData ();
		MagicDicsMgr.GetInstance ().GetTowerAttr ();
		FieldSceneNetwork.GetInstance().SendTowerRandking();
	}

	private void SetRank(ProtoCmd.RspDeathTowerRankingClientCmd rev)
	{
		// The level view and rewards are rebuilt from the player's cleared floor count before the
		// rank rows are redrawn.
		InitTowerLevel( (int)rev.fin_layer_cnt );
		foreach(GameObject rank in ItemList)
		{
			DestroyImmediate(rank);
		}
		ItemList.Clear();
		for(int i = 0; i != rev.info.Count; i++)
		{
			GameObject itemRank = NGUITools.AddChild(grid_Rank.gameObject,ItemRank);
			ItemName item = itemRank.GetComponent<ItemName>();
			// Indices 0 to 8 (ranks 1 to 9) get two leading spaces so that one-digit ranks line up
			// with rank 10.
			if(i<=8)
				item.label_name.text = "  "+(i+1) +"."+ rev.info[i].name.ToString();
			else
				item.label_name.text = (i+1) +"."+ rev.info[i].name.ToString();
			item.label_level.text = rev.info[i].fin_layer_cnt.ToString();
			
			// Even and odd rows alternate between two background sprites.
			if(i%2==0)
			{
				item.sprite_Bg.spriteName = "tiao_jianbian_shineblue_long";
			}
			else
			{
				item.sprite_Bg.spriteName = "tiao_jianbian_grayblue_long";
			}
			ItemList.Add(itemRank);
		}
		// Fewer than ten entries are padded with placeholder rows up to rank 10. For example, 7
		// entries add rows 8, 9 and 10, each with a blank level.
		if(rev.info.Count < 10)
		{
			for(int i= rev.info.Count; i <= 9; i++)
			{
				GameObject itemRank = NGUITools.AddChild(grid_Rank.gameObject,ItemRank);
				ItemName item = itemRank.GetComponent<ItemName>();
				if(i<=8)
					item.label_name.text = "  "+(i+1) +"."+ LanguageMgr.Instance.GetText("XUWEIYIDAI_INFO");
				else
					item.label_name.text = (i+1) +"."+ LanguageMgr.Instance.GetText("XUWEIYIDAI_INFO");
				
				if(i%2==0)
				{
					item.sprite_Bg.spriteName = "tiao_jianbian_shineblue_long";
				}
				else
				{
					item.sprite_Bg.spriteName = "tiao_jianbian_grayblue_long";
				}
				item.label_level.text = " ";
				ItemList.Add(itemRank);
			}
		}
		grid_Rank.repositionNow = true;
		SetRefreshTime(rev.left_refresh_cnt);
	}

	/// <summary>
	/// 设置刷新继续
	/// </summary>
	/// <param name="num">Number.</param>
	public void SetRefreshTime(uint num)
	{
		label_num.text = LanguageMgr.Instance.GetText("AUTO_122")+num;
		// Zero refreshes left disables the refresh button. Nothing here enables it again; that
		// happens on the refresh reply in OnMsg.
		if(num == 0)
		{
			button_Wipe.GetComponent<UIImageButton> ().isEnabled = false;
			
		}
	}

	/// <summary>
	/// 设置天坑之下的难易曲线
	/// </summary>
	/// <param name="CurLevel">Current level.</param>
	private void InitTowerLevel(int CurLevel)
	{
		
		// Two level items are built with level ids 1 and 9, because levelID grows by CountOfOne.
		// They are named Item_2 and Item_1, and each receives CurLevel to show progress.
		int total = 2;
		int levelID = 1;
		foreach(GameObject level in ItemLevelList)
		{
			DestroyImmediate(level);
		}
		ItemLevelList.Clear();
		for(int i=0; i!=total; i++)
		{
			GameObject itemLevel = NGUITools.AddChild(grid_Level.gameObject,ItemTower);
			itemLevel.transform.localScale = new Vector3(1.2f, 1.2f, 1.0f);
			ItemLevelList.Add(itemLevel);
			itemLevel.name = "Item_"+(total-i);
			ItemTower item = itemLevel.GetComponent<ItemTower>();
			item.SetItem(levelID, CurLevel);
			levelID = levelID + CountOfOne;
		}
		grid_Level.repositionNow = true;

		// The next floor is shown while it is below m_Count; at the last floor the current one is
		// kept. For example, CurLevel 5 shows floor 6 with its drops and stores 6 in m_curLevel.
		if(CurLevel + 1 < TowerLogic.Instance.m_Count)
		{
			label_ceng.text = string.Format(LanguageMgr.Instance.GetText("AUTO_349"), CurLevel + 1);
			TowerLogic.Instance.m_curLevel = CurLevel + 1;
			SetReward(CurLevel + 1);
		}
		else
		{
			label_ceng.text = string.Format(LanguageMgr.Instance.GetText("AUTO_349"), CurLevel);
			TowerLogic.Instance.m_curLevel = CurLevel;
			SetReward(CurLevel);
		}
		// The scroll value is 1 at floor 0 and falls as floors are cleared: CurLevel 16 gives 1 -
		// 16/64 = 0.75. WaitAndPrint applies it 0.1 s later rather than in this frame.
		float drag = 1.0f - (float)CurLevel / TotalOfTower;
		StartCoroutine(WaitAndPrint(0.1f, drag));


		// Challenge is enabled only while cleared floors are below m_Count.
		if(CurLevel >= TowerLogic.Instance.m_Count)
		{
			UIImageButton button = button_Challenge.GetComponent<UIImageButton>();
			button.isEnabled = false;
		}
		else
		{
			UIImageButton button = button_Challenge.GetComponent<UIImageButton>();
			button.isEnabled = true;
		}
	}

	public void SetReward(int levelId)
	{
		// The indexer throws if levelId has no drop entry. Only the first three list positions are
		// used, and ids missing from ItemDic are skipped, so at most three rewards are shown.
		List<int> list = DictMgr.GetInstance().m_dicTowerDrop[levelId].m_DropList;
		foreach(GameObject gameObj in m_ListJL)
		{
			DestroyImmediate(gameObj);
		}
		m_ListJL.Clear();
		for(int i = 0; i < list.Count; i++)
		{
			if(GlobalDataMgr.instance.ItemDic.ContainsKey(list[i])&&i<=2)
			{
				ItemData data = GlobalDataMgr.instance.ItemDic[list[i]];
				PropItem item = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, m_Grid, true);
				item.SetData(data);
				m_ListJL.Add(item.gameObject);
			}
		}
		m_Grid.GetComponent<UIGrid>().repositionNow = true;
	}

	IEnumerator WaitAndPrint(float waitTime, float dragY) {
		yield return new WaitForSeconds(waitTime);
		// Keeps the horizontal drag at 0.5 and moves only the vertical position.
		panelTower.SetDragAmount(0.5f, dragY, false);
	}

	private void OnClickWipe(GameObject go)
	{
		// 刷新请求协议
		button_Wipe.GetComponent<UIImageButton> ().isEnabled = false;
		ProtoCmd.ReqRefreshDeathTowerClientCmd message = new ProtoCmd.ReqRefreshDeathTowerClientCmd ();
		GameNetwork.Instance.SendCmd (ProtoCmd.CmdNumber.ReqRefreshDeathTowerClientCmd_C,message);
	}

	private void OnClickChallenge(GameObject go)
	{
		// The challenge targets the fixed tower activity id, which is also recorded as the next
		// level.
		FieldSceneNetwork.GetInstance().RequestEnterSingleFS(ACTIVITY_TOWER);
		GameApp.GetInstance().NextLevelID = ACTIVITY_TOWER;
	}

	private void SetTimes(List<ProtoCmd.AttrInfo> objParam)
	{
		// Needs at least two entries: [1] is the total and [1] minus [0] the remaining times. For
		// example, values 2 and 5 show 3 of 5.
		label_times.text = LanguageMgr.Instance.GetText("AUTO_351") + string.Format(LanguageMgr.Instance.GetText("AUTO_352"), objParam[1].value - objParam[0].value, objParam[1].value);
	}

	public override bool OnMsg (EnWndMsgID eMsgID, object objParam = null)
	{
		if (eMsgID == EnWndMsgID.eWndMsg_Tower_GetRankingSucc) 
		{
			SetRank( (ProtoCmd.RspDeathTowerRankingClientCmd)objParam);
			return true;
		}
		else if(eMsgID == EnWndMsgID.WND_MSG_ACTIVITY_TOWER_TIMES)
		{
			SetTimes((List<ProtoCmd.AttrInfo>)objParam);
			return true;
		}
		else if(eMsgID == EnWndMsgID.eWndMsg_Tower_RandomTowerSucc)
		{
			button_Wipe.GetComponent<UIImageButton> ().isEnabled = true;
			// A refresh resets the tower view to floor 0 and shows the remaining refresh count
			// from the reply.
			InitTowerLevel(0);
			SetRefreshTime((objParam as ProtoCmd.RspRefreshDeathTowerClientCmd).left_refresh_cnt);
			return true;
		}
		
		return true;
	}

}
