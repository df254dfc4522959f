/*
 * Gem-cutting window with six equipment-part buttons and a row of gem slots. OnInitUIData clears
 * selection, prompts and slots, then selects the shoulder armor. Each part click goes through
 * SetSelectPart, which updates m_equipPos and refills the slots from the gear manager's gem layout
 * and per-part gem data. OnMsg redraws the slots on an incision-success message. For a cut-stone
 * message, it shows a summed value bubble on one slot.
 */
using UnityEngine;
using ProtoCmd;
/// <summary>
/// 宝石切割
/// </summary>
public class UIGemIncision : WndBase
{
    public const int MIN_GEM_INCISION_LV = 7;
    public StrengthenPartItem m_ShoulderArmor;
    public StrengthenPartItem m_Helmet;
    public StrengthenPartItem m_ChestArmor;
    public StrengthenPartItem m_ArmArmor;
    public StrengthenPartItem m_Belt;
    public StrengthenPartItem m_Boots;

    public StrengthenPartItem curPartSelect;

    public EquipPostion m_equipPos = EquipPostion.EquipPosition_Helmet;

    public GemIncisionItem[] m_gemIncision;  //宝石位置 

    public int m_iClickIndex;

    void Start()
    {
        UIEventListener.Get(m_ShoulderArmor.gameObject).onClick = OnEquipPartClick;
        UIEventListener.Get(m_Helmet.gameObject).onClick = OnEquipPartClick;
        UIEventListener.Get(m_ChestArmor.gameObject).onClick = OnEquipPartClick;
        UIEventListener.Get(m_ArmArmor.gameObject).onClick = OnEquipPartClick;
        UIEventListener.Get(m_Belt.gameObject).onClick = OnEquipPartClick;
        UIEventListener.Get(m_Boots.gameObject).onClick = OnEquipPartClick;
    }
    void setDefault()
    {
        m_ShoulderArmor.Select = false;
        m_Helmet.Select = false;
        m_ChestArmor.Select = false;
        m_ArmArmor.Select = false;
        m_Belt.Select = false;
        m_Boots.Select = false;

        m_Helmet.SetPromptVisiable(false);
        m_ChestArmor.SetPromptVisiable(false);
        m_ShoulderArmor.SetPromptVisiable(false);
        m_ArmArmor.SetPromptVisiable(false);
        m_Belt.SetPromptVisiable(false);
        m_Boots.SetPromptVisiable(false);

        setIncisionDefault();
    }
    private void setIncisionDefault()
    {
        // Each slot is reset with its own index.
        for (int i = 0; i < m_gemIncision.Length; i++)
        {
            m_gemIncision[i].SetDefault(i);
        }
    }
    //according m_equipPos to init data of ui.
    private void setSelPart()
    {
        GearUIMgr dataMagnage = GearUIMgr.GetInstance();
        EquipGemData equpGemData = dataMagnage.GetEquipGemData(m_equipPos);
        EquipPartData equipPartData=dataMagnage.GetEquipPartData((int)m_equipPos);
        // If the gem layout or the part data is missing, the slots stay in the default state set
        // just before this call.
        if (equpGemData != null && equipPartData!=null)
        {
            // Slot i gets the gemstone entry whose id equals i; with no match, InitData receives
            // null. For example, an empty second slot passes null with subtype index 1.
            // m_gemIncision must have at least as many entries as the layout has subtypes.
            for (int i = 0; i < equpGemData.m_arrayGemSubType.Length; i++)
            {
                int gemSlot=(int)i;
                EquipGemstoneData gemData=null;
                foreach (EquipGemstoneData data in equipPartData.gemstone_data)
                { 
                   if(data.id==gemSlot){
                      gemData=data;
                      break;
                   }
                }
                m_gemIncision[gemSlot].InitData(gemData, equpGemData.m_arrayGemSubType[gemSlot]);
            }
        }
    }
    private void initData()
    {
        setDefault();
        SetSelectPart(m_ShoulderArmor);
    }
    private void SetSelectPart(StrengthenPartItem item)
    {
        // Deselecting the previous part first leaves only the new part highlighted through this
        // path.
        if (curPartSelect != null)
        {
            curPartSelect.Select = false;
        }
        curPartSelect = item;
        item.Select = true;
        m_equipPos = curPartSelect.m_equipPos;
        setIncisionDefault();
        setSelPart();
    }
    //按钮点击调用
    private void OnEquipPartClick(GameObject obj)
    {
        StrengthenPartItem item = obj.GetComponent<StrengthenPartItem>();
        SetSelectPart(item);
    }

    #region  KEY STOEN CUT
    /// <summary>
    ///气泡
    /// </summary>
    private void startPrompt(EquipImproveCutStoneClientCmd rev)
    {
        int total = 0;
        // Adds up every value in the command; for example, values 3, 5 and 2 give 10, shown on the
        // slot at hole_id.
        for (int i = 0; i < rev.value.Count; i++)
        {
            total+=(int)rev.value[i];
        }
        m_gemIncision[(int)rev.hole_id].SetPromptValue(total);
    }
    #endregion
    #region Interface Method
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_GEM_NOTIFY_INCISION_SUCC:
                setSelPart();
                break;
            case EnWndMsgID.WND_MSG_GEM_NOTIFY_CUT_STONE:
                EquipImproveCutStoneClientCmd rev = (EquipImproveCutStoneClientCmd)objParam;
                startPrompt(rev);
                break;
        }
        // Returns true for every message, whether or not it was handled.
        return true;
    }
    public override void OnInitUIData()
    {
        base.OnInitUIData();
        initData();
    }
    #endregion
}
