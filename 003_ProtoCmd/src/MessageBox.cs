/*
 * Dialog component whose buttons and background mask report a click to MsgBoxCallback with an
 * EnButtonClick value, then pass the box to Msgbox.Hide. Start wires the handlers, so
 * currentBoxType must be set before Start runs for the mask routing to take effect. Every handler
 * first plays the common button sound when that clip exists in the audio table.
 */
using UnityEngine;

public class MessageBox : MonoBehaviour
{
	//Transform
	public GameObject m_goLabelAndSprite;
	public UILabel LableTitle;
	
	//MessageBox Button
	public UIButton BtnYes;
	public UIButton BtnNo;
	public UIButton BtnOk;

	public UILabel labelYes;
	public UILabel labelNo;
	public UILabel labelOk;
		
	//需要传进来的参数
	public GameObject m_spriteMessageMask;
	public OnMsgBoxCallback MsgBoxCallback;
	public OnMsgBoxCallBack2 MsgBoxCallback2;
	
	public enum EnMsgBoxType
	{
		eMsgOnly,			//没有确定取消按钮（错误提示）
		YesNo,				//确定取消按钮，取消会关闭MsgBox
		eTouchMaskNoClose,	//遮罩点击,不会关闭提示框
		/// <summary>
		/// A mask click closes the box and reports eCancel.
		/// </summary>
		eYesNoMaskCancel,
	};
	public EnMsgBoxType currentBoxType = EnMsgBoxType.eMsgOnly;
	
	//-----------------------------------------------------------------------------
	//Start 
	void Start()
	{
		if (BtnYes != null) 
		{
			UIEventListener.Get(BtnYes.gameObject).onClick += this.OnYesBtnClick;
		}
		
		if (BtnNo != null)
		{
			UIEventListener.Get(BtnNo.gameObject).onClick += this.OnNoBtnClick;
		}

		if( BtnOk != null )
		{
			UIEventListener.Get(BtnOk.gameObject).onClick += this.OnOkBtnClick;
		}
		
		// Only eYesNoMaskCancel turns a mask click into eCancel; every other type routes it
		// through OnNoBtnClick, where eTouchMaskNoClose filters it out.
		if(currentBoxType == EnMsgBoxType.eYesNoMaskCancel)
		{
			UIEventListener.Get( m_spriteMessageMask ).onClick += OnBlockClick;
		}
		else
		{
			UIEventListener.Get( m_spriteMessageMask).onClick += OnNoBtnClick;
		}
	}	

	public enum EnButtonClick
	{
		eYes,
		eNo,
		eOk,
		eCancel,
	}
	//-----------------------------------------------------------------------------
	//OnYesBtnClick 
	void OnYesBtnClick( GameObject button )
	{
		if( DictMgr.GetInstance().m_AudioResourceDatas != null ) {
			if( DictMgr.GetInstance().m_AudioResourceDatas.ContainsKey("UICLIPS_COMMON_BUTTON") ) {
				AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
			}
		}
		if (MsgBoxCallback != null)
		{
			MsgBoxCallback(EnButtonClick.eYes);
		} 
		
		Msgbox.Hide(this);
	}

	//-----------------------------------------------------------------------------
	//OnNoBtnClick 
	void OnNoBtnClick( GameObject button )
	{
		if( DictMgr.GetInstance().m_AudioResourceDatas != null ) {
			if( DictMgr.GetInstance().m_AudioResourceDatas.ContainsKey("UICLIPS_COMMON_BUTTON") ) {
				AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
			}
		}

		// The No button itself always closes the box; a click from the mask closes it unless the
		// type is eTouchMaskNoClose, in which case only the sound plays.
		if((BtnNo != null && button == BtnNo.gameObject) || currentBoxType != EnMsgBoxType.eTouchMaskNoClose)
		{
			if (MsgBoxCallback != null )
			{
				MsgBoxCallback(EnButtonClick.eNo);	
			} 
			
			// MsgBoxCallback2 takes no arguments and is raised only on this No path, after
			// MsgBoxCallback.
			if (MsgBoxCallback2 != null)
			{
				MsgBoxCallback2();
			}
			
			Msgbox.Hide(this);
		}
	}

	void OnOkBtnClick(GameObject button)
	{
		if( DictMgr.GetInstance().m_AudioResourceDatas != null ) {
			if( DictMgr.GetInstance().m_AudioResourceDatas.ContainsKey("UICLIPS_COMMON_BUTTON") ) {
				AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
			}
		}
		if (MsgBoxCallback != null )
		{
			MsgBoxCallback(EnButtonClick.eOk);	
		} 
		Msgbox.Hide(this);
		
	}

	void OnBlockClick( GameObject button )
	{
		if( DictMgr.GetInstance().m_AudioResourceDatas != null ) {
			if( DictMgr.GetInstance().m_AudioResourceDatas.ContainsKey("UICLIPS_COMMON_BUTTON") ) {
				AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
			}
		}
		// Reached only from the mask, and only when the type is eYesNoMaskCancel.
		if (MsgBoxCallback != null )
		{
			MsgBoxCallback(EnButtonClick.eCancel);	
		} 
		Msgbox.Hide(this);
	}

	public delegate void OnMsgBoxCallback(EnButtonClick enClick);
	public delegate void OnMsgBoxCallBack2();

}
