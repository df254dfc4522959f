/*
 * Window for consecutive-login gifts. OnInitUIData clears the reward grid and refills it from the
 * first entry of GiftNetWork's SeriesLoginGiftData. If that map is empty, it instead shows, as not
 * active, the dictionary gift whose id is one past the last entry of UableReceivedGiftUint. Two
 * fixed slots are filled from gift 50037. Reward entries are PropItem children, either reused from
 * inactive grid children or instantiated from ItemPrefabTemp. Claiming sends
 * PickCommonGiftClientCmd with TodayGiftItem's id, closes the window and raises
 * UPDATE_SERIESLOGIN.
 */
using System;
using UnityEngine;


public class SeriesLogin : WndBase
{
	/// <summary>
	/// 每天礼包的每行的panel容器
	/// </summary>

	public GameObject ParentNodeGrid;
	public GameObject MaskGameObject;
	public GameObject TodayGiftButton;
	public UILabel SeriesLoginNum;
	public UILabel SevenGiftLabel;
	public UILabel UnReceivedlabel;
	public GameObject ItemPrefabTemp;
	public GameObject SevenPropItem01;
	public GameObject SevenPropItem02;
	/// <summary>
	/// Set only when SeriesLoginGiftData has an entry; the claim button sends its id.
	/// </summary>
	public GiftDataItem TodayGiftItem;

