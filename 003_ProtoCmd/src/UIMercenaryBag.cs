/*
 * Mercenary bag window made of an icon list, an info panel and an equipment bag, all instantiated
 * together on first init and driven through a shared MercenaryUICommonData. updateData shows the
 * owned mercenary's data, or a preview of the table entry when it is not owned, and refreshes the
 * equipment list either way.
 */
using UnityEngine;


public class UIMercenaryBag : WndBase
{
	private SubUIMercenaryList m_uiMercenaryIconList;
	private SubUIMercenaryInfo m_uiMercenaryInfo;
	public MercenaryUICommonData _mercenaySaveData;
	private MercenaryEquipBag m_uiMercenaryEquipBag;

	private void initUI()
	{
		// Guarded by the list field only, so the three panels are created once and reused on later
		// opens; the equip bag sits at local z -10.
		if ( m_uiMercenaryIconList == null )
		{
			GameObject obj = CommonTool.AddGameObject("Prefabs/UI_New/Mercenary/subUI_MercenaryList",new Vector3(-502.5001f,-3.7f,0f),Vector3.one,Quaternion.identity,true,gameObject,"subUI_MercenaryList");
			m_uiMercenaryIconList = obj.GetComponent<SubUIMercenaryList>();

			obj = CommonTool.AddGameObject("Prefabs/UI_New/Mercenary/subUI_MercenaryInfo",new Vector3(-212f,-3.7f,0f),Vector3.one,Quaternion.identity,true,gameObject,"subUI_MercenaryInfo");
			m_uiMercenaryInfo = obj.GetComponent<SubUIMercenaryInfo>();

			obj = CommonTool.AddGameObject("Prefabs/UI_New/Mercenary/Bag/subUI_MercenaryEquipBag",new Vector3(13f,-3.14f,-10f),Vector3.one,Quaternion.identity,true,gameObject,"subUI_MercenaryEquipBag");
			m_uiMercenaryEquipBag = obj.GetComponent<MercenaryEquipBag>();
		}
	}

	public void updateData(uint thisid, uint _mid)
	{
		MercenaryMgr mercenaryMgr =  MercenaryMgr.Instance;
		DictMgr dictMgr = DictMgr.GetInstance();
		// _mid must exist in the table, otherwise the indexer throws.
		MercenaryCsvData mercenaryData = dictMgr.m_dicMercenaryData[_mid];
		if ( mercenaryMgr.m_dicMercenaryData != null && mercenaryMgr.m_dicMercenaryData.ContainsKey(thisid))
		{
			ProtoCmd.MercenaryData info = mercenaryMgr.m_dicMercenaryData[thisid];
			uint arms_key = MercenaryArmsPos.GetKey( mercenaryData.m_iBaseid , info.base_data.step );
			MercenaryArmsPos armsPosdata = null;
			if ( dictMgr.m_dicMercenaryArmsData.ContainsKey( arms_key ) )
			{
				armsPosdata = dictMgr.m_dicMercenaryArmsData[arms_key];
			}
		
			m_uiMercenaryInfo.UpdateData( mercenaryData, info, true );
			// Updates the attribute layer only if it has already been created.
			_mercenaySaveData.updateMercenaryAttrInfo(info);
		}
		else
		{
			m_uiMercenaryInfo.GenerateMercenaryModel( mercenaryData );
			m_uiMercenaryInfo.updateBtnUpgradeOrChangeLifeText();
			m_uiMercenaryInfo.UpdateMercenaryName( mercenaryData, null );
		}
		// Runs for owned and unowned mercenaries alike.
		m_uiMercenaryEquipBag.UpdateEquipList(false);
		
	}


	public override void OnInitUIData()
	{
		base.OnInitUIData();
		if (_mercenaySaveData == null)
		{
			_mercenaySaveData = new MercenaryUICommonData();
		}		
		initUI();
		// The shared data persists across reopenings, so an attribute layer left open is hidden
		// here.
		_mercenaySaveData.SetAttrLayerDisable();
		m_uiMercenaryInfo.InitListener(_mercenaySaveData);
		m_uiMercenaryIconList.InitListener(_mercenaySaveData);
		m_uiMercenaryIconList.updateMercenaryIconList();
		
	}
	
	public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
	{
		switch (eMsgID)
		{
		case EnWndMsgID.WND_MSG_MERCENARY_UPDATE_MERCENARY:
			m_uiMercenaryIconList.updateMercenaryIconList();
			break;
		}
		// Only the mercenary-list update is handled, yet every message still returns true.
		return true;
	}
	
	public override void OnCloseUI()
	{
		base.OnCloseUI();
		// Releases the info panel's model when the window closes.
		if (m_uiMercenaryInfo != null)
			m_uiMercenaryInfo.destroyModel();
	}
}
