/*
 * Military rank window: it shows the rank icon and name, eight attribute rows, and either a
 * training panel that costs prestige and contribution or a stage-upgrade panel that costs gold.
 * Each button checks costs, sends a request through MilitaryRankMgr, and locks input with a mask.
 * Replies arrive through OnMsg and start an effect chain made of iTween callbacks and Invoke
 * calls, named by string, so renaming those methods breaks the chain. The chain ends in initUI,
 * which unlocks the buttons and refreshes everything. When m_checkboxPlayAni is checked, the long
 * effects are skipped.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIMilitaryRank : WndBase
{
	[SerializeField]
	private GameObject m_btnClose;

	[SerializeField]
	private GameObject m_btnTrainOne;

	[SerializeField]
	private GameObject m_btnTrainTen;

	[SerializeField]
	private GameObject m_btnStageUpgrade;

	[SerializeField]
	private UILabel m_labelMilitartRankName;

	[SerializeField]
	private UILabel m_labelCostGold;

	public GameObject m_goGoldIcon;

	[SerializeField]
	private UILabel m_labelCostContribution;

	[SerializeField]
	private UILabel m_labelCostPrestige;

	[SerializeField]
	private UILabel m_labelCondition;

	[SerializeField]
	private GameObject m_goCondition;

	[SerializeField]
	private GameObject m_goIconRoot;

	[SerializeField]
	private UISprite m_spriteIcon;

	[SerializeField]
	private UISprite m_spriteCondition;

	[SerializeField]
	private UILabel m_labelContribution;

	[SerializeField]
	public UILabel m_labelTrainOne;

	public UILabel m_labelTrainTen;

	[SerializeField]
	private GameObject m_goBaoji;

	public GameObject m_gridAttrRoot;

	public GameObject m_goUpdateRoot;

	public GameObject m_goTrainRoot;

	public GameObject m_effectdian;

	public GameObject m_effectshine1;

	public GameObject m_effectshine2;

	public GameObject m_effectshine3;

	public UICheckbox m_checkboxPlayAni;

	public UILabel[] m_labelAddAttrValue;

	public UILabel m_labelUpgradeStage;

	public GameObject m_goRankIconAndDi;

	public GameObject m_goMask;

	/// <summary>
	/// Maps row index 0–7 to its attribute row object; rows are created once in InitAttrItems and
	/// reused afterwards.
	/// </summary>
	private Dictionary<int, GameObject> dictAttr = new Dictionary<int, GameObject>();

	private GameObject m_goUICur;

	private TweenPosition UICurTween;

	private List<GameObject> listEffect = new List<GameObject>();

	/// <summary>
	/// Ids of the attributes changed by the last training, as returned by GetChangeAttrId. A
	/// position in this list also selects the matching m_labelAddAttrValue label.
	/// </summary>
	private List<int> CurTrainingAttrId = new List<int>();

	/// <summary>
	/// Shine effects created during the chain; ShutShine1 destroys them and empties the list.
	/// </summary>
	private List<GameObject> EffectShine1 = new List<GameObject>();

	private bool m_bIsRunAnimation = false;
	
	private int m_iAddExpIndex = 0;

	private List<ProtoCmd.RspTrainMRankClientCmd> m_lstAddExp = new List<ProtoCmd.RspTrainMRankClientCmd>();

	private void Start()
	{
		// Handlers are assigned with =, which replaces any earlier handler on these buttons.
		UIEventListener.Get(m_btnTrainOne).onClick = onTrainOneClick;
		UIEventListener.Get(m_btnTrainTen).onClick = onTrainTenClick;
		UIEventListener.Get(m_btnStageUpgrade).onClick = onUpgradeStageClick;

		m_labelTrainOne.text = LanguageMgr.Instance.GetText("RANK_PEIYANG1");

		m_labelUpgradeStage.text = LanguageMgr.Instance.GetText("TEXT_MILITARY_UPGRADE");
		m_labelTrainTen.text = LanguageMgr.Instance.GetText("RANK_PEIYANG10");
	}

	private void ToUpdate()
	{
		m_goUpdateRoot.SetActive(true);
		m_goTrainRoot.SetActive(false);
		m_checkboxPlayAni.gameObject.SetActive(true);
		InitUpdateCost();
	}

	private void ToTrain()
	{
		m_goUpdateRoot.SetActive(false);
		m_goTrainRoot.SetActive(true);
		m_checkboxPlayAni.gameObject.SetActive(true);
		InitTrainCost();
	}

	private void InitTrainCost()
	{
		TrinketLevel trinketLevel = MilitaryRankMgr.Instance.GetTrinketLevelDataByStage(MilitaryRankMgr.Instance.m_rankInfo.stage);
		int iCostRep = trinketLevel.m_costRep;
		int iCostContr = trinketLevel.m_costContr;

		// Each cost line reads "owned/required". The first colour tag is used when the owned
		// amount is below the cost, and the second otherwise.
		m_labelCostContribution.text = ((LegionMgr.Instance.LegionCTB < iCostContr) ? "[f72525]" : "[4ced77]") + MilitaryRankMgr.Instance.ChangeToText(LegionMgr.Instance.LegionCTB)
			+ "[-]" + "/" + MilitaryRankMgr.Instance.ChangeToText(iCostContr);
		m_labelCostPrestige.text = (((long)MilitaryRankMgr.Instance.m_rankInfo.prestige < iCostRep) ? "[f72525]" : "[4ced77]") + MilitaryRankMgr.Instance.ChangeToText(MilitaryRankMgr.Instance.m_rankInfo.prestige)
			+ "[-]" + "/" + MilitaryRankMgr.Instance.ChangeToText(iCostRep);
	}

	private void InitUpdateCost()
	{
		// Below stage 9, the gold cost comes from the next stage's row; for example, stage 4 uses
		// the stage 5 row. At stage 9 or above, the gold icon and text are cleared.
		if (MilitaryRankMgr.Instance.m_rankInfo.stage < 9)
		{
			TrinketLevel trinketLevel = MilitaryRankMgr.Instance.GetTrinketLevelDataByStage((uint)(MilitaryRankMgr.Instance.m_rankInfo.stage + 1));

			m_labelCostGold.text = ((GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money < (ulong)trinketLevel.m_costGold) ? "[f72525]" : "[4ced77]") + MilitaryRankMgr.Instance.ChangeToText((long)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money)
				+ "[-]" + "/" + MilitaryRankMgr.Instance.ChangeToText(trinketLevel.m_costGold);
			m_goGoldIcon.SetActive(true);
		}
		else
		{
			m_goGoldIcon.SetActive(false);
			m_labelCostGold.text = string.Empty;
		}
	}

	private void InitAttrItems()
	{
		// Always eight rows, and each row is told its own index through InitItem.
		int lsitCount = 8;


		string prefabPath = "Prefabs/UI_New/MilitaryRank/PropertyItem";
		for (int i = 0; i < lsitCount; i++)
		{
			MilitaryRankItemAttr script = null;

			// Existing rows are reused so that repeated calls to initUI don't add duplicate rows.
			if (dictAttr.ContainsKey(i))
			{
				script = dictAttr[i].GetComponent<MilitaryRankItemAttr>();
			}
			else
			{
				GameObject item = CommonTool.AddGameObject(prefabPath, Vector3.zero, Vector3.one, Quaternion.identity, true, m_gridAttrRoot);
				script = item.GetComponent<MilitaryRankItemAttr>();
				dictAttr.Add(i, item);
			}
			script.InitItem(i);
		}

		// repositionNow makes the UIGrid lay out its children again.
		m_gridAttrRoot.GetComponent<UIGrid>().repositionNow = true;
	}

	private void initUI()
	{
		// TenFightValue is set by the ten-times training click. It is cleared here, so the combat
		// point event fires once with the main actor's fight value.
		if (MilitaryRankMgr.Instance.TenFightValue)
		{
			MilitaryRankMgr.Instance.TenFightValue = false;
			EventsMgr.GetInstance().TriigerEvent("UPDATE_COMBAT_POINT", PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId).IFight);
		}
		// Unlocks input after any request or effect chain.
		m_goMask.SetActive(false);
		m_btnTrainTen.GetComponent<UIImageButton>().isEnabled = true;
		m_btnTrainOne.GetComponent<UIImageButton>().isEnabled = true;
		m_btnStageUpgrade.GetComponent<UIImageButton>().isEnabled = true;

		initIconInfo();
		InitAttrItems();
	}

	private void initIconInfo()
	{
		ProtoCmd.SendInfoMRankClientCmd rankInfo = MilitaryRankMgr.Instance.m_rankInfo;
		// The sprite name is the prefix plus the stage number; for example, stage 3 gives
		// "militaryrank_lv3".
		string stageIconName = "militaryrank_lv" + rankInfo.stage;
		m_spriteIcon.spriteName = stageIconName;
		m_spriteIcon.MakePixelPerfect();

		TrinketLevel trinketLevel = MilitaryRankMgr.Instance.GetTrinketLevelDataByStage(MilitaryRankMgr.Instance.m_rankInfo.stage);
		m_labelMilitartRankName.text = trinketLevel.m_name;
		
		// Above stage 9, or at stage 9 when an upgrade is possible, both panels and the checkbox
		// are hidden. Otherwise, the upgrade panel shows when CanUpgradeStage is true and the
		// training panel shows when it is false.
		if (MilitaryRankMgr.Instance.m_rankInfo.stage > 9 || (MilitaryRankMgr.Instance.m_rankInfo.stage == 9 && MilitaryRankMgr.Instance.CanUpgradeStage))
		{
			m_goUpdateRoot.SetActive(false);
			m_goTrainRoot.SetActive(false);
			m_checkboxPlayAni.gameObject.SetActive(false);
		}
		else
		{
			if (MilitaryRankMgr.Instance.CanUpgradeStage)
			{
				ToUpdate();
			}
			else
			{
				ToTrain();
			}
		}
	}

	private void onCloseClick(GameObject go)
	{
		// After hiding this window, the legion member window opens in a legion scene, and the main
		// city window opens anywhere else.
		UIManager.GetInstance().HideWndUI(EnWndID.eMilitaryRank, false);
		if (GlobalRuntimeDataMgr.GetInstance().IsInLegionScene())
		{
			UIManager.GetInstance().ShowWndUI(EnWndID.eLegionMember, true, false, false);
		}
		else
		{
			UIManager.GetInstance().ShowWndUI(EnWndID.eMainCity_Main, true, false, false);
		}
		UIManager.GetInstance().ShowControlUI();
	}

	private void onTrainOneClick(GameObject go)
	{
		AudioManager.PlayAudioByKey("WQXL");

		// Prestige is checked before contribution. The first shortfall shows its tip and no
		// request is sent.
		if (!MilitaryRankMgr.Instance.isRepEnough(false))
		{
			TipsMessageMgr.GetInstance().DisplayTipsById(962);
			return;
		}
		if (!MilitaryRankMgr.Instance.isContrEnough(false))
		{
			TipsMessageMgr.GetInstance().DisplayTipsById(966);
			return;
		}
		MilitaryRankMgr.Instance.RequestTrainRank(false);
		// Both training buttons stay disabled and the mask stays up until initUI or SetButtonState
		// runs after the reply.
		m_btnTrainOne.GetComponent<UIImageButton>().isEnabled = false;
		m_btnTrainTen.GetComponent<UIImageButton>().isEnabled = false;
		m_goMask.SetActive(true);
	}

	private void StartTrainAni()
	{
		CurTrainingAttrId = MilitaryRankMgr.Instance.GetChangeAttrId();
		// A null list means nothing changed, so the window refreshes at once. With the checkbox
		// checked, only the gained values are shown; otherwise, the full dot effect plays.
		if (m_checkboxPlayAni.isChecked || CurTrainingAttrId == null)
		{
			if (CurTrainingAttrId == null)
			{
				initUI();
				return;
			}
			ShowAddAttrValue();
		}
		else
		{
			EffectMoveToIcon();
		}
	}

	private void EffectMoveToIcon()
	{
		foreach (GameObject effect in listEffect)
		{
			Destroy(effect);
		}
		listEffect.Clear();

		// Two batches of four dots fly from two start points to the icon, staggered by 0.15 s,
		// each flight taking 0.2 s. The first batch passes 0 to Shine1; the second passes i, so
		// only its fourth dot (index 3, starting at 0.45 s and landing at 0.65 s) triggers the
		// strong shake.
		int effectCount = 4;
		Vector3 from = new Vector3(-138, -192, -200);
		Vector3 from2 = new Vector3(40, -192, -200);
		Vector3 to = new Vector3(0, 33, -200);

		for (int i = 0; i < effectCount; i++)
		{
			GameObject effect = CommonTool.AddGameObject(m_effectdian, m_goTrainRoot);
			listEffect.Add(effect);
			effect.transform.localPosition = from;
			effect.SetActive(true);
			iTween.MoveTo(effect, iTween.Hash("delay", i * .15f,
				"position", to,
				"time", .2f,
				"easetype", iTween.EaseType.linear,
				"islocal", true,
				"oncompletetarget", this.gameObject,
				"oncomplete", "Shine1",
				"oncompleteparams", 0));
		}

		for (int i = 0; i < effectCount; i++)
		{
			GameObject effect = CommonTool.AddGameObject(m_effectdian, m_goTrainRoot);
			listEffect.Add(effect);
			effect.transform.localPosition = from2;
			effect.SetActive(true);
			iTween.MoveTo(effect, iTween.Hash("delay", i * .15f,
				"position", to,
				"time", .2f,
				"easetype", iTween.EaseType.linear,
				"islocal", true,
				"oncompletetarget", this.gameObject,
				"oncomplete", "Shine1",
				"oncompleteparams", i));
		}
		// Fires at 0.8 s, after the last dot has landed at 0.65 s.
		Invoke("OnMoveToAttr", .8f);
	}

	void Shine1(int index)
	{
		GameObject fw = CommonTool.AddGameObject(m_effectshine1, m_goTrainRoot);
		fw.SetActive(true);
		EffectShine1.Add(fw);
		// Index 3 or above gives the strong shake, which overrides a running tween. Lower indices
		// give a small shake, and only when no shake is already running.
		if (index >= 3)
		{
			ShakeIconAndDi(.1f, new Vector3(0, 0, -200), new Vector3(10, 25, -200), true);
		}
		else
		{
			ShakeIconAndDi(.1f, new Vector3(0, 0, -200), new Vector3(2, 5, -200), false);
		}
	}

	void ShakeIconAndDi(float dur, Vector3 from, Vector3 to, bool isLast)
	{
		TweenPosition ctp = m_goRankIconAndDi.GetComponent<TweenPosition>();
		// For the last shake, the running tween is disabled so the new parameters take effect. For
		// other shakes, an active tween is left alone.
		if (isLast)
		{
			ctp.enabled = false;
		}
		else
		{
			if (ctp.enabled)
				return;
		}
		ctp.duration = dur;
		ctp.from = from;
		ctp.to = to;
		ctp.enabled = true;
	}

	void OnMoveToAttr()
	{
		// The icon shake is stopped and its position reset before dots are sent to the rows.
		m_goRankIconAndDi.GetComponent<TweenPosition>().enabled = false;
		m_goRankIconAndDi.transform.localPosition = Vector3.zero;
		DeleteDian();
		ShutShine1();

		// One dot per changed attribute flies in world space to the parent of that row's exp bar,
		// and passes its list position to OnMoveToAttrOver.
		for (int i = 0; i < CurTrainingAttrId.Count; i++)
		{
			GameObject effect = CommonTool.AddGameObject(m_effectdian, m_goTrainRoot);
			effect.transform.localPosition = new Vector3(0, 33, -200);
			effect.SetActive(true);
			listEffect.Add(effect);
			Vector3 to = dictAttr[CurTrainingAttrId[i]].GetComponent<MilitaryRankItemAttr>().m_spriteAttrExp.gameObject.transform.parent.position;

			iTween.MoveTo(effect, iTween.Hash("delay", 0f,
				"position", to,
				"onupdatetarget", this.gameObject,
				"onupdate", "SetEffectPos",
				"time", .3f,
				"easetype", iTween.EaseType.linear,
				"islocal", false,
				"oncompletetarget", this.gameObject,
				"oncomplete", "OnMoveToAttrOver",
				"oncompleteparams", i));
		}
	}

	void ShutShine1()
	{
		for (int i = 0; i < EffectShine1.Count; i++)
		{
			Destroy(EffectShine1[i]);
		}
		EffectShine1.Clear();
	}

	void DeleteDian()
	{
		for (int i = 0; i < listEffect.Count; i++)
		{
			Destroy(listEffect[i]);
		}
		listEffect.Clear();
	}

	void SetEffectPos()
	{
		for (int i = 0; i < listEffect.Count; i++)
		{
			// During each flight, every dot's local z is forced to -100 while x and y follow the
			// tween.
			listEffect[i].transform.localPosition = new Vector3(listEffect[i].transform.localPosition.x, listEffect[i].transform.localPosition.y, -100f);
		}
	}

	void OnMoveToAttrOver(int index)
	{
		// All dots share the same 0.3 s flight, so each arrival removes the first dot in the list.
		Destroy(listEffect[0]);
		listEffect.RemoveAt(0);

		// Every arrival schedules its own ShakeAllUI and ExpBarMovie, so with several changed
		// attributes these run several times.
		Invoke("ShakeAllUI", .1f);

		GameObject fw = CommonTool.AddGameObject(m_effectshine3, m_goTrainRoot);
		fw.transform.position = dictAttr[CurTrainingAttrId[index]].GetComponent<MilitaryRankItemAttr>().m_spriteAttrExp.gameObject.transform.parent.position;
		fw.SetActive(true);
		EffectShine1.Add(fw);
		Invoke("ExpBarMovie", 1f);
	}

	void ShakeAllUI()
	{
		// The shake is applied to the parent window object through a newly added TweenPosition,
		// which ShutShakeAllUI destroys before resetting the position.
		m_goUICur = this.gameObject.transform.parent.gameObject;

		UICurTween = m_goUICur.AddComponent<TweenPosition>();
		UICurTween.enabled = false;
		UICurTween.duration = .05f;
		UICurTween.from = new Vector3(0, 0, 0);
		UICurTween.to = new Vector3(2.5f, 2.5f, 0);
		UICurTween.enabled = true;
	}

	void ShutShakeAllUI()
	{
		Destroy(UICurTween);
		m_goUICur.transform.localPosition = Vector3.zero;
	}

	void ExpBarMovie()
	{
		DeleteDian();
		ShutShine1();
		ShutShakeAllUI();

		for (int i = 0; i < CurTrainingAttrId.Count; i++)
		{
			MilitaryRankItemAttr s = dictAttr[CurTrainingAttrId[i]].GetComponent<MilitaryRankItemAttr>();
			float curValue = MilitaryRankMgr.Instance.GetSingleValue((uint)CurTrainingAttrId[i]);
			float maxValue = MilitaryRankMgr.Instance.GetAttrValueByAttrIdFromCsv(MilitaryRankMgr.Instance.GetTrinketLevelDataByStage(MilitaryRankMgr.Instance.m_rankInfo.stage), CurTrainingAttrId[i]);
			// The fill ratio is the current value over the table value for this stage; for
			// example, 30 / 120 gives 0.25. A bar already above the target is set directly, and a
			// lower bar is animated through UISpriteBarEffect when that component is present.
			float to = curValue / maxValue;
			UISpriteBarEffect uiSprite = s.m_spriteAttrExp.GetComponent<UISpriteBarEffect>();
			if (uiSprite != null)
			{
				if (s.m_spriteAttrExp.fillAmount > to)
				{
					s.m_spriteAttrExp.fillAmount = to;
				}
				else
				{
					uiSprite.SetfillAmount(to);
				}
			}
			else
			{
				s.m_spriteAttrExp.fillAmount = to;
			}

			// Scheduled inside the loop, so it is invoked once per changed attribute.
			Invoke("ShowAddAttrValue", .5f);
		}
	}

	void ShowAddAttrValue()
	{
		for (int i = 0; i < CurTrainingAttrId.Count; i++)
		{
			// Label i is moved onto the row of the i-th changed attribute, so m_labelAddAttrValue
			// needs at least as many labels as there are changed attributes. The label then scales
			// to 80 over 0.6 s before OnResetLabel runs.
			m_labelAddAttrValue[i].gameObject.transform.position = dictAttr[CurTrainingAttrId[i]].transform.position;
			m_labelAddAttrValue[i].text = "[4ced77]+" + MilitaryRankMgr.Instance.AttrChangeValue[(uint)CurTrainingAttrId[i]].ToString();
			iTween.ScaleTo(m_labelAddAttrValue[i].gameObject, iTween.Hash("time", .6f, "scale", new Vector3(80, 80, 1), "easetype", iTween.EaseType.linear, "oncompletetarget", this.gameObject, "oncomplete", "OnResetLabel"));
		}
	}

	void OnResetLabel()
	{
		for (int i = 0; i < CurTrainingAttrId.Count; i++)
		{
			m_labelAddAttrValue[i].text = string.Empty;
			// Restores the resting scale of 24 and clears the text; initUI then unlocks input.
			m_labelAddAttrValue[i].gameObject.transform.localScale = new Vector3(24, 24, 1);
		}

		initUI();

	}

	/// <summary>
	/// Unlocks input without refreshing; this is used when the upgrade reply carries false.
	/// </summary>
	void SetButtonState()
	{
		m_goMask.SetActive(false);
		m_btnTrainTen.GetComponent<UIImageButton>().isEnabled = true;
		m_btnTrainOne.GetComponent<UIImageButton>().isEnabled = true;
		m_btnStageUpgrade.GetComponent<UIImageButton>().isEnabled = true;
	}

	void StartUpgradeAni()
	{
		foreach (GameObject effect in listEffect)
		{
			Destroy(effect);
		}
		listEffect.Clear();

		Vector3 to = m_spriteIcon.transform.position;

		// One dot per attribute row flies from the row to the icon over 1 s. Keys 0 to Count−1
		// match the keys filled by InitAttrItems, and every landing calls ShowShine2.
		for (int i = 0; i < dictAttr.Count; i++) //八维属性展示
		{
			GameObject effect = CommonTool.AddGameObject(m_effectdian, m_goUpdateRoot);
			listEffect.Add(effect);
			effect.transform.position = dictAttr[i].transform.position;
			effect.transform.localPosition = new Vector3(effect.transform.localPosition.x, effect.transform.localPosition.y, -200);
			effect.SetActive(true);
			iTween.MoveTo(effect, iTween.Hash(
				"position", to,
				"time", 1f,
				"onupdatetarget", this.gameObject,
				"onupdate", "SetEffectPos",
				"easetype", iTween.EaseType.linear,
				"islocal", false,
				"oncompletetarget", this.gameObject,
				"oncomplete", "ShowShine2"));
		}
	}
	/// <summary>
	/// Runs once per landing dot. It stops the shakes after 0.1 s, and at 0.5 s it hides the shine
	/// and refreshes through ShutShine2.
	/// </summary>
	void ShowShine2()
	{
		DeleteDian();
		ShakeIconAndDi(.1f, new Vector3(0, 0, -200), new Vector3(10, 25, -200), true);
		ShakeAllUI();
		m_effectshine2.SetActive(true);
		Invoke("ShutUpgradeShake", .1f);
		Invoke("ShutShine2", .5f);
	}

	void ShutUpgradeShake()
	{
		m_goRankIconAndDi.GetComponent<TweenPosition>().enabled = false;
		m_goRankIconAndDi.transform.localPosition = Vector3.zero;
		ShutShakeAllUI();
	}

	void ShutShine2()
	{
		m_effectshine2.SetActive(false);
		initUI();
	}

	private void onTrainTenClick(GameObject go)
	{
		AudioManager.PlayAudioByKey("WQXL");

		if (!MilitaryRankMgr.Instance.isRepEnough(false))
		{
			TipsMessageMgr.GetInstance().DisplayTipsById(962);
			return;
		}
		if (!MilitaryRankMgr.Instance.isContrEnough(false))
		{
			TipsMessageMgr.GetInstance().DisplayTipsById(966);
			return;
		}

		MilitaryRankMgr.Instance.RequestTrainRank(true);
		// TenAni lets OnMsg handle the first ten-times reply, and TenFightValue makes initUI fire
		// the combat point event.
		MilitaryRankMgr.Instance.TenStart = true;
		MilitaryRankMgr.Instance.TenAni = true;
		MilitaryRankMgr.Instance.TenFightValue = true;
		m_btnTrainTen.GetComponent<UIImageButton>().isEnabled = false;
		m_btnTrainOne.GetComponent<UIImageButton>().isEnabled = false;
		m_goMask.SetActive(true);
	}

	private void onUpgradeStageClick(GameObject go)
	{
		AudioManager.PlayAudioByKey("UICLIPS_JUESE_CHUANGJIAN");
		// Only the gold check guards the upgrade, and only the upgrade button is disabled while
		// the request is pending.
		if (!MilitaryRankMgr.Instance.isMoneyEnough())
		{
			TipsMessageMgr.GetInstance().DisplayTipsById(11003);
			return;
		}
		MilitaryRankMgr.Instance.RequestMRankUpgrade();
		m_btnStageUpgrade.GetComponent<UIImageButton>().isEnabled = false;
		m_goMask.SetActive(true);
	}

	void onTrainResult()
	{
		StartTrainAni();
	}

	//上升阶段动画
	void onUpgradeResult(bool ani)
	{
		// A false parameter only unlocks input. Otherwise, the window refreshes without animation
		// when the checkbox is checked or the stage did not rise above lastRank's stage.
		if (ani == false)
		{
			SetButtonState();
			return;
		}
		if (m_checkboxPlayAni.isChecked || MilitaryRankMgr.Instance.m_rankInfo.stage <= MilitaryRankMgr.Instance.lastRank.stage)
		{
			initUI();
		}
		else
		{
			StartUpgradeAni();
		}
	}

	public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
	{
		switch (eMsgID)
		{
			case EnWndMsgID.WND_MSG_MILITARY_RANK_UPGRADE:  //升阶成功
				// objParam must be a boxed bool, or the cast throws.
				onUpgradeResult((bool)objParam);
				break;
			case EnWndMsgID.WND_MSG_MILITARY_RANK_TRAIN:  //培养成功
				onTrainResult();
				break;
			case EnWndMsgID.WND_MSG_MILITARY_RANK_TRAIN_TEN:  //10连
				// TenAni is cleared before SetTenChangeValue runs, so only the first ten-times
				// message after the click starts the effect chain, and later ones are ignored.
				if (MilitaryRankMgr.Instance.TenAni)
				{
					MilitaryRankMgr.Instance.TenAni = false;
					MilitaryRankMgr.Instance.SetTenChangeValue();
					onTrainResult();
				}
				break;
			case EnWndMsgID.WND_MSG_MILITARY_INIT_PANEL:
				initIconInfo();
				break;
			default:
				break;
		}
		// Every message, handled or not, returns true.
		return true;
	}

	public override void OnInitUIData()
	{
		base.OnInitUIData();
		initUI();

		// The window is placed at local z -150 each time it is initialised.
		this.transform.localPosition = new Vector3(0, 0, -150);

		if (PromptMgr.Instance.GetUIPrompt(EnWndID.eMilitaryRank))
		{
			MilitaryRankMgr.Instance.m_bIsPrompt = true;
			MilitaryRankMgr.Instance.UpdatePrompt();
		}
	}

	public override void OnCloseUI()
	{
		base.OnCloseUI();

		// Clears the window's own state when it closes.
		m_lstAddExp.Clear();
		m_iAddExpIndex = 0;
		m_bIsRunAnimation = false;
	}
}
