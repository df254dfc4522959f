using System.Collections.Generic;

/// <summary>
/// The worn wing (equipment part 7) for the wing window (VipWingMain): its tier, its name, and the bless
/// values of an advance in ten or hundred mode, which come back as several improve replies: each reply
/// queues the wing's bless value and tier (HaveBlessValue) and the window shows the oldest one queued.
/// </summary>
public class VipWingMgr
{
    // The equipment part the wings are worn in.
    private const int WING_PART = 7;

    private static VipWingMgr s_Instance;

    // The advance mode the window's check boxes set: ten or a hundred advances at once.
    public bool bIfTenOpen;
    public bool bIfHundred;
    // The tier (base id) the window shows.
    public int iCurEquBaseId;
    public List<int> list_HaveBlessValue = new List<int>();
    public List<int> list_HaveBlessEquId = new List<int>();
    // The bless gained by the last advance shown.
    public List<int> list_CurBlessData = new List<int>();

    public static VipWingMgr GetInstance()
    {
        if (s_Instance == null)
        {
            s_Instance = new VipWingMgr();
        }
        return s_Instance;
    }

    /// <summary>
    /// The worn wing's item id in the bag; 0 when no wing is worn.
    /// </summary>
    public int GetCurEquWingId()
    {
        return PlayerManager.Instance.GetMainPlayerProp().GetEquThisIdByPart(WING_PART);
    }

    public bool HasEquipWings()
    {
        return GetCurEquWingId() != 0;
    }

    /// <summary>
    /// The window opens with nothing queued.
    /// </summary>
    public void InitWingBlessData()
    {
        list_HaveBlessValue.Clear();
        list_HaveBlessEquId.Clear();
        list_CurBlessData.Clear();
    }

    /// <summary>
    /// Queues the worn wing's bless value and tier as an improve reply left them.
    /// </summary>
    public void HaveBlessValue()
    {
        BagItemInfo wing = BagDataMgr.GetInstance().GetBagItemInfoByID(GetCurEquWingId());
        if (wing == null || wing.commAttr.bless_data == null)
        {
            return;
        }
        list_HaveBlessValue.Add((int)wing.commAttr.bless_data.cur_value);
        list_HaveBlessEquId.Add(wing.m_baseId);
    }

    /// <summary>
    /// The tier's item name with its grade.
    /// </summary>
    public string GetWingNameAndQua(int baseId)
    {
        return string.Format("{0}({1})", GlobalDataMgr.instance.ItemDic[baseId].m_name, DictMgr.GetInstance().mWingAdvanceTable[baseId].iQuaValue);
    }

    /// <summary>
    /// Whether the tier is the one the window shows as reached.
    /// </summary>
    public bool GetIfBestCurWing(int baseId)
    {
        return baseId == iCurEquBaseId;
    }

    /// <summary>
    /// A bless gain several times the normal gain of one advance with material (a critical advance) makes
    /// the window shake, showing how many times.
    /// </summary>
    public void MakeNumTimesShockText(int baseId)
    {
        int blessByMaterial = DictMgr.GetInstance().mWingAdvanceTable[baseId].iBlessByMaterial;
        if (list_CurBlessData.Count == 0 || blessByMaterial <= 0)
        {
            return;
        }
        int times = list_CurBlessData[0] / blessByMaterial;
        if (times > 1)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eVipWing, EnWndMsgID.WM_WING_CAPACITY_SHOCK, times);
        }
    }
}
