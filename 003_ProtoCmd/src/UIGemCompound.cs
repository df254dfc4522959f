/*
 * Gem-compound popup that shows a gem from the bag next to its next-level gem and asks the gear
 * manager to merge them at three gems per merge. InitUI destroys the popup at once if the bag
 * entry or the next-level data is missing. It shows an item guide when fewer than three gems are
 * held. RefreshData reruns InitUI with the stored bag id.
 */
using UnityEngine;
using ProtoCmd;
/**
 * 宝石合成.
 */

public class UIGemCompound : MonoBehaviour
{

    public GameObject m_btnCompound;   //宝石合成
    public GameObject m_btnCompoundMax;  //一键合成
    public PropItem m_propitemBefore;
    public PropItem m_propitemAfter;

    public UILabel m_labelBefore;
    public UILabel m_labelAfter;

    public GameObject m_goMask;

    public int m_iBagId;
    public GameObject m_ItemGuidePos;

	void Start () {
        UIEventListener.Get(m_btnCompound).onClick = onCompoundClick;
        UIEventListener.Get(m_btnCompoundMax).onClick = onCompoundMaxkClick;
        UIEventListener.Get(m_goMask).onClick = onCloseClick;
	}

    //初始化ui.
  public void  InitUI(int bagId)
  {
      BagItemInfo bagInfo = BagDataMgr.Get(bagId);
      if (bagInfo == null) { 
          Debug.Log("no find bagid:"+bagId);
          DestroyImmediate(this.gameObject);
          return;
      }
      ItemData nextGemData = GearUIMgr.GetInstance().GetNextLvGemData(bagInfo.itemData);
      if (nextGemData == null) {   
          Debug.Log("no find next lv data:" + bagInfo.itemData.m_baseId);
          DestroyImmediate(this.gameObject);
          return;
      }

      m_iBagId = bagId;

      m_propitemBefore.SetData(bagInfo);
      m_propitemAfter.SetData(nextGemData);

      m_labelBefore.text = bagInfo.itemData.m_name;
      m_labelAfter.text = nextGemData.m_name;

      // The count label shows held/3; for example, '2/3' also turns the item guide on.
      m_propitemBefore.SetLabelCount(bagInfo.num+"/3");
      if (bagInfo.num < 3)
      {
          m_ItemGuidePos.SetActive(true);
          ItemGuideElem.Setup(m_ItemGuidePos, m_iBagId);
      }
      else {
          m_ItemGuidePos.SetActive(false);
      }
  }

  public void RefreshData()
  {
      InitUI(m_iBagId);
  }

  private void onCloseClick(GameObject go) {
      DestroyImmediate(this.gameObject);
  }

  private void onCompoundClick(GameObject go)
  {
      BagItemInfo bagInfo = BagDataMgr.Get(m_iBagId);
      if (bagInfo.num >= 3)
      {
          // Requests one merge and leaves the popup open, so RefreshData can redraw it afterwards.
          GearUIMgr.GetInstance().GemCompound(bagInfo.m_baseId,1);
      }
      else {
          TipsMessageMgr.GetInstance().DisplayTipsByCustom(13007, LanguageMgr.Instance.GetText("TEXT_MATERIAL_LACK"));
      }
  }

  private void onCompoundMaxkClick(GameObject go)
  {
      BagItemInfo bagInfo = BagDataMgr.Get(m_iBagId);
      // Integer division gives how many merges fit; for example, 7 gems give 2 merges with 1 gem
      // left. Unlike the single merge, the popup closes after this request.
      int mergeCount = bagInfo.num / 3;
      if (mergeCount > 0)
      {
          GearUIMgr.GetInstance().GemCompound(bagInfo.m_baseId,mergeCount);
          onCloseClick(null);
      }
      else {
          TipsMessageMgr.GetInstance().DisplayTipsByCustom(13007, LanguageMgr.Instance.GetText("TEXT_MATERIAL_LACK"));
      }
       
       
  }
}
