/*
 * Dialog that merges a stack of one material into the next item in ItemList. Show fills in the
 * target and source icons. ReFreshItemNum then shows how much source is owned against the batch
 * size, and how many targets the typed amount yields. Add, minus and max change the amount in
 * steps of m_iCompoundCount, and OK sends a merge command with the number of batches. Start
 * registers the dialog with ItemMergeNetwork so a finished merge clears the input, and OnDestroy
 * unregisters it.
 */
using UnityEngine;
using ProtoCmd;

public class ItemMerge : MonoBehaviour {

    const string path = "Prefabs/UI_New/ItemGuide/ItemMerge";

    public GameObject Button_Add;
    public GameObject Button_Minus;
    public GameObject Button_Max;
    public GameObject Button_Cancel;
    public GameObject Button_OK;

    public UILabel Label_Input;
    public UILabel Label_Target;
    public UILabel Label_Resource;

    public GameObject TargetIcon;
    public GameObject ResourceIcon;

    private int baseId;
    GameObject TargetGo;
    GameObject ResourceGo;
    UILabel Lebel_Icon_Target;
    UILabel Lebel_Icon_Resource;
    /// <summary>
    /// 点击取消事件
    /// </summary>
    public GameObject m_goMask;

    /// <summary>
    /// Merge chain: each entry is made from the one before it, so the first entry has no source.
    /// </summary>
    private static readonly int[] ItemList = new int[] { 5300001, 5300002, 5300003 };
    /// <summary>
    /// Amount of source needed per target. Start replaces the starting 10 with the
    /// MATERIAL_SYNTHESIS_QUANTITY global value, which defaults to 0.
    /// </summary>
    int m_iCompoundCount = 10;	// 合成数量
    void Start()
    {
        UIEventListener.Get(Button_Add).onClick += OnAdd;
        UIEventListener.Get(Button_Minus).onClick += OnMinus;
        UIEventListener.Get(Button_Max).onClick += OnMax;
        UIEventListener.Get(Button_Cancel).onClick += OnCancel;
        UIEventListener.Get(Button_OK).onClick += OnOK;
        // 读取全局表
        m_iCompoundCount = GlobalValueMgr.GetInt("MATERIAL_SYNTHESIS_QUANTITY", 0);
        ItemMergeNetwork.GetSingleton().Init();
        ItemMergeNetwork.GetSingleton().ui = this;

        UIEventListener.Get(m_goMask).onClick += OnCancel;
    }

    void OnDestroy()
    {
        ItemMergeNetwork.GetSingleton().ui = null;
    }

    public static void Show(int baseId)
    {
        GameObject UIParent = GameObject.Find("CenterZ0Anchor");
        GameObject UI = NGUITools.AddChild(UIParent, (GameObject)Resources.Load(path));
        ItemMerge ret = UI.GetComponent<ItemMerge>();

        ret.baseId = baseId;
        // If either item is unknown, SetItem closes the dialog and Show stops before the counts
        // are drawn.
        if (!ret.SetItem(ret.baseId, ret.TargetIcon, ret.TargetGo, ret.Label_Target, out ret.Lebel_Icon_Target))
            return;

        int resource_item = GetResourceItem(ret.baseId);
        if (!ret.SetItem(resource_item, ret.ResourceIcon, ret.ResourceGo, ret.Label_Resource, out ret.Lebel_Icon_Resource))
            return;

        ret.ReFreshItemNum();
    }

    public void ReFreshItemNum()
    {
        int resource_item = GetResourceItem(baseId);
        BagItemInfo resource_info = BagDataMgr.GetInstance().GetBagItemInfoByBaseID(resource_item);
        int owned = resource_info == null ? 0 : resource_info.num;
        // For example, with 25 owned and a batch of 10 this shows "25/10" in white; with fewer
        // than 10 owned it turns red.
        Lebel_Icon_Resource.text = owned.ToString() + "/" + m_iCompoundCount;
        Lebel_Icon_Resource.color = owned < m_iCompoundCount ? Color.red : Color.white;

        int input_num = 0;
        // Only the text before any '|' is parsed, and text that cannot be parsed counts as 0.
        // Integer division gives whole targets, e.g. 35 typed with a batch of 10 shows 3.
        int.TryParse(Label_Input.text.Split('|')[0], out input_num);
        Lebel_Icon_Target.text = (input_num / m_iCompoundCount).ToString();
        Lebel_Icon_Target.color = input_num / m_iCompoundCount <= 0 ? Color.red : Color.white;
    }