	private uint ItemID;
	void Start()
	{
		// Clicking the mask only closes the window.
		UIEventListener.Get(MaskGameObject.gameObject).onClick = OnClickReceivedSevenGift;
		UIEventListener.Get(TodayGiftButton.gameObject).onClick = OnClickReceivedTodayGift;
	}
	void OnClickReceivedTodayGift(GameObject go)
	{
		ProtoCmd.PickCommonGiftClientCmd ncg = new ProtoCmd.PickCommonGiftClientCmd();
		ncg.gift_id = TodayGiftItem.m_iId;
		GameNetwork.Instance.SendCmd(ProtoCmd.CmdNumber.PickCommonGiftClientCmd_C, ncg);
		if (GiftNetWork.GetInstance().UableReceivedGiftUint.Count >= 7)
		{
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_CHANGEFRAME, null);
			UIManager.GetInstance().HideWndUI(EnWndID.eSeriesLogin);
		}
		UIManager.GetInstance().HideWndUI(EnWndID.eSeriesLogin);
		EventsMgr.GetInstance().TriigerEvent(EventsDefine.UPDATE_SERIESLOGIN);
	}
	void OnClickReceivedSevenGift(GameObject go)
	{
		UIManager.GetInstance().HideWndUI(EnWndID.eSeriesLogin);
	}
	/// <summary>
	/// Maps a reward id to an item-table key. Ids 1–5 and 9 become currency items, 6 becomes 100
	/// plus count (count 3 gives 103), and any other id passes through unchanged. With forwardTxt
	/// 0, the item and count go to SetData, and a missing key throws from the dictionary indexer. A
	/// nonzero forwardTxt sets the item without a count and stores the value in m_iRunPreId; a
	/// missing key then only logs a warning.
	/// </summary>
	void setRewardInfo(PropItem propItem, int id, int count, int forwardTxt = 0)
	{
		BagItemInfo info = new BagItemInfo();
		int iID = 0;
		switch (id)
		{
			case 1:
				iID = (int)CurrencyType.CRYSTAL;
				break;
			case 2:
				iID = (int)CurrencyType.GOLD;
				break;
			case 3:
				iID = (int)CurrencyType.POINT;
				break;
			case 4:
				iID = (int)CurrencyType.DIAMOND;
				break;
			case 5:
				iID = (int)CurrencyType.ARENAPOINT;
				break;
			case 6:
				iID = 100 + count;
				break;
			case 9:
				iID = (int)CurrencyType.LEVEL;
				break;
			default:
				iID = id;
				break;
		}
		if (forwardTxt == 0)
		{
			info.itemData = GlobalDataMgr.instance.ItemDic[iID];
			info.num = count;
			propItem.SetData(info);
		}
		else
		{
			if (GlobalDataMgr.instance.ItemDic.ContainsKey(iID))
			{
				info.itemData = GlobalDataMgr.instance.ItemDic[iID];
				propItem.SetData(info.itemData);
				propItem.m_iRunPreId = forwardTxt;
			}
			else
			{
				Debug.LogWarning("no find item id:" + iID);
			}

		}
	}
	/// <summary>
	/// 从等待列表中得到一个可用对象
	/// </summary>
	/// <returns></returns>
	private GameObject GetItemObj(GameObject parentObj, GameObject itemPrefab)
	{
		// Reuses the first inactive child, so repeated fills do not grow the grid. Only when every
		// child is active is a new copy instantiated and parented at unit scale and the origin.
		// The returned object is always active.
		GameObject itemObj = null;
		int count = parentObj.transform.childCount;
		for (int i = 0; i < count; i++)
		{
			GameObject obj = parentObj.transform.GetChild(i).gameObject;
			if (!obj.activeSelf)
			{
				itemObj = obj;
				break;
			}
		}

		if (itemObj == null)
		{
			itemObj = Instantiate(itemPrefab) as GameObject;
			Transform t = itemObj.transform;
			t.parent = parentObj.transform;
			t.localScale = Vector3.one;
			t.localPosition = Vector3.zero;
		}
		itemObj.SetActive(true);
		return itemObj;
	}

	public override bool OnMsg(EnWndMsgID eMsgID, System.Object objParam = null)
	{
		switch (eMsgID)
		{
			case EnWndMsgID.WND_MSG_FUNCTION_GIFT_OPEN:
				{
					UIManager.GetInstance().HideWndUI(EnWndID.eSeriesLogin);
					break;
				}
			default:
				break;
		}
		// Returns true for every message; only WND_MSG_FUNCTION_GIFT_OPEN closes the window.
		return true;
	}
	public override void OnInitUIData()
	{
		base.OnInitUIData();

		gameObject.transform.localPosition = new Vector3(-40.49826f, 46.28372f, -100);
		UpdateGiftActivityContext();
	}


	/// <summary>
	/// 更新网游上登录记录
	/// </summary>
	void UpdateGiftActivityContext()
	{
		//清楚原来节点上的信息

		int countGrid = ParentNodeGrid.transform.childCount;
		// Removes every earlier reward entry before the grid is refilled.
		for (int i = 0; i < countGrid; i++)
		{
			GameObject itemObj = ParentNodeGrid.transform.GetChild(i).gameObject;
			GameObject.DestroyObject(itemObj);
		}
		if (GiftNetWork.GetInstance().SeriesLoginGiftData.Count > 0)
		{
			// Only the first value is shown; the map's enumeration order decides which one.
			foreach (GiftDataItem temp in GiftNetWork.GetInstance().SeriesLoginGiftData.Values)
			{
				ShowItemComond(temp);
				TodayGiftItem = temp;
				break;
			}
		}
		else
		{
			// Fallback path: takes the last id in UableReceivedGiftUint and looks up id + 1, so a
			// last id n shows gift n + 1. Its state is set to NotActive, so the claim button is
			// hidden.
			GiftDataItem temp = DictMgr.GetInstance().m_dicGiftData[GiftNetWork.GetInstance().UableReceivedGiftUint[GiftNetWork.GetInstance().UableReceivedGiftUint.Count - 1] + 1];
			temp.m_State = ProtoCmd.GiftStatus.GiftStatus_NotActive;
			ShowItemComond(temp);

		}
		GiftDataItem sevenDayData = DictMgr.GetInstance().m_dicGiftData[50037];
		ShowSevenPropItem(sevenDayData.strRuneReward, sevenDayData.GetRoleRewardId((RoleClass)PlayerManager.Instance.GetMainPlayerProp().career));

		SevenGiftLabel.text = LanguageMgr.Instance.GetText("SEVENDAYS_PUSH");
	}
	void ShowItemComond(GiftDataItem data)
	{
		// Counts the non-zero entries of m_lstReward; the later loop reads the first propCount
		// entries by position.
		int propCount = 0;
		int playerRewardId = data.GetRoleRewardId((RoleClass)PlayerManager.Instance.GetMainPlayerProp().career);
		for (int i = 0; i < data.m_lstReward.Length; i++)
		{
			if (data.m_lstReward[i] != 0)
			{
				propCount++;
			}
		}
		// Entries are added in this order: the role-specific reward (skipped when GetRoleRewardId
		// gives -1), then the rune reward, then the listed rewards.
		if (playerRewardId != -1)
		{
			GameObject propGameObject = GetItemObj(ParentNodeGrid, ItemPrefabTemp);
			PropItem propItem = propGameObject.GetComponent<PropItem>();
			setRewardInfo(propItem, playerRewardId, 1);
		}
		//加上符文奖励

		if (!string.IsNullOrEmpty(data.strRuneReward) && data.strRuneReward != "0")
		{
			GameObject propGameObject = GetItemObj(ParentNodeGrid, ItemPrefabTemp);
			PropItem propItem = propGameObject.GetComponent<PropItem>();
			// The rune string is split on '|'. Field 0 is the id, field 2 the count, and field 1
			// is passed as forwardTxt.
			string[] runeItemStr = data.strRuneReward.Split('|');
			setRewardInfo(propItem, Int32.Parse(runeItemStr[0]), int.Parse(runeItemStr[2]), int.Parse(runeItemStr[1]));
		}

		// index always equals i, so entry i pairs m_lstReward[i] with m_lstRewardCount[i].
		for (int i = 0, index = 0; i < propCount; i++)
		{
			GameObject propGameObject = GetItemObj(ParentNodeGrid, ItemPrefabTemp);
			PropItem propItem = propGameObject.GetComponent<PropItem>();
			setRewardInfo(propItem, data.m_lstReward[index], data.m_lstRewardCount[index]);
			index++;
		}
		// The button follows the shown gift's status, and RepositionForList then lays out the new
		// children.
		setButtonText(data.m_State);
		ParentNodeGrid.GetComponent<UIGrid>().RepositionForList();
	}

	/// <summary>
	/// Only Active shows and enables the claim button and clears the label. NotActive and Taken
	/// hide the button and show the same text; any other state changes nothing.
	/// </summary>
	void setButtonText(ProtoCmd.GiftStatus state)
	{
		if (state == ProtoCmd.GiftStatus.GiftStatus_NotActive)
		{
			TodayGiftButton.gameObject.SetActive(false);
			UnReceivedlabel.text = LanguageMgr.Instance.GetText("TEXT_LOGINDAYS_SEC");
		}
		else if (state == ProtoCmd.GiftStatus.GiftStatus_Active)
		{
			TodayGiftButton.gameObject.SetActive(true);
			TodayGiftButton.GetComponent<UIImageButton>().isEnabled = true;
			UnReceivedlabel.text = string.Empty;
		}
		else if (state == ProtoCmd.GiftStatus.GiftStatus_Taken)
		{
			TodayGiftButton.gameObject.SetActive(false);
			UnReceivedlabel.text = LanguageMgr.Instance.GetText("TEXT_LOGINDAYS_SEC");
		}
	}
	/// <summary>
	/// The first fixed slot keeps its old content when there is no role reward. The second slot
	/// always parses the rune string, which therefore needs at least three '|'-separated fields.
	/// </summary>
	void ShowSevenPropItem(string strRuneReward, int roleRewardId)
	{
		if (roleRewardId != -1)
		{
			PropItem propItem = SevenPropItem01.GetComponent<PropItem>();
			setRewardInfo(propItem, roleRewardId, 1);
		}
		PropItem propItem02 = SevenPropItem02.GetComponent<PropItem>();
		string[] runeItemStr = strRuneReward.Split('|');
		setRewardInfo(propItem02, Int32.Parse(runeItemStr[0]), int.Parse(runeItemStr[2]), int.Parse(runeItemStr[1]));
	}
}
