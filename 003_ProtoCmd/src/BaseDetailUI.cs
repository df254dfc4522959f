/*
 * Base for NGUI item detail panels: it holds the shared widgets, fills the tip, drop-source and
 * operate-button sections, and measures and stacks the content vertically. OnInit clears the tip
 * and drop text and hides their heading and separator. The setters then fill text and turn the
 * separator on. GetTotalHeight adds three virtual section heights, of which only the bottom one is
 * computed here from what is filled or visible. ResetPosition places a caller-ordered list of
 * objects top-down inside a given height. AddOperateBtns spawns a centred row of buttons whose
 * clicks reach one stored callback together with the button's label text.
 */
using UnityEngine;
using System.Collections.Generic;
using DataTable;

public abstract class BaseDetailUI : MonoBehaviour
{
    /// <summary>
    /// Gap added after every measured element, both in getBottomHeight and when ResetPosition
    /// advances its cursor.
    /// </summary>
    public const float ITEM_SPACE = 10f;

    public PropItem m_propItem;
    public UILabel m_labelName;
    public UILabel m_labelLv;
    public UISprite m_spriteLine1;

    public UILabel m_labelTips;
    public UISprite m_spriteLine2;
    public UILabel m_labelGetStr;
    public UILabel m_labelGet;   

    public UILabelAndSprite m_richLabelAttr;
    public UILabel m_labelBaseStr;
    public UILabel m_labelBaseAttr;

    public GameObject m_goBtnRoot;
    public GameObject m_goPropName;
    public GameObject m_goBaseAttr;

    /// <summary>
    /// Set by AddOperateBtns; a later call replaces it for every button already added.
    /// </summary>
    CallbackFunc3 m_operateBtnClick;

    // Use this for initialization
    void Start()
    {
    }

    //m_labelGetStr为获取方式 固有百科
    public virtual void OnInit(CommonGoodDetailUI commondUI)
    {
        // getBottomHeight decides what to count by whether these texts are empty, so leftover text
        // would add height.
        m_labelTips.text = string.Empty;
        m_labelGet.text = string.Empty;
        m_labelGetStr.gameObject.SetActive(false);
        m_spriteLine2.gameObject.SetActive(false);
    }

    public virtual void SetCommondData(ItemData itemData, BagItemInfo bagInfo)
    {

    }

    public virtual void SetData(BagItemInfo bagInfo)
    {

    }

    protected void SetGoodSprite(ItemData itemData)
    {
        m_propItem.SetData(itemData);
    }

    public void SetTipsText(string text)
    {
        m_labelTips.text = text;
        m_labelTips.gameObject.SetActive(true);
        m_spriteLine2.gameObject.SetActive(true);
    }

    public void SetDropDesText(ItemData itemData)
    {
        string dropDes = itemData.m_strDorpDes;
        // An empty string or "0" means no drop source, so the get section stays hidden and is not
        // counted in the bottom height.
        if (dropDes != string.Empty && dropDes != "0")
        {
            // '|' separates display lines, so "A|B" shows as two lines.
            dropDes = dropDes.Replace('|', '\n');
            m_labelGet.text = dropDes;
            m_labelGetStr.gameObject.SetActive(true);
            m_spriteLine2.gameObject.SetActive(true);
        }
    }

    protected string GetPrintBaseAttrData(string oldAttr)
    {
        // Removes the last character whatever it is, then turns each remaining '@' into a line
        // break: "a@b@" becomes "a\nb", while a one-character string is kept as it is.
        if (oldAttr.Length > 1)
        {
            oldAttr = oldAttr.Substring(0, oldAttr.Length - 1);//去掉最后一个@
        }

        return oldAttr.Replace('@', '\n');
    }

    //标题图片，基础属性，固有属性，描述，获取方式，操作菜单
    public float GetTotalHeight()
    {
        return getTopHeight() + getCenterHeight() + getBottomHeight();
    }

    public virtual void SetPropItemStyle(bool bViewIcon)
    {
        // With the icon shown, the level and name move right of it and the name is left-aligned;
        // without it, the name is centred at x = 0.
        m_propItem.gameObject.SetActive(bViewIcon);
        Vector3 oldPos = Vector3.zero;
        if (bViewIcon == true)
        {
            //设置标题位置
            oldPos = m_labelLv.transform.localPosition;
            oldPos.x = -65.12f;
            m_labelLv.transform.localPosition = oldPos;

            m_labelName.pivot = UIWidget.Pivot.TopLeft;
            oldPos = m_labelName.transform.localPosition;
            oldPos.x = -65f;
            m_labelName.transform.localPosition = oldPos;
        }
        else
        {
            //设置标题位置
            oldPos = m_labelLv.transform.localPosition;
            oldPos.x = -159f;
            m_labelLv.transform.localPosition = oldPos;

            m_labelName.pivot = UIWidget.Pivot.Top;
            oldPos = m_labelName.transform.localPosition;
            oldPos.x = 0f;
            m_labelName.transform.localPosition = oldPos;
        }
    }

    protected virtual float getTopHeight()
    {
        return 0f;
    }

    protected virtual float getCenterHeight()
    {
        return 0f;
    }

