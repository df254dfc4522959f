using UnityEngine;
using ProtoCmd;

/// <summary>
/// The gem inlay panel of the gear window (eGear_Changing): pick an equipment slot, then one of its gem
/// sockets, and inlay the best gem of the socket's kind from the bag, take the gem out or raise its level
/// (GearNetwork sends them); the gem compound panel (UIGemCompound) opens from here.
/// </summary>
public class MosailcUI : MonoBehaviour
{
    /// <summary>
    /// Item type of gems (ItemData.m_Type); their sub type is the gem kind.
    /// </summary>
    const int GEM_TYPE = 6;

    public StrengthenPartItem[] m_parts;
    public MosailcGemItem[] m_gemItems;
    public GameObject m_goBtnInlay;
    public GameObject m_goBtnTakeOut;
    public GameObject m_goBtnLevelUp;

    public StrengthenPartItem preSelect;
    public int m_iCurGemIndex;

    private UIGemCompound m_gemCompound;

    public EquipPostion CurEquipPos
    {
        get { return preSelect != null ? preSelect.m_equipPos : EquipPostion.EquipPosition_Helmet; }
    }

    /// <summary>
    /// The socket selected, null when there is none.
    /// </summary>
    public MosailcGemItem SelectMosailcGemItem
    {
        get
        {
            if (m_gemItems == null || m_iCurGemIndex < 0 || m_iCurGemIndex >= m_gemItems.Length)
            {
                return null;
            }
            return m_gemItems[m_iCurGemIndex];
        }
    }

    void Start()
    {
        foreach (StrengthenPartItem part in m_parts)
        {
            UIEventListener.Get(part.gameObject).onClick = onPartClick;
        }
        foreach (MosailcGemItem gem in m_gemItems)
        {
            UIEventListener.Get(gem.gameObject).onClick = onGemClick;
        }
        UIEventListener.Get(m_goBtnInlay).onClick = onInlayClick;
        UIEventListener.Get(m_goBtnTakeOut).onClick = onTakeOutClick;
        UIEventListener.Get(m_goBtnLevelUp).onClick = onLevelUpClick;
    }

    /// <summary>
    /// Back to the first slot and its first socket.
    /// </summary>
    public void ResetCurData()
    {
        m_iCurGemIndex = 0;
        if (m_parts != null && m_parts.Length > 0)
        {
            selectPart(m_parts[0]);
        }
    }

    public void OnShow()
    {
        refreshGems();
    }

    /// <summary>
    /// The prompt marks of the slots (PromptData of the window).
    /// </summary>
    public void UpdateEquipPartPrompt(EnWndID wid)
    {
        foreach (StrengthenPartItem part in m_parts)
        {
            part.SetPromptVisiable(false);
        }
        PromptData data;
        if (!DictMgr.GetInstance().m_dicPromptData.TryGetValue(wid, out data))
        {
            return;
        }
        for (int i = 0; i < data.m_arraySubIds.Length; ++i)
        {
            bool show = PromptMgr.Instance.GetSubFunctionPromptValue((PromptSubType)data.m_arraySubIds[i]) > 0;
            foreach (StrengthenPartItem part in m_parts)
            {
                if ((int)part.m_equipPos == i)
                {
                    part.SetPromptVisiable(show);
                }
            }
        }
    }

    /// <summary>
    /// The server's answer to an inlay, take-out or level-up (0 done): the sockets show the new state.
    /// </summary>
    public void OnMosailcResult(int result)
    {
        if (result == 0)
        {
            refreshGems();
        }
    }

    /// <summary>
    /// The server's answer to a gem compound (0 done): the compound panel and the sockets show the new state.
    /// </summary>
    public void OnMergeGemResult(int result)
    {
        if (result != 0)
        {
            return;
        }
        if (m_gemCompound != null && m_gemCompound.gameObject.activeSelf)
        {
            m_gemCompound.RefreshData();
        }
        refreshGems();
    }

