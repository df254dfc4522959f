/*
 * Singleton logic for the series-login prompt and main-city icon. The prompt is 1 while
 * AbleReceivedGiftUint has entries. The icon hides once UableReceivedGiftUint reaches seven
 * entries, or when both lists are empty. UpdatePromptByWndID refreshes the main city UI and the
 * frame only when asked to and when the prompt data changed.
 */
using UnityEngine;
using ProtoCmd;

public class SeriesLoginMgr : BaseLogic
{
	private static SeriesLoginMgr Instance;
	public int Accumulate;
	public SeriesLoginMgr()
	{

	}
	/// <summary>
	/// Created on the first call and reused afterwards.
	/// </summary>
	public static SeriesLoginMgr GetInstance()
	{
		if (Instance == null)
		{
			Instance = new SeriesLoginMgr();
		}

		return Instance;
	}
	public void Init()
	{

	}
	/// <summary>
	/// Every prompt subtype other than SeriesLogin gives 0.
	/// </summary>
	public override int CheckSubFunctionPrompt(PromptSubType type)
	{
		int iPromptValue = 0;
		switch (type)
		{
			case PromptSubType.SeriesLogin:
				iPromptValue = GetSeriesLoginPromptValue();
				break;
		}
		return iPromptValue;
	}

	/// <summary>
	/// 返回提示状态（现在只返回1或者0）
	/// </summary>
	/// <param name="wId"></param>
	/// <param name="updateUI"></param>
	public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
	{
		bool bChange = UpdatePromptData(wId);
		if (updateUI && bChange)
		{
			Debug.LogError("updateUI " + updateUI);
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_FUNCOPEN_PROMPT);

			UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
		}
	}

	public override void UpdatePrompt()
	{
		UpdatePromptByWndID(EnWndID.eSeriesLogin);
	}

	int GetSeriesLoginPromptValue()
	{
		int prompt = 0;
		if (GiftNetWork.GetInstance().AbleReceivedGiftUint.Count == 0)
			prompt = 0;
		else
			prompt = 1;
		return prompt;
	}

	//计算
	public override bool IsShowMainIcon(EnWndID wid)
	{
		if (wid == EnWndID.eSeriesLogin)
		{
			if (GiftNetWork.GetInstance().UableReceivedGiftUint.Count >= 7)
			{
				return false;
			}
			if (GiftNetWork.GetInstance().UableReceivedGiftUint.Count == 0 && GiftNetWork.GetInstance().AbleReceivedGiftUint.Count == 0)
			{
				return false;
			}
			return true;
		}
		// Windows other than eSeriesLogin are always shown by this logic.
		return true;
	}
}
