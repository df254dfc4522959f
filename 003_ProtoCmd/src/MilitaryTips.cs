/*
 * Fills a rank tip panel with a name, a level line and eight attribute lines, then shows it. The
 * data comes either from the local player's rank data in MilitaryRankMgr or from a
 * MilitaryExtraData message about another player. ShowTipsInCheckInfoUI uses the local path
 * whenever NeoTopModel reports that the player's own info is displayed, and ignores the message in
 * that case. Both paths write the same labels in the same order and activate the object last.
 * Start wires the close object, and clicking it destroys the whole panel instead of hiding it, so
 * each showing needs a fresh instance.
 */
using UnityEngine;

public class MilitaryTips : MonoBehaviour {
	public UILabel m_labelName;

	public UILabel m_labelLv;

	public UILabel m_labelAttr;

	public UILabel m_labelTips;

	public GameObject m_goClose;

	private void Start()
	{
		// The handler is added with +=, so the close click only works once Start has run on this
		// object.
		UIEventListener.Get(m_goClose).onClick += OnCloseTips;
	}

	public void ShowTipsInGearUI()
	{
		// The table row is looked up by the stage stored in the local player's current rank info.
		TrinketLevel trinketLevel = MilitaryRankMgr.Instance.GetTrinketLevelDataByStage(MilitaryRankMgr.Instance.m_rankInfo.stage);
		// The name is split on spaces and only the last piece is shown, prefixed with the quality
		// colour tag; for a name "X Y", the label gets "Y".
		string[] strName = trinketLevel.m_name.Split(new char[] { ' ' });
		m_labelName.text = CommonColor.GetItemQualityColor(trinketLevel.m_Quality) + strName[strName.Length - 1];
		// The first two characters of the full name become the argument of the level text, so the
		// name must be at least two characters long or Substring throws.
		m_labelLv.text = LanguageMgr.Instance.GetText("TEXT_MILITARY_LEVEL", new object[] { trinketLevel.m_name.Substring(0, 2) });
		// CurAttrsExp entries 0 to 6 fill the HP, attack, defence, crit, dodge, luck and pierce
		// lines in that order, and entry 7 goes into the localized PVP power text; CurAttrsExp
		// needs at least eight entries. Each "[-]" closes the NGUI colour tag opened before it.
		m_labelAttr.text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_HP)
			+ "：[-][4ced77]  +" + MilitaryRankMgr.Instance.CurAttrsExp[0].ToString()
			+ "[-]" + "\n[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Att)
			+ "：[-][4ced77]  +" + MilitaryRankMgr.Instance.CurAttrsExp[1].ToString()
			+ "[-]" + "\n[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Def)
			+ "：[-][4ced77]  +" + MilitaryRankMgr.Instance.CurAttrsExp[2].ToString()
			+ "[-]" + "\n[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_CritLv)
			+ "：[-][4ced77]  +" + MilitaryRankMgr.Instance.CurAttrsExp[3].ToString()
			+ "[-]" + "\n[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_DodgeLv)
			+ "：[-][4ced77]  +" + MilitaryRankMgr.Instance.CurAttrsExp[4].ToString()
			+ "[-]" + "\n[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Luck)
			+ "：[-][4ced77]  +" + MilitaryRankMgr.Instance.CurAttrsExp[5].ToString()
			+ "[-]" + "\n[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Pierace)
			+ "：[-][4ced77]  +" + MilitaryRankMgr.Instance.CurAttrsExp[6].ToString()
			+ "[-]" + "\n[40b5db]" + LanguageMgr.Instance.GetText("TEXT_MILITARY_PVPPOWER", new object[] { "[-][4ced77]  +" + MilitaryRankMgr.Instance.CurAttrsExp[7].ToString() });

		m_labelTips.text = LanguageMgr.Instance.GetText("BADGE_TIPS_TEXT");
		this.gameObject.SetActive(true);
	}

	//看他人信息界面展示的军衔属性
	public void ShowTipsInCheckInfoUI(ProtoCmd.MilitaryExtraData rev)
	{
		if (NeoTopModel.GetSingleton().ShowSelfInfo)
		{
			ShowTipsInGearUI();
		}
		else
		{
			TrinketLevel trinketLevel = MilitaryRankMgr.Instance.GetTrinketLevelDataByStage(rev.stage);

			string[] strName = trinketLevel.m_name.Split(new char[] { ' ' });
			m_labelName.text = CommonColor.GetItemQualityColor(trinketLevel.m_Quality) + strName[strName.Length - 1];
			m_labelLv.text = LanguageMgr.Instance.GetText("TEXT_MILITARY_LEVEL", new object[] { trinketLevel.m_name.Substring(0, 2) });
			ProtoCmd.FightProp fProp = rev.fightprop;
			// HP, attack and defence are computed as the absolute value times (1 + percent / 100).
			// For example, 1000 with 20 percent shows 1000 × 1.2 = 1200. The crit, dodge, luck and
			// pierce values are shown as received.
			m_labelAttr.text = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_HP)
			+ "：[-][4ced77]  +" + ((float)fProp.hp_max_absolute_value * (1f + (float)fProp.hp_max_attach_per * 0.01f)).ToString()
			+ "[-]" + "\n[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Att)
			+ "：[-][4ced77]  +" + ((float)fProp.att_absolute_value * (1f + (float)fProp.att_attach_per * 0.01f)).ToString()
			+ "[-]" + "\n[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Def)
			+ "：[-][4ced77]  +" + ((float)fProp.def_absolute_value * (1f + (float)fProp.def_attach_per * 0.01f)).ToString()
			+ "[-]" + "\n[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_CritLv)
			+ "：[-][4ced77]  +" + fProp.crit_level
			+ "[-]" + "\n[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_DodgeLv)
			+ "：[-][4ced77]  +" + fProp.dodge_level
			+ "[-]" + "\n[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Luck)
			+ "：[-][4ced77]  +" + fProp.luck
			+ "[-]" + "\n[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Pierace)
			+ "：[-][4ced77]  +" + fProp.pierce
			+ "[-]" + "\n[40b5db]" + LanguageMgr.Instance.GetText("TEXT_MILITARY_PVPPOWER", new object[] { "[-][4ced77]  +" + rev.pvp_power.ToString() });

			m_labelTips.text = LanguageMgr.Instance.GetText("BADGE_TIPS_TEXT");
			this.gameObject.SetActive(true);
		}
	}

	void OnCloseTips(GameObject go)
	{
		Destroy(this.gameObject);
	}

	void Update()
	{

	}
}
