/*
 * Holds the player's pet state in one shared instance and builds the follower model that trails
 * the main character. PetDic is the central store, keyed by pet id; InitPetDic and UpdatePetDic
 * fill it, and CreateSprite, GetFightPetData and JudgeIfCanEvolve read it. CreateSprite finds the
 * pet whose id equals iFightPetId, spawns its prefab through CreateSpriteForOtherPlayer and hands
 * the object to SpriteFollow, which moves it toward an anchor parented under the player every
 * frame. The friend-ordering group runs in sequence: SortedIfFreeTrainFriend splits the friends,
 * the two Sorted...ListFriend methods order each half, SortedLastDicFriend merges them, and
 * ClearMultiFriendDataList resets their shared dictionaries and counters. The prompt overrides
 * turn JudgeIfCanFreeTrain and JudgeIfCanEvolve into 0/1 flags for the main UI.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;

using ProtoBuf;
using UnityEngine;
class SpriteDataMgr : BaseLogic
{
    /// <summary>
    /// Created on the first GetInstance call; the methods below reach their own fields through
    /// GetInstance().
    /// </summary>
    private static SpriteDataMgr Instance;

    /// <summary>
    /// Lists A to E are filled by AddCurSpiritLevel for pet ids 1 to 5 in that order, each holding
    /// at most one value encoded as level + quality * 100.
    /// </summary>
    public List<int> list_CurSpiritALevel = new List<int>();    //3_皮_星叶虫
    public List<int> list_CurSpiritBLevel = new List<int>();    //1_骨_活体虾
    public List<int> list_CurSpiritCLevel = new List<int>();    //5_血_丸丸蛋
    public List<int> list_CurSpiritDLevel = new List<int>();    //2_肉_奇异蜥蜴
    public List<int> list_CurSpiritELevel = new List<int>();    //4_神经_麦角虫

    //宠物信息列表
    public int iTrainValue = 0;
    public List<ProtoCmd.PetData> PetList = new List<ProtoCmd.PetData>();
    public int iSelFriendId = 0;
    /// <summary>
    /// Keyed by (int)PetData.id, so each pet id has one entry and newer data replaces older.
    /// </summary>
    public Dictionary<int, ProtoCmd.PetData> PetDic = new Dictionary<int, ProtoCmd.PetData>();
    public Queue<ProtoCmd.PetData> UpdatePetQueu = new Queue<ProtoCmd.PetData>();
    /// <summary>
    /// A nonzero value makes CheckHasNewSprite return 1.
    /// </summary>
    public uint m_uNewSpritebaseId = 0;
    public uint m_uNewSpriteAniId = 0;
    public uint CurrentSpriteId = 0;
    public ProtoCmd.PetData CurPetData = null;
    public bool isFight = false;
    /// <summary>
    /// Compared against PetData.id in CreateSprite and GetFightPetData to pick the fighting pet.
    /// </summary>
    public int iFightPetId = 0;
    public int iOtherPersonPetId = 0;
    /// <summary>
    /// The follower spawned for the main actor; CreateSprite replaces it and BackSpriteModel
    /// destroys it.
    /// </summary>
    public GameObject SpriteModel = null;
    public List<GameObject> list_CurEffect = new List<GameObject>();

    #region 无限寻伴
    //判断寻伴的特化
    private Dictionary<int, ProtoCmd.FriendData> enableFreeTrainFriend = new Dictionary<int, ProtoCmd.FriendData>();
    /// <summary>
    /// Sorted dictionaries are keyed by extraction order, 0 first, and are read back in reverse by
    /// SortedLastDicFriend.
    /// </summary>
    private Dictionary<int, ProtoCmd.FriendData> sortedEnableFreeFriend = new Dictionary<int, ProtoCmd.FriendData>();
    private Dictionary<int, ProtoCmd.FriendData> unableFreeTrainFriend = new Dictionary<int, ProtoCmd.FriendData>();
    private Dictionary<int, ProtoCmd.FriendData> sortedUnableFreeFriend = new Dictionary<int, ProtoCmd.FriendData>();

    public Dictionary<int, ProtoCmd.FriendData> SortedFriendData = new Dictionary<int, ProtoCmd.FriendData>();
    /// <summary>
    /// iSortedNoFree and iSortedFree are the next keys to write in the sorted dictionaries;
    /// iNoFreeCount and iFreeCount snapshot the split sizes and stay fixed as loop bounds while
    /// entries are removed.
    /// </summary>
    private int iSortedNoFree = 0;
    private int iSortedFree = 0;
    private int iNoFreeCount = 0;
    private int iFreeCount = 0;
    #endregion

    public static SpriteDataMgr GetInstance()
    {
        if (Instance == null)
        {
            Instance = new SpriteDataMgr();
        }
        return Instance;
    }

    /// <summary>
    /// The setter shows a gain tip only when the value rises from a nonzero previous value, so the
    /// first load after a reset stays silent; e.g. 120 then 150 shows a tip with 30.
    /// </summary>
    public int iSoulSpiritValue
    {
        set
        {
            int lastValue = m_iSoulSpiritValue;
            m_iSoulSpiritValue = value;
            if (lastValue != 0 && m_iSoulSpiritValue > lastValue)
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(5000, LanguageMgr.Instance.GetText("AUTO_199"), m_iSoulSpiritValue - lastValue);
            }
        }
        get { return m_iSoulSpiritValue; }
    }
    private int m_iSoulSpiritValue = 0;

    //判断幻兽创建到角色上
    public void CreateSprite()
    {
        // Keys equal pet ids, so at most one entry matches iFightPetId.
        if (GetInstance().PetDic.Count > 0)
        {
            foreach (KeyValuePair<int, ProtoCmd.PetData> kvp in GetInstance().PetDic)
            {
                if (kvp.Value.id == iFightPetId)
                {
                    EntityViewProp mainView = PlayerManager.Instance.GetMainActorView();
                    // The follow flag and pet id are set on the actor view before the model
                    // exists; OutSpriteModel and BackSpriteModel test this flag.
                    mainView.isFollow.isFollow = true;
                    mainView.isFollow.id = kvp.Key;
                    // The previous follower is removed first so the actor does not trail two
                    // models; its Destroy is deferred to the end of the frame, while SpriteModel
                    // is reassigned at once.
                    if (SpriteModel && SpriteModel.GetComponent<SpriteFollow>())
                    {
                        SpriteModel.GetComponent<SpriteFollow>().DestoryThisGameObject();
                    }
                    // The key is the pet id, e.g. 3, which CreateSpriteForOtherPlayer offsets to
                    // SpriteDic key 300003.
                    int iPetBaseId = (int)kvp.Key;
                    SpriteModel = CreateSpriteForOtherPlayer(PlayerManager.Instance.GetMainActorView().selfTransform, iPetBaseId, (int)kvp.Value.quality);
                    mainView.selfSprite = SpriteModel;
                }
            }
        }
    }

    //获取出战幻兽数据
    public ProtoCmd.PetData GetFightPetData()
    {
        // Returns null when no pet matches iFightPetId.
        ProtoCmd.PetData data = null;
        if (GetInstance().PetDic.Count > 0)
        {
            foreach (KeyValuePair<int, ProtoCmd.PetData> kvp in GetInstance().PetDic)
            {
                if (kvp.Value.id == iFightPetId)
                {    
                    data = kvp.Value;                
                }
            }
        }
        return data;
    }

    //创建幻兽
    public GameObject CreateSpriteForOtherPlayer(Transform playerTransform,int iBaseID,int quality)
    {
        GameObject SpriteModel = null;

        // Returns null when the transform is missing or the base id is 0, which is how callers
        // detect that nothing was spawned.
        if (playerTransform && iBaseID != 0)
        {
            //路径
            string spritePath = "Prefabs/Sprite/" + DictMgr.GetInstance().SpriteDic[iBaseID + 300000].GetResourceName((uint)quality ); //幻兽类资源
            SpriteModel = CommonTool.AddGameObject(spritePath, playerTransform.position, Vector3.one, Quaternion.identity);

            KGFUtility.SetLayerRecursively(SpriteModel, playerTransform.gameObject.layer);
            //添加跟随组件在特效上
            SpriteFollow follow = SpriteModel.GetComponent<SpriteFollow>();
            follow.Init(playerTransform);
        }
        return SpriteModel;
    }

    /// <summary>
    /// Unlike CreateSpriteForOtherPlayer, the base id is used as the SpriteDic key as given, with
    /// no 300000 offset, and no follow behaviour is set up.
    /// </summary>
    public GameObject CreateFightSpriteForPlayer(Transform parentTransform, int iBaseID, int quality)
    {
        GameObject spriteModel = null;

        if (parentTransform && iBaseID != 0)
        {
            //路径
            string spritePath = "Prefabs/Sprite/" + DictMgr.GetInstance().SpriteDic[iBaseID].GetResourceName((uint)quality); //幻兽类资源
            spriteModel = CommonTool.AddGameObject(spritePath, parentTransform.position, Vector3.one, Quaternion.identity);

            KGFUtility.SetLayerRecursively(spriteModel, parentTransform.gameObject.layer);
        }

        return spriteModel;
    }

    //初始化
    public void InitPetDic(List<ProtoCmd.PetData> list)
    {
        // Replaces the whole dictionary; a duplicate id later in the list overwrites the earlier
        // entry through UpdatePetDic.
        if (PetDic.Count > 0)
        {
            PetDic.Clear();
        }
        for (int i = 0; i < list.Count; i++)
        {
            if (!PetDic.ContainsKey((int)list[i].id))
            {
                PetDic.Add((int)list[i].id, list[i]);
            }
            else
            {
                UpdatePetDic(list[i]);
            }
        }
    }

    //检验peyList
    public bool IsNewPetData(ProtoCmd.PetData data)
    {
        // True when the id is not yet stored, i.e. the pet would be added rather than updated.
        if (PetDic.ContainsKey((int)data.id))
        {
            return false;
        }
        return true;
    }

    public void UpdatePetDic(ProtoCmd.PetData data)
    {
        // Inserts or overwrites, keyed by id.
        if (PetDic.ContainsKey((int)data.id))
        {
            PetDic[(int)data.id] = data;
        }
        else
        {
            PetDic.Add((int)data.id, data);
        }
    }

    //幻兽蛋Model地址
    public string GetSpriteEggPrefab(int spriteId)
    {
        string path = string.Empty;
        // Ids 6 to 8 reuse the id 1 egg; any other id yields an empty path.
        switch (spriteId)
        {
            case 1:
                path = "Prefabs/Sprite/Egg_xiongmaoren";
                break;
            case 2:
                path = "Prefabs/Sprite/Egg_baobaolong";
                break;
            case 3:
                path = "Prefabs/Sprite/Egg_dujiaoshou-3";

                break;
            case 4:
                path = "Prefabs/Sprite/Egg_wudushou";
                break;
            case 5:
                path = "Prefabs/Sprite/Egg_businiao";
                break;
            case 6:
            case 7:
            case 8:
                path = "Prefabs/Sprite/Egg_xiongmaoren";
                break;
        }
        return path;
    }

    public bool HasPet()
    {
        if (PetDic == null)
        {
            return false;
        }
        return PetDic.Count > 0;
    }

    public bool HasPet(int petid)
    {
        if (PetDic == null)
        {
            return false;
        }
        // Scans values instead of looking up the key; with PetDic keyed by id, both give the same
        // answer.
        foreach (var item in PetDic.Values)
        {
            if (item.id == petid)
            {
                return true;
            }
        }
        return false;
    }

    //幻兽Model地址
    public string GetSpritePrefab(int spriteId)
    {
        string path = string.Empty;
        // Ids 6 to 8 resolve through SpriteDic at quality 1 instead of a fixed path; unknown ids
        // yield an empty string.
        switch (spriteId)
        {

            case 1:
                path = "Prefabs/Sprite/Spirit_PandaA";
                break;
            case 2:
                path = "Prefabs/Sprite/Spirit_BaobaolongA";
                break;
            case 3:
               path = "Prefabs/Sprite/Spirit_DujiaoA";

                break;
            case 4:
                path = "Prefabs/Sprite/Spirit_WudushouA";
                break;
            case 5:
                path = "Prefabs/Sprite/Spirit_BusiBirdA";

                break;

            case 6:
            case 7:
            case 8:
                path = GetSpiritResPath(spriteId, 1);//1品质
                             break;
        }
        return path;
    }

    int GetCostEvolveId(uint spriteBaseId)
    {
        // Maps the base ids 300001 to 300005 to their paired ids; anything else gives 0.
        switch (spriteBaseId)
        {
            case 300001:
                return 1200005;
            case 300002:
                return 1200006;
            case 300003:
                return 1200007;
            case 300004:
                return 1200008;
            case 300005:
                return 1200009;
        }
        return 0;
    }

    #region 无限寻伴
    //判断是否可以无限寻伴
    public void SortedIfFreeTrainFriend()
    {
        // Friends with is_domesticate false go to the enable set, the rest to the unable set, each
        // keyed 0, 1, 2 in list order.
        int iAllFriendCount = FriendUIData.GetSingleton().m_listFriendData.Count;
        int iFriend,iNotFriend = 0;
        iFriend = 0;
        iNotFriend = 0;
        if(iAllFriendCount > 0)
        {
            for(int i = 0;i < iAllFriendCount;i ++)
            {
                //可无限寻伴
                if(!FriendUIData.GetSingleton().m_listFriendData[i].is_domesticate)
                {
                    enableFreeTrainFriend[iFriend] = FriendUIData.GetSingleton().m_listFriendData[i];
                    iFriend ++;
                }
                else
                {
                    unableFreeTrainFriend[iNotFriend] =  FriendUIData.GetSingleton().m_listFriendData[i] ;
                    iNotFriend ++;
                }
            }
        }
        // Counts are read from the dictionaries, so they include any entries still present from an
        // earlier run unless ClearMultiFriendDataList ran first.
        iNoFreeCount = unableFreeTrainFriend.Count;
        iFreeCount = enableFreeTrainFriend.Count;
    }

    //根据特化进行排序
    public void SortedFreeListFriend()
    {
        // Recursive selection sort: each call scans keys 0 to iFreeCount-1, keeps the present
        // entry with the largest domestication (>= lets a later key win ties), appends it to
        // sortedEnableFreeFriend, removes it, and recurses while entries remain. For domestication
        // 5, 9, 2 at keys 0, 1, 2 the sorted order is 9, 5, 2.
        int value = 0;
        int key = 0;
        if (iFreeCount > 0)
        {
            for (int i = 0; i < iFreeCount; i++)
            {
                if (enableFreeTrainFriend.ContainsKey(i) && enableFreeTrainFriend[i].domestication >= value)
                {
                    value = (int)enableFreeTrainFriend[i].domestication;
                    key = i;
                }

                // Extraction waits for the last index so the whole key range has been compared
                // first.
                if (i == iFreeCount - 1)
                {
                    // If every remaining key is above the loop range, key stays 0.
                    sortedEnableFreeFriend[iSortedFree] = enableFreeTrainFriend[key];
                    iSortedFree++;
                    if (enableFreeTrainFriend.ContainsKey(key))
                    {
                        enableFreeTrainFriend.Remove(key);
                    }

                    if (enableFreeTrainFriend.Count > 0)
                    {
                        SortedFreeListFriend();
                    }
                }
            }
        }
    }

    //无限伴侣
    public void SortedNoFreeListFirend()
    {
        // Same recursive selection as SortedFreeListFriend, applied to domesticated friends.
        int value = 0;
        int key = 0;
        if (iNoFreeCount > 0)
        {
            for (int i = 0; i < iNoFreeCount; i++)
            {
                if (unableFreeTrainFriend.ContainsKey(i) && unableFreeTrainFriend[i].domestication >= value)
                {
                    value = (int)unableFreeTrainFriend[i].domestication;
                    key = i;
                }

                if (i == iNoFreeCount - 1)
                {
                    sortedUnableFreeFriend[iSortedNoFree] = unableFreeTrainFriend[key];
                    iSortedNoFree++;
                    if (unableFreeTrainFriend.ContainsKey(key))
                    {
                        unableFreeTrainFriend.Remove(key);
                    }
                    if (unableFreeTrainFriend.Count > 0)
                    {
                        SortedNoFreeListFirend();
                    }
                }
            }
        }
    }

    //排序无限伴侣
    public void SortedLastDicFriend()
    {
        //优先无限
        int iNoFreeCount = sortedUnableFreeFriend.Count;
        int iFreeCount = sortedEnableFreeFriend.Count;
        int iSumCount = 0;

        //优先改伴侣
        if(iFreeCount > 0)
        {
            // Reads each sorted set from its last key down, so the descending 9, 5, 2 becomes 2,
            // 5, 9; free friends fill keys 0 upward and domesticated friends follow from the next
            // key.
            for(int i = iFreeCount;i > 0;i --)
            {
                SortedFriendData[iSumCount] = sortedEnableFreeFriend[i - 1];
                iSumCount ++;
            }
        }

        if(iNoFreeCount > 0)
        {
            for(int i = iNoFreeCount;i > 0;i --)
            {
                SortedFriendData[iSumCount] = sortedUnableFreeFriend[i - 1];
                iSumCount ++;
            }
        }

    }

    //退出重置排序
    public void ClearMultiFriendDataList()
    {
        // Empties all five dictionaries and zeroes the counters so the next split and sort start
        // again from key 0.
        if (SortedFriendData.Count > 0)
        {
            SortedFriendData.Clear();
        }
        if (sortedEnableFreeFriend.Count > 0)
        {
            sortedEnableFreeFriend.Clear();
        }
        if (sortedUnableFreeFriend.Count > 0)
        {
            sortedUnableFreeFriend.Clear();
        }
        if (enableFreeTrainFriend.Count > 0)
        {
            enableFreeTrainFriend.Clear();
        }
        if (unableFreeTrainFriend.Count > 0)
        {
            unableFreeTrainFriend.Clear();
        }
        iSortedFree = 0;
        iSortedNoFree = 0;
        iFreeCount = 0;
        iNoFreeCount = 0;
    }

    #endregion

    #region Sprite交互显手
    public string GetQuaName(int iQua)
    {
        string quaName = string.Empty;
        // Qualities 1 to 5 map to text; any other value returns an empty string.
        if (iQua == 1)
        {
            quaName = LanguageMgr.Instance.GetText("AUTO_50");
        }
        else if (iQua == 2)
        {
            quaName = LanguageMgr.Instance.GetText("AUTO_59");
        }
        else if (iQua == 3)
        {
            quaName = LanguageMgr.Instance.GetText("AUTO_60");
        }
        else if (iQua == 4)
        {
            quaName = LanguageMgr.Instance.GetText("AUTO_61");
        }
        else if (iQua == 5)
        {
            quaName = LanguageMgr.Instance.GetText("AUTO_62");
        }      

        return quaName;
    }

    /// <summary>
    /// 幻兽品质文本
    /// </summary>
    /// <param name="iQua"></param>
    /// <returns></returns>
    public string GetMythicalQuaName(int iQua)
    {
        string quaName = string.Empty;
        if (iQua == 1)
        {
            quaName = LanguageMgr.Instance.GetText("SUPERPET_YOUNIAN");
        }
        else if (iQua == 2)
        {
            quaName = LanguageMgr.Instance.GetText("SUPERPET_CHENGNIAN");
        }
        else if (iQua == 3)
        {
            quaName = LanguageMgr.Instance.GetText("SUPERPET_HUANHUA");
        }
        else if (iQua >= 4)
        {//冗余神兽情况
            quaName = LanguageMgr.Instance.GetText("SUPERPET_SHENSHOU");
        }
        return quaName;
    }

    /// <summary>
    /// 幻兽状态文本
    /// </summary>
    /// <param name="iQua"></param>
    /// <returns></returns>
    public string GetMythicalQuaState(int iQua)
    {
        string quaStateName = string.Empty;
        switch (iQua)
        {
            case 1:
                quaStateName = LanguageMgr.Instance.GetText("SUPERPET_YOUNIAN_SHAPE");
                break;
            case 2:
                quaStateName = LanguageMgr.Instance.GetText("SUPERPET_CHENGNIAN_SHAPE");
                break;
            case 3:
                quaStateName = LanguageMgr.Instance.GetText("SUPERPET_HUANHUA_SHAPE");
                break;
            case 4:
                quaStateName = LanguageMgr.Instance.GetText("SUPERPET_SHENSHOU_SHAPE");
                break;
            // Any value outside 1 to 3 gets the same text as 4.
            default:
                quaStateName = LanguageMgr.Instance.GetText("SUPERPET_SHENSHOU_SHAPE");
                break;
        }
        return quaStateName;
    }

    /// <summary>
    /// 获取幻兽品质与等级
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public string GetPetQuaStateStr(ProtoCmd.PetData data, bool bIfMythical = true)
    {
        string quaState = string.Empty;
        if (bIfMythical)
        {
            quaState = GetInstance().GetMythicalQuaName((int)data.quality);
        }
        else
        {
            quaState = GetInstance().GetQuaName((int)data.quality);
        }

        string levelTxt = string.Empty;
        // At level 0 the level text is empty, leaving the quality name followed by a single
        // trailing space.
        if (data.level > 0)
        {
            levelTxt = data.level.ToString() + LanguageMgr.Instance.GetText("GENERAL_0015");
        }
        string result = quaState + " " + levelTxt;
        return result;
    }

    /// <summary>
    /// 获取幻兽名称索引
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public int GetPetNameIndex(ProtoCmd.PetData data, bool bIfMythical = true)
    {
        int nameIndex = 0;
        if (bIfMythical)
        {
            // Mythical index is id * 1000 + level, e.g. id 3 level 12 gives 3012; quality 5 or
            // higher leaves it at 0.
            if (data.quality < 5u)
            {
                nameIndex = (int)data.id * 1000 + (int)data.level;
            }
        }
        else
        {
            if (data.quality < 5u)
            {
                // Normal index is id * 10 + quality, e.g. id 3 quality 2 gives 32; quality 5 or
                // more is capped at 4, giving 34.
                nameIndex = (int)data.id * 10 + (int)data.quality;
            }
            else
            {
                nameIndex = (int)data.id * 10 + 4;
            }
        }

        return nameIndex;
    }

    public string GetRoleIconName(uint untRole)
    {
        string roleIconName = string.Empty;
        // Only these three classes have an icon; any other class returns an empty string.
        switch ((RoleClass)untRole)
        {
            case RoleClass.ROLE_FIGHTER:
                roleIconName = "icon_head3_blue";
                break;
            case RoleClass.ROLE_ASSASSIN:
                roleIconName = "icon_head1_blue";
                break;
            case RoleClass.ROLE_ARCHER:
                roleIconName = "icon_head2_blue";
                break;
        }
        return roleIconName;
    }
    #endregion

    public void AddCurSpiritLevel(ProtoCmd.PetData data)
    {
        // Records only the first value seen per pet id, e.g. level 20 quality 3 stores 320; later
        // calls are ignored until SetDefaultData clears the lists.
        if (data.id == 1 && GetInstance().list_CurSpiritALevel.Count == 0)
        {
            GetInstance().list_CurSpiritALevel.Add( (int)data.level + (int)data.quality * 100 );
        }
        if (data.id == 2 && GetInstance().list_CurSpiritBLevel.Count == 0)
        {
            GetInstance().list_CurSpiritBLevel.Add((int)data.level + (int)data.quality * 100 );
        }
        if (data.id == 3 && GetInstance().list_CurSpiritCLevel.Count == 0)
        {
            GetInstance().list_CurSpiritCLevel.Add((int)data.level + (int)data.quality * 100 );
        }
        if (data.id == 4 && GetInstance().list_CurSpiritDLevel.Count == 0)
        {
            GetInstance().list_CurSpiritDLevel.Add((int)data.level + (int)data.quality * 100 );
        }
        if (data.id == 5 && GetInstance().list_CurSpiritELevel.Count == 0)
        {
            GetInstance().list_CurSpiritELevel.Add((int)data.level + (int)data.quality * 100);
        }
    }

    //浮动比例
    public string GetSpiritRate(float fRate)
    {
        string fRatetxt = string.Empty;

        // Thresholds are read with 0 as the fallback, and the bands are tested in turn, so a later
        // match overwrites an earlier one. With PET_RATE5 < PET_RATE4 < … < PET_RATE1, exactly one
        // band applies; if all read as 0, negative rates give AUTO_201 and the rest AUTO_206.
        if (fRate < GlobalValueMgr.GetInt("PET_RATE5", 0))
        {
            fRatetxt = LanguageMgr.Instance.GetText("AUTO_201");
        }
        if (fRate >= GlobalValueMgr.GetInt("PET_RATE5", 0) && fRate < GlobalValueMgr.GetInt("PET_RATE4", 0))
        {
            fRatetxt = LanguageMgr.Instance.GetText("AUTO_202");
        }
        if (fRate >= GlobalValueMgr.GetInt("PET_RATE4", 0) && fRate < GlobalValueMgr.GetInt("PET_RATE3", 0))
        {
            fRatetxt = LanguageMgr.Instance.GetText("AUTO_203");
        }
        if (fRate >= GlobalValueMgr.GetInt("PET_RATE3", 0) && fRate < GlobalValueMgr.GetInt("PET_RATE2", 0))
        {
            fRatetxt = LanguageMgr.Instance.GetText("AUTO_204");
        }
        if (fRate >= GlobalValueMgr.GetInt("PET_RATE2", 0) && fRate < GlobalValueMgr.GetInt("PET_RATE1", 0))
        {
            fRatetxt = LanguageMgr.Instance.GetText("AUTO_205");
        }
        if (fRate >= GlobalValueMgr.GetInt("PET_RATE1", 0))
        {
            fRatetxt = LanguageMgr.Instance.GetText("AUTO_206");
        }

        return fRatetxt;
    }

    //幻兽升级增加特性
    public int GetPetLevUpAttrIndex(ProtoCmd.PetData data)
    {
        int attrIndex = 0;
        int petLevel = (int)data.level;
        // Only the last digit of the level counts, e.g. id 2 level 37 gives 2 * 100 + 7 + 1 = 208,
        // and level 30 gives 201.
        attrIndex = petLevel % 10;
        attrIndex = (int)data.id * 100 + attrIndex + 1;
        return attrIndex;
    }

    public void OutSpriteModel(int id)
    {
        EntityViewProp mainView = PlayerManager.Instance.GetMainActorView();
        // Spawns only when the actor is not already following, so repeated calls do not stack
        // models.
        if (!mainView.isFollow.isFollow)
        {
             GetInstance().CreateSprite();
        }
    }

    public void BackSpriteModel()
    {
        EntityViewProp mainView = PlayerManager.Instance.GetMainActorView();
        if (mainView.isFollow.isFollow)
        {
            mainView.isFollow.isFollow = false;
            if (GetInstance().SpriteModel != null)
            {
                // DestroyImmediate removes the object within this call, unlike the deferred
                // Destroy in SpriteFollow, and the reference is cleared with it.
                GameObject.DestroyImmediate(GetInstance().SpriteModel);
                GetInstance().SpriteModel = null;
            }
        }
    }

    public int JudgeIfCanFreeTrain()
    {
        bool bIfCan = false;
        if (FriendUIData.GetSingleton().m_listFriendData.Count > 0)
        {
            // Uses the same test as SortedIfFreeTrainFriend: any friend that is not domesticated
            // makes this return 1.
            for (int i = 0; i < FriendUIData.GetSingleton().m_listFriendData.Count; i++)
            {
                if (!FriendUIData.GetSingleton().m_listFriendData[i].is_domesticate)
                {
                    bIfCan = true;
                }
            }
        }
        return bIfCan? 1 : 0;
    }

    //判断幻兽进化钱是否足够
    public bool JudgeIfCanEvolve()
    {
        bool bIfCan = false;
        ProtoCmd.PetData tempData = null;
        //进化灵魂,_已进化
        for (int i = 1; i <= 5; i++)
        {
            if (GetInstance().PetDic.ContainsKey(i))
            {
                tempData = GetInstance().PetDic[i];
            }
            else
            {
                continue;
            }

            if (tempData != null && tempData.quality < 5u)
            {
                int costSoulNum = DictMgr.GetInstance().SpiritNewDic[GetInstance().GetPetNameIndex(tempData, false)].iSoulCost;

                if (GetInstance().iSoulSpiritValue >= costSoulNum)
                {
                    bIfCan = true;
                }
            }
        }
        return bIfCan;
    }

    public string GetSpiritResPath(int iPetId,int iQua)
    {
        // Uses the same 300000 key offset as CreateSpriteForOtherPlayer.
        string sSpritePath = "Prefabs/Sprite/" + DictMgr.GetInstance().SpriteDic[iPetId + 300000].GetResourceName((uint)iQua); //幻兽类资源  
        return sSpritePath;
    }

    public int CheckHasNewSprite()
    {
        if(m_uNewSpritebaseId != 0)
        {
            return 1; //前往界面时第一次响应函数
        }
        return 0;
    }

    public override void SetDefaultData()
    {
        // Clears the pet and friend state; FriendUIData's friend list is emptied too, which also
        // empties the input to the friend sorting and to JudgeIfCanFreeTrain.
        m_uNewSpriteAniId = 0;
        m_uNewSpritebaseId = 0;
        CurrentSpriteId = 0;
        isFight = false;
        SpriteModel = null;
        // The backing field is written directly, so the setter's tip is skipped and the next
        // assignment sees a previous value of 0.
        m_iSoulSpiritValue = 0;

        list_CurSpiritALevel.Clear();
        list_CurSpiritBLevel.Clear();
        list_CurSpiritCLevel.Clear();
        list_CurSpiritDLevel.Clear();
        list_CurSpiritELevel.Clear();

        FriendUIData.GetSingleton().m_listFriendData.Clear();
        PetDic.Clear();
        PetList.Clear();
    }

    public override int CheckSubFunctionPrompt(PromptSubType type)
    {
        int iHasPrompt = 0;
        // Prompt types not listed here report 0.
        switch (type)
        {
            case PromptSubType.PetFreeHelp:
                iHasPrompt = JudgeIfCanFreeTrain();
                break;
            case PromptSubType.HasPetActive:
                iHasPrompt = JudgeIfCanEvolve() ? 1:0;
                break;
        }
        return iHasPrompt;
    }


    public override void UpdatePromptByWndID(EnWndID wId, bool updateUI = false)
    {
        // UI messages are sent only when the caller asks for a UI update and the refreshed data
        // reports something to show.
        bool bHasInfo = UpdatePromptData(wId);//更新数据
        if (updateUI && bHasInfo)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMainCity_Main, EnWndMsgID.WND_MSG_MAINUI_UPDATE_ICON_PROMPT, null);
            UIFrameMgr.GetInstance().UpdateCurUIFramePrompt();
        }
    }

    public override void UpdatePrompt()
    {
        // Refreshes data for both pet windows without pushing UI updates.
        this.UpdatePromptByWndID(EnWndID.eSpriter_Main, false);
        this.UpdatePromptByWndID(EnWndID.eSpriter_MagicFriend, false);
    }
}

/// <summary>
/// Trails a target each frame: it eases toward an anchor child of the target, turns toward it, and
/// destroys itself once the target is gone; until initialised it keeps trying to find an owner.
/// </summary>
class SpriteFollow : MonoBehaviour
{
    [HideInInspector]
    public Transform TargetObj;

    protected Animator avatar;
    private Transform selfTransform;
    private Transform anchorTransform;
    private bool m_bInit = false;

    //控制跟随速度的关键
    private float distance = 0f;

    //显示摆放的调整位置
    private Vector3 m_vecOffset = new Vector3(0.5f, 2.6f, -0.6f);
    //控制跟随速度
    private float speed = 7f;
    void Start()
    {
    }
    private void TryToInitSelf()
    {
        // Covers instances not set up through Init by taking the owner from a UniFightEffect on
        // the same object; Update retries this every frame until it succeeds.
        UniFightEffect tempEffect = this.GetComponent<UniFightEffect>();
        if (null != tempEffect)
        {
            this.Init(tempEffect.OwnerTransform);
        }
    }
    public void Init(Transform target)
    {
        TargetObj = target;
        m_bInit = true;
        selfTransform = this.transform;
        // Each Init adds a new empty child under the target as the anchor, so the anchor follows
        // the target and is destroyed with it.
        GameObject go = NGUITools.AddChild(TargetObj.gameObject);
        go.transform.localPosition = m_vecOffset;
        anchorTransform = go.transform;
    }
    
    void OnDisable()
    {
        // After re-enabling, Update only re-initialises through TryToInitSelf, so an object
        // without UniFightEffect stays idle.
        m_bInit = false;
    }
	// Update is called once per frame
	void Update () 
    {
        if (m_bInit)
        {
            if (TargetObj)
            {
                distance = Vector3.Distance(selfTransform.position, this.anchorTransform.position);
                selfTransform.position = Vector3.Lerp(selfTransform.position, this.anchorTransform.position, Time.deltaTime * speed);
                selfTransform.LookAt(this.anchorTransform.position);
                // Only yaw is kept; pitch and roll from LookAt are zeroed so the model stays
                // upright.
                selfTransform.eulerAngles = new Vector3(0, Mathf.LerpAngle(this.anchorTransform.eulerAngles.y, selfTransform.eulerAngles.y, distance), 0);
            }
            else
            {
                // A destroyed target evaluates false, so the follower removes itself.
                DestoryThisGameObject();
            }
        }
        else
        {
            TryToInitSelf();
        }
    }

    public void DestoryThisGameObject()
    {
        // Destroy takes effect at the end of the frame, not immediately.
        Destroy(this.gameObject);
    }
}
