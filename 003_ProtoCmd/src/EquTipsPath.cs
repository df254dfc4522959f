/*
 * Fills an equipment tip's get-path panel with the item's name, level, description and drop-source
 * text, then lays it out. Init only does this work on its first call, because the m_bInit flag
 * stays set afterwards. Show runs Init and then toggles the panel's visibility, so repeated calls
 * open and close it without filling the labels again. The divider sits under the property label,
 * the path label sits under the divider, and the background stretches by the measured label
 * heights.
 */
using UnityEngine;

public class EquTipsPath : MonoBehaviour {
    public Transform m_bgT;
    public UILabel m_labelName;
    public UILabel m_labelProp;
    public UILabel m_labelPath;
    public Transform m_barT;  //分割线transform
    private bool m_bInit;

	void Start () {
	}
	
    void Update()
    {
    }

	public void Show (BagItemInfo info) {
        Init(info);
        gameObject.SetActive(!gameObject.activeSelf);
	}

    public void Init(BagItemInfo info)
    {
        if (m_bInit) return;
        m_bInit = true;
        m_labelName.text = info.csvData.m_name;

        float propHeight = m_labelProp.relativeSize.y;
        m_labelProp.text = LanguageMgr.Instance.GetText("GENERAL_0069") + info.csvData.m_ItemLevel + "\n";
        m_labelProp.text += LanguageMgr.Instance.GetText("TEXT_TIP_DESCRIPTION") + info.csvData.m_description;
        m_labelPath.text = LanguageMgr.Instance.GetText("ITEM_TIPS_WAY") + info.csvData.m_strDorpDes;
        float propH = CommonTool.GetLabelHeight(m_labelProp);
        // The divider sits 2 units below the property label's bottom, and the path label sits 5
        // units below the divider; e.g. property label at y -20 and 40 high puts the bar at -62
        // and the path label at -67.
        m_barT.localPosition = new Vector3(m_barT.localPosition.x,
            m_labelProp.transform.localPosition.y - propH - 2f, m_barT.localPosition.z);
        m_labelPath.transform.localPosition = new Vector3(m_labelPath.transform.localPosition.x,
            m_barT.localPosition.y - 5f, m_labelPath.transform.localPosition.z);
        float h0 = CommonTool.GetLabelHeight(m_labelProp) + CommonTool.GetLabelHeight(m_labelPath) + 2f;
        // The background's y scale grows by both label heights plus 2 on top of its prefab value,
        // which is why this must only run once.
        m_bgT.localScale = new Vector3(m_bgT.localScale.x, m_bgT.localScale.y + h0, m_bgT.localScale.z);

    }
}
