/*
 * Mercenary window made of sub-panels that all receive one shared MercenaryUICommonData through
 * InitListener. The list and info panels are instantiated on first init, while the advanced,
 * upgrade and change-life panels must already be assigned. Assigning SelMercenary stores the
 * selection in the shared data and calls updateData. That fills every panel from the static table
 * row for mid and, when the player owns the mercenary, from its instance data by thisId; otherwise
 * the panels show a preview with their buttons disabled.
 */
using UnityEngine;
using ProtoCmd;

public class UIMercenary : WndBase {
	public SubUIMercenaryInfo	m_uiMercenaryInfo;
	public SubUIMercenaryAdvanced	m_uiMercenaryAdvanced;
	public	SubUIMercenaryUpgrade	m_uiMercenaryUpgrade;
	public	SubUIMercenaryChangeLife m_uiMerceanryChangeLife;
	public SubUIMercenaryList m_uiMercenaryIconList;
	public MercenaryUICommonData _mercenaySaveData;

	public MercenaryIconItem SelMercenary
	{
		get
		{
			return _mercenaySaveData.SelMercenary;
		}
		set
		{
			_mercenaySaveData.SelMercenary=value;
			updateData(_mercenaySaveData.SelMercenary.thisId,_mercenaySaveData.SelMercenary.mid) ;
		}
	}

	void OnDisable()
	{
		if (m_uiMercenaryInfo != null)
				m_uiMercenaryInfo.destroyModel();
	}

	/// <summary>
	/// True only when both the upgrade and the change-life panels are inactive.
	/// </summary>
	private bool isFirst()
	{
		if (!m_uiMercenaryUpgrade.gameObject.activeSelf && !m_uiMerceanryChangeLife.gameObject.activeSelf)
		{
			return true;
		}
		return false;
	}

	public bool UpgradeLayerVisiable
	{
		get{
			return m_uiMercenaryUpgrade.gameObject.activeSelf;
		}
		set{
			m_uiMercenaryUpgrade.gameObject.SetActive(value);
			m_uiMerceanryChangeLife.gameObject.SetActive(value == false);
		}
	}
	private void updateBtnEnable(bool _hasMercenary)
	{
		if(! _hasMercenary)
		{
			m_uiMercenaryInfo.updateBtnEnable(false);
			m_uiMercenaryAdvanced.updateBtnEnable(false);
			m_uiMercenaryUpgrade.updateBtnEnable(false);
			return;
		}
		m_uiMercenaryInfo.updateBtnEnable(true);
		m_uiMercenaryAdvanced.updateBtnEnable(true);
		m_uiMercenaryUpgrade.updateBtnEnable(true);
	}
	
	public void updateData(uint thisid, uint _mid)
	{
		MercenaryMgr mercenaryMgr =  MercenaryMgr.Instance;
		DictMgr dictMgr = DictMgr.GetInstance();
		// The indexer requires _mid to exist in the table; an unknown id throws
		// KeyNotFoundException.
		MercenaryCsvData mercenaryData = dictMgr.m_dicMercenaryData[_mid];
		m_uiMerceanryChangeLife.UpdateAddMaterialBtn( mercenaryData );
		if ( mercenaryMgr.m_dicMercenaryData != null && mercenaryMgr.m_dicMercenaryData.ContainsKey(thisid))
		{
			ProtoCmd.MercenaryData info = mercenaryMgr.m_dicMercenaryData[thisid];
			// The arms position row is keyed by base id and current step; a missing row leaves
			// armsPosdata null for the advanced panel.
			uint arms_key = MercenaryArmsPos.GetKey( mercenaryData.m_iBaseid , info.base_data.step );
			MercenaryArmsPos armsPosdata = null;
			if ( dictMgr.m_dicMercenaryArmsData.ContainsKey( arms_key ) )
			{
				armsPosdata = dictMgr.m_dicMercenaryArmsData[arms_key];
			}

			// At or above the table's max level the change-life panel replaces the upgrade panel;
			// for example, with a max of 60, level 59 shows upgrade and level 60 shows
			// change-life.
			if ( info.base_data.level >= mercenaryData.m_iMaxLv )
			{
				UpgradeLayerVisiable = false;
			}
			else
			{
				UpgradeLayerVisiable = true;
			}

			m_uiMercenaryInfo.UpdateData( mercenaryData, info, true );
			m_uiMercenaryAdvanced.UpdateData( armsPosdata, mercenaryData , info, true );
			// Refreshes the attribute layer only if it has been opened before.
			_mercenaySaveData.updateMercenaryAttrInfo(info);
			m_uiMercenaryUpgrade.UpdateData(mercenaryData ,info);
			m_uiMerceanryChangeLife.UpdateData( mercenaryData, info );
		}
		else
		{
			// Whichever branch runs, the upgrade panel ends hidden and the change-life panel ends
			// shown.
			if (isFirst())
			{
				UpgradeLayerVisiable = false;
			}
			else if (UpgradeLayerVisiable)
			{
				UpgradeLayerVisiable = false;
			}


			m_uiMercenaryInfo.GenerateMercenaryModel( mercenaryData );
			m_uiMercenaryInfo.updateBtnUpgradeOrChangeLifeText();
			m_uiMercenaryInfo.UpdateMercenaryName( mercenaryData, null );
			m_uiMercenaryAdvanced.UpdateData( null, mercenaryData , null, false );
			m_uiMerceanryChangeLife.UpdateData( mercenaryData, null );
			updateBtnEnable(false);
		}
	}

