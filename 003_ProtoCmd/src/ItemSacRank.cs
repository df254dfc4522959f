/*
 * Drives one row of a sacrifice ranking list built from NGUI widgets. InitItem fills five row
 * labels from a SacrificeRankData record, colours the top-three rows and the player's own row with
 * markup tags, and shows a background stripe on even ranks. It also remembers the row's character
 * id and career. The check button, wired in Start, uses the stored id to request that character's
 * info. The gift helpers pick a reward tier from a rank, spawn one prop item per reward under a
 * grid and shift the grid according to the item count.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;

public class ItemSacRank : MonoBehaviour
{

    #region PublicParams

    /// <summary>
    /// Row labels by index: 0 rank, 1 name, 2 fight percentage, 3 edge value, 4 light edge value.
    /// </summary>
    public UILabel[] m_labelSac;
    public GameObject m_spriteBG;
    public GameObject m_goTopPanel;
    /// <summary>
    /// One marker per top rank; index i is shown for rank i + 1.
    /// </summary>
    public GameObject[] m_goSingle;
    public GameObject m_buttonCheck;
    public GameObject m_goDetail;
    public UILabel[] m_labelDetail;
    public GameObject m_goGiftInfo;
    public UILabel m_labelGiftTitle;
    public GameObject m_goGiftGrid;
    public GameObject m_goGiftMask;
    #endregion

    #region Params

    /// <summary>
    /// Resource path of the prop item prefab spawned for each reward.
    /// </summary>
    private string strGiftItemPrefabPath = "Prefabs/UI_New/PropItem/PropItemBase";
    /// <summary>
    /// Reward items currently spawned under the gift grid; destroyed and rebuilt on each
    /// ShowDetailGiftInfo call.
    /// </summary>
    private List<GameObject> Gifts = new List<GameObject>();
    /// <summary>
    /// -1 until InitItem runs; CheckInfoSac sends no request while it is still -1.
    /// </summary>
    private int playerId = -1;
    /// <summary>
    /// Stored as an int and cast back to RoleClass to choose the career-specific reward.
    /// </summary>
    private int career = -1;
    #endregion

    #region PublicFunc

    void Start()
    {
        // Click handler for the check button; InitItem must run before a click for the request to
        // go out.
        UIEventListener.Get(m_buttonCheck).onClick += CheckInfoSac;
    }
    public void InitItem(int rank, ProtoCmd.SacrificeRankData data)
    {
        // Labels are blanked first because later branches append to them with +=, and a reused row
        // would otherwise keep old text.
        foreach (UILabel label in m_labelSac)
        {
            label.text = string.Empty;
        }
        string str = LanguageMgr.Instance.GetText("ACTIVITY_NEW_SHARE_INTRODUCE_3");
        // Ranks above 3 show the number as plain text; ranks 1 to 3 use the top panel and a marker
        // instead; zero or negative ranks show nothing.
        if (rank > 3)
        {
            m_goTopPanel.SetActive(false);
            m_labelSac[0].text = rank.ToString();
        }
        else if (rank == 1 || rank == 2 || rank == 3)
        {
            m_goTopPanel.SetActive(true);
            m_labelSac[0].text = string.Empty;
            // Only the marker at index rank - 1 is shown, e.g. rank 2 enables m_goSingle[1] and
            // hides the rest.
            for (int i = 0; i < m_goSingle.Length; ++i)
            {
                if (i + 1 == rank)
                {
                    m_goSingle[i].SetActive(true);
                }
                else
                {
                    m_goSingle[i].SetActive(false);
                }
            }
            foreach (UILabel label in m_labelSac)
            {
                // Every label starts with a colour tag, so the values appended below are drawn in
                // that colour.
                label.text = "[85f5ff]";
            }
        }
        else
        {
            m_goTopPanel.SetActive(false);
            m_labelSac[0].text = string.Empty;
        }

        //玩家自己
        if (data.charid == PlayerManager.Instance.m_uintMainActorId)
        {
            // The player's own row overwrites labels 1 to 4 with its own colour tag, replacing any
            // top-three tag; label 0 keeps its rank text after the new tag.
            m_labelSac[0].text = "[ffba00]" + m_labelSac[0].text;
            m_labelSac[1].text = "[ffba00]" + data.name;
            m_labelSac[2].text = "[ffba00]" + data.fight.ToString() + '%';
            m_labelSac[3].text = "[ffba00]" + data.edge.ToString();
            m_labelSac[4].text = "[ffba00]" + data.light_edge.ToString();
            m_labelDetail[0].text = "[ffba00]" + str;
            m_labelDetail[1].text = "[ffba00]" + '-';
        }
        else
        {
            // Other players append, so a top-three row keeps the colour tag set above, e.g. rank 2
            // gives "[85f5ff]" followed by the name.
            m_labelSac[1].text += data.name;
            m_labelSac[2].text += data.fight.ToString() + '%';
            m_labelSac[3].text += data.edge.ToString();
            m_labelSac[4].text += data.light_edge.ToString();
            m_labelDetail[0].text = str;
            m_labelDetail[1].text = "-";
        }
        // Even ranks show the background sprite (2, 4, 6, ...), odd ranks hide it, which stripes
        // the list.
        if (rank % 2 == 0)
        {
            m_spriteBG.SetActive(true);
        }
        else
        {
            m_spriteBG.SetActive(false);
        }
        // Kept for CheckInfoSac and for picking the career-specific reward.
        playerId = (int)data.charid;
        career = (int)data.career;
    }

    #endregion

    #region PrivateFunc

    /// <summary>
    /// Maps a rank to a reward tier key: ranks 1 to 3 use their own key, 4 to 10 use key 4, 11 to
    /// 20 key 5 and 21 to 30 key 6. For example, rank 15 reads key 5. Any other rank leaves the
    /// tier null, so the grid is only emptied and the title is not changed.
    /// </summary>
    private void SetGiftInfo(int rank)
    {
        SacrificeRank theRank = null;
        if (rank == 1 || rank == 2 || rank == 3)
        {
            theRank = DictMgr.GetInstance().m_dicSacRank[rank];
            m_labelGiftTitle.text = string.Format(LanguageMgr.Instance.GetText("AUTO_370"), rank.ToString());
        }
        else if (rank >= 4 && rank <= 10)
        {
            theRank = DictMgr.GetInstance().m_dicSacRank[4];
            m_labelGiftTitle.text = LanguageMgr.Instance.GetText("AUTO_371");
        }
        else if (rank >= 11 && rank <= 20)
        {
            theRank = DictMgr.GetInstance().m_dicSacRank[5];
            m_labelGiftTitle.text = LanguageMgr.Instance.GetText("AUTO_372");
        }
        else if (rank >= 21 && rank <= 30)
        {
            theRank = DictMgr.GetInstance().m_dicSacRank[6];
            m_labelGiftTitle.text =  LanguageMgr.Instance.GetText("AUTO_373");
        }
        ShowDetailGiftInfo(theRank);
    }

    //显示详细信息
    private void ShowDetailGiftInfo(SacrificeRank CurInfo)
    {

        // Old items are destroyed before new ones are built so repeated calls do not stack
        // rewards.
        foreach (GameObject t in Gifts)
        {
            GameObject.Destroy(t);
        }
        Gifts.Clear();

        if (CurInfo != null)
        {
            // A career-specific reward comes first when the tier defines one for this career; -1
            // means none, and its count label stays blank.
            int reward = CurInfo.GetRoleRewardId((RoleClass)career);
            if (reward != -1)
            {
                GameObject itemObject = CommonTool.AddGameObject(
                        strGiftItemPrefabPath, Vector3.zero,
                        Vector3.one, Quaternion.identity, true,
                        m_goGiftGrid);
                PropItem item = itemObject.GetComponent<PropItem>();
                BagItemInfo itemInfo = new BagItemInfo();
                itemInfo.itemData = GlobalDataMgr.instance.ItemDic[reward];
              
                {
                    item.SetData(itemInfo);
                    item.m_labelCount.text = string.Empty;
                }

                Gifts.Add(itemObject);
            }
            // Reward ids and counts are parallel arrays read at the same index; a zero id marks an
            // unused entry and is skipped.
            for (int i = 0; i < CurInfo.m_lstReward.Length; ++i)
            {
                if (CurInfo.m_lstReward[i] != 0)
                {
                    GameObject itemObject = CommonTool.AddGameObject(
                        strGiftItemPrefabPath, Vector3.zero,
                        Vector3.one, Quaternion.identity, true,
                        m_goGiftGrid);
                    PropItem item = itemObject.GetComponent<PropItem>();
                    BagItemInfo itemInfo = new BagItemInfo();
                    itemInfo.itemData = GlobalDataMgr.instance.ItemDic[CurInfo.m_lstReward[i]];
                    
                    {
                        item.SetData(itemInfo);
                        item.m_labelCount.text = CurInfo.m_lstRewardCount[i].ToString();
                    }

                    Gifts.Add(itemObject);
                }

            }
        }
        SetGridPosByGiftCount(Gifts.Count);
    }

    /// <summary>
    /// Places the grid by the number of spawned items: 1 sets x to 0, 2 sets x to -55, and 3 or
    /// more set x to -95.51. With no items the position is left as is. y is always -30.1 and z is
    /// kept.
    /// </summary>
    private void SetGridPosByGiftCount(int n)
    {
        if (Gifts.Count == 1)
        {
            m_goGiftGrid.transform.localPosition = new Vector3(0.0f, -30.1f,
                m_goGiftGrid.transform.localPosition.z);
        }
        else if (Gifts.Count == 2)
        {
            m_goGiftGrid.transform.localPosition = new Vector3(-55.0f, -30.1f,
                m_goGiftGrid.transform.localPosition.z);
        }
        else if (Gifts.Count >= 3)
        {
            m_goGiftGrid.transform.localPosition = new Vector3(-95.51018f, -30.1f,
                m_goGiftGrid.transform.localPosition.z);
        }
        // Asks the UIGrid to lay out its children again at the new position.
        m_goGiftGrid.GetComponent<UIGrid>().repositionNow = true;
    }

    /// <summary>
    /// Both toggles take a GameObject argument, matching the click-callback signature used by
    /// CheckInfoSac.
    /// </summary>
    private void ShowDetail(GameObject go)
    {
        m_goGiftInfo.SetActive(true);
    }

    private void CloseDetail(GameObject go)
    {
        m_goGiftInfo.SetActive(false);
    }

    private void CheckInfoSac(GameObject go)
    {
        if (playerId != -1)
        {
            // Hands the stored character id to the top-list model, which requests the player's
            // info.
            NeoTopModel.GetSingleton().RequestShowPlayerInfo((uint)playerId);
        }
    }

    private void Update()
    {
        // Flags the grid for re-layout on every frame, not only after gifts change.
        m_goGiftGrid.GetComponent<UIGrid>().repositionNow = true;
    }

    #endregion

}
