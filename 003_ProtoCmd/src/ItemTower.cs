/*
 * Draws one floor of a tower map and lets the player challenge it. SetItem compares the floor's
 * index with the current floor to pick a sprite and to decide whether difficulty icons show. A
 * click on the current floor requests entry to scene 58010 with that index.
 */
using UnityEngine;

class ItemTower : MonoBehaviour
{
    public int m_Curlevel;
    public int m_index;
    public UISprite m_sprite;
    public GameObject m_spritePos;
    public GameObject m_effect;

    //当前关卡
    public GameObject m_normalIcon;
    public GameObject m_hardIcon;
    void Start()
    {
        UIEventListener.Get(this.gameObject).onClick += OnClickChallenge;
    }

    void OnClickChallenge(GameObject go)
    {
        Debug.Log("OnClickChallenge");
        // Only the current floor responds. Its index is stored in TowerLogic and passed as the
        // third argument of the enter request.
        if (m_Curlevel == m_index)
        {
            TowerLogic.Instance.m_curLevel = m_index;
            FieldSceneNetwork.GetInstance().RequestEnterSingleFS(58010, ProtoCmd.FbDifficulty.FbDifficulty_Simple, TowerLogic.Instance.m_curLevel, false);
            GameApp.GetInstance().NextLevelID = 58010;
        }
    }

    //根据上一次打过的最高关卡数设置
    public void SetItem(int index, int curLevel)
    {
        m_index = index;
        m_Curlevel = curLevel;
        // Floors 0 to 14 use the first sprite set and floors 15 and up use the set suffixed 2.
        // Floors above the current one get pre, the current one gets cur (scaled to 130), and
        // lower ones get after.
        if (m_index < 15)
        {
            if (m_index > m_Curlevel)
            {
                m_sprite.spriteName = "preStatus";
                ShowDiffIcon(false);
            }
            else if (m_index == m_Curlevel)
            {
                m_sprite.spriteName = "curStatus";
                m_sprite.transform.localScale = new Vector3(130, 130, 1);
                ShowDiffIcon(true);
            }
            else
            {
                m_sprite.spriteName = "afterStatus";
                ShowDiffIcon(false);
            }
        }
        else
        {
            if (m_index > m_Curlevel)
            {
                m_sprite.spriteName = "preStatus2";
                ShowDiffIcon(false);
            }
            else if (m_index == m_Curlevel)
            {
                m_sprite.spriteName = "curStatus2";
                m_sprite.transform.localScale = new Vector3(130, 130, 1);
                ShowDiffIcon(true);
            }
            else
            {
                m_sprite.spriteName = "afterStatus2";
                ShowDiffIcon(false);
            }
        }

        // Random.value lies in [0,1], so the vertical offset falls between -70 and 30 units.
        m_spritePos.transform.localPosition = m_sprite.transform.localPosition +
                                              new Vector3(0, 30 + 100 * (UnityEngine.Random.value - 1), 0);
    }

    void ShowDiffIcon(bool bShow = false)
    {
        if (!bShow)
        {
            m_normalIcon.SetActive(bShow);
            m_hardIcon.SetActive(bShow);
            return;
        }
        LayerLevelData data;
        // Drop data is keyed by index plus one. Monster level is the player's level plus
        // m_FixFactor, so 40 + 5 gives 45. Missing data leaves the icons as they were.
        DictMgr.GetInstance().m_dicTowerDrop.TryGetValue(m_index+1, out data);
        if (null == data)
        {
            return;
        }
        int MoshouLevel =  PlayerManager.Instance.GetMainPlayerProp().level + data.m_FixFactor;
        MosterAttr attr;
        if (!DictMgr.GetInstance().m_MonsterAttrDic.TryGetValue(MoshouLevel,out attr) || null == attr)
        {
            return;
        }
        int power = PlayerManager.Instance.GetMainPlayerProp().IFight;
        // Power at or above m_noobPower activates the normal icon, otherwise the hard one; the
        // other icon is left unchanged.
        if (power >= attr.m_noobPower)
        {
            m_normalIcon.SetActive(bShow);
        }
        else
        {
            m_hardIcon.SetActive(bShow);
        }
    }
}
