/*
 * Turns a button into a link to one window: Init stores the label text and target window id, hooks
 * the click and sets the red-dot sprite, and a click asks UIFrameMgr to open that window.
 */
using UnityEngine;
using GCGame;
using GCGame.Table;
/*
 * 子功能按钮基类，继承此类的每个按钮需要实现的功能，点击按钮会转移到该按钮所对应的功能界面
 */
public class SubFuncButton : MonoBehaviour {

    public UILabel label_FunName;

    protected EnWndID targetFuncID;
	public UISprite m_spritePrompt;

    public virtual void Init(string labelName, EnWndID targetUI) {
        label_FunName.text = labelName;
        // Set before the prompt call below, which reads it.
        targetFuncID = targetUI;
        //按钮监听事件
        UIEventListener.Get(this.gameObject).onClick = onClickToUI;
		//红点提示
		CommonTool.SetBtnPromptSprite(m_spritePrompt, targetFuncID);
    }
    /// <summary>
    /// 点击跳转到相应的UIFrame
    /// </summary>
    protected void onClickToUI(GameObject go) 
	{
        UIFrameMgr.GetInstance().ShowUIFrameFromSubButton(targetFuncID);
    }
}
