/*
 * Shows the player's mercenary equipment from the bag as horizontally paged grids of 15 slots,
 * with a row of page dots that tracks which page is centred. UpdateEquipList collects and orders
 * the items, fills one grid object per page through PropItemGrid, and builds the dots. Child
 * objects under the panel and under the dot root are pooled by reactivating inactive ones. Each
 * slot is set up by onSetEquipItemData and routed to OnEquipClick, and once centring finishes
 * onDragMoveFinish reads the centred grid's name to enlarge the matching dot.
 */
using System.Collections.Generic;
using UnityEngine;

public class MercenaryEquipBag : MonoBehaviour
{
    public GameObject m_goEquipPanel;
    public GameObject m_goEquipGridPrefab;
    public GameObject m_goSmallRoot;
    public GameObject m_goSmallPointPrefab;
    private PropItemTips m_SelPropItem;
    public UILabel m_labelBagLimit;

    private RoleClass roleClass = RoleClass.ROLE_NONE;
    /// <summary>
    /// Slots per page. Both the page count and the index range handed to each grid derive from it.
    /// </summary>
    private int m_iPageCount = 15;
    private List<UISprite> m_lstSmallPoint = new List<UISprite>();

    /// <summary>
    /// Returns the first inactive child of parentObj, reactivated, or a new prefab instance added
    /// under it when every child is active. Pooled objects keep their old state, so callers reset
    /// name, sprite and position each time.
    /// </summary>
    GameObject getListItemObj(GameObject parentObj, GameObject prefabObj)
    {
        int _count = parentObj.transform.childCount;
        GameObject _obj = null;
        for (int i = 0; i < _count; i++)
        {
            GameObject _childobj = parentObj.transform.GetChild(i).gameObject;
            if (!_childobj.activeSelf)
            {
                _obj = _childobj;
                break;
            }
        }

        if (_obj == null)
        {
            _obj = NGUITools.AddChild(parentObj, prefabObj);
        }
        else
        {
            _obj.SetActive(true);
        }
        return _obj;
    }

    void recoverAllItemObj(GameObject parentObj)
    {
        int _count = parentObj.transform.childCount;
        for (int i = 0; i < _count; i++)
        {
            GameObject _childobj = parentObj.transform.GetChild(i).gameObject;
            _childobj.SetActive(false);
        }

    }

    /// <summary>
    /// Keeps only mercenary props whose sub type is one of the four slot types and sorts each group
    /// by quality, highest first. The groups are joined in the order BoShi, WuQi, FangJu, HuShou.
    /// Items of any other sub type are left out of both the list and the count.
    /// </summary>
    List<BagItemInfo> getBagListInfo()
    {
        GearUIMgr _mgr = GearUIMgr.GetInstance();
        List<BagItemInfo> _listInfo = new List<BagItemInfo>();
        int[] armyIds = PlayerManager.Instance.GetMainPlayerProp().GetAllWerewolfEquipmetID();
        List<BagItemInfo> m_lstWuqiInfo = new List<BagItemInfo>();
        List<BagItemInfo> m_lstFangJuaInfo = new List<BagItemInfo>();
        List<BagItemInfo> m_lstBoshInfo = new List<BagItemInfo>();
        List<BagItemInfo> m_lstHushInfo = new List<BagItemInfo>();
        foreach (BagItemInfo _info in BagDataMgr.GetInstance().BagItemDic.Values)
        {
            if (!IsMercenaryItem(_info)) continue;

            if (_info.csvData.m_SubType == (byte)SlotType.WuQiType)
            {
                m_lstWuqiInfo.Add(_info);
            }
            if (_info.csvData.m_SubType == (byte)SlotType.FangJuType)
            {
                m_lstFangJuaInfo.Add(_info);
            }
            if (_info.csvData.m_SubType == (byte)SlotType.BoShi)
            {
                m_lstBoshInfo.Add(_info);
            }
            if (_info.csvData.m_SubType == (byte)SlotType.HuShou)
            {
                m_lstHushInfo.Add(_info);
            }
        }

        m_lstWuqiInfo.Sort(delegate(BagItemInfo a, BagItemInfo b)
        {
            return a.csvData.m_qulity > b.csvData.m_qulity ? -1 : 1;
        });
        m_lstFangJuaInfo.Sort(delegate(BagItemInfo a, BagItemInfo b)
        {
            return a.csvData.m_qulity > b.csvData.m_qulity ? -1 : 1;
        });
        m_lstBoshInfo.Sort(delegate(BagItemInfo a, BagItemInfo b)
        {
            return a.csvData.m_qulity > b.csvData.m_qulity ? -1 : 1;
        });
        m_lstHushInfo.Sort(delegate(BagItemInfo a, BagItemInfo b)
        {
            return a.csvData.m_qulity > b.csvData.m_qulity ? -1 : 1;
        });

        foreach (BagItemInfo _info in m_lstBoshInfo)
        {
            _listInfo.Add(_info);
        }

        foreach (BagItemInfo _info in m_lstWuqiInfo)
        {
            _listInfo.Add(_info);
        }

        foreach (BagItemInfo _info in m_lstFangJuaInfo)
        {
            _listInfo.Add(_info);
        }

        foreach (BagItemInfo _info in m_lstHushInfo)
        {
            _listInfo.Add(_info);
        }
        return _listInfo;
    }

