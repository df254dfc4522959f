/*
 * Shows one gift row. InitData fills the name and reward grid from a GiftDataItem, then
 * UpdateGiftState maps the gift's status onto three mutually exclusive buttons and the CanGetGift
 * flag. A click on Button sends a claim request only while CanGetGift is true, so UpdateGiftState
 * must be called again whenever the gift's status changes.
 */
using UnityEngine;
using ProtoCmd;


public class GiftItem : MonoBehaviour
{
	public GameObject Button;
	public GameObject DisableBtn;
	public GameObject DisableBtn2;
	public GameObject ButtonBg;
	public bool CanGetGift;

	public GameObject ButtonDisabled;
	public UILabel GiftName;
	public int id;
	public Transform ItemUnitGrid;
	public UISprite BackGround;
	public UILabel m_labelCantGetButtonText;
	public UISprite m_spriteCantGetButton;

	void Awake()
	{
		UIEventListener.Get(Button).onClick += OnClickButton;
		CanGetGift = false;
	}

	/// <summary>
	/// Returns the icon sprite name for a currency-type reward. Except in the experience case, it
	/// also writes that currency onto the item; any other reward type yields an empty name.
	/// </summary>
	string getRewardItemSprite(PropItem item, GiftItemData.RewardType type)
	{
		switch (type)
		{
			case GiftItemData.RewardType.TypeExp:
				return IconMgr.GetInstance().GetSpriteName((int)CurrencyType.CRYSTAL);
			case GiftItemData.RewardType.TypeMoney:
				item.m_iCurrency = (int)CurrencyType.GOLD;
				return IconMgr.GetInstance().GetSpriteName((int)CurrencyType.GOLD);
			case GiftItemData.RewardType.TypeAchievement:
				item.m_iCurrency = (int)CurrencyType.POINT;
				return IconMgr.GetInstance().GetSpriteName((int)CurrencyType.POINT);
			case GiftItemData.RewardType.TypeSpecialMoney:
				item.m_iCurrency = (int)CurrencyType.DIAMOND;
				return IconMgr.GetInstance().GetSpriteName((int)CurrencyType.DIAMOND);
			default:
				return string.Empty;
		}
	}

	public void InitData(GiftDataItem data)
	{

		id = (int)data.m_iId;
		GiftName.text = data.m_strDesc;
		GiftMgr.GetInstance().GenerateGiftRewardItem(ItemUnitGrid.gameObject, data);
		ItemUnitGrid.GetComponent<UIGrid>().Reposition();

		// Runs after the reward grid is built, so the buttons and the object name reflect the
		// initial status.
		UpdateGiftState(data);
	}

	public void UpdateGiftState(GiftDataItem data)
	{
		if (data.m_State == ProtoCmd.GiftStatus.GiftStatus_NotActive)
		{
			DisableBtn.SetActive(false);
			Button.SetActive(false);
			DisableBtn2.SetActive(true);
		}
		else if (data.m_State == ProtoCmd.GiftStatus.GiftStatus_Active)
		{
			DisableBtn.SetActive(false);
			Button.SetActive(true);
			DisableBtn2.SetActive(false);
		}
		else if (data.m_State == ProtoCmd.GiftStatus.GiftStatus_Taken)
		{
			DisableBtn.SetActive(true);
			Button.SetActive(false);
			DisableBtn2.SetActive(false);
		}

		// Only the Active status allows claiming; NotActive, Taken and any other value leave the
		// flag false.
		CanGetGift = data.m_State == ProtoCmd.GiftStatus.GiftStatus_Active ? true : false;

		// Taken gifts get their status number as a name prefix, while every other state uses "0";
		// for example, id 7 is named "0_7" until it is taken.
		if (data.m_State == ProtoCmd.GiftStatus.GiftStatus_Taken)
		{
			gameObject.name = (int)data.m_State + "_" + id;
		}
		else
		{
			gameObject.name = "0_" + id;
		}
	}

	void OnClickButton(GameObject go)
	{
		// Clicks are ignored while the gift is not claimable; the request carries only the gift
		// id.
		if (!CanGetGift)
		{
			Debug.LogError("不能领取此礼包!");
			return;
		}
		AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
		GiftNetWork.GetInstance().SendGiftRequest((uint)id);
	}
}
