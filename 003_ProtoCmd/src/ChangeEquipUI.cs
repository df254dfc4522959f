/*
 * Shows the player's bag equipment as horizontally paged grids with a row of page-indicator dots,
 * and turns a tile selection into equip, exchange, refine, transfer or sell actions.
 * UpdateEquipList rebuilds the view: it reads the player's career for tie-breaking, filters bag
 * items through GearUIMgr, sorts them with sortBagList, cuts the list into pages of m_iPageCount
 * tiles and lays out one dot per page. Grid and dot objects are pooled by deactivating children
 * and reactivating them later. The tile last clicked is kept in m_SelPropItem, which the button
 * handlers read, and each sub-layer is created on first use and then reused.
 */
using System;
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

public class ChangeEquipUI : MonoBehaviour
{
	public GameObject m_goEquipPanel;

	public GameObject m_goEquipGridPrefab;

	public GameObject m_goSmallRoot;

	public GameObject m_goSmallPointPrefab;

	public GameObject m_goBtnExchange;

	public GameObject m_goBtnChangeEquip;

	public GameObject m_BtnXiLian;

	public GameObject m_BtnTransfer;

	public GameObject m_BtnSell;

	public UILabel m_labelBagLimit;

	/// <summary>
	/// One dot sprite per page, indexed by page number, so onDragMoveFinish can enlarge the dot
	/// whose index matches the centered page.
	/// </summary>
	private List<UISprite> m_lstSmallPoint = new List<UISprite>();

	private ExchangeEquipUI m_exchangeEquipUI = null;

	private SuccinctUI m_succinctUI = null;

	private EquipSellLayer m_equipSellUI;

	/// <summary>
	/// Set from the player's career at the start of UpdateEquipList, before sorting, and read by
	/// sortBagList only when quality, sub-type and level all tie.
	/// </summary>
	private RoleClass roleClass = RoleClass.ROLE_NONE;

	/// <summary>
	/// Tiles per page, used both for the page count and for the index range each grid receives.
	/// </summary>
	private int m_iPageCount = 15;

	/// <summary>
	/// The selected tile, null until the first successful selectItem call; the exchange, equip,
	/// refine and transfer handlers act on its bag id.
	/// </summary>
	private PropItemTips m_SelPropItem;

	private void Start()
	{
		// The first three assignments replace any existing click handler, the last two append to
		// it.
		UIEventListener.Get(m_goBtnChangeEquip).onClick = onChangeEquipClick;
		UIEventListener.Get(m_goBtnExchange).onClick = onExchangeClick;
		UIEventListener.Get(m_BtnXiLian).onClick = OnClickXiLian;
		UIEventListener.Get(m_BtnTransfer).onClick += OnClickTransfer;
		UIEventListener.Get(m_BtnSell).onClick += OnClickSell;
	}

