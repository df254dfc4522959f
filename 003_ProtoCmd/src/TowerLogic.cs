/*
 * Holds tower progress as a lazily created singleton. m_curLevel is the floor counter, and m_Count
 * is the total floor count. EnterNext and ShowMsgBox both advance the counter and send the player
 * to the main city at 15 or 30. Otherwise they show the combat UI, start a camera cross-fade,
 * request the next layer and subscribe OnFadeOut, which unsubscribes itself after one fade.
 * EnterNext also restores the players.
 */
using UnityEngine;
using ProtoCmd;
/// <summary>
/// 爬塔逻辑处理和各种数据处理的类
/// </summary>
public class TowerLogic
{
	/// <summary>
	/// 用于提示消息的一个变量
	/// </summary>
	public bool IsShowMsg = false;
	/// <summary>
	/// 玩家当前挑战的层数
	/// </summary>
	public int m_curLevel = 1;
	/// <summary>
	/// 数值和border表里的总层数相同
	/// </summary>
	public int m_Count = 15;
	/// <summary>
	/// 爬塔类标准单例模式，构造函数此处主要是初始化爬塔的总层数
	/// </summary>
	private static TowerLogic instance;
	private TowerLogic(){
		// The constructor overrides the field default of 15, so the total is 30.
		m_Count = 30;
	}
	/// <summary>
	/// 单例方法的实现
	/// </summary>
    public static TowerLogic Instance
	{
		get{
			if (instance == null)
			{
				instance = new TowerLogic();
			}
			return instance;
		}
	}
	/// <summary>
	/// 玩家当前挑战层的逻辑实现，爬塔的实现是挑战成功以后去实现下一层挑战，因此，当前挑战的层数总是比显示层要多1
	/// </summary>
    public int ShowLevel{
		get{
			// The displayed floor is one above the counter: a counter of 4 shows floor 5.
			return m_curLevel+1;
		}
	}
	/// <summary>
	/// 玩家进入下一层挑战时，要恢复玩家的血量和属性
	/// </summary>
	    private void
		RecovePlayerHp()
		{
		// HP and moonlight are refilled locally only when the server does not sync HP; mercenaries
		// respawn either way.
		if (!CombatSyncNetWork.GetInstance().IfSyncServerHP())
		{
			long	lMaxHp = 0L;
			foreach(EntityViewProp viewProp in PlayerManager.Instance.MapSceneView.Values)
			{
				//设置最大健康
				lMaxHp	=	viewProp.attProp.MaxHp;
				//恢复血量
				viewProp.attProp.RecoverHp(lMaxHp);					
				//恢复月灵
				viewProp.attProp.RecoverMoonlight(viewProp.attProp.MoonlightInit);
			}
		}

		//召任意已有佣兵
		foreach (EntityViewProp viewProp in PlayerManager.Instance.MapSceneView.Values)
		{
			viewProp.RespawnMyMercenary();
		}
	}
	/// <summary>
	/// 请求并切换下一层逻辑
	/// </summary>
	public void EnterNext()
	{
		// The counter is incremented before the check, so moving from 14 to 15 ends the run
		// instead of loading a floor.
		m_curLevel++;
		// In EnterNext the 15/30 exit applies only inside the dead tower; ShowMsgBox applies it
		// unconditionally.
		if (GlobalRuntimeDataMgr.GetInstance().IsInDeadTower())
		{
			if (m_curLevel == 15 || m_curLevel == 30)
			{
				//切换回主城
				requestBackToMainCity();
				return;
			}
		}
		UIManager.GetInstance().ShowWndUI(EnWndID.eCombatHead, true);
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCombatHead, EnWndMsgID.eWndMsg_Combat_Head_Title, false);
		UIManager.GetInstance().ShowWndUI(EnWndID.eCombatBottom, true);
		UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCombatHead, EnWndMsgID.eWndMsg_Combat_Change, null);
		CameraCrossFader.Instance.BeginCrossCamera();
		requestNextLevel();
		// OnFadeOut removes itself, so this subscription fires once and handlers do not pile up
		// across floors.
		CameraCrossFader.Instance.onFinishFadeOut += OnFadeOut;
		//把主角复活出现形象
		RecovePlayerHp();

		RecoverPlayerShape();
	}
	
	
	private static void RecoverPlayerShape()
	{
		if (!CombatSyncNetWork.GetInstance().IfSyncServerHP())
		{
			ActorController controller = null;
			foreach (EntityViewProp viewProp in PlayerManager.Instance.MapSceneView.Values)
			{
                controller = viewProp.Controller as ActorController;
				if (null != controller)
				{
                    controller.ChangeShapeEnd();
				}
			}
		}
	}
	
	public void ShowMsgBox()
	{
		m_curLevel++;
		if (m_curLevel == 15 || m_curLevel == 30)
		{
			//切换回主城
			requestBackToMainCity();
			return;
		}
		// The prompt uses ShowLevel after the increment: a counter going from 3 to 4 shows floor
		// 5.
		string text = LanguageMgr.Instance.GetText("TOWER_CHALLENGE", ShowLevel);
		Msgbox.Show(MessageBox.EnMsgBoxType.eTouchMaskNoClose, true, LanguageMgr.Instance.GetText("TEXT_PROMPT"), text, SendReq, string.Empty, string.Empty);
		IsShowMsg = false;
	}
	
	private void SendReq(MessageBox.EnButtonClick enClick)
	{
		AudioManager.PlayAudioByKey("CLIP_SKILL_JIHUO");
		// Only a yes answer continues to the next floor; any other answer returns to the main
		// city. The click sound plays for both.
		if (enClick == MessageBox.EnButtonClick.eYes)
		{
			UIManager.GetInstance().ShowWndUI(EnWndID.eCombatHead, true);
			UIManager.GetInstance().ShowWndUI(EnWndID.eCombatBottom, true);
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCombatHead, EnWndMsgID.eWndMsg_Combat_Head_Run, null);
			CameraCrossFader.Instance.BeginCrossCamera();
			requestNextLevel();
			CameraCrossFader.Instance.onFinishFadeOut += OnFadeOut;
			UIManager.GetInstance().SendMsgToWndUI(EnWndID.eCombatHead, EnWndMsgID.eWndMsg_Combat_Change, null);
		}
		else
		{
			//切换回主城
			requestBackToMainCity();
		}
	}
	
	public void OnFadeOut()
	{
		CameraCrossFader.Instance.onFinishFadeOut -= OnFadeOut;
	}
	
	private void requestNextLevel()
	{
		ReqChallengeNextLayerClientCmd cmd = new ReqChallengeNextLayerClientCmd();
		GameNetwork.Instance.SendCmd(CmdNumber.ReqChallengeNextLayerClientCmd_C, cmd);
	}
	
	private void requestBackToMainCity()
	{
		//离开之前刷新一下玩家的主城位置
		FieldSceneNetwork.GetInstance().SendReqFreshPlayerCmd();
		//请求离开
		FieldSceneNetwork.GetInstance().RequestLeaveFieldScene();
	}
}
