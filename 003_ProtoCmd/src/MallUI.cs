/*
 * Runs a shop window that shows the goods of one mall type at a time. It reads item lists from the
 * MallManager singleton's per-type data and builds item cells from pooled prefab instances. A
 * window id, given at init or by message, is mapped to a mall type. Static shops are laid out at
 * once by InitItem; other shops send an open request, and InitItem runs when a
 * WND_MSG_SHOP_REFRESH message names the current type. Brother items are grouped by PVP score into
 * area blocks that Reposition stacks vertically. Buying goes through a detail dialog whose confirm
 * click sends the request for the selected item.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MallUI : WndBase
{
	/// <summary>
	/// Mall type on screen. It is set by ToInitMallData and by WND_MSG_MALL_SHOW_TYPE, and it is
	/// the key into mallMgr.m_dicMallData for refresh text, timers and buy requests.
	/// </summary>
	private ProtoCmd.MallType m_iCurStoreType;

	/// <summary>
	/// Last window id handled by InitDataByStoreType. It starts at None, so the first real id
	/// counts as new. Some shops compare against it to refresh cells in place instead of reloading.
	/// </summary>
	private EnWndID m_wndCurId = EnWndID.eGameUI_None;

	public Transform m_transItemRoot;

	public Transform m_transItemRoot2;

	public GameObject AdvanceShop;

	public GameObject OtherShop;

	public UILabel m_labelTlyDialog;

	public GameObject m_goSpeakBg;

	public UILabel m_labelRefresh;

	public UILabel m_labelRemainRefreshCount;

	public UILabel m_labelRefreshDiamond;

	/// <summary>
	/// Label of the block most recently returned by GetMallTypeArea. InitItem writes its text right
	/// after that call, so the two calls must stay paired.
	/// </summary>
	private UILabel MallTypeAreaLabel;

	public Transform MallTypeAreaGrid;

	public UILabel MallIntegralAreaLabel;

	/// <summary>
	/// Brother-shop items keyed by m_PvpScore. It is cleared and refilled by each InitItem; each
	/// list becomes one area block.
	/// </summary>
	public Dictionary<int, List<StaticMallItemData>> DicMallTypeAreaItem = new Dictionary<int, List<StaticMallItemData>>();

	/// <summary>
	/// Layout units used by Reposition and SizeBoxCollider: one row of cells is this tall, a block
	/// is three cells wide, and each block adds one title height.
	/// </summary>
	public float MallTypeAreaCellHeight = 115f;

	public float MallTypeAreaCellWidth = 366f;

	public float TitleLabelHeght = 55f;

	public UISprite BackGroundActivity;

	public Transform ActivityGrid;

	public UISprite BackGround;

	public GameObject m_goPrmptDlg;

	public GameObject m_goLabelAndSprite;

	public GameObject m_goPromptBtnYes;

	public GameObject m_goPromptBtnClose;

	public GameObject m_spritePromptCollisionleft;

	public GameObject m_spritePromptCollisionright;

	public GameObject m_spritePromptCollisiontop;

	public GameObject m_spritePromptCollisionbottom;

	public BuyInfoDlg m_buyInfoDlg;

	private MallManager mallMgr;

	private GameObject m_goPropItemPrefab;

	private GameObject m_goMallTypeAreaItem;

	/// <summary>
	/// Every cell built by the last InitItem, including cells inside area blocks. It is cleared at
	/// the start of InitItem and walked by updateMallItems.
	/// </summary>
	private List<ItemMall2> m_lstCurItems = new List<ItemMall2>();

	/// <summary>
	/// Item picked in SetGoodItemDetail. OnBuyClick sends it and does nothing while it is null.
	/// </summary>
	private ProtoCmd.MallItemBaseData m_curMallBaseData;

	/// <summary>
	/// Set after a window-id change or init. The next InitItem that reaches the layout step resets
	/// the matching drag panel's scroll position and clears the flag.
	/// </summary>
	private bool m_bRefreshList;

	public override void OnShow(EnWndID wnId)
	{
		base.OnShow(wnId);
	}

	/// <summary>
	/// Calls Refresh on each current cell. For a static item with base id 1105, the check below
	/// looks up PetDic key 1005.
	/// </summary>
	private void updateMallItems()
	{
		bool hasPetItem = false;
		for (int i = 0; i < m_lstCurItems.Count; i++)
		{
			m_lstCurItems[i].Refresh();
			if (m_lstCurItems[i].m_mallData is StaticMallItemData)
			{
				StaticMallItemData staticMallItemData = (StaticMallItemData)m_lstCurItems[i].m_mallData;
				if (SpriteDataMgr.GetInstance().PetDic.ContainsKey((int)(staticMallItemData.item_baseid - 100u)))
				{
					hasPetItem = true;
				}
			}
		}
		// In the brothermail shop, the area blocks are rebuilt whenever any shown static item's id
		// matches a PetDic key, because such items are left out of the grouping.
		if (hasPetItem && m_iCurStoreType == ProtoCmd.MallType.MallType_Brother)
		{
			// Children are copied to a list first, because destroying by index while reading
			// childCount would shift the indexes.
			List<GameObject> list = new List<GameObject>();
			for (int j = 0; j < MallTypeAreaGrid.childCount; j++)
			{
				list.Add(MallTypeAreaGrid.GetChild(j).gameObject);
			}
			for (int k = 0; k < list.Count; k++)
			{
				// DestroyImmediate removes blocks at once, so the InitItem below finds no inactive
				// child to reuse and instantiates fresh blocks.
				UnityEngine.Object.DestroyImmediate(list[k]);
			}
			InitItem(ProtoCmd.MallType.MallType_Brother);
		}
	}

	/// <summary>
	/// The close button and the four collision sprites around the prompt all close it. The buy
	/// dialog's confirm goes through OnBuyYesClick.
	/// </summary>
	private void Start()
	{
		m_labelTlyDialog.text = LanguageMgr.Instance.GetText("TEXT_MALL_TLY_DIALOG");
		UIEventListener.Get(m_goPromptBtnClose).onClick = OnPromptDlgCloseClick;
		UIEventListener.Get(m_spritePromptCollisionleft).onClick = OnPromptDlgCloseClick;
		UIEventListener.Get(m_spritePromptCollisionright).onClick = OnPromptDlgCloseClick;
		UIEventListener.Get(m_spritePromptCollisiontop).onClick = OnPromptDlgCloseClick;
		UIEventListener.Get(m_spritePromptCollisionbottom).onClick = OnPromptDlgCloseClick;
		m_buyInfoDlg.m_BuyClick = OnBuyYesClick;
	}

	private void Update()
	{
		UpdateRemainTime();
	}

	/// <summary>
	/// Loads the cell prefab once and keeps it. MallTypeAreaItemToChild relies on it being loaded
	/// before it is called.
	/// </summary>
	private void LoadPropItemPrefab()
	{
		if (m_goPropItemPrefab == null)
		{
			m_goPropItemPrefab = (CommonTool.LoadResource("Prefabs/UI_New/Mall/ItemMallProp") as GameObject);
		}
	}

	private void LoadMallTypeAreaItem()
	{
		if (m_goMallTypeAreaItem == null)
		{
			m_goMallTypeAreaItem = (CommonTool.LoadResource("Prefabs/UI_New/Mall/AdvanceTypeItem") as GameObject);
		}
	}

	/// <summary>
	/// Maps a prefab kind to a name suffix: 1 gives "_E", 2 gives "_P", and any other value gives
	/// an empty string.
	/// </summary>
	private string GetEquipItemEndName(int prefabIndex)
	{
		if (prefabIndex == 1)
		{
			return "_E";
		}
		if (prefabIndex == 2)
		{
			return "_P";
		}
		return string.Empty;
	}

	/// <summary>
	/// Pools cells under parentObj. It reuses the first inactive child whose name ends with the
	/// kind's suffix. For kinds other than 1 and 2, no child matches, so a new instance is made.
	/// The result is renamed to the prefab name plus suffix and activated; callers rename it again.
	/// </summary>
	private GameObject GetItemObj(GameObject parentObj, GameObject itemPrefab, int prefabIndex)
	{
		string equipItemEndName = GetEquipItemEndName(prefabIndex);
		GameObject gameObject = null;
		int childCount = parentObj.transform.childCount;
		for (int i = 0; i < childCount; i++)
		{
			GameObject child = parentObj.transform.GetChild(i).gameObject;
			if (prefabIndex == 1 && child.name.EndsWith(equipItemEndName))
			{
				if (!child.activeSelf)
				{
					gameObject = child;
					break;
				}
				continue;
			}
			if (prefabIndex == 2 && child.name.EndsWith(equipItemEndName) && !child.activeSelf)
			{
				gameObject = child;
				break;
			}
		}
		if (gameObject == null)
		{
			gameObject = (UnityEngine.Object.Instantiate(itemPrefab) as GameObject);
			Transform transform = gameObject.transform;
			// Reparenting keeps the world transform, so local scale and position are reset to sit
			// at the parent's origin.
			transform.parent = parentObj.transform;
			transform.localScale = Vector3.one;
			transform.localPosition = Vector3.zero;
		}
		gameObject.name = itemPrefab.name + equipItemEndName;
		gameObject.SetActive(true);
		return gameObject;
	}

	/// <summary>
	/// Reuses the first inactive child whatever its name, or instantiates a new block. It also
	/// caches the block's "Label" for the caller.
	/// </summary>
	private GameObject GetMallTypeArea(GameObject parentObj, GameObject itemPrefab, string name)
	{
		GameObject gameObject = null;
		int childCount = parentObj.transform.childCount;
		for (int i = 0; i < childCount; i++)
		{
			GameObject child = parentObj.transform.GetChild(i).gameObject;
			if (!child.activeSelf)
			{
				gameObject = child;
				break;
			}
		}
		if (gameObject == null)
		{
			gameObject = (UnityEngine.Object.Instantiate(itemPrefab) as GameObject);
			Transform transform = gameObject.transform;
			transform.parent = parentObj.transform;
			transform.localScale = Vector3.one;
			transform.localPosition = Vector3.zero;
		}
		MallTypeAreaLabel = gameObject.transform.FindChild("Label").GetComponent<UILabel>();
		// The score text is padded to six digits, so the name sort in Reposition follows the
		// numeric order.
		gameObject.name = name.PadLeft(6, '0');
		gameObject.SetActive(true);
		return gameObject;
	}

	/// <summary>
	/// Deactivates every child so GetItemObj and GetMallTypeArea can reuse them. Nothing is
	/// destroyed.
	/// </summary>
	private void RecoverItemsObj(GameObject parentObj)
	{
		int childCount = parentObj.transform.childCount;
		for (int i = 0; i < childCount; i++)
		{
			parentObj.transform.GetChild(i).gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Only the Mystery shop shows the speech bubble and dialog label.
	/// </summary>
	private bool IsShowSpeakDlg(ProtoCmd.MallType type)
	{
		if (type == ProtoCmd.MallType.MallType_Mystery)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Clears the cell list and chooses roots by static or non-static shop. It shows one of three
	/// containers and deactivates that container's old children. It exits early if the manager or
	/// its data for the type is missing, which leaves the cleared containers empty. Otherwise it
	/// sets the refresh texts and builds cells or score groups, then lays out Brother blocks and
	/// the scroll panels.
	/// </summary>
	private void InitItem(ProtoCmd.MallType storeType)
	{
		m_lstCurItems.Clear();
		Transform itemRoot = null;
		Transform areaGrid = null;
		Transform activityGrid = null;
		MallIntegralAreaLabel.text = string.Empty;
		// Static shops use m_transItemRoot2 inside AdvanceShop, and the rest use m_transItemRoot
		// inside OtherShop. Both branches use the same area and activity grids.
		if (CommonTool.IsStaticShop(storeType))
		{
			OtherShop.SetActive(false);
			AdvanceShop.SetActive(true);
			itemRoot = m_transItemRoot2;
			areaGrid = MallTypeAreaGrid;
			activityGrid = ActivityGrid;
		}
		else
		{
			OtherShop.SetActive(true);
			if (!IsShowSpeakDlg(storeType))
			{
				m_goSpeakBg.SetActive(false);
				m_labelTlyDialog.gameObject.SetActive(false);
			}
			else
			{
				m_goSpeakBg.SetActive(true);
				m_labelTlyDialog.gameObject.SetActive(true);
			}
			AdvanceShop.SetActive(false);
			itemRoot = m_transItemRoot;
			areaGrid = MallTypeAreaGrid;
			activityGrid = ActivityGrid;
		}
		// Brother shows the area grid, Stable_Activity shows the activity grid with its own
		// background, and every other type shows the item root.
		if (storeType == ProtoCmd.MallType.MallType_Brother)
		{
			BackGround.gameObject.SetActive(true);
			BackGroundActivity.gameObject.SetActive(false);
			areaGrid.gameObject.SetActive(true);
			itemRoot.gameObject.SetActive(false);
			activityGrid.gameObject.SetActive(false);
			RecoverItemsObj(areaGrid.gameObject);
		}
		else if (storeType == ProtoCmd.MallType.MallType_Stable_Activity)
		{
			BackGround.gameObject.SetActive(false);
			BackGroundActivity.gameObject.SetActive(true);
			areaGrid.gameObject.SetActive(false);
			itemRoot.gameObject.SetActive(false);
			activityGrid.gameObject.SetActive(true);
			RecoverItemsObj(activityGrid.gameObject);
		}
		else
		{
			BackGroundActivity.gameObject.SetActive(false);
			BackGround.gameObject.SetActive(true);
			itemRoot.gameObject.SetActive(true);
			areaGrid.gameObject.SetActive(false);
			activityGrid.gameObject.SetActive(false);
			RecoverItemsObj(itemRoot.gameObject);
		}
		if (mallMgr == null)
		{
			Debug.Log("mallMgr is null!!! oh no");
			return;
		}
		if (!mallMgr.m_dicMallData.ContainsKey(storeType))
		{
			Debug.LogWarning("no find key in mallMgr.m_dicMallData: key is : " + storeType);
			return;
		}
		// The remaining refresh count is shown only when the shop limits refreshes; otherwise the
		// label is blanked.
		if (mallMgr.m_dicMallData[m_iCurStoreType].is_refresh_limit)
		{
			m_labelRemainRefreshCount.text = LanguageMgr.Instance.GetText("AUTO_182") + mallMgr.m_dicMallData[m_iCurStoreType].remain_refresh_num;
		}
		else
		{
			m_labelRemainRefreshCount.text = string.Empty;
		}
		List<ProtoCmd.MallItemBaseData> item_list = mallMgr.m_dicMallData[storeType].item_list;
		// Static shops show no refresh text. A zero refresh cost shows the hint sent as UTF-8
		// bytes. Otherwise the diamond cost and a countdown are shown, and Update keeps the
		// countdown current.
		if (CommonTool.IsStaticShop(storeType))
		{
			m_labelRefresh.text = string.Empty;
		}
		else if (mallMgr.m_dicMallData[storeType].refresh_money == 0)
		{
			m_labelRefresh.text = CommonTool.Utf8BytesToString(mallMgr.m_dicMallData[storeType].refresh_hint);
		}
		else
		{
			m_labelRefreshDiamond.text = mallMgr.m_dicMallData[storeType].refresh_money.ToString();
			m_labelRefresh.text = GetLeftTimeString();
		}
		GlobalDataMgr instance = GlobalDataMgr.instance;
		DicMallTypeAreaItem.Clear();
		foreach (ProtoCmd.MallItemBaseData item4 in item_list)
		{
			// Ids missing from the item table are skipped with a warning, so later ItemDic lookups
			// on these items cannot miss.
			if (!instance.ItemDic.ContainsKey((int)item4.item_baseid))
			{
				Debug.LogWarning("物品表不存在此物品！id = " + item4.item_baseid);
				continue;
			}
			// Brother items get no cell here. Each viewable item that is not in PetDic is added to
			// its score's list, and the first item for a score creates the list. The cast to
			// StaticMallItemData throws if the data is another type.
			if (storeType == ProtoCmd.MallType.MallType_Brother)
			{
				FightProp fightProp = PlayerManager.Instance.GetMainPlayerProp();
				bool canView = false;
				StaticMallItemData staticMallItemData = (StaticMallItemData)item4;
				canView = staticMallItemData.CheckCanViewArea(staticMallItemData);
				if (!DicMallTypeAreaItem.ContainsKey(staticMallItemData.m_PvpScore) && canView)
				{
					if (!SpriteDataMgr.GetInstance().PetDic.ContainsKey((int)(item4.item_baseid - 100u)))
					{
						List<StaticMallItemData> list = new List<StaticMallItemData>();
						list.Add(staticMallItemData);
						DicMallTypeAreaItem.Add(staticMallItemData.m_PvpScore, list);
					}
				}
				else if (DicMallTypeAreaItem.ContainsKey(staticMallItemData.m_PvpScore) && canView && !SpriteDataMgr.GetInstance().PetDic.ContainsKey((int)(item4.item_baseid - 100u)))
				{
					DicMallTypeAreaItem[staticMallItemData.m_PvpScore].Add(staticMallItemData);
				}
				continue;
			}
			// flag2 marks the cell buyable. In static shops, unviewable items are skipped. A daily
			// cap of 0 means no cap. With a cap of 3 and 3 bought, 3 - 3 <= 0 makes the item
			// unbuyable.
			bool flag2 = true;
			ItemData itemData = instance.ItemDic[(int)item4.item_baseid];
			if (CommonTool.IsStaticShop(m_iCurStoreType))
			{
				FightProp fightProp2 = PlayerManager.Instance.GetMainPlayerProp();
				StaticMallItemData staticMallItemData2 = (StaticMallItemData)item4;
				if (!staticMallItemData2.CheckCanView())
				{
					continue;
				}
				flag2 = staticMallItemData2.CheckCanBuy(itemData);
				if (flag2 && staticMallItemData2.m_iBuyCountEveryday != 0 && staticMallItemData2.m_iBuyCountEveryday - mallMgr.GetStaticShopBuyCount(item4.id) <= 0)
				{
					flag2 = false;
				}
			}
			if (storeType == ProtoCmd.MallType.MallType_Stable_Activity)
			{
				GameObject itemObj = null;
				LoadPropItemPrefab();
				itemObj = GetItemObj(activityGrid.gameObject, m_goPropItemPrefab, 2);
				// The cell stays inactive while it is renamed and initialised, then it is
				// activated. Its name becomes role mask, level and base id joined by "_", plus
				// "_P".
				itemObj.SetActive(value: false);
				itemObj.name = itemData.m_RoleMask + "_" + itemData.m_ItemLevel + "_" + itemData.m_baseId + GetEquipItemEndName(2);
				ItemMall2 itemMall = itemObj.GetComponent<ItemMall2>();
				itemMall.InitData(m_iCurStoreType, item4, itemData, flag2);
				m_lstCurItems.Add(itemMall);
				itemObj.SetActive(value: true);
			}
			else
			{
				GameObject itemObj = null;
				LoadPropItemPrefab();
				itemObj = GetItemObj(itemRoot.gameObject, m_goPropItemPrefab, 2);
				itemObj.SetActive(value: false);
				itemObj.name = itemData.m_RoleMask + "_" + itemData.m_ItemLevel + "_" + itemData.m_baseId + GetEquipItemEndName(2);
				ItemMall2 itemMall = itemObj.GetComponent<ItemMall2>();
				itemMall.InitData(m_iCurStoreType, item4, itemData, flag2);
				m_lstCurItems.Add(itemMall);
				itemObj.SetActive(value: true);
			}
		}
		// The area grid is hidden for every type and shown again only for Brother.
		MallTypeAreaGrid.gameObject.SetActive(false);
		if (storeType == ProtoCmd.MallType.MallType_Brother)
		{
			MallTypeAreaGrid.gameObject.SetActive(true);
			FightProp fightProp3 = PlayerManager.Instance.GetMainPlayerProp();
			// The player's current PVP score comes from the common attribute store and is shown
			// above the blocks.
			int commonAttrFromMemoryByKey = (int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_RS_PVP_SCORE);
			MallIntegralAreaLabel.text = string.Format(LanguageMgr.Instance.GetText("PVP_SCORE_NOW"), commonAttrFromMemoryByKey);
			LoadMallTypeAreaItem();
			LoadPropItemPrefab();
			// Builds one block per score group. Score 0 gets the main-block title, and any other
			// score is formatted into the block title. Cells are then filled by
			// MallTypeAreaItemToChild.
			foreach (List<StaticMallItemData> value in DicMallTypeAreaItem.Values)
			{
				GameObject gameObject = null;
				gameObject = GetMallTypeArea(areaGrid.gameObject, m_goMallTypeAreaItem, value[0]
					.m_PvpScore.ToString());
				if (value[0].m_PvpScore == 0)
				{
					MallTypeAreaLabel.text = string.Format(LanguageMgr.Instance.GetText("TEXT_MARKET_MAINBLOCK"));
				}
				else
				{
					string arg = value[0].m_PvpScore.ToString();
					MallTypeAreaLabel.text = $"{string.Format(LanguageMgr.Instance.GetText("TEXT_MARKET_BLOCK"), arg)}";
				}
				MallTypeAreaItemToChild(gameObject, value, instance);
			}
			Reposition(MallTypeAreaGrid, DicMallTypeAreaItem.Values);
		}
		// Dragging is enabled only when the raw item list has more than 6 entries. This panel is
		// found from m_transItemRoot's parent for every shop type.
		UIDraggablePanel dragPanel = m_transItemRoot.parent.gameObject.GetComponent<UIDraggablePanel>();
		dragPanel.enabled = (item_list.Count > 6);
		// The activity and item grids are laid out by UIGrid. Brother blocks were already placed
		// by Reposition, so only the scroll reset applies to them.
		if (storeType == ProtoCmd.MallType.MallType_Stable_Activity)
		{
			activityGrid.GetComponent<UIGrid>().repositionNow = true;
			if (m_bRefreshList)
			{
				activityGrid.parent.gameObject.GetComponent<UIDraggablePanel>().ResetPosition();
				m_bRefreshList = false;
			}
		}
		else if (storeType == ProtoCmd.MallType.MallType_Brother)
		{
			if (m_bRefreshList)
			{
				areaGrid.parent.gameObject.GetComponent<UIDraggablePanel>().ResetPosition();
				m_bRefreshList = false;
			}
		}
		else
		{
			itemRoot.GetComponent<UIGrid>().repositionNow = true;
			if (m_bRefreshList)
			{
				itemRoot.parent.gameObject.GetComponent<UIDraggablePanel>().ResetPosition();
				m_bRefreshList = false;
			}
		}
	}

	/// <summary>
	/// Fills the block's "Grid" child after deactivating its old cells. In static shops, unviewable
	/// items are skipped, and buyability uses CheckCanBuyArea plus the same daily-cap test as
	/// InitItem. New cells join m_lstCurItems, so updateMallItems refreshes them as well.
	/// </summary>
	private void MallTypeAreaItemToChild(GameObject go, List<StaticMallItemData> data, GlobalDataMgr globalData)
	{
		go.transform.FindChild("Grid").gameObject.SetActive(true);
		RecoverItemsObj(go.transform.FindChild("Grid").gameObject);
		foreach (StaticMallItemData datum in data)
		{
			GameObject gameObject = null;
			bool flag = true;
			ItemData itemData = globalData.ItemDic[(int)datum.item_baseid];
			if (CommonTool.IsStaticShop(m_iCurStoreType))
			{
				FightProp fightProp = PlayerManager.Instance.GetMainPlayerProp();
				StaticMallItemData staticMallItemData = datum;
				if (!staticMallItemData.CheckCanView())
				{
					continue;
				}
				flag = staticMallItemData.CheckCanBuyArea(datum);
				if (flag)
				{
					int staticShopBuyCount = mallMgr.GetStaticShopBuyCount(datum.id);
					if (staticMallItemData.m_iBuyCountEveryday != 0 && staticMallItemData.m_iBuyCountEveryday - staticShopBuyCount <= 0)
					{
						flag = false;
					}
				}
			}
			gameObject = GetItemObj(go.transform.FindChild("Grid").gameObject, m_goPropItemPrefab, 2);
			gameObject.SetActive(value: false);
			gameObject.name = itemData.m_RoleMask + "_" + itemData.m_ItemLevel + "_" + itemData.m_baseId + GetEquipItemEndName(2);
			ItemMall2 component = gameObject.GetComponent<ItemMall2>();
			component.InitData(m_iCurStoreType, datum, itemData, flag);
			m_lstCurItems.Add(component);
			gameObject.SetActive(value: true);
		}
	}

	/// <summary>
	/// Compares names with string.Compare. For names padded by GetMallTypeArea, such as "000050"
	/// and "000120", this gives numeric order.
	/// </summary>
	public int SortByName(Transform a, Transform b)
	{
		return string.Compare(a.name, b.name);
	}

	/// <summary>
	/// First builds cumulative row counts per group, then places the active children in name order.
	/// The j-th block is paired with the j-th cumulative total. flag is set true and never changed,
	/// so the layout step runs on every call.
	/// </summary>
	public void Reposition(Transform myTrans, Dictionary<int, List<StaticMallItemData>>.ValueCollection values)
	{
		bool flag = true;
		List<int> rowTotals = new List<int>();
		int rows = 0;
		foreach (List<StaticMallItemData> value in values)
		{
			int count = value.Count;
			// Each block's rows are its item count divided by 3, rounded up, added to the rows of
			// the blocks before it. For counts 4 then 3, rowTotals is [2, 3].
			rows = ((count % 3 != 0) ? (count / 3 + 1 + rows) : (count / 3 + rows));
			rowTotals.Add(rows);
		}
		if (flag)
		{
			List<Transform> children = new List<Transform>();
			for (int i = 0; i < myTrans.childCount; i++)
			{
				Transform item = myTrans.GetChild(i);
				if ((bool)item && item.gameObject.activeSelf)
				{
					children.Add(item);
				}
			}
			children.Sort(SortByName);
			int j = 0;
			for (int childCount = children.Count; j < childCount; j++)
			{
				Transform child = children[j];
				float z = child.localPosition.z;
				if (j == 0)
				{
					child.localPosition = new Vector3(0f, 0f, z);
					// The first block sits at the origin, and its collider spans rowTotals[0] rows
					// plus one title.
					SizeBoxCollider(rowTotals[0], TitleLabelHeght, child);
				}
				else
				{
					// A block's top is at minus (rows of all earlier blocks × cell height) minus
					// one title height per earlier block. With the defaults, j = 1 and rowTotals[0] = 2
					// gives -(115 × 2) - 55 = -285.
					child.localPosition = new Vector3(0f, (0f - MallTypeAreaCellHeight) * (float)rowTotals[j - 1] - TitleLabelHeght * (float)j, z);
					// A block's own row count is the difference of two totals: with [2, 3], the
					// second block gets 1 row.
					SizeBoxCollider(rowTotals[j] - rowTotals[j - 1], TitleLabelHeght, child);
				}
			}
		}
		// Bounds change after blocks move, so scrollbars are recalculated on the nearest drag
		// panel above this window.
		UIDraggablePanel uIDraggablePanel = NGUITools.FindInParents<UIDraggablePanel>(base.gameObject);
		if (uIDraggablePanel != null)
		{
			uIDraggablePanel.UpdateScrollbars(recalculateBounds: true);
		}
	}

	/// <summary>
	/// Width is three cells and height is rows times cell height plus the extra. With 2 rows and
	/// the defaults, the size is 1098 × 285. The center is moved to y = -142.5, so the box hangs
	/// down from the block's top edge.
	/// </summary>
	public void SizeBoxCollider(int line, float ExtraHight, Transform AdvanceMallTypeChild)
	{
		BoxCollider component = AdvanceMallTypeChild.GetComponent<BoxCollider>();
		component.size = new Vector2(3f * MallTypeAreaCellWidth, (float)line * MallTypeAreaCellHeight + ExtraHight);
		component.center = new Vector3(component.center.x, (0f - component.size.y) / 2f, 0f);
	}

	/// <summary>
	/// Static and PvP shops show no countdown. The text is rebuilt only on every tenth frame.
	/// </summary>
	private void UpdateRemainTime()
	{
		if (CommonTool.IsStaticShop(m_iCurStoreType) || m_iCurStoreType == ProtoCmd.MallType.MallType_PvP)
		{
			return;
		}
		if (Time.frameCount % 10 != 0)
		{
			return;
		}
		m_labelRefresh.text = GetLeftTimeString();
	}

	/// <summary>
	/// Splits the remaining seconds into hours, minutes and seconds: 3725 gives 01:02:05. Padding
	/// is at least two digits, so 100 hours shows as "100".
	/// </summary>
	private string GetLeftTimeString()
	{
		int remainTime = mallMgr.GetRemainTime(m_iCurStoreType);
		int hours = remainTime / 3600;
		int minutes = (remainTime - hours * 3600) / 60;
		int seconds = remainTime - hours * 3600 - minutes * 60;
		string text = LanguageMgr.Instance.GetText("JJC_EXCHANGE_TIME");
		return text + hours.ToString().PadLeft(2, '0') + ":" + minutes.ToString().PadLeft(2, '0') + ":" + seconds.ToString().PadLeft(2, '0');
	}

	/// <summary>
	/// Static shops send the quantity chosen in the buy dialog; other shops use the per-type
	/// overload. Any nonzero result shows a tip carrying the reason text.
	/// </summary>
	private void OnBuyClick(GameObject go)
	{
		if (m_curMallBaseData == null)
		{
			Debug.Log("Sel item is null!");
			return;
		}
		string reason = string.Empty;
		int num = -1;
		if (CommonTool.IsStaticShop(m_iCurStoreType))
		{
			int iBuyCount = m_buyInfoDlg.m_iBuyCount;
			num = mallMgr.RequestBuyItem(m_curMallBaseData, iBuyCount, out reason, m_iCurStoreType);
		}
		else
		{
			num = mallMgr.RequestBuyItem(m_iCurStoreType, m_curMallBaseData, out reason);
		}
		if (num != 0)
		{
			TipsMessageMgr.GetInstance().DisplayTipsByCustom(11006, reason);
		}
	}

	/// <summary>
	/// Opens the prompt either way. If the refresh is not allowed, Yes only closes the prompt and
	/// the reason is shown. Otherwise the cost is formatted into the message and Yes goes on to the
	/// refresh.
	/// </summary>
	private void OnRefreshStoreItemClick(GameObject go)
	{
		string reason = string.Empty;
		uint cost = 0u;
		m_goPrmptDlg.SetActive(value: true);
		if (!mallMgr.CheckCanRefreshStoreData(m_iCurStoreType, ref reason, ref cost))
		{
			m_goLabelAndSprite.GetComponent<UILabelAndSprite>().AddString(reason);
			UIEventListener.Get(m_goPromptBtnYes).onClick = OnPromptDlgCloseClick;
		}
		else
		{
			m_goLabelAndSprite.GetComponent<UILabelAndSprite>().AddString(string.Format(DictMgr.GetInstance().mMessageTipsTable[26001].text, cost));
			UIEventListener.Get(m_goPromptBtnYes).onClick = OnToRefreshStreItems;
		}
	}

	private void OnPromptDlgCloseClick(GameObject go)
	{
		m_goPrmptDlg.SetActive(value: false);
	}

	private void OnBuyYesClick(GameObject go)
	{
		OnBuyClick(null);
	}

	/// <summary>
	/// Closes the prompt, then compares diamonds with the shop's refresh cost before sending the
	/// request. If the player has too few, a tip is shown instead.
	/// </summary>
	private void OnToRefreshStreItems(GameObject go)
	{
		m_goPrmptDlg.SetActive(value: false);
		if (GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond < mallMgr.m_dicMallData[m_iCurStoreType].refresh_money)
		{
			TipsMessageMgr.GetInstance().DisplayTipsById(82);
		}
		else
		{
			mallMgr.RequestRefreshMall(m_iCurStoreType);
		}
	}

	/// <summary>
	/// Static shops build from the cached data at once. Other shops reset the prompt value for the
	/// type, fire UPDATE_MALL_DATA and ask the manager to open the shop. Their cells appear when
	/// the refresh message triggers InitItem.
	/// </summary>
	private void ToInitMallData(ProtoCmd.MallType type)
	{
		m_iCurStoreType = type;
		if (CommonTool.IsStaticShop(type))
		{
			AdvanceShop.SetActive(true);
			InitItem(m_iCurStoreType);
			return;
		}
		AdvanceShop.SetActive(false);
		mallMgr.m_dicPromptValue[type] = 0;
		EventsMgr.GetInstance().TriigerEvent("UPDATE_MALL_DATA");
		mallMgr.RequestOpenMall((int)m_iCurStoreType);
	}

	/// <summary>
	/// A sold item only opens the prompt with a notice. Otherwise the item is stored as the
	/// selection before the item-table check, so it stays selected even when that check logs an
	/// error and returns.
	/// </summary>
	private void SetGoodItemDetail(ItemMall2 itemMall)
	{
		if (itemMall.m_mallData.is_sell)
		{
			m_goLabelAndSprite.GetComponent<UILabelAndSprite>().AddString(DictMgr.GetInstance().mMessageTipsTable[26005].text);
			UIEventListener.Get(m_goPromptBtnYes).onClick = OnPromptDlgCloseClick;
			m_goPrmptDlg.gameObject.SetActive(value: true);
			return;
		}
		m_curMallBaseData = itemMall.m_mallData;
		if (!GlobalDataMgr.instance.ItemDic.ContainsKey((int)m_curMallBaseData.item_baseid))
		{
			Debug.LogError("no find ItemData:" + m_curMallBaseData.item_baseid);
			return;
		}
		if (CommonTool.IsStaticShop(m_iCurStoreType))
		{
			m_buyInfoDlg.SetData(m_iCurStoreType, itemMall, isAdvenStore: true);
		}
		else
		{
			m_buyInfoDlg.SetData(m_iCurStoreType, itemMall, isAdvenStore: false);
		}
		m_buyInfoDlg.gameObject.SetActive(value: true);
	}

	/// <summary>
	/// Only the Exchange shop hides the HUD, control and front-camera windows and sends an exit-map
	/// message when closing.
	/// </summary>
	private void OnClose()
	{
		if (m_iCurStoreType == ProtoCmd.MallType.MallType_Exchange)
		{
			UIManager.GetInstance().HideHudText();
			UIManager.GetInstance().HideControlUI();
			UIManager.GetInstance().HideWndUI(EnWndID.eMainCameraFront);
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.MSG_EXIT_MAP);
		}
	}

	/// <summary>
	/// Exchange, Arena, ArenaPass, Brother and PetRank reload only when the window id changes. On a
	/// repeat id they re-show their containers, and all but Exchange also refresh their existing
	/// cells with updateMallItems. The other ids reload every time.
	/// </summary>
	private void InitDataByStoreType(EnWndID wnId)
	{
		switch (wnId)
		{
		case EnWndID.eMallBlackMarket:
			ToInitMallData(ProtoCmd.MallType.MallType_Mystery);
			break;
		case EnWndID.eMallAwake:
			ToInitMallData(ProtoCmd.MallType.MallType_Awake);
			break;
		case EnWndID.eMall_Main:
			ToInitMallData(ProtoCmd.MallType.MallType_Common);
			break;
		case EnWndID.eMallExchange:
			if (m_wndCurId != wnId)
			{
				ToInitMallData(ProtoCmd.MallType.MallType_Exchange);
			}
			else
			{
				m_transItemRoot2.gameObject.SetActive(true);
			}
			break;
		case EnWndID.eMall_Arena:
			if (m_wndCurId != wnId)
			{
				ToInitMallData(ProtoCmd.MallType.MallType_Arena);
				break;
			}
			updateMallItems();
			m_transItemRoot2.gameObject.SetActive(true);
			BackGround.gameObject.SetActive(true);
			BackGroundActivity.gameObject.SetActive(false);
			break;
		case EnWndID.eMallDaily:
			ToInitMallData(ProtoCmd.MallType.MallType_Daily);
			break;
		case EnWndID.eMallPvP:
			ToInitMallData(ProtoCmd.MallType.MallType_PvP);
			break;
		case EnWndID.eMallArenaPass:
			if (m_wndCurId != wnId)
			{
				ToInitMallData(ProtoCmd.MallType.MallType_ArenaPass);
				break;
			}
			updateMallItems();
			m_transItemRoot2.gameObject.SetActive(true);
			BackGround.gameObject.SetActive(true);
			BackGroundActivity.gameObject.SetActive(false);
			break;
		case EnWndID.eMallBrother:
		{
			if (m_wndCurId != wnId)
			{
				ToInitMallData(ProtoCmd.MallType.MallType_Brother);
				break;
			}
			updateMallItems();
			FightProp fightProp = PlayerManager.Instance.GetMainPlayerProp();
			int commonAttrFromMemoryByKey = (int)CommonAttrMgr.GetInstance().GetCommonAttrFromMemoryByKey((uint)ProtoCmd.GameAttr.ATTR_RS_PVP_SCORE);
			MallIntegralAreaLabel.text = string.Format(LanguageMgr.Instance.GetText("PVP_SCORE_NOW"), commonAttrFromMemoryByKey);
			MallTypeAreaGrid.gameObject.SetActive(true);
			BackGround.gameObject.SetActive(true);
			BackGroundActivity.gameObject.SetActive(false);
			break;
		}
		case EnWndID.eMallPetRank:
			if (m_wndCurId != wnId)
			{
				ToInitMallData(ProtoCmd.MallType.MallType_PetRank);
				break;
			}
			updateMallItems();
			m_transItemRoot2.gameObject.SetActive(true);
			BackGround.gameObject.SetActive(true);
			BackGroundActivity.gameObject.SetActive(false);
			break;
		}
		// Stored after handling, so the repeat-id checks above compare against the previous call.
		m_wndCurId = wnId;
	}

	public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
	{
		switch (eMsgID)
		{
		case EnWndMsgID.ID_WND_MSG_UIFRAME_UPDATE_NEW_WND_ID:
		{
			// Containers are hidden and the score label is cleared first, so the repeat-id
			// branches re-show only what they need. The flag is set after the call, so a static
			// shop's immediate InitItem does not reset scroll; the next InitItem does.
			EnWndID obj = (EnWndID)(int)objParam;
			m_transItemRoot2.gameObject.SetActive(false);
			m_transItemRoot.gameObject.SetActive(false);
			MallTypeAreaGrid.gameObject.SetActive(false);
			MallIntegralAreaLabel.text = string.Empty;
			ActivityGrid.gameObject.SetActive(false);
			InitDataByStoreType(obj);
			m_bRefreshList = true;
			break;
		}
		case EnWndMsgID.WND_MSG_SHOP_BACK:
			OnClose();
			break;
		case EnWndMsgID.WND_MSG_SHOP_REFRESH:
		{
			// A refresh for another mall type is only logged.
			uint storeType = (uint)objParam;
			if (storeType == (uint)m_iCurStoreType)
			{
				InitItem(m_iCurStoreType);
			}
			else
			{
				Debug.Log("request to refresh storeType:" + storeType + ", curType:" + m_iCurStoreType);
			}
			break;
		}
		case EnWndMsgID.WND_MSG_MALL_SHOW_TYPE:
			// The type is parsed from the parameter's text and the shop is requested. The layout
			// is left for the later refresh message.
			m_iCurStoreType = (ProtoCmd.MallType)uint.Parse(objParam.ToString());
			mallMgr.RequestOpenMall((int)m_iCurStoreType);
			break;
		case EnWndMsgID.WND_MSG_SHOP_BUYPRODUCT:
			buyProduct((ItemMall2)objParam);
			break;
		case EnWndMsgID.WND_MSG_SHOP_ITEMSREFRESH:
			updateMallItems();
			break;
		}
		// Reports every message as handled, known or not.
		return true;
	}

	/// <summary>
	/// Takes the manager singleton, hides both backgrounds and all item containers, then loads the
	/// shop for this window's own id and arms the scroll reset.
	/// </summary>
	public override void OnInitUIData()
	{
		base.OnInitUIData();
		mallMgr = MallManager.GetSingleton();
		BackGround.gameObject.SetActive(false);
		BackGroundActivity.gameObject.SetActive(false);
		m_transItemRoot2.gameObject.SetActive(false);
		m_transItemRoot.gameObject.SetActive(false);
		ActivityGrid.gameObject.SetActive(false);
		InitDataByStoreType(myID);
		m_bRefreshList = true;
	}

	private void buyProduct(ItemMall2 itemMall)
	{
		SetGoodItemDetail(itemMall);
	}
}
