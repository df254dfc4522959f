/*
 * Drives the rebirth panel of the mercenary window, whose main button doubles as the recruit
 * button for a mercenary not yet recruited. InitListener must run once to store commonData and
 * hook the two buttons. UpdateData fills the current and next star counts, the cost item and the
 * owned/required counts. It reads the cost from the next config row for a recruited mercenary, or
 * shows a 0-to-1 recruit preview from the current row otherwise. onChangeLifeClick sends a recruit
 * or rebirth request depending on whether the selected mercenary has an id.
 * playChangeLifeAnimation shows an effect object that a timer later hides.
 */
using UnityEngine;
using EngineX.TimeSystem;
using EngineX.JsonSerializer;
using ProtoCmd;

/**
 * 佣兵界面-转生界面
 */

public class SubUIMercenaryChangeLife : MonoBehaviour 
{	
    /// <summary>
    /// Shared window state, assigned once by InitListener and dereferenced by both click handlers.
    /// </summary>
    private MercenaryUICommonData commonData;

    public GameObject m_btnChangeLife;
    public GameObject m_btnAddMaterial;
    public PropItem m_propChangeLifeCost; //转生消耗的物品
	public UISprite m_spriteCurStar;
	public UISprite m_spriteNextStar;
	public UILabel m_labelChangeLifeCostCount; //转生消耗材料数量
	
	//转生
	public GameObject m_goChangeLifeArrow;
	public GameObject m_goNextStarRoot;
	public GameObject m_goChangeLifeEffect;	

	public GameObject m_goPrompt = null; //红点提示
	
    /**
	 * @描述 监听器初始化
	 */
    public void InitListener(MercenaryUICommonData _commonData)
    {
        if (commonData == null)
        {
            commonData = _commonData;

            //转生按钮
            UIEventListener.Get(m_btnChangeLife).onClick = onChangeLifeClick;
            UIEventListener.Get(m_btnAddMaterial).onClick = onAddMaterials;
        }
    }

    public void UpdateAddMaterialBtn(MercenaryCsvData csvData)
    {
        UIImageButton tBtn = m_btnAddMaterial.GetComponent<UIImageButton>();

        // The add-material button is shown only when ItemGuideManager has an entry for this row's
        // rebirth item.
        if (!ItemGuideManager.GetData().ContainsKey(csvData.m_iChangeLifeItemId))
        {
            m_btnAddMaterial.SetActive(false);
        }
        else
        {
            m_btnAddMaterial.SetActive(true);
        }
    }