    private bool IsMercenaryItem(BagItemInfo bagInfo)
    {
        if (bagInfo.itemData.m_Type == (byte)PropType.MercenaryProp)
            return true;
        return false;
    }


    /// <summary>
    /// Called for each generated slot. Fuse items show neither tip nor mask. For other items, a
    /// positive status from CheckEquipIsBestThanCurEquip shows that tip, with the mask taken from
    /// the cover flag. A non-positive status clears the mask and then either hides the tip sprite,
    /// when the item passes the succinct check, or sets tip status 0.
    /// </summary>
    void onSetEquipItemData(GameObject obj, object data)
    {
        GearUIMgr _mgr = GearUIMgr.GetInstance();
        BagItemInfo _info = (BagItemInfo)data;
        PropItemTips _propItemTip = obj.GetComponent<PropItemTips>();
        _propItemTip.SetDefaultValue();
        _propItemTip.SetData(_info);
        if (_mgr.IsFuseItem(_info))
        {
            _propItemTip.SetTipEnable(false);   
            _propItemTip.SetMaskEnabel(false);
        }
        else
        {
            bool _iscover = false;
            int _tipStatus = _mgr.CheckEquipIsBestThanCurEquip(_info, ref _iscover);
            _propItemTip.SetTipsEquipSprite(_tipStatus);
            if (_tipStatus > 0)
            {
                _propItemTip.SetMaskEnabel(_iscover);
            }
            else
            {
                _propItemTip.SetMaskEnabel(false);

                if (SuccinctMgr.GetInstance().CheckItemSuccinct(_info.m_id, TypeOfSuccinct.Succinct))
                {
                    _propItemTip.SetTipsEquipSprite(-1);
                    _propItemTip.m_spriteTips.gameObject.SetActive(false);
                }
                else
                {
                    _propItemTip.SetTipsEquipSprite(0);
                }

            }
        }
        
        _propItemTip.m_Click = new ItemClickDelegate(OnEquipClick);
        // The slot name joins role mask, quality, sub type and item level with underscores.
        _propItemTip.name = _info.itemData.m_RoleMask + "_" + _info.itemData.m_qulity + "_" + _info.itemData.m_SubType + "_" + _info.itemData.m_ItemLevel;
    }

    void onDragMoveFinish()
    {

        // UpdateEquipList names each grid as the prefab name, an underscore and the page index.
        // The text after the first underscore is therefore the page number, so a suffix of 2
        // enlarges the third dot.
        string _name = m_goEquipPanel.GetComponent<UICenterOnChild>().centeredObject.name;
        int _index = int.Parse(_name.Substring(_name.IndexOf('_') + 1));
        for (int i = 0; i < m_lstSmallPoint.Count; i++)
        {
            if (i == _index)
            {
                m_lstSmallPoint[i].spriteName = "icon_fanye_big";
            }
            else
            {
                m_lstSmallPoint[i].spriteName = "icon_fanye_small";
            }
        }
    }