	/// <summary>
	/// Pool lookup: reactivates the first inactive child of parentObj, or adds a new child from
	/// prefabObj when every child is active. With three children where only the second is inactive,
	/// the second is reused and no object is created.
	/// </summary>
	private GameObject getListItemObj(GameObject parentObj, GameObject prefabObj)
	{
		int childCount = parentObj.transform.childCount;
		GameObject gameObject = null;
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
			gameObject = NGUITools.AddChild(parentObj, prefabObj);
		}
		else
		{
			gameObject.SetActive(true);
		}
		return gameObject;
	}

	/// <summary>
	/// Deactivates every child so the next round of getListItemObj calls can reuse them.
	/// </summary>
	private void recoverAllItemObj(GameObject parentObj)
	{
		int childCount = parentObj.transform.childCount;
		for (int i = 0; i < childCount; i++)
		{
			GameObject gameObject = parentObj.transform.GetChild(i).gameObject;
			gameObject.SetActive(false);
		}
	}

	private List<BagItemInfo> getBagListInfo()
	{
		GearUIMgr instance = GearUIMgr.GetInstance();
		List<BagItemInfo> list = new List<BagItemInfo>();
		// The equipped item ids are passed to CanViewInBag, which decides for each bag entry
		// whether it appears in the list.
		int[] playerAllEquipmentID = PlayerManager.Instance.GetMainPlayerProp().GetPlayerAllEquipmentID();
		Dictionary<int, BagItemInfo>.ValueCollection values = BagDataMgr.GetInstance().BagItemDic.Values;
		foreach (BagItemInfo item in values)
		{
			if (instance.CanViewInBag(item, playerAllEquipmentID))
			{
				list.Add(item);
			}
		}
		list.Sort(sortBagList);
		return list;
	}

	/// <summary>
	/// Sort order: equipment cost items come first, highest base id first among them; the rest go
	/// by quality, then sub-type, then item level, each descending, then by class attributes. For
	/// qualities 3 and 5 the result is 5 - 3 = 2, so the quality 5 item sorts ahead.
	/// </summary>
	private int sortBagList(BagItemInfo info1, BagItemInfo info2)
	{
		GearUIMgr instance = GearUIMgr.GetInstance();
		if (instance.IsEquipmentCostItem(info1.itemData) && instance.IsEquipmentCostItem(info2.itemData))
		{
			return info2.itemData.m_baseId - info1.itemData.m_baseId;
		}
		if (instance.IsEquipmentCostItem(info1.itemData))
		{
			return -1;
		}
		if (instance.IsEquipmentCostItem(info2.itemData))
		{
			return 1;
		}
		if (info1.itemData.m_qulity == info2.itemData.m_qulity)
		{
			if (info1.itemData.m_SubType == info2.itemData.m_SubType)
			{
				if (info1.itemData.m_ItemLevel == info2.itemData.m_ItemLevel)
				{
					switch (roleClass)
					{
					case RoleClass.ROLE_ASSASSIN:
						return sortByAssassin(info1, info2);
					case RoleClass.ROLE_FIGHTER:
						return sortByFighter(info1, info2);
					case RoleClass.ROLE_MASTER:
						return sortByMaster(info1, info2);
					}
				}
				// When the levels tie and roleClass matches no case, this difference is 0 and the
				// two items keep no fixed order.
				return info2.itemData.m_ItemLevel - info1.itemData.m_ItemLevel;
			}
			return info2.itemData.m_SubType - info1.itemData.m_SubType;
		}
		return info2.itemData.m_qulity - info1.itemData.m_qulity;
	}

	/// <summary>
	/// Compares one extra-attribute slot. If either item lacks the slot the result is 0. With the
	/// same attribute type the higher value sorts first: values 10 and 25 give 15, so info2 goes
	/// ahead. With different types, an item whose slot holds type1 wins, then one holding type2;
	/// any other mix gives 0.
	/// </summary>
	private int sortByAttr(BagItemInfo info1, BagItemInfo info2, int attrIndex, EquipAttrType type1, EquipAttrType type2)
	{
		if (attrIndex >= info1.additionAttr.attr_pair.Count || attrIndex >= info2.additionAttr.attr_pair.Count)
		{
			return 0;
		}
		EquipAttrType attrType1 = (EquipAttrType)info1.additionAttr.attr_pair[attrIndex].type;
		EquipAttrType attrType2 = (EquipAttrType)info2.additionAttr.attr_pair[attrIndex].type;
		// Values are cast to int, so fractional parts are dropped before comparing.
		int value1 = (int)info1.additionAttr.attr_pair[attrIndex].val;
		int value2 = (int)info2.additionAttr.attr_pair[attrIndex].val;
		if (attrType1 == attrType2)
		{
			int diff = value2 - value1;
			if (diff != 0)
			{
				return diff;
			}
			return 0;
		}
		if (attrType1 == type1)
		{
			return -1;
		}
		if (attrType2 == type1)
		{
			return 1;
		}
		if (attrType1 == type2)
		{
			return -1;
		}
		if (attrType2 == type2)
		{
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Tries slots 0, 1 and 2 in turn and stops at the first non-zero result; assassins favor
	/// agility over power.
	/// </summary>
	private int sortByAssassin(BagItemInfo info1, BagItemInfo info2)
	{
		int result = sortByAttr(info1, info2, 0, EquipAttrType.EquipAttrType_Agile, EquipAttrType.EquipAttrType_Power);
		if (result == 0)
		{
			result = sortByAttr(info1, info2, 1, EquipAttrType.EquipAttrType_Agile, EquipAttrType.EquipAttrType_Power);
			if (result == 0)
			{
				result = sortByAttr(info1, info2, 2, EquipAttrType.EquipAttrType_Agile, EquipAttrType.EquipAttrType_Power);
			}
		}
		return result;
	}

	/// <summary>
	/// Same slot-by-slot comparison, favoring power over agility.
	/// </summary>
	private int sortByFighter(BagItemInfo info1, BagItemInfo info2)
	{
		int result = sortByAttr(info1, info2, 0, EquipAttrType.EquipAttrType_Power, EquipAttrType.EquipAttrType_Agile);
		if (result == 0)
		{
			result = sortByAttr(info1, info2, 1, EquipAttrType.EquipAttrType_Power, EquipAttrType.EquipAttrType_Agile);
			if (result == 0)
			{
				result = sortByAttr(info1, info2, 2, EquipAttrType.EquipAttrType_Power, EquipAttrType.EquipAttrType_Agile);
			}
		}
		return result;
	}

	/// <summary>
	/// Same slot-by-slot comparison, favoring intelligence over agility.
	/// </summary>
	private int sortByMaster(BagItemInfo info1, BagItemInfo info2)
	{
		int result = sortByAttr(info1, info2, 0, EquipAttrType.EquipAttrType_Intell, EquipAttrType.EquipAttrType_Agile);
		if (result == 0)
		{
			result = sortByAttr(info1, info2, 1, EquipAttrType.EquipAttrType_Intell, EquipAttrType.EquipAttrType_Agile);
			if (result == 0)
			{
				result = sortByAttr(info1, info2, 2, EquipAttrType.EquipAttrType_Intell, EquipAttrType.EquipAttrType_Agile);
			}
		}
		return result;
	}

	/// <summary>
	/// Per-tile callback passed to GeneratePropItems; it fills one tile from a BagItemInfo and
	/// wires its click handler.
	/// </summary>
	private void onSetEquipItemData(GameObject obj, object data)
	{
		GearUIMgr instance = GearUIMgr.GetInstance();
		BagItemInfo bagItemInfo = (BagItemInfo)data;
		PropItemTips component = obj.GetComponent<PropItemTips>();
		component.SetDefaultValue();
		component.SetData(bagItemInfo);
		// Fuse items get neither the comparison tip nor the mask.
		if (instance.IsFuseItem(bagItemInfo))
		{
			component.SetTipEnable(false);
			component.SetMaskEnabel(false);
		}
		else
		{
			bool mask = false;
			// A positive result means the item beats what is currently worn, and only then is the
			// returned mask flag applied.
			int better = instance.CheckEquipIsBestThanCurEquip(bagItemInfo, ref mask);
			component.SetTipsEquipSprite(better);
			if (better > 0)
			{
				component.SetMaskEnabel(mask);
			}
			else
			{
				component.SetMaskEnabel(false);
				// Items that are not an upgrade get sprite -1 if they can be refined, otherwise 0.
				if (SuccinctMgr.GetInstance().CheckItemSuccinct(bagItemInfo.m_id, TypeOfSuccinct.Succinct))
				{
					component.SetTipsEquipSprite(-1);
				}
				else
				{
					component.SetTipsEquipSprite(0);
				}
			}
		}
		component.m_Click = OnEquipClick;
		// The tile name joins role mask, quality, sub-type and level with underscores.
		obj.name = bagItemInfo.itemData.m_RoleMask + "_" + bagItemInfo.itemData.m_qulity + "_" + bagItemInfo.itemData.m_SubType + "_" + bagItemInfo.itemData.m_ItemLevel;
	}

	/// <summary>
	/// Reads the page index from the text after the first underscore of the centered grid's name,
	/// which UpdateEquipList sets to prefab name, "_" and page number, then enlarges only that
	/// page's dot.
	/// </summary>
	private void onDragMoveFinish()
	{
		string name = m_goEquipPanel.GetComponent<UICenterOnChild>().centeredObject.name;
		int page = int.Parse(name.Substring(name.IndexOf("_") + 1));
		for (int i = 0; i < m_lstSmallPoint.Count; i++)
		{
			if (i == page)
			{
				m_lstSmallPoint[i].spriteName = "icon_fanye_big";
			}
			else
			{
				m_lstSmallPoint[i].spriteName = "icon_fanye_small";
			}
		}
	}

	/// <summary>
	/// The bFixedPos parameter is not read in this method.
	/// </summary>
	public void UpdateEquipList(bool bFixedPos = false)
	{
		FightProp mainPlayerProp = PlayerManager.Instance.GetMainPlayerProp();
		roleClass = (RoleClass)mainPlayerProp.career;
		PropItemMgr.Instance.ClearPropItemObj(m_goEquipPanel);
		recoverAllItemObj(m_goSmallRoot);
		m_lstSmallPoint.Clear();
		List<BagItemInfo> bagListInfo = getBagListInfo();
		int count = bagListInfo.Count;
		// The label shows the listed item count over the bag limit for the common equipment
		// package.
		m_labelBagLimit.text = "(" + count + "/" + BagDataMgr.GetInstance().GetBagMaxNumByType((int)ProtoCmd.PackageSubType.PackageSubType_EquipCommon) + ")";
		int pageCount = 0;
		// An empty bag still gets one page so one grid and one dot are shown. Otherwise the count
		// is rounded up: 31 items with 15 per page gives 2 full pages plus 1 partial page, so 3.
		if (count == 0)
		{
			pageCount = 1;
		}
		else
		{
			pageCount = count / m_iPageCount;
			if (count % m_iPageCount != 0)
			{
				pageCount++;
			}
		}
		// first and last are inclusive start and end indices. For 31 items the pages are 0-14,
		// 15-29 and 30-30. With an empty bag, last is -1.
		int first = 0;
		int last = m_iPageCount - 1;
		// With a single page the range is cut to the real item count, so 7 items give indices 0 to
		// 6.
		if (pageCount == 1)
		{
			last = count - 1;
		}
		for (int i = 0; i < pageCount; i++)
		{
			GameObject listItemObj = getListItemObj(m_goEquipPanel, m_goEquipGridPrefab);
			listItemObj.name = m_goEquipGridPrefab.name + "_" + i;
			PropItemGrid component = listItemObj.GetComponent<PropItemGrid>();
			List<PropItem> list = component.GeneratePropItems(bagListInfo, null, first, last, true, OnEquipClick, onSetEquipItemData);
			// Moves the range forward one page and clamps the end. For 31 items, after page 0 the
			// range is 15 to 29, and after page 1 it is 30 to 44, clamped to 30; after page 2
			// first becomes 31 and the loop stops.
			first = last + 1;
			last += m_iPageCount;
			if (first >= count)
			{
				break;
			}
			if (last >= count)
			{
				last = count - 1;
			}
		}
		m_goEquipPanel.GetComponent<UIGrid>().repositionNow = true;
		m_goEquipPanel.GetComponent<UICenterOnChild>().onFinished = onDragMoveFinish;
		SpringPanel.Begin(m_goEquipPanel.transform.parent.gameObject, new Vector3(280.276f, 43.37752f, -5f), 13f);
		float dotWidth = 20f;
		float dotGap = 15f;
		// The dot row is centered on x = 0. For 3 pages the width is 3 * 20 + 2 * 15 = 90, so the
		// first dot sits at -45 + 10 = -35 and the next ones at 0 and 35.
		float rowWidth = (float)pageCount * dotWidth + (float)(pageCount - 1) * dotGap;
		Vector3 dotPos = Vector3.zero;
		dotPos.x = 0f - rowWidth / 2f + dotWidth / 2f;
		dotPos.y = 5f;
		for (int j = 0; j < pageCount; j++)
		{
			GameObject dotObj = getListItemObj(m_goSmallRoot, m_goSmallPointPrefab);
			dotObj.name = m_goSmallPointPrefab.name + "_" + j;
			UISprite dot = dotObj.GetComponent<UISprite>();
			dot.spriteName = "icon_fanye_small";
			m_lstSmallPoint.Add(dot);
			dot.depth = 3;
			dotObj.transform.localScale = Vector3.one * 20f;
			dotObj.transform.localPosition = dotPos;
			dotPos.x += dotGap + dotWidth;
		}
		// Index 0 always exists because at least one page is built, so the first page starts
		// highlighted.
		m_lstSmallPoint[0].spriteName = "icon_fanye_big";
	}

	/// <summary>
	/// Needs a selected tile, and does nothing if SuccinctMgr says the item cannot take this
	/// operation. The layer is created once as a child of this object. The bag item's sub-type
	/// minus one is used as the equipment position, so sub-type 1 looks up position 0, to find the
	/// worn item to compare against. ownIsSelf is true only for Transfer.
	/// </summary>
	private void ShowSuccinctLayer(TypeOfSuccinct type)
	{
		if (m_SelPropItem == null)
		{
			return;
		}
		int iBagId = m_SelPropItem.m_iBagId;
		if (!SuccinctMgr.GetInstance().CheckItemSuccinct(iBagId, type))
		{
			Debug.Log("装备不能洗练");
			return;
		}
		if (m_succinctUI == null)
		{
			GameObject gameObject = CommonTool.AddGameObject("Prefabs/UI_New/Gear/SuccinctLayer", new Vector3(0f, 0f, -400f), Vector3.one, Quaternion.identity, true, base.gameObject);
			m_succinctUI = gameObject.GetComponent<SuccinctUI>();
		}
		m_succinctUI.gameObject.SetActive(true);
		BagItemInfo bagItemInfo = BagDataMgr.Get(iBagId);
		EquipPostion postion = (EquipPostion)(bagItemInfo.itemData.m_SubType - 1);
		int itemBagId = GearUIMgr.GetInstance().GetCurEquipPosEquipId(postion);
		bool ownIsSelf = false;
		if (type == TypeOfSuccinct.Transfer)
		{
			ownIsSelf = true;
		}
		m_succinctUI.InitAttrUI(iBagId, itemBagId, type, ownIsSelf);
	}

	/// <summary>
	/// Same as the other overload but takes the bag id directly, so it needs no current selection.
	/// </summary>
	private void ShowSuccinctLayer(TypeOfSuccinct type, int ThisId)
	{
		int iBagId = ThisId;
		if (!SuccinctMgr.GetInstance().CheckItemSuccinct(iBagId, type))
		{
			Debug.Log("装备不能洗练");
			return;
		}
		if (m_succinctUI == null)
		{
			GameObject gameObject = CommonTool.AddGameObject("Prefabs/UI_New/Gear/SuccinctLayer", new Vector3(0f, 0f, -400f), Vector3.one, Quaternion.identity, true, base.gameObject);
			m_succinctUI = gameObject.GetComponent<SuccinctUI>();
		}
		m_succinctUI.gameObject.SetActive(true);
		BagItemInfo bagItemInfo = BagDataMgr.Get(iBagId);
		EquipPostion postion = (EquipPostion)(bagItemInfo.itemData.m_SubType - 1);
		int itemBagId = GearUIMgr.GetInstance().GetCurEquipPosEquipId(postion);
		bool ownIsSelf = (type == TypeOfSuccinct.Transfer) ? true : false;
		m_succinctUI.InitAttrUI(iBagId, itemBagId, type, ownIsSelf);
	}

	/// <summary>
	/// The exchange layer is created on first use; InitData runs before it is shown each time.
	/// </summary>
	private void ShowExchangeLayer()
	{
		if (m_exchangeEquipUI == null)
		{
			GameObject gameObject = CommonTool.AddGameObject("Prefabs/UI_New/Gear/ExchangeEquipLayer", Vector3.zero, Vector3.one, Quaternion.identity, true, base.gameObject);
			m_exchangeEquipUI = gameObject.GetComponent<ExchangeEquipUI>();
		}
		m_exchangeEquipUI.InitData();
		m_exchangeEquipUI.gameObject.SetActive(true);
	}

	/// <summary>
	/// Without a selection both buttons are hidden. A fuse item shows only the exchange button, and
	/// any other item shows only the equip button.
	/// </summary>
	private void updateOperateLayer()
	{
		if (m_SelPropItem == null)
		{
			m_goBtnExchange.SetActive(false);
			m_goBtnChangeEquip.SetActive(false);
			return;
		}
		BagItemInfo info = BagDataMgr.Get(m_SelPropItem.m_iBagId);
		if (GearUIMgr.GetInstance().IsFuseItem(info))
		{
			m_goBtnChangeEquip.SetActive(false);
			m_goBtnExchange.SetActive(true);
		}
		else
		{
			m_goBtnChangeEquip.SetActive(true);
			m_goBtnExchange.SetActive(false);
		}
	}

	/// <summary>
	/// A tile with bag id 0 is ignored and the previous selection stays. Otherwise the old tile is
	/// unmarked before the new one is marked.
	/// </summary>
	private void selectItem(PropItemTips newOne)
	{
		if (newOne.m_iBagId == 0)
		{
			return;
		}
		if (m_SelPropItem != null)
		{
			m_SelPropItem.Select = false;
		}
		m_SelPropItem = newOne;
		m_SelPropItem.Select = true;
	}

	private void OnEquipClick(GameObject go)
	{
		PropItemTips component = go.GetComponent<PropItemTips>();
		selectItem(component);
		// The Dictionary indexer throws if the tile's base id is not in ItemDic.
		ItemData itemData = GlobalDataMgr.instance.ItemDic[component.m_iBaseId];
		if (GearUIMgr.GetInstance().IsEquipmentCostItem(itemData))
		{
			component.ShowGoodDetail();
		}
		else
		{
			component.showPropDesc(false);
			// When the wash prompt value is positive, all bag news tags are set through
			// BagDataMgr.
			int promptValue = PromptMgr.Instance.GetSubFunctionPromptValue(PromptSubType.E_Equip_HasWash);
			if (promptValue > 0)
			{
				BagDataMgr.GetInstance().SetALlNewsTag();
			}
		}
	}

	/// <summary>
	/// Fuse items open the exchange layer; any other item is equipped at once by bag id.
	/// </summary>
	private void OnEquipTipClick(GameObject go)
	{
		Debug.LogError("OnEquipTipClick");
		PropItemTips component = go.GetComponent<PropItemTips>();
		if (!BagDataMgr.Contains(component.m_iBagId))
		{
			Debug.LogError("No find in baglist, id: " + component.m_iBagId);
			return;
		}
		BagItemInfo info = BagDataMgr.Get(component.m_iBagId);
		if (GearUIMgr.GetInstance().IsFuseItem(info))
		{
			Debug.LogError("111");
			ShowExchangeLayer();
		}
		else
		{
			Debug.LogError("222");
			GearUIMgr.GetInstance().Equip(component.m_iBagId);
		}
	}

	private void onExchangeClick(GameObject go)
	{
		AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
		// Does nothing without a selection, and logs an error if the selected item has left the
		// bag.
		if (!(m_SelPropItem == null))
		{
			if (!BagDataMgr.Contains(m_SelPropItem.m_iBagId))
			{
				Debug.LogError("No find in baglist, id: " + m_SelPropItem.m_iBagId);
				return;
			}
			BagItemInfo info = BagDataMgr.Get(m_SelPropItem.m_iBagId);
			ShowExchangeLayer();
		}
	}

	private void onChangeEquipClick(GameObject go)
	{
		AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
		if (!(m_SelPropItem == null))
		{
			if (!BagDataMgr.Contains(m_SelPropItem.m_iBagId))
			{
				Debug.LogError("No find in baglist, id: " + m_SelPropItem.m_iBagId);
				return;
			}
			// When Equip returns true the equip button is disabled; onEquipOver turns it back on.
			bool equipped = GearUIMgr.GetInstance().Equip(m_SelPropItem.m_iBagId);
			if (equipped)
			{
				m_goBtnChangeEquip.GetComponent<UIImageButton>().isEnabled = false;
			}
		}
	}

	private void OnClickTransfer(GameObject go)
	{
		AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
		ShowSuccinctLayer(TypeOfSuccinct.Transfer);
	}

	private void OnClickXiLian(GameObject go)
	{
		AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
		ShowSuccinctLayer(TypeOfSuccinct.Succinct);
	}

	/// <summary>
	/// Runs the refine or transfer flow chosen by the tip's operation type, on the current
	/// selection.
	/// </summary>
	public void OnEquTipOperate(EquTipsOpParam opparam)
	{
		ShowSuccinctLayer(opparam.opType);
	}

	private void OnClickSell(GameObject go)
	{
		AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
		// The sell layer is created once under this object and then only reactivated.
		if (m_equipSellUI == null)
		{
			GameObject gameObject = CommonTool.AddGameObject("Prefabs/UI_New/Gear/SellLayer", new Vector3(0f, 0f, -400f), Vector3.one, Quaternion.identity, true, base.gameObject);
			m_equipSellUI = gameObject.GetComponent<EquipSellLayer>();
		}
		m_equipSellUI.gameObject.SetActive(true);
	}

	/// <summary>
	/// Equips a bag item by id after checking it is in the bag, without changing the selection.
	/// </summary>
	public void ChangeEquipment(int id)
	{
		if (!BagDataMgr.Contains(id))
		{
			Debug.LogError("No find in baglist, id: " + id);
			return;
		}
		bool equipped = GearUIMgr.GetInstance().Equip(id);
	}

	/// <summary>
	/// Uses m_succinctUI directly, so the refine layer must already have been opened. The server
	/// result is stored in SuccinctMgr after the roll effect starts.
	/// </summary>
	public void StartRoll(EquipImproveReformResultClientCmd rev)
	{
		m_succinctUI.RollEffect(true);
		SuccinctMgr.GetInstance().rev = rev;
	}

	public void ShowSuccinctMessage()
	{
		// The coroutine runs on this component and also needs m_succinctUI to exist.
		StartCoroutine(m_succinctUI.ShowBox(0.01f));
	}

	/// <summary>
	/// Re-enables the equip button that onChangeEquipClick disabled after a successful Equip call.
	/// </summary>
	public void onEquipOver()
	{
		UIImageButton component = m_goBtnChangeEquip.GetComponent<UIImageButton>();
		if (component != null)
		{
			m_goBtnChangeEquip.GetComponent<UIImageButton>().isEnabled = true;
		}
	}

	public void onSuccinctOver()
	{
		// The transfer completion is forwarded only while the refine layer exists and is active.
		if (m_succinctUI != null && m_succinctUI.gameObject.activeSelf)
		{
			m_succinctUI.onTransOver();
		}
	}
}
