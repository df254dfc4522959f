/*
 * Keeps the client's copy of the player's owned mercenaries, keyed by instance id, and answers
 * questions about them by joining each record with the mercenary config tables in DictMgr and the
 * item counts in BagDataMgr. MercenaryNetwork fills the dictionary and the attribute array from
 * server messages and sends the requests this class decides on, such as the battle-state toggle.
 * The public Check* methods return 0 for success and negative codes for specific failures. The
 * private check* helpers fold those tests over every owned mercenary into 1/0 flags, which
 * CheckSubFunctionPrompt hands to the prompt system. The class also builds detached display models
 * and small UI values such as star widths and stage suffixes.
 */
using UnityEngine;

using System;
using System.Collections.Generic;

public class MercenaryMgr : BaseLogic
{
    public const int MAX_STAR = 5;

    /// <summary>
    /// Instance field, not const: the constructor replaces the 10 with the MERCENARYGAD_LEVEL_MAX
    /// global value, so stage checks and GetStageAddCount follow config.
    /// </summary>
    public int MAX_STAGE = 10;

    /// <summary>
    /// Cap on mercenaries in battle state at once; SetMercenaryFight sends no new battle request
    /// once this many are fighting.
    /// </summary>
    public const int MAX_FIGHT_MERCENARY_COUNT = 2;

    private static MercenaryMgr _instance;

    /// <summary>
    /// Stays null until the first UpdateMercenaryList call; SetMercenaryFight and
    /// CheckCanUpgradeStage index it directly and so expect that call to have happened.
    /// </summary>
    public Dictionary<uint, ProtoCmd.MercenaryData> m_dicMercenaryData;

    //base_data.thisid,base_data

    public ProtoCmd.MercenaryAttr[] m_mercenaryAttrList;

    //base.attrs

    public int[] costItemid = new int[] { 18301000, 18302000, 18303000 };

    /// <summary>
    /// Private, so Instance is the only way to get the object; the stage cap is read from global
    /// config once, at first access.
    /// </summary>
    private MercenaryMgr()
    {
        MAX_STAGE = GlobalValueMgr.GetInt("MERCENARYGAD_LEVEL_MAX", 10);
    }

    public static MercenaryMgr Instance
    {
        get
        {
            // Created on first access; every caller shares this one object and its dictionary.
            if (_instance == null)
            {
                _instance = new MercenaryMgr();
            }
            return _instance;
        }
    }