    public void UpdateEquipList(bool bFixedPos = false)
    {
        FightProp mainProp = PlayerManager.Instance.GetMainPlayerProp();
        roleClass = (RoleClass)mainProp.career;


        PropItemMgr.Instance.ClearPropItemObj(m_goEquipPanel);

        recoverAllItemObj(m_goSmallRoot);

        m_lstSmallPoint.Clear();

        List<BagItemInfo> _BagInfo = getBagListInfo();

        int _allcount = _BagInfo.Count;
        m_labelBagLimit.text = "(" + _allcount.ToString() + "/" + BagDataMgr.GetInstance().GetBagMaxNumByType((int)ProtoCmd.PackageSubType.PackageSubType_Common).ToString() + ")";


        // Ceiling division with a minimum of one page. Example: 32 items give 32 / 15 = 2 with
        // remainder 2, so 3 pages. Zero items still give one empty page.
        int _pageCount = 0;
        if (_allcount == 0)
        {
            _pageCount = 1;
        }
        else
        {
            _pageCount = _allcount / m_iPageCount;
            if (_allcount % m_iPageCount != 0)
            {
                ++_pageCount;
            }
        }

        // Each page covers [_startIndex, _endIndex]. The end is clamped to the last item, and the
        // loop stops once the start passes it. For 32 items the pages get 0-14, 15-29 and 30-31.
        // With a single page the end is count - 1, which is -1 when the bag is empty.
        int _startIndex = 0;
        int _endIndex = (m_iPageCount - 1);
        if (_pageCount == 1)
        {
            _endIndex = _allcount - 1;
        }
        for (int i = 0; i < _pageCount; i++)
        {
            GameObject _equipObj = getListItemObj(m_goEquipPanel, m_goEquipGridPrefab);
            _equipObj.name = m_goEquipGridPrefab.name + "_" + i;
            PropItemGrid _propitemgrid = _equipObj.GetComponent<PropItemGrid>();
            List<PropItem> _proplist = _propitemgrid.GeneratePropItems(_BagInfo, null, _startIndex, _endIndex, true, new ItemClickDelegate(OnEquipClick), onSetEquipItemData);
            _startIndex = _endIndex + 1;
            _endIndex += m_iPageCount;
            if (_startIndex >= _allcount)
            {
                break;
            }
            if (_endIndex >= _allcount)
            {
                _endIndex = _allcount - 1;
            }            
        }

        m_goEquipPanel.GetComponent<UIGrid>().repositionNow = true;
        // The centring component's finish callback keeps the dots in step with the page the user
        // drags to.
        SpringPanel.OnFinished _onfinished = new SpringPanel.OnFinished(onDragMoveFinish);
        m_goEquipPanel.GetComponent<UICenterOnChild>().onFinished = _onfinished;
        SpringPanel.Begin(m_goEquipPanel.transform.parent.gameObject, new Vector3(280.276f, 43.37752f, -5), 13f);

        // Dots are 20 wide with 15 between them, centred on x = 0. Example: 3 pages give width
        // 3*20 + 2*15 = 90, so the first x is -45 + 10 = -35, then 0 and 35.
        float _itemWidth = 20f;
        float _interval = 15f;
        float _Width = _pageCount * _itemWidth + (_pageCount - 1) * _interval;
        Vector3 _localPos = new Vector3(0f, 5f, 0f);
        _localPos.x = -_Width / 2 + _itemWidth / 2;

        for (int i = 0; i < _pageCount; i++)
        {
            GameObject _itemObj = getListItemObj(m_goSmallRoot, m_goSmallPointPrefab);
            _itemObj.name = m_goSmallPointPrefab.name + "_" + i;
            UISprite _smallSprite = _itemObj.GetComponent<UISprite>();
            _smallSprite.spriteName = "icon_fanye_small";
            m_lstSmallPoint.Add(_smallSprite);
            _smallSprite.depth = 3;
            _itemObj.transform.localScale = Vector3.one * 20;
            _itemObj.transform.localPosition = _localPos;
            _localPos.x = _localPos.x + _interval + _itemWidth;
        }
        // The page count is at least one, so a first dot always exists. It stays enlarged until a
        // drag finishes.
        m_lstSmallPoint[0].spriteName = "icon_fanye_big";
    }
    
    void selectItem(PropItemTips newOne)
    {

        // Slots with bag id 0 cannot be selected. Otherwise the previous selection is cleared, so
        // only one slot shows as selected.
        if (newOne.m_iBagId == 0) return;
        if (m_SelPropItem != null)
        {
            m_SelPropItem.Select = false;
        }

        m_SelPropItem = newOne;
        m_SelPropItem.Select = true;
    }

    void OnEquipClick(GameObject go)
    {
        PropItemTips newOne = go.GetComponent<PropItemTips>();
        selectItem(newOne);
        ItemData info = GlobalDataMgr.instance.ItemDic[newOne.m_iBaseId];
        newOne.ShowGoodDetail();
    }
}