    public static int GetResourceItem(int baseId)
    {
        // Returns the entry before baseId in ItemList, or 0 for the first entry or an id not in
        // the list. For example, the third entry gives the second.
        int resource_item = 0;
        for (int i = 0; i < ItemList.Length; i++)
        {
            if (ItemList[i] == baseId && i != 0)
            {
                resource_item = ItemList[i - 1];
                break;
            }
        }
        return resource_item;
    }

    /// <summary>
    /// Adds an icon under parent, writes the item name to label, and returns the icon's count label
    /// through itemLabel. An unknown id closes the dialog and gives null.
    /// </summary>
    bool SetItem(int baseId, GameObject parent, GameObject IconGo, UILabel label, out UILabel itemLabel)
    {
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey(baseId))
        {
            OnCancel(null);
            Debug.LogError("不存在此材料! baseId = " + baseId);
            itemLabel = null;
            return false;
        }

        ItemData item = GlobalDataMgr.instance.ItemDic[baseId];

        PropItem ret = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, parent, false);
        ret.SetData(item);

        if (IconGo != null)
        {
            DestroyImmediate(IconGo);
            IconGo = null;
        }

        IconGo = ret.gameObject;

        // 名字设置
        label.text = item.m_name;
        itemLabel = ret.m_labelCount;
        return true;
    }

    // 中间步长 +-
    void OnAdd(GameObject go)
    {
        int txt_num = 0;
        int.TryParse(Label_Input.text, out txt_num);
        Label_Input.text = (txt_num + m_iCompoundCount).ToString();
        ReFreshItemNum();
    }

    void OnMinus(GameObject go)
    {
        int txt_num = 0;
        int.TryParse(Label_Input.text, out txt_num);
        // The amount never goes below 0.
        Label_Input.text = (txt_num - m_iCompoundCount) > 0 ? (txt_num - m_iCompoundCount).ToString() : "0";
        ReFreshItemNum();
    }

    void OnMax(GameObject go)
    {
        int resource_item = GetResourceItem(baseId);
        BagItemInfo resource_info = BagDataMgr.GetInstance().GetBagItemInfoByBaseID(resource_item);
        if (resource_info == null)
            return;
        // Rounds owned stock down to whole batches: 25 owned with a batch of 10 gives 20. With no
        // stock, the input stays unchanged.
        Label_Input.text = ((resource_info.num / m_iCompoundCount) * m_iCompoundCount).ToString();
        ReFreshItemNum();
    }

    void OnCancel(GameObject go)
    {
        gameObject.SetActive(false);
        Destroy(gameObject);
    }

    void OnOK(GameObject go)
    {
        int txt_num = 0;
        int.TryParse(Label_Input.text, out txt_num);
        // Amounts below one batch send nothing.
        if ((txt_num / m_iCompoundCount) == 0)
        {
            return;
        }

        EquipImproveMergeClientCmd msg = new EquipImproveMergeClientCmd();
        int resource_item = GetResourceItem(baseId);
        msg.baseid = (uint)resource_item;
        // The server receives the source item and the number of batches, e.g. 3 for 35 typed.
        msg.num = (uint)(txt_num / m_iCompoundCount);       // 使用数量
        GameNetwork.Instance.SendCmd(CmdNumber.EquipImproveMergeClientCmd_C, msg);
    }

    public void ReSetInput()
    {
        // Called after a merge finishes; an empty input shows 0 targets.
        Label_Input.text = string.Empty;
        ReFreshItemNum();
    }

    // Update is called once per frame
    void Update () {
	
	}
}
