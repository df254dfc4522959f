/*
 * Builds the mercenary icon grid and keeps the shared selection in MercenaryUICommonData in step
 * with it. updateMercenaryIconList clears the grid and creates one icon per distinct base id from
 * the config table, paired with the owned mercenary data. It then reselects either the previous
 * selection or the first grid entry. Selecting an icon pushes its thisId and mid into whichever
 * mercenary window is visible.
 */
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

public class SubUIMercenaryList : MonoBehaviour
{
    private MercenaryUICommonData commonData;
    public GameObject m_goMercenaryListRoot;
    public GameObject m_goMercenaryItemPrefab;


    /// <summary>
    /// Keyed by base id, so config rows sharing a base id yield a single icon. It is rebuilt from
    /// empty on each refresh.
    /// </summary>
    Dictionary<uint, MercenaryIconItem> m_dicMercenaryIcon = new Dictionary<uint, MercenaryIconItem>();

    public void InitListener(MercenaryUICommonData _commonData)
    {
        commonData = _commonData;
    }

	public void updateMercenaryIconList()
	{
		PropItemMgr.Instance.ClearObj(m_goMercenaryListRoot);
		m_dicMercenaryIcon.Clear();
		MercenaryMgr msgr = MercenaryMgr.Instance;

		DictMgr dmgr = DictMgr.GetInstance ();

		GameObject firstItem = null;
		foreach (var info in dmgr.m_dicMercenaryData.Values)
		{
			// Only the first config row per base id is used; later rows with the same m_iBaseid
			// are skipped.
			if (!m_dicMercenaryIcon.ContainsKey(info.m_iBaseid))
			{
				GameObject iconGo = PropItemMgr.Instance.GetGameObject(m_goMercenaryListRoot, m_goMercenaryItemPrefab);
				MercenaryIconItem iconItem = iconGo.GetComponent<MercenaryIconItem>();
				MercenaryData mdata = msgr.GetMercenary(info.m_iBaseid);
				iconItem.InitData(info.m_iBaseid,info.m_id, mdata);
				
				UIEventListener.Get(iconGo).onClick = onMercenaryIconClick;
				m_dicMercenaryIcon.Add(info.m_iBaseid, iconItem);

			}
		}

		int index = 0;
		// Indexes follow the dictionary's enumeration order; for example, three icons get 0, 1 and
		// 2.
		foreach (var item in m_dicMercenaryIcon.Values)
		{
			item.UpdateName(index);
			index++;
		}

		// listTransform[0] is the first entry after the grid reorders, and it becomes the default
		// selection.
		List<Transform> listTransform = m_goMercenaryListRoot.GetComponent<UIGrid>().RepositionForList();

		if (firstItem == null)
		{
			firstItem = listTransform[0].gameObject;
		}

		 

		if (commonData.SelMercenary == null)
		{
			onMercenaryIconClick(firstItem);
		}
		else
		{
			onMercenaryIconClick(commonData.SelMercenary.gameObject);
		}

	}

    void onMercenaryIconClick(GameObject obj)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        MercenaryIconItem item = obj.GetComponent<MercenaryIconItem>();
        
        if (commonData.SelMercenary != null)
        {
            commonData.SelMercenary.Select = false;
        }

        // A different item, or no previous selection, raises m_bInit. The info panel then sets the
        // fight value directly instead of showing a change from the previous mercenary.
        if (commonData.SelMercenary == null || !commonData.SelMercenary.Equals(item))
        {
            commonData.m_bInit = true;
        }

        commonData.SelMercenary = item;
        commonData.SelMercenary.Select = true;


        // The main window takes priority; the bag window is refreshed only when the main one is
        // not visible.
        if (UIManager.GetInstance().IsVisable(EnWndID.eMercenary))
        {


            UIMercenary uiMercenary = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eMercenary) as UIMercenary;
            if (uiMercenary != null)
            {
                uiMercenary.updateData(commonData.SelMercenary.thisId, commonData.SelMercenary.mid);
            }
        }
        else if (UIManager.GetInstance().IsVisable(EnWndID.eMercenaryBag))
        {

            UIMercenaryBag bagMercenary = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eMercenaryBag) as UIMercenaryBag;
            if (bagMercenary != null)
            {
                bagMercenary.updateData(commonData.SelMercenary.thisId, commonData.SelMercenary.mid);
            }

        }
    }









}