    /**
     * @描述 更新数据
     * @参数 csvData 佣兵配置数据
     * @参数 dataInfo 佣兵数据, 未招募时为空
     */
    public void UpdateData(MercenaryCsvData csvData, MercenaryData dataInfo)
    {        
        if (dataInfo != null)
        {
            UILabel m_labelText = m_btnChangeLife.GetComponentInChildren<UILabel>();
            if (m_labelText != null)
            {
                // The same button reads HERO_ZHUANSHENG for a recruited mercenary and HERO_GET in
                // the branch for one not yet recruited.
                m_labelText.text = LanguageMgr.Instance.GetText("HERO_ZHUANSHENG");
            }

            //转生信息
            uint baseId = csvData.m_iBaseid;
            // The current rebirth count comes from the config row, not from dataInfo; each count
            // has its own row, linked through m_iNextMid.
            int curChangeLife = csvData.m_iChangeLifeCount; //当前转生数
            int nextChangeLife = curChangeLife + 1;  //下次转生数

            //当前星级
            MercenaryMgr.Instance.SetStarCount(m_spriteCurStar, curChangeLife);

            MercenaryCsvData nextCVSData = null;

            if (DictMgr.GetInstance().m_dicMercenaryData.ContainsKey(csvData.m_iNextMid))
            {
                nextCVSData = DictMgr.GetInstance().m_dicMercenaryData[csvData.m_iNextMid];
            }

            // Rebirth is offered only up to a next count of 5, and only while a next row exists:
            // current 4 leads to 5 and is allowed, while current 5 would lead to 6 and falls to
            // the maxed-out branch.
            if (nextChangeLife <= 5 && nextCVSData != null)
            {
                //进阶按钮可用
                m_btnChangeLife.GetComponent<UIImageButton>().isEnabled = true;

                m_goChangeLifeArrow.SetActive(true);
                m_goNextStarRoot.SetActive(true);
                m_propChangeLifeCost.gameObject.SetActive(true);

                //刷新星级
                MercenaryMgr.Instance.SetStarCount(m_spriteNextStar, nextChangeLife);

                //刷新转生消耗的材料
                if (GlobalDataMgr.instance.ItemDic.ContainsKey(nextCVSData.m_iChangeLifeItemId))
                {
                    // The cost item and its count are read from the next row, not the current one.
                    ItemData item = GlobalDataMgr.instance.ItemDic[nextCVSData.m_iChangeLifeItemId];
                    m_propChangeLifeCost.SetData(item);
                    m_propChangeLifeCost.SetLabelCount(item.m_name);
                }
                else
                {
                    Debug.LogError("no find " + csvData.m_iChangeLifeItemId + " on Item table");
                }

                //转生消耗材料刷新
                int hadCount = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(nextCVSData.m_iChangeLifeItemId);
                // HERO_NUM is filled with the owned count, then the required count.
                m_labelChangeLifeCostCount.text = string.Format(LanguageMgr.Instance.GetText("HERO_NUM"), hadCount, nextCVSData.m_iChangeLifeItemCount);

                //转生红点提示
                if (MercenaryMgr.Instance.CheckCanChangeLife(dataInfo.base_data.thisid, false) == 0)
                {
                    // Only the red dot depends on CheckCanChangeLife here; the button stays
                    // enabled either way.
                    m_goPrompt.SetActive(true);
                }
                else
                {
                    m_goPrompt.SetActive(false);
                }
            }
            else
            {
                // Maxed out: next-stage widgets and the add-material button are hidden, the count
                // text is cleared and the button is disabled.
                m_goChangeLifeArrow.SetActive(false);
                m_goNextStarRoot.SetActive(false);
                m_propChangeLifeCost.gameObject.SetActive(false);
                m_labelChangeLifeCostCount.text = string.Empty;
                m_btnAddMaterial.SetActive(false);

                m_btnChangeLife.GetComponent<UIImageButton>().isEnabled = false;

                //转生红点提示
                m_goPrompt.SetActive(false);
            }
        }
        else
        {
	        // The branch for a mercenary not yet recruited re-shows widgets that the maxed-out
	        // branch may have hidden on an earlier update.
	        if (!m_propChangeLifeCost.gameObject.activeSelf)			
            {
                m_propChangeLifeCost.gameObject.SetActive(true);
            }
            m_goChangeLifeArrow.SetActive(true);
            m_goNextStarRoot.SetActive(true);
        	
            UILabel m_labelText = m_btnChangeLife.GetComponentInChildren<UILabel>();
	        if (m_labelText != null)			
            {
                m_labelText.text = LanguageMgr.Instance.GetText("HERO_GET");
            }

            //转生信息清空
            MercenaryMgr.Instance.SetStarCount(m_spriteCurStar, 0);
            // Before recruiting, the stars show 0 moving to 1.
            MercenaryMgr.Instance.SetStarCount(m_spriteNextStar, 1);	

             //转生信息
            if (GlobalDataMgr.instance.ItemDic.ContainsKey(csvData.m_iChangeLifeItemId))
            {
                ItemData item = GlobalDataMgr.instance.ItemDic[csvData.m_iChangeLifeItemId];
                m_propChangeLifeCost.SetData(item);
                m_propChangeLifeCost.SetLabelCount(item.m_name);
            }
            else
            {
                Debug.LogError("no find " + csvData.m_iChangeLifeItemId + " on Item table");
            }

             //转生消耗材料刷新
            int hadCount = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(csvData.m_iChangeLifeItemId);
            // The recruit cost uses the current row's item and count.
            m_labelChangeLifeCostCount.text = string.Format(LanguageMgr.Instance.GetText("HERO_NUM"), hadCount, csvData.m_iChangeLifeItemCount);

            //招募红点提示
            if (MercenaryMgr.Instance.CheckCanRecruit(csvData.m_id) == 0)
            {
                m_btnChangeLife.GetComponent<UIImageButton>().isEnabled = true;
                m_goPrompt.SetActive(true);
            }
            else
            {
                m_btnChangeLife.GetComponent<UIImageButton>().isEnabled = false;
                m_goPrompt.SetActive(false);
            }
        }
    }

    private void onChangeLifeClick(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        if (commonData.SelMercenary != null)
        {
             //未招募
            if (commonData.SelMercenary.thisId == 0)
            {
                // A thisId of 0 marks a mercenary not yet recruited; recruiting goes by mid and
                // sends only when the check returns 0.
                int tCode = MercenaryMgr.Instance.CheckCanRecruit(commonData.SelMercenary.mid);
                if (tCode == 0)
                {
                    MercenaryNetwork.Instance.RecuritMercenary(commonData.SelMercenary.mid);
                }
                else
                {
                    Debug.LogError("材料不足:" + tCode);
                }
            }
            else if (MercenaryMgr.Instance.CheckCanChangeLife(commonData.SelMercenary.thisId, true) == 0)
            {
                MercenaryNetwork.Instance.MercenaryChangeLife(commonData.SelMercenary.thisId);
                // Set only when the rebirth request is sent.
                commonData.m_bRePlayAni = true;
            }
        }
    }

    private void onAddMaterials(GameObject obj)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");

        if (commonData.SelMercenary != null)
        {
            // The guide opens for the rebirth item in the selected mercenary's own config row,
            // looked up by mid.
            MercenaryCsvData tMerCsvData = DictMgr.GetInstance().m_dicMercenaryData[commonData.SelMercenary.mid];
            ItemGuide.Show(tMerCsvData.m_iChangeLifeItemId, true, null);
        }
    }

    /**
     * @描述 播放转生动画
     */
    public void playChangeLifeAnimation()
    {
        m_goChangeLifeEffect.SetActive(true);
        
        UIMercenary uiScript = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eMercenary) as UIMercenary;
        if (uiScript != null)
        {
            uiScript.m_uiMercenaryInfo.PlayModelEffect();
        }

        // A timer set up with 1f and 1 calls onChangeLifeEffectOver, which hides the effect shown
        // above.
        TimerManager.GetInstance().StartTimer(1f, 1, onChangeLifeEffectOver);
    }

    private void onChangeLifeEffectOver()
    {
        m_goChangeLifeEffect.SetActive(false);
    }
}
