/*
 * Switches the sacrifice window between three panels: cardFMUI, cardUI and psyUI. OnMsg handles
 * the tab-change message by showing one panel and setting m_bCalledAfterOnMsg. The next
 * OnInitUIData then keeps that panel instead of resetting to the cardFMUI overview.
 */
using UnityEngine;

public class SacrificeUI : WndBase {

	public CardUI cardUI;

	public CardFMUI cardFMUI;

	public PsychicUI psyUI;

	/// <summary>
	/// Makes the next OnInitUIData skip its reset once. It is cleared there and when the window is
	/// disabled.
	/// </summary>
	private bool m_bCalledAfterOnMsg;

	public override void OnInitUIData ()
	{
		// 是聚灵界面交互关闭的话，执行onMsg下不要调用，保留之前点击的界面
		if (!m_bCalledAfterOnMsg)
		{
			base.OnInitUIData ();
			cardUI.gameObject.SetActive (false);
			psyUI.gameObject.SetActive (false);
			cardFMUI.gameObject.SetActive (true);
			cardFMUI.ShowOverViewFM ();
		}

		// 恢复数值
		if (m_bCalledAfterOnMsg) {
			m_bCalledAfterOnMsg = false;
		}
	}

	public void OnDisable()
	{
		// 预防程序重新运行时
		m_bCalledAfterOnMsg = false;
	}

	public override bool OnMsg (EnWndMsgID eMsgID, object objParam)
	{
		if ((int)eMsgID == (int)EnWndMsgID.ID_WND_MSG_UIFRAME_UPDATE_NEW_WND_ID) {
			// objParam is unboxed as an int window id. Each branch sets this window's id, shows
			// one panel and hides the other two.
			if ((int)objParam == (int)EnWndID.eSacrifice)
			{
				SetMyEnWndID( EnWndID.eSacrifice, EnWndID.eGameUI_None );

				base.OnInitUIData ();
				TestWorldMap.info ("<祭祀标签切换> 显示祭祀");
				cardUI.gameObject.SetActive (false);
				cardFMUI.gameObject.SetActive (true);
				psyUI.gameObject.SetActive (false);
				cardFMUI.ShowOverViewFM ();
				m_bCalledAfterOnMsg = true;
			}
			else if((int)objParam == (int)EnWndID.eSacrifice_Pic)
			{
				SetMyEnWndID( EnWndID.eSacrifice_Pic, EnWndID.eGameUI_None );

				base.OnInitUIData ();
				TestWorldMap.info ("<祭祀标签切换> 显示图鉴");
				cardUI.gameObject.SetActive (true);
				cardFMUI.gameObject.SetActive (false);
				psyUI.gameObject.SetActive (false);
				// Clears the selector and cardFMUI when leaving the cardFMUI panel.
				OnCloseUI();
				m_bCalledAfterOnMsg = true;
			}
			else if((int)objParam == (int)EnWndID.eSacrifice_psy)
			{
				TestWorldMap.info ("<祭祀标签切换> 显示通灵");
				SetMyEnWndID( EnWndID.eSacrifice_psy, EnWndID.eGameUI_None );

				base.OnInitUIData ();
				cardUI.gameObject.SetActive (false);
				cardFMUI.gameObject.SetActive (false);
				psyUI.gameObject.SetActive (true);
				OnCloseUI();
				m_bCalledAfterOnMsg = true;
			}
		}
		
		return true;
	}

	public override void OnCloseUI ()
	{
		base.OnCloseUI ();

		if (Selector.GetSingleton () != null)
			Selector.GetSingleton ().Clear ();

		cardFMUI.Clear();
	}

	void OnDestroy() {
		TestWorldMap.info(" --------------destory 祭祀系统UI --------------");
	}
}
