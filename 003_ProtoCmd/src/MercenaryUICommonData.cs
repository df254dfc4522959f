/*
 * Shared state for the mercenary windows: the selected icon item, plus an attribute layer and an
 * offline-experience layer that are each instantiated on first show and then reused. The selection
 * setter keeps at most one item marked as selected by clearing the old item before it marks the
 * new one. UpgradeLayerVisiable holds no reference of its own; it reaches the open eMercenary
 * window through UIManager.
 */
using UnityEngine;
using ProtoCmd;

public class MercenaryUICommonData{
	public bool m_bInit = false;
	public bool m_bRePlayAni = false;

	private MercenaryIconItem m_curSelMercenary;
	public MercenaryIconItem SelMercenary
	{
		get
		{
			return m_curSelMercenary;
		}
		set
		{
			if( m_curSelMercenary != null )
			{
				m_curSelMercenary.Select = false;
			}
			m_curSelMercenary = value;
			m_curSelMercenary.Select = true;
		}
	}

	private MercenaryAttrLayer m_uiAttrLayer;

	/// <summary>
	/// The parent object is used only on the first call, when the prefab is instantiated; later
	/// calls reuse the cached layer and ignore it.
	/// </summary>
	public void ShowMercenaryAttrLayer ( MercenaryData mercenaryInfo, GameObject gameObject )
	{
		if ( m_uiAttrLayer == null )
		{
			GameObject obj = CommonTool.AddGameObject(PrefabPathManager.Instance.Get("MERCENARY_ATTR_UI"), Vector3.zero, Vector3.one, Quaternion.identity, true, gameObject, "MercenaryAttrLayer");
			m_uiAttrLayer = obj.GetComponent<MercenaryAttrLayer>();
		}
		m_uiAttrLayer.InitData(mercenaryInfo);
		m_uiAttrLayer.StartInAnimation();
	}

	/// <summary>
	/// Refreshes the layer only if it was already created; it never creates or shows it.
	/// </summary>
	public void updateMercenaryAttrInfo( MercenaryData mercenaryInfo )
	{
		if( m_uiAttrLayer != null )
		{
			m_uiAttrLayer.InitData(mercenaryInfo);
		}
	}
	
	private MercenaryOfflineLayer m_uiOfflineLayer;
	public void ShowMercenaryOfflineExp( MercenaryData info, GameObject gameObject )
	{
		if ( m_uiOfflineLayer == null )
		{
			GameObject obj = CommonTool.AddGameObject(PrefabPathManager.Instance.Get("MERCENARY_OFFLINE_UI"), 
			                                          Vector3.zero, Vector3.one, Quaternion.identity, true, gameObject, "MercenaryOfflineExpLayer");
			m_uiOfflineLayer = obj.GetComponent<MercenaryOfflineLayer>();
		}
		m_uiOfflineLayer.Init(info);
		m_uiOfflineLayer.Visiable = true;
	}

	public void SetAttrLayerDisable( )
	{
		if( m_uiAttrLayer != null )
		{
			if( m_uiAttrLayer.Visiable )
			    m_uiAttrLayer.Visiable = false;
		}
	}

	public bool UpgradeLayerVisiable
	{
		get
		{
			// Returns false whenever the eMercenary window is not visible or is not a UIMercenary.
			if( UIManager.GetInstance().IsVisable( EnWndID.eMercenary ) )
			{
				UIMercenary mercenaru = UIManager.GetInstance().FindWndBaseByEnWndID( EnWndID.eMercenary ) as UIMercenary;
				if( mercenaru != null )
				{
					return mercenaru.m_uiMercenaryUpgrade.gameObject.activeSelf;
				}
			}
			return false;
		}
		set 
		{
			if( UIManager.GetInstance().IsVisable( EnWndID.eMercenary ) )
			{
				UIMercenary mercenary = UIManager.GetInstance().FindWndBaseByEnWndID( EnWndID.eMercenary ) as UIMercenary;
				if( mercenary != null )
				{
					// The upgrade and change-life panels are kept in opposite states, so showing
					// one hides the other.
					mercenary.m_uiMercenaryUpgrade.gameObject.SetActive(value);
					mercenary.m_uiMerceanryChangeLife.gameObject.SetActive(value == false);
				}
			}
		}
	}

	
	
	/// <summary>
	/// Compares with ==, which on object is reference equality, so a separate box holding an equal
	/// value is not matched; returns the first matching index, or -1 when the item is absent or the
	/// array is empty.
	/// </summary>
	public int getPropItemIndex(object[] array, object item)
	{
		for (int i = 0; i < array.Length; i++)
		{
			if (array[i] == item)
				return i;
		}
		return -1;
	}
}
