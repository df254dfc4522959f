/*
 * Window that lists mercenary fetter groups and shows details for the chosen one. OnInitUIData
 * builds one entry per group from the config dictionary. Each entry shows the tier GetReachItem
 * returns or, if that is null, the group's first tier marked locked; the first entry is then
 * selected. Selecting an entry fills the title, intro and current attribute text. It then shows
 * either the unlock condition or the next tier's attributes and condition, and restacks the labels
 * so empty sections leave no gap.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoCmd;

public class UIFetter : WndBase
{
    public UILabel m_labelTitle;
    public UILabel m_labelIntro;
    public UILabel m_labelAttrStr;
    public UILabel m_labelAttr;
    public UILabel m_labelNextAttrStr;
    public UILabel m_labelNextAttr;
    public UILabel m_labelConditionStr;
    public UILabel m_labelCondition;
    public GameObject m_goListRoot;
    public GameObject m_goFetterPrefab;

    MercenaryFetterItem m_curSelItem;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Keeps exactly one entry selected; item must be non-null.
    /// </summary>
    void SetSelectItem(MercenaryFetterItem item)
    {
        if (m_curSelItem != null)
        {
            m_curSelItem.Select = false;
        }
        m_curSelItem = item;
        m_curSelItem.Select = true;
    }
    void updateFetterList()
    {
        PropItemMgr.Instance.ClearObj(m_goListRoot);
        DictMgr dmgr = DictMgr.GetInstance();

        GameObject firstItem = null;
        foreach (var info in dmgr.m_dicMercenaryFetter.Values)
        {
            GameObject iconGo = PropItemMgr.Instance.GetGameObject(m_goListRoot, m_goFetterPrefab);
            MercenaryFetterItem iconItem = iconGo.GetComponent<MercenaryFetterItem>();
            MercenaryFetterData fetterData = MercenaryMgr.Instance.GetReachItem(info);
            bool isLock = false;
            if (fetterData == null)
            {
                fetterData = info.m_lst[0];
                isLock = true;
            }

            // The tier's position is shown 1-based against the group size. For example, the second
            // of three tiers passes 2 and 3.
            int index = info.m_lst.IndexOf(fetterData);
            iconItem.InitData(fetterData, index + 1, info.Count, isLock);
            UIEventListener.Get(iconGo).onClick = onFetterItemClick;

            if (firstItem == null)
            {
                firstItem = iconGo;
            }
        }



        onFetterItemClick(firstItem);
    }

    void onFetterItemClick(GameObject obj)
    {
        MercenaryFetterItem item = obj.GetComponent<MercenaryFetterItem>();
        SetSelectItem(item);

        // Lock state is taken from whether the entry's star sprite is disabled.
        updateIntro(item.mData, item.m_spriteStar.enabled == false);
    }



    void updateIntro(MercenaryFetterData data, bool isLock)
    {
        m_labelNextAttr.text = string.Empty;
        m_labelTitle.text = data.m_strName;
        m_labelIntro.text = data.m_strIntro;
        string curAttr = getAttrStr(data.m_iAttrId);
        m_labelAttr.text = curAttr;
        if (isLock)
        {
            m_labelCondition.text = data.m_strCondition;
        }
        else
        {
            // The group is looked up by the tier's name, so the dictionary key must equal
            // data.m_strName.
            MercenaryFetterList list = DictMgr.GetInstance().m_dicMercenaryFetter[data.m_strName];
            int index = list.IndexOf(data);
            int nextIndex = index + 1;
            // At the last tier there is nothing further to show. For example, index 2 of 3 gives
            // nextIndex 3, which clears both labels.
            if (nextIndex >= list.Count)
            {
                m_labelNextAttr.text = string.Empty;
                m_labelCondition.text = string.Empty;

            }
            else
            {
                MercenaryFetterData nextData = list.m_lst[nextIndex];
                string nextAttr = getAttrStr(nextData.m_iAttrId);
                m_labelNextAttr.text = nextAttr;
                m_labelCondition.text = nextData.m_strCondition;

            }
        }

        updateContentPosition();
    }

    string getAttrStr(int attrid)
    {
        DictMgr dicmgr = DictMgr.GetInstance();
        if (dicmgr.m_CombinationDict.ContainsKey(attrid))
        {
            string result = string.Empty;
            string attrNameCol = "[4EC9C6]";
            string valueCol = "[7AFF00]";
            // NGUI bracketed colour codes tint the name and the value, and each line reads as
            // name, then +value.
            string tmp = attrNameCol + "{0} " + valueCol + "+{1}\n";
            CombinationCSVInfo cinfo = dicmgr.m_CombinationDict[attrid];
            string name = CommonTool.GetEquipBaseAttrName((uint)cinfo.attrKey1);
            result += string.Format(tmp, name, cinfo.attrValue1);
            // The first attribute is always listed; the second to fourth are listed only when
            // their key is nonzero. An unknown id returns an empty string.
            if (cinfo.attrKey2 != 0)
            {
                name = CommonTool.GetEquipBaseAttrName((uint)cinfo.attrKey2);
                result += string.Format(tmp, name, cinfo.attrValue2);
            }

            if (cinfo.attrKey3 != 0)
            {
                name = CommonTool.GetEquipBaseAttrName((uint)cinfo.attrKey3);
                result += string.Format(tmp, name, cinfo.attrValue3);
            }

            if (cinfo.attrKey4 != 0)
            {
                name = CommonTool.GetEquipBaseAttrName((uint)cinfo.attrKey4);
                result += string.Format(tmp, name, cinfo.attrValue4);
            }

            return result;
        }


        return string.Empty;
    }

    void updateContentPosition()
    {
        List<UILabel> labelList = new List<UILabel>();
        labelList.Add(m_labelTitle);
        labelList.Add(m_labelIntro);
        labelList.Add(m_labelAttrStr);
        labelList.Add(m_labelAttr);
        // Empty sections drop out of the stack together with their caption label, which is
        // disabled.
        if (m_labelNextAttr.text != string.Empty)
        {
            m_labelNextAttrStr.enabled = true;
            labelList.Add(m_labelNextAttrStr);
            labelList.Add(m_labelNextAttr);
        }
        else
        {
            m_labelNextAttrStr.enabled = false;
        }

        if (m_labelCondition.text != string.Empty)
        {
            m_labelConditionStr.enabled = true;
            labelList.Add(m_labelConditionStr);
            labelList.Add(m_labelCondition);
        }
        else
        {
            m_labelConditionStr.enabled = false;
        }

        resetPosition(labelList);
    }

    /// <summary>
    /// Starts at y 0, z -15 and moves down by each label's height plus 10. For example, heights 30
    /// and 60 put three labels at y 0, -40 and -110.
    /// </summary>
    void resetPosition(List<UILabel> _labelList)
    {
        float upPadding = 10;
        Vector3 offsetPos = new Vector3(0, 0, -15);
        for (int i = 0; i < _labelList.Count; i++)
        {
            _labelList[i].transform.localPosition = offsetPos;
            float height = getLabelHeight(_labelList[i]);
            offsetPos.y -= (height + upPadding);

        }

    }

    float getLabelHeight(UILabel _label)
    {
        // Height in parent space: the label's y scale times its relative size.
        return _label.transform.localScale.y * _label.relativeSize.y;
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        updateFetterList();

    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        // Every message is reported as handled, and none is acted on.
        return true;
    }
}
