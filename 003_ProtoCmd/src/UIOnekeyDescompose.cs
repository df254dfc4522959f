using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The weapon decompose panel of the weapon window (prefab OneKeyDescomposeUI): lists the weapons to break
/// up (one, or every weapon in the weapon bag that is not worn), slides in, and on confirm hands their bag
/// ids to DecomposeMgr.
/// </summary>
public class UIOnekeyDescompose : MonoBehaviour
{
    public GameObject m_goBtnOk;
    public GameObject m_goBtnClose;
    public GameObject m_goItemRoot;
    public UILabel m_labelCount;

    private List<int> m_lstBagIds = new List<int>();
    private WeaponUI.MoveAniDelegate m_moveAniCallback;

    void Start()
    {
        UIEventListener.Get(m_goBtnOk).onClick = onOkClick;
        UIEventListener.Get(m_goBtnClose).onClick = onCloseClick;
    }

    /// <summary>
    /// bagId: the weapon to decompose; 0 for all weapons in the weapon bag.
    /// </summary>
    public void InitUI(int bagId)
    {
        m_lstBagIds.Clear();
        if (bagId != 0)
        {
            m_lstBagIds.Add(bagId);
        }
        else
        {
            foreach (BagItemInfo info in BagDataMgr.GetInstance().BagItemDic.Values)
            {
                if (info.IsWeapon() && !info.IsEquipOnBody())
                {
                    m_lstBagIds.Add(info.m_id);
                }
            }
        }

        PropItemMgr.Instance.ClearPropItemObj(m_goItemRoot);
        foreach (int id in m_lstBagIds)
        {
            PropItem item = PropItemMgr.Instance.AddPropItemObjFromPool<PropItem>(PropItemType.Base, m_goItemRoot, true);
            if (item != null)
            {
                item.SetData(BagDataMgr.Get(id));
            }
        }
        UIGrid grid = m_goItemRoot != null ? m_goItemRoot.GetComponent<UIGrid>() : null;
        if (grid != null)
        {
            grid.Reposition();
        }
        if (m_labelCount != null)
        {
            m_labelCount.text = m_lstBagIds.Count.ToString();
        }
    }

    public void StartInAnimation(WeaponUI.MoveAniDelegate callback)
    {
        gameObject.SetActive(true);
        m_moveAniCallback = callback;
        transform.localPosition = new Vector3(-450, 0, -100);
        iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(0, 0, -100), "time", 0.3f, "islocal", true,
            "easetype", iTween.EaseType.easeInSine, "oncompletetarget", gameObject, "oncomplete", "onMoveInOver"));
    }

    private void onMoveInOver()
    {
        if (m_moveAniCallback != null)
        {
            m_moveAniCallback(true, false);
        }
    }

    private void onOkClick(GameObject go)
    {
        if (m_lstBagIds.Count > 0)
        {
            DecomposeMgr.GetInstance().DecomposeEquip(m_lstBagIds.ToArray());
        }
        close();
    }

    private void onCloseClick(GameObject go)
    {
        close();
    }

    private void close()
    {
        gameObject.SetActive(false);
        if (m_moveAniCallback != null)
        {
            m_moveAniCallback(false, false);
        }
    }
}
