/*
 * Shows a popup that pairs a fragment item with the item it can be compounded into, and sends the
 * compound request when the player confirms. create instantiates the prefab under a parent and
 * calls Init. Init builds the two item slots and the button handlers on first use, then fills the
 * slots from the compound table and the item table. The confirm button and the mask both play the
 * click sound and then destroy the layer.
 */
using UnityEngine;

public class CompoundPropLayer : MonoBehaviour
{
    private PropItem m_propitemFrom;
    private PropItem m_propitemTo;

    public GameObject m_btnCompound;
    public UILabel m_labelTitle;
    public GameObject m_goMask;

    public void Init(int targetItemId, float zAxis)
    {
        // The slots and click handlers are built only once per instance. Later Init calls just
        // refresh the data, so the handlers are not stacked.
        if (m_propitemFrom == null)
        {
            m_propitemFrom = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base,gameObject,false);
            m_propitemFrom.transform.localPosition = new Vector3(-110f, 0f,0f);

            m_propitemTo = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, gameObject, false);
            m_propitemTo.transform.localPosition = new Vector3(110f, 0f, 0f);

            UIEventListener.Get(m_btnCompound).onClick = onCompoundClick;
            UIEventListener.Get(m_goMask).onClick = onCloseClick;
        }
        

        PropCompoundData _PropCompoundData = PropCompoundData.GetCompoundData(targetItemId);
        ItemData _itemdata = GlobalDataMgr.instance.ItemDic[_PropCompoundData.m_iFragmentId];
        m_propitemFrom.SetData(_itemdata);
        m_propitemFrom.SetLabelCount(_PropCompoundData.m_iFragmentCount.ToString());


        _itemdata = GlobalDataMgr.instance.ItemDic[targetItemId];
        m_propitemTo.SetData(_itemdata);
        m_labelTitle.text = CommonColor.GetItemQualityColor(_itemdata.m_qulity) + _itemdata.m_name;

        transform.localPosition = new Vector3(0f, 0f, zAxis);
    }

    void closeUI()
    {
        GameObject.Destroy(gameObject);        
    }

    void onCloseClick(GameObject obj)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        closeUI();
    }

    void onCompoundClick(GameObject obj)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        // The request uses the target item's base id, which SetData in Init put on m_propitemTo.
        // The layer is destroyed right after sending, without waiting for a reply.
        GameItemNetWork.GetInstance().CompoundItem(m_propitemTo.m_iBaseId);
        closeUI();
    }
    
    static public CompoundPropLayer create(GameObject parentObj, int targetId, float zAxis)
    {
        string _prefab = PrefabPathManager.Instance.Get("PROP_COMPOUND_UI");
        GameObject obj = CommonTool.AddGameObject(_prefab, Vector3.zero, Vector3.one,
            Quaternion.identity, true, parentObj, "CompoundPropLayer");
        CompoundPropLayer _CompoundPropLayer = obj.GetComponent<CompoundPropLayer>();
        _CompoundPropLayer.Init(targetId, zAxis);

        return _CompoundPropLayer;
    }
}
