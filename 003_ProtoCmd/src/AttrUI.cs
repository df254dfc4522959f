/*
 * Builds an equipment item's attribute panel from bag data: a fixed-attribute label, one grid row
 * per refine attribute, optional row selection, a staggered reveal and a rolling highlight.
 * UpdateAttrUI fills ItemDic by row id for SetSelItem lookups. When rows are not selectable it
 * also fills ItemSortDic by grid position, which the roll walks. LaunchRollEffect starts the roll,
 * and FixedUpdate then steps the highlight at a slowly growing interval until IsStopEffect lands
 * on the row matching the refine result. WaitAndPrint then reports success to the window and
 * clears the flag that IsSuccesing exposes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AttrUI : MonoBehaviour
{
    public int              thisId;
    public UILabel          label_name;
    public UILabel          label_attr;
    public PropItem         m_icon;

    public UIGrid           m_grid;
    public GameObject       m_Item;
    public ItemAttr         CurSelItem;
    /// <summary>
    /// Rows keyed by attribute id, with 99 for the extra lock row; ids must be unique or
    /// Dictionary.Add throws.
    /// </summary>
    private Dictionary<int, ItemAttr> ItemDic               = new Dictionary<int, ItemAttr>();
    /// <summary>
    /// Rows keyed by grid position 0..n-1, rebuilt only when rows are not selectable; the roll
    /// walks this map, so it must be non-empty before LaunchRollEffect(true).
    /// </summary>
    private Dictionary<int, ItemAttr> ItemSortDic			= new Dictionary<int, ItemAttr>();
    private int             indexOfRoll;
    private bool            Islaunch;
    private bool            IsSucces;
    private float           startTime;
    private float           pre_time;

    /// <summary>
    /// Current wait in seconds between roll steps; reset to 0.1 on each launch and raised by
    /// addOffsetTime on every step.
    /// </summary>
    public float          lauchRate                         = 0.1f;                 
    float                   endRate                         = 0.25f;    
    float                   addOffsetTime                   = 0.02f;
    public float          totalTime                         = 1.3f;   

    /// <summary>
    /// Re-enabling restarts the roll at position 0 and drops any running roll or success state.
    /// </summary>
    void OnEnable()
    {
        indexOfRoll = 0;
        Islaunch                = false;
        IsSucces                = false;
    }

    public bool IsSuccesing()
    {
        return IsSucces;
    }

    public void UpdateAttrUI(int thisid, bool isSelectAll, bool CanSel = false, bool useAni = false)
    {
        var itemInfo = BagDataMgr.Get(thisid);
        thisId = itemInfo.m_id;
        m_icon.SetData(itemInfo.itemData);
        label_name.text = CommonColor.GetItemQualityColor(itemInfo.itemData.m_qulity) + itemInfo.itemData.m_name;
        ProtoCmd.ItemAttrPair attr;

        //固定属性最多 3条
        attr = itemInfo.baseAttr.attr_pair[0];
        if (attr != null)
        {
            // The first pair is written with no newline before it, and the second and third are
            // appended, giving at most three lines.
            label_attr.text = CommonTool.GetEquipBaseAttrName(attr.type) + " + " + attr.val + "\n";
            attr = itemInfo.baseAttr.attr_pair.Count > 1 ? itemInfo.baseAttr.attr_pair[1] : null;
            if (attr != null)
                label_attr.text += CommonTool.GetEquipBaseAttrName(attr.type) + " + " + attr.val;
            if (itemInfo.baseAttr.attr_pair.Count > 2)
            {
                attr = itemInfo.baseAttr.attr_pair[2];
                label_attr.text += "\n" + CommonTool.GetEquipBaseAttrName(attr.type) + " + " + attr.val;
            }
        }
        else
        {
            Debug.LogError("装备 " + itemInfo.itemData.m_name + "  固定属性为空");
        }

        PropItemMgr.Instance.ClearObj(m_grid.gameObject);


        //洗练属性 最多 6条
        int attrCount = itemInfo.additionAttr.num;
        // Destroys the previous rows tracked in ItemDic and empties it before new rows are added.
        ClearList();
        for (var i = 0; i < attrCount; i++)
        {
            var itemObj = PropItemMgr.Instance.GetGameObject(m_grid.gameObject, m_Item);
            var item = itemObj.GetComponent<ItemAttr>();
            attr = itemInfo.additionAttr.attr_pair[i];
            string value = CommonColor.GetItemQualityColor((int)attr.quality) + CommonTool.GetEquipBaseAttrName(attr.type) + " + " + attr.val;

            item.SetContent(value, CanSel, (int)itemInfo.additionAttr.attr_pair[i].id);
            item.m_attrUI = gameObject;
            SetItemName(item.id, (int)itemInfo.additionAttr.attr_pair[i].quality, ref itemObj);

            ItemDic.Add((int)itemInfo.additionAttr.attr_pair[i].id, item);

            item.SetState(isSelectAll);
        }

        //洗练属性 可以增加 锁住栏位
        if (CanSel && attrCount < 6)
        {
            var itemObj = PropItemMgr.Instance.GetGameObject(m_grid.gameObject, m_Item);
            var item = itemObj.GetComponent<ItemAttr>();
            var value = LanguageMgr.Instance.GetText("AUTO_208");
            item.SetContent(value, CanSel, 99);
            CurSelItem = item;
            CurSelItem.SetState(true);
            item.m_attrUI = gameObject;
            itemObj.name = 6 + "_" + 21212121;
            ItemDic.Add(99, item);
        }
        else if (CanSel)
        {
            // With six refine rows nothing is preselected.
            CurSelItem = null;
        }
        else
        {

            // Read-only panels select the first row in grid order, which needs at least one row.
            var itemList = m_grid.RepositionForList();
            var t = itemList[0];
            var item = t.GetComponent<ItemAttr>();
            CurSelItem = item;
            CurSelItem.SetState(true);
        }
        var rows = m_grid.RepositionForList();
        if(CanSel == false)
        {
            ItemSortDic.Clear();
        }
        for (var i = 0; i < rows.Count; i++)
        { 
            if (CanSel == false)
            {
                ItemSortDic[i] = rows[i].GetComponent<ItemAttr>();              
                // Shading alternates starting from the second row: positions 1, 3 and 5 get true,
                // and 0, 2 and 4 get false.
                ItemSortDic[i].SetBg((i + 1) % 2 == 0 ? true : false);  
            }
            else
            { 
                rows[i].GetComponent<ItemAttr>().SetBg((i + 1) % 2 == 0 ? true : false); 
            }           
        }

        // 播放一次属性动画
        if (useAni)
        {
            StartCoroutine(startAttrAnimation());
        }
    }

    /// <summary>
    /// Hides every row, then shows and animates them one at a time, 0.2 seconds apart, so five rows
    /// take about one second.
    /// </summary>
    IEnumerator startAttrAnimation()
    {
        var itemList = m_grid.RepositionForList();
        // 先把所有属性条变为不可见
        foreach (var t in itemList)
        {
            t.gameObject.SetActive(false);
        }

        // 按顺序遍历属性条
        foreach (var t in itemList)
        {
            t.gameObject.SetActive(true);
            t.GetComponent<ItemAttr>().StartAnimaiton();
            yield return new WaitForSeconds(0.2F);
        }
    }

    void FixedUpdate()
    {
        // Takes a step once lauchRate seconds of real time have passed since the previous one;
        // realtimeSinceStartup is not affected by Time.timeScale.
        if (Islaunch && Time.realtimeSinceStartup > (pre_time + lauchRate))
        {
            pre_time = Time.realtimeSinceStartup;
            //随着速度改变降低速率
            lauchRate += addOffsetTime;
            LaunchRoll();
            IsStopEffect();
        }
    }

    void IsStopEffect()
    {
        // Stops only after the interval has reached endRate and the highlighted row is the refine
        // result's new attribute; before that the roll keeps cycling, even past a matching row.
        if (lauchRate >= endRate && ItemSortDic[indexOfRoll].id == SuccinctMgr.GetInstance().rev.new_attr.id)
        {
            Islaunch = false;
            ItemSortDic[indexOfRoll].sprite_select.GetComponent<TweenAlpha>().enabled = true;
            //发送消息 告诉UI状态
            StartCoroutine(WaitAndPrint(1.0F));
        }
    }

    /// <summary>
    /// One second after the stop it sends the success message to the success window, and IsSucces
    /// clears half a second later, 1.5 seconds after the stop in total.
    /// </summary>
    IEnumerator WaitAndPrint(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        print("WaitAndPrint " + Time.time);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.ePropSuccess, EnWndMsgID.WND_MSG_PROPSUCCESS_SUCCESS, null);
        yield return new WaitForSeconds(0.5F);
        IsSucces = false;
    }

    /// <summary>
    /// Passing true sets IsSucces and resets the interval, but indexOfRoll is kept, so the roll
    /// resumes from the last highlighted row. Passing false stops stepping and leaves IsSucces
    /// unchanged.
    /// </summary>
    public void LaunchRollEffect(bool isTrue)
    {
        Islaunch = isTrue;
        if (isTrue)
        {
            IsSucces = true;
        }

        if (Islaunch)
        {
            lauchRate = 0.1F;
            startTime = Time.realtimeSinceStartup;
        }

    }

    /// <summary>
    /// Moves the highlight to the next position and wraps to 0 after the last; with four rows,
    /// position 3 goes to 0.
    /// </summary>
    void LaunchRoll()
    {
        ItemSortDic[indexOfRoll].SetState(false);
        indexOfRoll = (indexOfRoll + 1) % ItemSortDic.Count;
        ItemSortDic[indexOfRoll].SetState(true);
    }

    /// <summary>
    /// Names the row as prefix_id, where the prefix falls as quality rises: quality 0 gives 5,
    /// quality 4 gives 1, and any unlisted quality gives 6. For example, quality 2 with id 37 gives
    /// 3_37.
    /// </summary>
    void SetItemName(int id, int quality, ref GameObject go)
    {
        string head = null;
        switch (quality)
        {
            case 0: head = "5"; break; // 白

            case 1: head = "4"; break;
            case 2: head = "3"; break;
            case 3: head = "2"; break;
            case 4: head = "1"; break;
            default: head = "6"; break;
        }
        head += "_";
        head += id;
        go.name = head;
    }

    void ClearList()
    {
        foreach (var item in ItemDic)
        {
            Object.DestroyImmediate(item.Value.gameObject);
        }
        ItemDic.Clear();
    }

    /// <summary>
    /// Selecting the row that is already current does nothing. Otherwise the old row is cleared and
    /// the row for id is selected; that id must be a key in ItemDic.
    /// </summary>
    public void SetSelItem(int id)
    {
        if (CurSelItem != null)
        {
            if (id == CurSelItem.id)
            {
                return;
            }
            CurSelItem.SetState(false);
        }
        ItemDic[id].SetState(true);
        CurSelItem = ItemDic[id];
    }
}
