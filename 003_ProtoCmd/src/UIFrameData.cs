/*
 * Pairs a window frame with its UICommonData row.
 */
using UnityEngine;
using GCGame;
using GCGame.Table;

public class UIFrameData {

	public UIFrameBase m_uiFrame;
	public UICommonData m_uiData;

	public UIFrameData () {
	}

	/// <summary>
	/// The frame is stored even when the lookup fails; a failed lookup only logs an error and
	/// leaves m_uiData unchanged.
	/// </summary>
	public void SetData (UIFrameBase frame, EnWndID wid) {
		m_uiFrame = frame;
		if (DictMgr.GetInstance ().m_dicUICommonData.ContainsKey ((int)wid)) {
			m_uiData = DictMgr.GetInstance ().m_dicUICommonData [(int)wid];
		} else {
			Debug.LogError ("no this uiData:" + wid);
		}
	}

	public void ClearData () {
		m_uiFrame = null;
		m_uiData = null;
	}
}