    /// <summary>
    /// Opens the gem compound panel for the gem with this bag id.
    /// </summary>
    public void ShowCompoundUI(int bagId)
    {
        if (m_gemCompound == null)
        {
            GameObject go = CommonTool.AddGameObject("Prefabs/UI_New/Gear/UIGemCompound", new Vector3(0, 0, -200f),
                Vector3.one, Quaternion.identity, true, gameObject, "UIGemCompound");
            if (go == null)
            {
                return;
            }
            m_gemCompound = go.GetComponent<UIGemCompound>();
        }
        m_gemCompound.gameObject.SetActive(true);
        m_gemCompound.InitUI(bagId);
    }

    private void onPartClick(GameObject go)
    {
        selectPart(go.GetComponent<StrengthenPartItem>());
    }

    private void selectPart(StrengthenPartItem part)
    {
        if (preSelect != null)
        {
            preSelect.Select = false;
        }
        preSelect = part;
        preSelect.Select = true;
        refreshGems();
    }

    private void onGemClick(GameObject go)
    {
        m_iCurGemIndex = go.GetComponent<MosailcGemItem>().m_iCurIndex;
        refreshSelect();
    }

    private void refreshGems()
    {
        if (preSelect == null)
        {
            return;
        }
        EquipGemData socketKinds = GearUIMgr.GetInstance().GetEquipGemData(CurEquipPos);
        for (int i = 0; i < m_gemItems.Length; i++)
        {
            MosailcGemItem item = m_gemItems[i];
            int subType = socketKinds != null && item.m_iCurIndex < socketKinds.m_arrayGemSubType.Length
                ? socketKinds.m_arrayGemSubType[item.m_iCurIndex] : 0;
            item.SetData(GearUIMgr.GetInstance().GetEquipGemstoneData((int)CurEquipPos, item.m_iCurIndex), subType);
        }
        refreshSelect();
    }

    private void refreshSelect()
    {
        foreach (MosailcGemItem item in m_gemItems)
        {
            item.Select = item.m_iCurIndex == m_iCurGemIndex;
        }
    }

    /// <summary>
    /// The highest level gem of a kind in the bag (gem ids grow with the level), 0 when there is none.
    /// </summary>
    private int getBestGem(int gemSubType)
    {
        int best = 0;
        foreach (BagItemInfo info in BagDataMgr.GetInstance().BagItemDic.Values)
        {
            if (info.itemData != null && info.itemData.m_Type == GEM_TYPE && info.itemData.m_SubType == gemSubType
                && info.m_baseId > best)
            {
                best = info.m_baseId;
            }
        }
        return best;
    }

    private void onInlayClick(GameObject go)
    {
        MosailcGemItem socket = SelectMosailcGemItem;
        if (socket == null || !socket.m_bEnable)
        {
            return;
        }
        int gemBaseId = getBestGem(socket.m_iGemSubType);
        if (gemBaseId == 0)
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(13007, LanguageMgr.Instance.GetText("TEXT_MATERIAL_LACK"));
            return;
        }
        GearNetwork.GetInstance().MosaicEquipPosition(CurEquipPos, gemBaseId, socket.m_iCurIndex);
    }

    private void onTakeOutClick(GameObject go)
    {
        MosailcGemItem socket = SelectMosailcGemItem;
        if (socket != null && socket.m_iGemBaseId != 0)
        {
            GearNetwork.GetInstance().TakeOutEquipPosMosaicIndex(CurEquipPos, socket.m_iCurIndex);
        }
    }

    private void onLevelUpClick(GameObject go)
    {
        MosailcGemItem socket = SelectMosailcGemItem;
        if (socket != null && socket.m_iGemBaseId != 0)
        {
            GearNetwork.GetInstance().GemmingInEquipLevelUp(CurEquipPos, socket.m_iCurIndex, false);
        }
    }
}
