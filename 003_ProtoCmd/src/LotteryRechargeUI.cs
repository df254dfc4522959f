/*
 * Lists the bag's vouchers that take part in the draw, three per page. InitData rebuilds
 * BagItemDicGift from consumables with sub-type 11 and copies it into the ordered list recode.
 * PageNumCount and ShowChargeRecode then draw the current page. pageNum persists between openings
 * and is clamped on each recount, and the page buttons wrap around between 1 and num.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System.Resources;
using ProtoCmd;
using JsonFx.Json;

public class LotteryRechargeUI : MonoBehaviour
{
	/// <summary>
	/// Keyed by bag item id and cleared at the start of each InitData.
	/// </summary>
	public Dictionary<int, BagItemInfo> BagItemDicGift = new Dictionary<int, BagItemInfo>();      //根据背包，获取当前背包里的参与抽奖代金券信息

	/// <summary>
	/// 关闭,蒙版
	/// </summary>
	public GameObject CloseButton, MaskButton;

	public GameObject[] VeritalItem;
	/// <summary>
	/// Holds the same items as BagItemDicGift in the dictionary's enumeration order;
	/// ShowChargeRecode reads it by position.
	/// </summary>
	public List<BagItemInfo> recode = new List<BagItemInfo>();						//根据背包物品数量，存储参与抽奖列表
	public GameObject BackPage, ForwardPage;
	public GameObject MaskSprite;
	/// <summary>
	/// Total page count, set by PageNumCount; it is never below 1.
	/// </summary>
	private int num;
	int pageNum = 1;

	public UILabel LabelObjectName;
	public UILabel LabelObjectNum;

	public UILabel PlayerServiceLabelName;
	public UILabel PlayerIdLabel;
	public UILabel LabelPage;

	void Start()
	{
		UIEventListener.Get(CloseButton).onClick = OnCloseClick;

		UIEventListener.Get(ForwardPage.gameObject).onClick = OnClickForwardPage;

		UIEventListener.Get(BackPage.gameObject).onClick = OnClickBackPage;

		UIEventListener.Get(MaskSprite).onClick = OnCloseClick;
	}

	void OnCloseClick(GameObject go)
	{
		gameObject.SetActive(false);
	}
	/// <summary>
	/// Moves forward one page, wrapping from the last page back to 1; for example, with num 3, page
	/// 3 goes to page 1. Does nothing when there are no vouchers.
	/// </summary>
	void OnClickForwardPage(GameObject button)
	{
		if (BagItemDicGift.Count == 0)
			return;

		pageNum = pageNum + 1;
		if (pageNum > num)
		{
			pageNum = 1;
		}
		PageNumCount();
		ShowChargeRecode();
	}
	/// <summary>
	/// Moves back one page, wrapping from page 1 to the last page.
	/// </summary>
	void OnClickBackPage(GameObject button)
	{
		if (BagItemDicGift.Count == 0)
			return;

		pageNum = pageNum - 1;
		if (pageNum <= 0)
		{
			pageNum = num;
		}
		PageNumCount();
		ShowChargeRecode();
	}
	
	public void InitData()
	{
		BagItemDicGift.Clear();
		PlayerServiceLabelName.text = LanguageMgr.Instance.GetText("LEVEL_DRAW_AREA") +
							ServiceListData.GetInstance().GetZoneData((int)ServiceListData.GetInstance().m_uCurZone).strZoneName;
		PlayerIdLabel.text = LanguageMgr.Instance.GetText("LEVEL_DRAW_ID") + PlayerManager.Instance.GetMainPlayerProp().ViewProp.ThisUID.ToString();


		LabelObjectName.text = LanguageMgr.Instance.GetText("LEVEL_DRAW_AWARDITEM");
		LabelObjectNum.text = LanguageMgr.Instance.GetText("LEVEL_DRAW_AWARDNUM");
		foreach (BagItemInfo value in BagDataMgr.GetInstance().BagItemDic.Values)
		{
			if (value.csvData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Consumable && value.csvData.m_SubType == 11)
			{
				BagItemDicGift.Add(value.m_id, value);
			}
		}
		recode.Clear();
		foreach (var temp in BagItemDicGift)
		{
			recode.Add(temp.Value);
		}
		PageNumCount();
		ShowChargeRecode();
	}

	/// <summary>
	/// Computes the ceiling of Count / 3; for example, 7 items give 2 + 1 = 3 pages. An empty list
	/// still counts as one page, so the label reads "1/1". pageNum is pulled down if the list has
	/// shrunk.
	/// </summary>
	void PageNumCount()
	{
		if (BagItemDicGift.Count == 0)
		{
			num = 1;
		}
		else
		{
			num = BagItemDicGift.Count / 3;
			if (BagItemDicGift.Count % 3 != 0)
			{
				num = num + 1;
			}
		}
		if (pageNum > num)
		{
			pageNum = num;
		}
		LabelPage.text = pageNum.ToString() + "/" + num.ToString();
	}

	void ShowChargeRecode()
	{
		// Index of the first item on the page; for example, page 2 starts at 3. Each of the three
		// slots is shown only if its index falls inside the list, so page 3 of 7 items shows only
		// slot 0.
		int startCount = (pageNum - 1) * 3;
		if (startCount < BagItemDicGift.Count)
		{
			VeritalItem[0].gameObject.SetActive(true);
			VeritalItem[0].GetComponent<VeritalItem>().OrderName.text = recode[startCount].csvData.m_name;
			VeritalItem[0].GetComponent<VeritalItem>().OrderMoney.text = recode[startCount].num.ToString();
		}
		else
		{
			VeritalItem[0].gameObject.SetActive(false);
		}
		if (startCount + 1 < BagItemDicGift.Count)
		{
			VeritalItem[1].gameObject.SetActive(true);
			VeritalItem[1].GetComponent<VeritalItem>().OrderName.text = recode[startCount + 1].csvData.m_name;
			VeritalItem[1].GetComponent<VeritalItem>().OrderMoney.text = recode[startCount + 1].num.ToString();
		}
		else
		{
			VeritalItem[1].gameObject.SetActive(false);
		}
		if (startCount + 2 < BagItemDicGift.Count)
		{
			VeritalItem[2].gameObject.SetActive(true);
			VeritalItem[2].GetComponent<VeritalItem>().OrderName.text = recode[startCount + 2].csvData.m_name;
			VeritalItem[2].GetComponent<VeritalItem>().OrderMoney.text = recode[startCount + 2].num.ToString();
		}
		else
		{
			VeritalItem[2].gameObject.SetActive(false);
		}
	}
}