	private void initUI()
	{
		if ( m_uiMercenaryIconList == null )
		{
			// Guarded by the list field only, so both panels are created together once and reused
			// on later opens.
			GameObject obj = CommonTool.AddGameObject("Prefabs/UI_New/Mercenary/subUI_MercenaryList",new Vector3(-502.5001f,-3.7f,0f),Vector3.one,Quaternion.identity,true,gameObject,"subUI_MercenaryList");
			m_uiMercenaryIconList = obj.GetComponent<SubUIMercenaryList>();

			obj = CommonTool.AddGameObject("Prefabs/UI_New/Mercenary/subUI_MercenaryInfo",new Vector3(-212f,-3.7f,0f),Vector3.one,Quaternion.identity,true,gameObject,"subUI_MercenaryInfo");
			m_uiMercenaryInfo = obj.GetComponent<SubUIMercenaryInfo>();
		}
	}


	public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
	{
		switch (eMsgID)
		{
		case EnWndMsgID.WND_MSG_MERCENARY_UPDATE_MERCENARY:
			m_uiMercenaryIconList.updateMercenaryIconList();
			break;
		case EnWndMsgID.WND_MSG_MERCENARY_UPDATE_PROP:
			// objParam must be a boxed uint; any other type makes this unboxing throw.
			uint index=(uint)objParam;
			m_uiMercenaryAdvanced.UpdateEquipItemEffect(index);
			break;
		case EnWndMsgID.WND_MSG_MERCENARY_UPGRADE_STAGE:
			m_uiMercenaryAdvanced.playUpgradeStageAnimation();
			break;
		case EnWndMsgID.WND_MSG_MERCENARY_CHANGE_LIFE:
			m_uiMerceanryChangeLife.playChangeLifeAnimation();
			break;
		}
		// Reports true for every message, handled or not.
		return true;
	}


	public override void OnInitUIData()
	{
		m_fHelpBoxZAxis = -650;
		base.OnInitUIData();
		// The shared data survives reopening the window, so the selection and the created layers
		// persist; SetAttrLayerDisable then hides an attribute layer left open.
		if (_mercenaySaveData == null)
		{
			_mercenaySaveData = new MercenaryUICommonData();
		}
		initUI();
		_mercenaySaveData.SetAttrLayerDisable();
		m_uiMercenaryUpgrade.InitPropItem();
		m_uiMercenaryInfo.InitListener (_mercenaySaveData);
		m_uiMercenaryAdvanced.InitListener (_mercenaySaveData);
		m_uiMercenaryUpgrade.InitListener(_mercenaySaveData);
		m_uiMerceanryChangeLife.InitListener(_mercenaySaveData);
		// The listeners are attached before the list is filled.
		m_uiMercenaryIconList.InitListener(_mercenaySaveData);
		m_uiMercenaryIconList.updateMercenaryIconList();

	}

	public override void OnCloseUI()
	{
		base.OnCloseUI();
		if (m_uiMercenaryInfo != null)
			m_uiMercenaryInfo.destroyModel();
	}
}