    protected virtual float getBottomHeight()
    {
        // Starts from 20 of padding. With only a tip of height 30 and a separator of height 2, the
        // result is 20 + 30 + 10 + 2 + 10 = 72.
        float bottomHeight = 20f;

        if (m_labelGet.text != string.Empty)
        {
            bottomHeight += getItemHeight(m_labelGetStr);
            bottomHeight += ITEM_SPACE;

            bottomHeight += getItemHeight(m_labelGet);
            bottomHeight += ITEM_SPACE;
        }

        if (m_labelTips.text != string.Empty)
        {
            bottomHeight += getItemHeight(m_labelTips);
            bottomHeight += ITEM_SPACE;
        }

        if (m_spriteLine2.gameObject.activeSelf == true)
        {
            bottomHeight += getItemHeight(m_spriteLine2);
            bottomHeight += ITEM_SPACE;
        }

        // Any number of buttons counts as one 50-high row, because AddOperateBtns lays them out
        // horizontally.
        if (m_goBtnRoot.transform.childCount > 0)
        {
            bottomHeight += 50f;
            bottomHeight += ITEM_SPACE;
        }

        return bottomHeight;
    }
    
    public virtual void Reposition(float maxHeight)
    {

    }

    //重新定位
    public void ResetPosition(List<GameObject> lstObj, float maxHeight)
    {
        // The cursor starts at half the height less 25, so maxHeight 400 gives 175. Each object is
        // placed at the cursor, which then moves down by its height plus ITEM_SPACE.
        float curPos = maxHeight / 2f - 5f;
        curPos -= 20f;    

        int count = lstObj.Count;
        Vector3 pos = Vector3.zero;
        for (int i = 0; i < count; i++)
        {
            GameObject go = lstObj[i];

            // Checks in order for UIWidget, UILabelAndSprite, a child UIImageButton (fixed height
            // 50) and CalculateHeight. An object matching none is not moved, but it still moves
            // the cursor down by ITEM_SPACE.
            UIWidget item = go.GetComponent<UIWidget>();//计算物品名称，计算等级
            float height = 0;
            if (item != null)
            {
                height = getItemHeight(item);

                pos = go.transform.localPosition;
                pos.y = curPos;
                go.transform.localPosition = pos;
            }
            else
            {
                UILabelAndSprite labelAndSprite = go.GetComponent<UILabelAndSprite>();//计算基础属性
                if (labelAndSprite != null)
                {
                    height = getItemHeight(labelAndSprite.label);

                    pos = go.transform.localPosition;
                    pos.y = curPos;
                    go.transform.localPosition = pos;
                }
                else
                {
                    UIImageButton imageButton = go.GetComponentInChildren<UIImageButton>();//计算操作菜单
                    if (imageButton != null)
                    {
                        height = 50f;
                        pos = go.transform.localPosition;
                        pos.y = curPos;
                        go.transform.localPosition = pos;
                    }
                    else
                    {
                        CalculateHeight calculHeight = go.GetComponent<CalculateHeight>();//计算特殊物品
                        if (calculHeight != null)
                        {
                            height = calculHeight.GetHeight();
                            pos = go.transform.localPosition;
                            pos.y = curPos;
                            go.transform.localPosition = pos;
                        }
                    }
                }
            }
            curPos -= (height + ITEM_SPACE);
        }
    }

    protected float getItemHeight(UIWidget widget)
    {
        // Height in parent units. For example, a relative size of 1 at scale 24 gives 24.
        return widget.relativeSize.y * widget.transform.localScale.y;
    }

    protected float getHeight(GameObject obj)
    {
        CalculateHeight item = obj.GetComponent<CalculateHeight>();
        if (item != null)
        {
            return item.GetHeight();
        }

        return 0f;
    }

    public void AddOperateBtns(List<string> btnNames, CallbackFunc3 callback)
    {
        // The prefab is loaded once and cloned for each name.
        GameObject obj = CommonTool.LoadResource("Prefabs/UI_New/GoodDetail/operateBtn") as GameObject;

        Vector3 pos = Vector3.zero;
        float nSpace = 150f;
        float width = btnNames.Count * nSpace;
        // Centres the row: three buttons give width 450, and the first x is -225 + 75 = -150, then
        // 0 and 150.
        pos.x = -width / 2f + nSpace / 2f;

        foreach (string name in btnNames)
        {
            GameObject newObj = NGUITools.AddChild(m_goBtnRoot, obj);
            UILabel label = newObj.GetComponentInChildren<UILabel>();
            label.text = name;

            // Every button shares one handler, and the callback tells them apart only by label
            // text.
            UIEventListener.Get(newObj).onClick = onOperateBtnClick;

            newObj.transform.localPosition = pos;

            pos.x += nSpace;
        }

        m_operateBtnClick = callback;

        // Showing the separator makes getBottomHeight count it.
        m_spriteLine2.gameObject.SetActive(true);
    }

    void onOperateBtnClick(GameObject go)
    {
        UILabel label = go.GetComponentInChildren<UILabel>();
        // A button without a label is ignored and the callback is not invoked.
        if (label == null)
        {
            return;
        }

        if (m_operateBtnClick != null)
        {
            m_operateBtnClick(go, label.text);
        }
    }
}