    public bool HasMercenary
    {
        get
        {
            // False both before the first sync (null) and after SetDefaultData clears the
            // dictionary.
            if(m_dicMercenaryData == null || m_dicMercenaryData.Count == 0)
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Merges a server batch into the dictionary by thisid: existing entries are replaced with the
    /// new object, new ones are added, and entries missing from the batch are kept, so this never
    /// removes a mercenary. Within one batch a repeated thisid ends up holding the last copy.
    /// </summary>
    public void UpdateMercenaryList(List<ProtoCmd.MercenaryData> _data)
    {
        if(m_dicMercenaryData == null)
        {
            m_dicMercenaryData = new Dictionary<uint, ProtoCmd.MercenaryData>();
        }

        if(_data.Count != 0)
        {
            foreach(ProtoCmd.MercenaryData data in _data)
            {
                if(m_dicMercenaryData.ContainsKey(data.base_data.thisid))
                {
                    m_dicMercenaryData[data.base_data.thisid] = data;
                }
                else
                {
                    m_dicMercenaryData.Add(data.base_data.thisid, data);
                }
            }
        }
    }

    /// <summary>
    /// Looks up an owned mercenary by its config base id rather than its instance id: each record's
    /// base_data.id is mapped through DictMgr to a config row and compared on m_iBaseid. Records
    /// whose id has no config row are skipped, and the first match in dictionary order is returned.
    /// </summary>
    public ProtoCmd.MercenaryData GetMercenary(uint m_baseid)
    {
        if(m_dicMercenaryData == null)
        {
            return null;
        }

        DictMgr dict = DictMgr.GetInstance();
        foreach(ProtoCmd.MercenaryData data in m_dicMercenaryData.Values)
        {
            if(dict.m_dicMercenaryData.ContainsKey(data.base_data.id))
            {
                MercenaryCsvData dataCsv = dict.m_dicMercenaryData[data.base_data.id];
                if(dataCsv.m_iBaseid == m_baseid)
                {
                    return data;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Spawns the given owned mercenary beside the main actor, but only while in the main city and
    /// only if thisid is in the local dictionary; otherwise nothing happens. The map entry is built
    /// from the cached base_data fields.
    /// </summary>
    public void EnterMercenaryToMainCity(uint thisid)
    {
        if(GlobalRuntimeDataMgr.GetInstance().IsInMainCity() && m_dicMercenaryData != null && m_dicMercenaryData.Count > 0)
        {
            foreach(ProtoCmd.MercenaryData data in m_dicMercenaryData.Values)
            {
                if(data.base_data.thisid == thisid)
                {
                    ProtoCmd.MapMercenaryData mapData = new ProtoCmd.MapMercenaryData();
                    mapData.Base = new ProtoCmd.MapEntryBase();
                    mapData.Base.id = thisid;
                    mapData.id = data.base_data.id;
                    mapData.level = data.base_data.level;
                    mapData.state = data.base_data.state;
                    mapData.step = data.base_data.step;
                    mapData.max_hp = 1;
                    LansquenetManager.Instance.MercenaryEnter(mapData, PlayerManager.Instance.m_uintMainActorId);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Same base-id match as GetMercenary, but over map entries supplied by the caller, using
    /// MapMercenaryData.id as the config key; returns null for a null or empty list.
    /// </summary>
    public ProtoCmd.MapMercenaryData GetMercenaryMapData(uint m_baseid, List<ProtoCmd.MapMercenaryData> _list)
    {
        if(_list == null || _list.Count == 0)
        {
            return null;
        }

        DictMgr dict = DictMgr.GetInstance();
        foreach(ProtoCmd.MapMercenaryData data in _list)
        {
            if(dict.m_dicMercenaryData.ContainsKey(data.id))
            {
                MercenaryCsvData dataCsv = dict.m_dicMercenaryData[data.id];
                if(dataCsv.m_iBaseid == m_baseid)
                {
                    return data;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Toggles battle state through a server request; the local record is not changed here. A
    /// fighting mercenary is always sent back to the null state. Otherwise, with none fighting the
    /// request goes straight out; with exactly one, the main player must reach the
    /// SECOND_MERCENARY_LEVEL global value or tip 1394 shows; at MAX_FIGHT_MERCENARY_COUNT or more
    /// the call returns silently. An unknown thisid does nothing.
    /// </summary>
    public void SetMercenaryFight(uint thisid)
    {
        if(m_dicMercenaryData.ContainsKey(thisid))
        {
            ProtoCmd.MercenaryData data = m_dicMercenaryData[thisid];
            if(data.base_data.state == (uint)ProtoCmd.MercenaryState.MercenaryState_Battle)
            {
                MercenaryNetwork.Instance.SetmercenaryState(thisid, ProtoCmd.MercenaryState.MercenaryState_Null);
            }
            else
            {
                int fightMercenaryCount = GetFightMercenaryCount();
                // Example: one mercenary already fighting, player level 20 and a configured 30
                // gives the tip and no request; at level 30 the request is sent.
                if(fightMercenaryCount == 1)
                {
                    int level = GlobalValueMgr.GetInt("SECOND_MERCENARY_LEVEL");
                    FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
                    if(prop.level < level)
                    {
                        TipsMessageMgr.GetInstance().DisplayTipsById(1394);
                        return;
                    }
                }
                else if(fightMercenaryCount >= MAX_FIGHT_MERCENARY_COUNT)
                {
                    return;
                }
                MercenaryNetwork.Instance.SetmercenaryState(thisid, ProtoCmd.MercenaryState.MercenaryState_Battle);
            }
        }
    }

    public uint GetOfflineExp(ProtoCmd.MercenaryData info)
    {
        return info.base_data.offline_exp;
    }

    /// <summary>
    /// Returns 0 when the stage can be raised, -2 when the mercenary is below the stage cap with at
    /// least four slot entries but some slot is empty (item_id 0), and -1 otherwise: unknown
    /// thisid, step at or above MAX_STAGE, or fewer than four slot entries.
    /// </summary>
    public int CheckCanUpgradeStage(uint thisid)
    {
        if(m_dicMercenaryData.ContainsKey(thisid))
        {
            ProtoCmd.MercenaryData data = m_dicMercenaryData[thisid];
            // Example: with MAX_STAGE 10, step 10 returns -1 before the item slots are looked at.
            if(data.base_data.step >= MAX_STAGE)
            {
                return -1;
            }
            if(data.item_data.item.Count < 4)
            {
                return -1;
            }

            bool allItemOn = true;
            foreach(ProtoCmd.MercenaryItem item in data.item_data.item)
            {
                if(item.item_id == 0)
                {
                    allItemOn = false;
                    break;
                }
            }

            if(!allItemOn)
            {
                return -2;
            }
            return 0;
        }
        return -1;
    }

    /// <summary>
    /// Takes a config id, not an instance id. Returns -3 if the id has no config row, -2 if the bag
    /// holds fewer of that row's change-life item than the row asks for, else 0; ownership is not
    /// checked here, checkMercenaryCanRecruit does that.
    /// </summary>
    public int CheckCanRecruit(uint _mid)
    {
        DictMgr dict = DictMgr.GetInstance();
        MercenaryCsvData dataCfg = null;
        if(dict.m_dicMercenaryData.ContainsKey(_mid))
        {
            dataCfg = dict.m_dicMercenaryData[_mid];
        }

        if(dataCfg == null)
        {
            return -3;
        }
        int itemid = dataCfg.m_iChangeLifeItemId;
        int itemCount = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(itemid);
        if(itemCount < dataCfg.m_iChangeLifeItemCount)
        {
            return -2;
        }
        return 0;
    }

    /// <summary>
    /// True when some equipment slot defined for this mercenary's base id and current step is not
    /// holding its configured item, that item's use level is within the mercenary's level, and the
    /// bag holds at least one. Slot i counts as filled only if an item entry has index i and the
    /// matching item id. Returns false when no slot config exists for the base id and step pair.
    /// </summary>
    public bool CheckHasEquipment(ProtoCmd.MercenaryData info)
    {
        DictMgr dict = DictMgr.GetInstance();

        MercenaryCsvData mercenaryCfg = dict.m_dicMercenaryData[info.base_data.id];
        uint key = MercenaryArmsPos.GetKey(mercenaryCfg.m_iBaseid, info.base_data.step);
        MercenaryArmsPos posCfg = null;
        if(dict.m_dicMercenaryArmsData.ContainsKey(key))
        {
            posCfg = dict.m_dicMercenaryArmsData[key];
        }
        if(posCfg == null)
        {
            return false;
        }

        ProtoCmd.MercenaryItemData itemData = info.item_data;
        for(int i = 0; i < posCfg.m_arrayPosition.Length; i++)
        {
            int armsId = posCfg.m_arrayPosition[i];
            bool hasEquipment = false;
            for(int j = 0; j < itemData.item.Count; j++)
            {
                if(itemData.item[j].index == i && itemData.item[j].item_id == armsId)
                {
                    hasEquipment = true;
                    break;
                }
            }
            if(hasEquipment)
            {
                continue;
            }

            // Slots whose item needs a higher level are skipped rather than failing, so a later
            // slot can still give true.
            ItemData data = GlobalDataMgr.instance.ItemDic[armsId];
            if(data.m_iUseLv > info.base_data.level)
            {
                continue;
            }
            int count = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(armsId);
            if(count > 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Checks whether an owned mercenary can move to its next config row (m_iNextMid). In order:
    /// level must reach the current row's m_iMaxLv (-1), a next row must exist (-3), and the bag
    /// must hold the next row's change-life item count (-2); otherwise 0. An unknown thisid logs an
    /// error and also returns -3. With prompt true each failure shows its tip; the prompt helpers
    /// pass false and stay silent.
    /// </summary>
    public int CheckCanChangeLife(uint thisid, bool prompt = false)
    {
        if(m_dicMercenaryData != null && m_dicMercenaryData.ContainsKey(thisid))
        {
            DictMgr dict = DictMgr.GetInstance();

            ProtoCmd.MercenaryData info = m_dicMercenaryData[thisid];
            MercenaryCsvData dataCurrent = DictMgr.GetInstance().m_dicMercenaryData[info.base_data.id];
            if (info.base_data.level < dataCurrent.m_iMaxLv)
            {
                if(prompt)
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById(1387);
                }
                return -1;
            }

            MercenaryCsvData dataNext = null;
            if (dict.m_dicMercenaryData.ContainsKey(dataCurrent.m_iNextMid))
            {
                dataNext = dict.m_dicMercenaryData[dataCurrent.m_iNextMid];
            }

            if(dataNext == null)
            {
                if (prompt)
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById(1385);
                }
                return -3;
            }
            // The cost comes from the next row, not the current one: the item and count needed to
            // reach a tier are the same fields CheckCanRecruit reads on the row being recruited.
            int itemid = dataNext.m_iChangeLifeItemId;
            int itemCount = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(itemid);
            if(itemCount < dataNext.m_iChangeLifeItemCount)
            {
                if(prompt)
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById(1384);
                }
                return -2;
            }

            return 0;
        }
        Debug.LogError("no find mercenaryid in list: "+thisid);
        return -3;
    }

    //出站佣兵数量
    public int GetFightMercenaryCount()
    {
        // Reads the cached state only, so a SetMercenaryFight request whose result has not yet
        // come back in a sync is not counted.
        int count = 0;
        if( m_dicMercenaryData == null || m_dicMercenaryData.Count == 0)
        {
            return count;
        }

        foreach(ProtoCmd.MercenaryData data in m_dicMercenaryData.Values)
        {
            if(data.base_data.state == (uint)ProtoCmd.MercenaryState.MercenaryState_Battle)
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// Cached shader for mercenary display models. If Shader.Find fails the field stays null, so
    /// every later access searches again and logs the error again.
    /// </summary>
    private Shader _mercenaryShader;
    public Shader MercenaryShader
    {
        get
        {
            if(_mercenaryShader == null)
            {
                _mercenaryShader = Shader.Find("ShaderLevel/SL_05(04-07)_AlphaCutout");
                if(_mercenaryShader == null)
                {
                    Debug.LogError("load shader error");
                }
            }
            return _mercenaryShader;
        }
    }

    /// <summary>
    /// Builds a standalone animated display model from Prefabs/Monster/&lt;name&gt;. The object
    /// holding the first SkinnedMeshRenderer is detached from the prefab instance and given a new
    /// Animator with the prefab's avatar, root motion off and the view prop's
    /// undergroundController_AI; the rest of the instance is then destroyed. Returns null if the
    /// prefab did not load.
    /// </summary>
    public GameObject GenerateMercenaryViewModelObj(string m_strModel)
    {
        string strPrefabPath = "Prefabs/Monster/" + m_strModel;
        GameObject monsterAIGameObj = CommonTool.AddGameObject(strPrefabPath, null, string.Empty);
        if (monsterAIGameObj != null)
        {
            SkinnedMeshRenderer meshRender = monsterAIGameObj.GetComponentInChildren<SkinnedMeshRenderer>();
            GameObject meshGameObj = meshRender.transform.parent.gameObject;
            if(MercenaryShader != null)
            {
                // Reading .material gives each renderer its own material instance, so the shader
                // swap does not change the shared asset.
                SkinnedMeshRenderer[] meshRenderArray = monsterAIGameObj.GetComponentsInChildren<SkinnedMeshRenderer>();
                if(meshRenderArray != null)
                {
                    for(int i = 0; i < meshRenderArray.Length; i++)
                    {
                        meshRenderArray[i].material.shader = MercenaryShader;
                    }
                }
            }
            // Detaching must come before the Destroy below, or the returned object would be
            // destroyed with its old root; with no parent, the zeroed local position is the world
            // origin.
            meshGameObj.transform.parent = null;
            meshGameObj.transform.localPosition = Vector3.zero;

            // Avatar and view prop are read from the instance before it is destroyed.
            Animator prefabAnimator = monsterAIGameObj.GetComponent<Animator>();
            Avatar avatar = prefabAnimator.avatar;

            EntityViewProp viewProp = monsterAIGameObj.GetComponent<EntityViewProp>();
            Animator newAnimator = meshGameObj.AddComponent<Animator>();
            newAnimator.avatar = avatar;
            newAnimator.applyRootMotion = false;
            newAnimator.runtimeAnimatorController = viewProp.undergroundController_AI;

            GameObject.Destroy(monsterAIGameObj);
            return meshGameObj;
        }
        return null;
    }

    /// <summary>
    /// Stars are drawn by stretching one sprite 69 units wide per star, e.g. 3 stars give an x
    /// scale of 207. A count of 0 hides the sprite, while the scale is still set to 0.
    /// </summary>
    public void SetStarCount(UISprite sprite, int count)
    {
        sprite.enabled = count == 0 ? false : true;

        Vector3 scaleV = sprite.transform.localScale;
        float dx = 69;
        scaleV.x = dx * count;
        sprite.transform.localScale = scaleV;
    }

    /// <summary>
    /// Turns a total stage into a '+n' suffix within its tier. Tier starts are 1 + (1 + ... +
    /// (i-1)) for i from MAX_STAGE/2 down to 1; with MAX_STAGE 10 they are 11, 7, 4, 2, 1. The
    /// largest start not above stage is subtracted: stage 8 gives 8-7, i.e. '+1'. Stage 7 leaves 0
    /// and gives an empty string; stage 0 matches no start and also gives an empty string.
    /// </summary>
    public string GetStageAddCount(int stage)
    {
        int baseCount = 0;
        for (int i = MAX_STAGE/2; i >= 1; i--)
        {
            int sum = 1;
            for (int j = 1; j < i; j++)
            {
                sum += j;
            }
            if (stage >= sum)
            {
                baseCount = sum;
                break;
            }
        }
        int curStage = stage - baseCount;
        if (curStage > 0)
        {
            return "+" + curStage;
        }
        return string.Empty; 
    }

    /// <summary>
    /// True if the bag holds any of the items in costItemid; stops at the first one found.
    /// </summary>
    public bool CheckHasExpMedicine()
    {
        bool has = false;
        for (int i = 0; i < costItemid.Length; i++)
        {
            int count = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(costItemid[i]);
            if (count > 0)
            {
                has = true;
                break;
            }
        }
        return has;
    }

    /// <summary>
    /// Red-dot test for one mercenary, stopping at the first reason found. CheckCanChangeLife is
    /// called without prompt, so no tips appear while checking.
    /// </summary>
    public bool CheckMercenaryPrompt(ProtoCmd.MercenaryData info)
    {
        //1.离线经验
        uint exp = GetOfflineExp(info);
        if (exp > 0)
        {
            return true;
        }

        //2有未装备的装备
        if (CheckHasEquipment(info))
        {
            return true;
        }

        //3.可以转生
        int result = CheckCanChangeLife(info.base_data.thisid);
        if (result == 0)
        {
            return true;
        }
        //升阶
        result = CheckCanUpgradeStage(info.base_data.thisid);
        if (result == 0)
        {
            return true;
        }

        return false;
    }

    #region logic

    /// <summary>
    /// The check* helpers turn the per-mercenary tests into 1/0 flags over every owned mercenary,
    /// returning 1 at the first hit and 0 when nothing is loaded.
    /// </summary>
    private int checkMercenaryHasOfflineExp()
    {
        if (m_dicMercenaryData == null || m_dicMercenaryData.Count == 0)
        {
            return 0;
        }

        int result = 0;

        foreach (ProtoCmd.MercenaryData itemData in m_dicMercenaryData.Values)
        {
            uint exp = GetOfflineExp(itemData);
            if (exp > 0)
            {
                result = 1;
                break;
            }
        }

        return result;
    }

    private int checkMercenaryHasEquipement()
    {
        if (m_dicMercenaryData == null || m_dicMercenaryData.Count == 0)
        {
            return 0;
        }

        int result = 0;

        foreach (ProtoCmd.MercenaryData itemData in m_dicMercenaryData.Values)
        {
            if (CheckHasEquipment(itemData))
            {
                result = 1;
                break;
            }
        }

        return result;
    }

    private int checkMercenaryCanChangeLife()
    {
        if (m_dicMercenaryData == null || m_dicMercenaryData.Count == 0)
        {
            return 0;
        }

        int result = 0;

        foreach (ProtoCmd.MercenaryData itemData in m_dicMercenaryData.Values)
        {
            if (CheckCanChangeLife(itemData.base_data.thisid) == 0)
            {
                result = 1;
                break;
            }
        }

        return result;
    }

    private int checkMercenaryCanUpgradeStage()
    {
        int result = 0;

        if (m_dicMercenaryData == null || m_dicMercenaryData.Count == 0)
        {
            return result;
        }

        foreach (ProtoCmd.MercenaryData itemData in m_dicMercenaryData.Values)
        {
            if (CheckCanUpgradeStage(itemData.base_data.thisid) == 0)
            {
                result = 1;
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// This helper walks the config table instead of the owned mercenaries. It considers rows with
    /// m_iChangeLifeCount equal to 1 whose base id the player does not own yet, and returns 1 if
    /// any of them passes CheckCanRecruit. It gives a result even when nothing is owned.
    /// </summary>
    private int checkMercenaryCanRecruit()
    {
        DictMgr dict = DictMgr.GetInstance();

        int result = 0;
        foreach (MercenaryCsvData dataCfg in dict.m_dicMercenaryData.Values)
        {
            if (dataCfg.m_iChangeLifeCount != 1)
            {
                continue;
            }
            ProtoCmd.MercenaryData info = GetMercenary(dataCfg.m_iBaseid);
            if (info != null)
            {
                continue;
            }
            if (CheckCanRecruit(dataCfg.m_id) == 0)
            {
                result = 1;
                break;
            }
        }
        return result;
    }

    #endregion logic 


    #region override

    /// <summary>
    /// Maps a prompt subtype to its helper; subtypes not listed here return 0.
    /// </summary>
    public override int CheckSubFunctionPrompt(PromptSubType type)
    {
        int result = 0;

        switch (type)
        {
            case PromptSubType.MercenaryOfflineExp:
                {
                    result = checkMercenaryHasOfflineExp();
                }
                break;
            case PromptSubType.MercenaryCanChangeLife:
                {
                    result = checkMercenaryCanChangeLife();
                }
                break;
            case PromptSubType.MercenaryCanRecruit:
                {
                    result = checkMercenaryCanRecruit();
                }
                break;
            case PromptSubType.MercenaryHasEquip:
                {
                    result = checkMercenaryHasEquipement();
                }
                break;
            case PromptSubType.MercenaryUpgradeStage:
                {
                    result = checkMercenaryCanUpgradeStage();
                }
                break;
            default:
                break;
        }

        return result;
    }

    /// <summary>
    /// UpdatePromptData comes from BaseLogic; the main city icon and the current frame are
    /// refreshed only when the caller asks for it and the data reports a change.
    /// </summary>
    public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {
        bool update = UpdatePromptData(wId);
        if (updateUI && update)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT);
            UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
        }
    }

    /// <summary>
    /// Leaves updateUI false, so the prompt data is refreshed without messaging the UI.
    /// </summary>
    public override void UpdatePrompt()
    {
        UpdatePromptByWndID(EnWndID.eMercenary);
    }

    /// <summary>
    /// Empties the mercenary dictionary but keeps the object, so HasMercenary turns false;
    /// m_mercenaryAttrList is left as it was.
    /// </summary>
    public override void SetDefaultData()
    {
        if (m_dicMercenaryData != null)
        {
            m_dicMercenaryData.Clear();
        }
    }

    #endregion override

    /// <summary>
    /// True only for weapon-type items with the mercenary-item subtype.
    /// </summary>
    public bool IsArmsProp(ItemData itemData)
    {
        if (itemData.m_Type == (long)ProtoCmd.ItemTarget.WEAPON
            && itemData.m_SubType == (long)ProtoCmd.WeaponType.MERCENARY_ITEM
            )
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns the last fetter entry in fetter.m_lst whose listed base ids all appear in the given
    /// map entries and meet its condition. Change-life entries need the config m_iChangeLifeCount
    /// to be at least m_iConditionValue, level entries need level at least that value, and other
    /// condition types need only presence. An entry with no ids counts as reached. Returns null if
    /// none qualify.
    /// </summary>
    public MercenaryFetterData GetReachItem(List<ProtoCmd.MapMercenaryData> _list, MercenaryFetterList fetter)
    {
        MercenaryMgr dataMgr = MercenaryMgr.Instance;
    
        int count = fetter.m_lst.Count;
        // Example: entries needing levels 10, 20 and 30 in that order, with all members at level
        // 25, make the 30 entry fail, so the 20 entry is returned.
        for (int i = count-1; i >= 0; i--)
        {
            bool reach = true;
            MercenaryFetterData data = fetter.m_lst[i];

            foreach (UInt32 id in data.m_arrayMercenaryId)
            {
                ProtoCmd.MapMercenaryData mercenaryInfo = dataMgr.GetMercenaryMapData(id, _list);
                if (mercenaryInfo == null)
                {
                    reach = false;
                    break;
                }
                if (data.m_iConditionType == (int)ProtoCmd.MercenaryFetterType.CONIDTION_TYPE_CHANGE_LIFE)
                {
                    // A map entry whose id has no config row passes the change-life test here.
                    if (DictMgr.GetInstance().m_dicMercenaryData.ContainsKey(mercenaryInfo.id))
                    {
                        var dataCfg = DictMgr.GetInstance().m_dicMercenaryData[mercenaryInfo.id];
                        int mChangeLife = dataCfg.m_iChangeLifeCount;
                        if (mChangeLife < data.m_iConditionValue)
                        {
                            reach = false;
                            break;
                        }
                    }
                }
                else if (data.m_iConditionType == (int)ProtoCmd.MercenaryFetterType.CONDITION_TYPE_LEVEL)
                {
                    if(mercenaryInfo.level < data.m_iConditionValue)
                    {
                        reach = false;
                        break;
                    }
                }
            }

            if (reach)
            {
                return data;
            }
        }

        return null;
    }

    /// <summary>
    /// Same backward scan as the other overload, but checks the player's owned mercenaries through
    /// GetMercenary and base_data instead of a map list.
    /// </summary>
    public MercenaryFetterData GetReachItem(MercenaryFetterList fetter)
    {
        MercenaryMgr dataMgr = MercenaryMgr.Instance;

        int count = fetter.m_lst.Count;
        for (int i = count - 1; i >= 0; i--)
        {
            bool reach = true;
            MercenaryFetterData data = fetter.m_lst[i];

            foreach (UInt32 id in data.m_arrayMercenaryId)
            {
                ProtoCmd.MercenaryData mercenaryInfo = dataMgr.GetMercenary(id);
                if (mercenaryInfo == null)
                {
                    reach = false;
                    break;
                }
                if (data.m_iConditionType == (int)ProtoCmd.MercenaryFetterType.CONIDTION_TYPE_CHANGE_LIFE)
                {
                    var dataCfg = DictMgr.GetInstance().m_dicMercenaryData[mercenaryInfo.base_data.id];
                    int mChangeLife = dataCfg.m_iChangeLifeCount;
                    if (mChangeLife < data.m_iConditionValue)
                    {
                        reach = false;
                        break;
                    }
                }
                else if (data.m_iConditionType == (int)ProtoCmd.MercenaryFetterType.CONDITION_TYPE_LEVEL)
                {
                    if (mercenaryInfo.base_data.level < data.m_iConditionValue)
                    {
                        reach = false;
                        break;
                    }
                }
            }

            if (reach)
            {
                return data;
            }
        }

        return null;
    }


}
