/*
 * Drives one slot in a spirit or mythical-beast list: label text drawn from config tables, a 3D
 * preview model under goModelPos, and buttons that send window messages or network requests. Start
 * wires clicks by bIfMythicalAnimal, then shows the locked model and unowned text, both of which
 * return early once bIfGet is true. If InitSpiritInfo runs before Start, the unowned display is
 * skipped. After InitSpiritInfo marks the slot owned, the owner calls ChangeButtonState,
 * ChangeFightState or ChangeOtherFightState to set buttons from SpriteDataMgr's fight and pet
 * data. ReviseSkillInfo builds the format arguments that every skill description passes through.
 */
using ProtoBuf;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using DataCenter;

/// <summary>
/// 精灵和神兽的Item
/// </summary>
class ItemSprite : MonoBehaviour
{
    public int iSpriteId;                       //该item对应信息的ID
    public bool bIfMythicalAnimal;              //是否是神兽系列的精灵
    /// <summary>
    /// Indexed by ButtonKind: Fight 0, Work 1, LevUp 2, QuaUp 3; some prefabs hold fewer, which is
    /// why Work access is guarded by a length check.
    /// </summary>
    public GameObject[] buttons;                //精灵控制的四个按钮对象
    public UILabel[] labels;                    //标签组
    public GameObject goModelPos;               //精灵模型
    [HideInInspector]
    public bool bIfGet;                         //是否已经获得精灵/神兽
    /// <summary>
    /// bIfSel is declared but has no reads or writes in this class.
    /// </summary>
    private bool bIfSel;                        //是否是已选择的精灵
    /// <summary>
    /// Set by the state methods and read when the fight button is clicked, to choose between
    /// requesting assist and recalling it.
    /// </summary>
    private bool bIfFight;                      //是否在战斗
    /// <summary>
    /// Once true, clicks on the slot itself are ignored; no code in this class sets it back to
    /// false.
    /// </summary>
    private bool bIfNoClick;                    //是否不能点击

    [HideInInspector]
    public int iLev;
    [HideInInspector]
    public int iQua = 0;

    private enum ButtonKind
    { 
        Fight,
        Work,
        LevUp,
        QuaUp
    }
    
    private enum LabelKind
    { 
        Name,                   //名字标签
        QuaAndName,             //品级和品类标签
        Skill,                  //技能名标签
        SkillInfo,              //技能信息标签
        FightText,              //助战标签
        SpiritState,            //精灵状态标签
        GetText,                //获得标签
    }

    private System.Collections.ArrayList list_ShowSpiritObj = new System.Collections.ArrayList();           //3D形象的图片list
    private string strColor = "[00ff00]";              //改变技能描述颜色的时候用的
    /// <summary>
    /// Chosen by InitSpiritInfo; when true, ChangeFightState shows mining state instead of fight
    /// state.
    /// </summary>
    private bool isLegionMine = false;

    void Start()
    {
        if (!bIfMythicalAnimal)
        {
            addButtonEventListenerForSpirit();
        }
        else
        {
            addButtonEventListenerForMythicalPet();
        }

        // Runs after the listeners are hooked; both calls only act while bIfGet is still false.
        lockedModelSpirit();
        noGetSpiritInfo();
    }

    /// <summary>
    /// 给普通精灵的各个按钮添加点击事件
    /// </summary>
    private void addButtonEventListenerForSpirit()
    {
        UIEventListener.Get(gameObject).onClick += onClickChooseSpirit;
        UIEventListener.Get(buttons[(int)ButtonKind.Fight]).onClick += onClickRequestFightOrBack;
        // The Work listener is added only when a second button exists, since ButtonKind.Work is
        // index 1.
        if (buttons.Length >= 2)
        {
            UIEventListener.Get(buttons[(int)ButtonKind.Work]).onClick += onClickRequestWork;
        }
    }

    /// <summary>
    /// 给神兽的各个按钮添加点击事件
    /// </summary>
    private void addButtonEventListenerForMythicalPet()
    {
        UIEventListener.Get(gameObject).onClick += onClickChooseMythicalPet;
        UIEventListener.Get(buttons[(int)ButtonKind.Fight]).onClick += onClickRequestFightOrBack;
        UIEventListener.Get(buttons[(int)ButtonKind.LevUp]).onClick += onClickRequestGoOnLevUp;
    }

    /// <summary>
    /// 选择精灵
    /// </summary>
    /// <param name="go"></param>
    private void onClickChooseSpirit(GameObject go)
    {
        if (bIfNoClick)
        {
            return;
        }

        // The clicked slot's id is sent to clear the friend selection and then to refresh friend
        // help for this spirit; unowned slots only show a tip.
        if (bIfGet && (!bIfNoClick))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Main, EnWndMsgID.WND_MSG_FRIEND_CLEAR_SEL_FRIEND_ID, iSpriteId);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eFriend_Main, EnWndMsgID.WND_MSG_FRIEND_REFRESH_SPRITE_FRIEND_HELP, iSpriteId);
        }
        else
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(17007);
        }
    }

    /// <summary>
    /// 选择神兽
    /// </summary>
    /// <param name="go"></param>
    private void onClickChooseMythicalPet(GameObject go)
    {
        if (bIfNoClick)
        {
            return;
        }

        if (bIfGet && (!bIfNoClick))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_Main, EnWndMsgID.WND_MSG_PETS_CLEAR_SEL_PET_ID, iSpriteId);
        }
        else
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(1358);

            // Even an unowned beast opens the level-up page after the tip, unlike ordinary
            // spirits.
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_Main, EnWndMsgID.WND_MSG_PETS_SHOW_PET_LEVUP_PAGE, iSpriteId);
        }
    }

    /// <summary>
    /// 改变按钮状态
    /// </summary>
    public void ChangeButtonState(int iSelPetId = 0)
    {
        // Unowned slots keep whatever button layout they already have.
        if (false == bIfGet)
        {
            return;
        }

        if (!bIfMythicalAnimal)
        {
            if (SpriteDataMgr.GetInstance().iFightPetId == iSpriteId)
            {
                buttons[(int)ButtonKind.Fight].SetActive(false);
                labels[(int)LabelKind.SpiritState].gameObject.SetActive(true);
                bIfFight = true;
            }
            else
            {
                labels[(int)LabelKind.SpiritState].gameObject.SetActive(false);
                buttons[(int)ButtonKind.Fight].SetActive(true);
                labels[(int)LabelKind.FightText].text = LanguageMgr.Instance.GetText("AUTO_46");
                bIfFight = false;
            }
        }
        else
        {
            // For beasts, nothing but the LevUp button changes unless a selected pet id is given;
            // 0 means no selection.
            if (iSelPetId != 0)
            {
                if (iSpriteId == iSelPetId)
                {
                    if (SpriteDataMgr.GetInstance().iFightPetId == iSpriteId)
                    {
                        buttons[(int)ButtonKind.Fight].SetActive(false);
                        labels[(int)LabelKind.SpiritState].gameObject.SetActive(true);
                        bIfFight = true;
                    }
                    else
                    {
                        labels[(int)LabelKind.SpiritState].gameObject.SetActive(false);
                        buttons[(int)ButtonKind.Fight].SetActive(true);
                        labels[(int)LabelKind.FightText].text = LanguageMgr.Instance.GetText("AUTO_46");
                        bIfFight = false;
                    }
                }
                else
                {
                    // Unselected beasts hide both the fight button and state label, but bIfFight
                    // is still tracked so a later click sends the right request.
                    buttons[(int)ButtonKind.Fight].SetActive(false);
                    labels[(int)LabelKind.SpiritState].gameObject.SetActive(false);
                    if (SpriteDataMgr.GetInstance().iFightPetId == iSpriteId)
                    {
                        bIfFight = true;
                    }
                    else
                    {
                        bIfFight = false;
                    }
                }
            }

            // Every owned beast gets its LevUp button shown, whatever the selection.
            buttons[(int)ButtonKind.LevUp].SetActive(true);
        }
    }

    /// <summary>
    /// 重置精灵状态
    /// </summary>
    public void ResetSpiritState()
    {
        // Clearing bIfGet first lets lockedModelSpirit rebuild the locked model before the unowned
        // text is restored.
        bIfGet = false;
        lockedModelSpirit();
        resetNoGetSpiritInfo();
    }

    /// <summary>
    /// 当本人显示精灵库、神兽库时，改变精灵功能状态
    /// </summary>
    public void ChangeFightState()
    {
        // Viewing one's own collection disables slot clicks and hides the acquire text even for
        // unowned slots.
        bIfNoClick = true;
        labels[(int)LabelKind.GetText].gameObject.SetActive(false);

        if (!bIfGet)
        {
            return;
        }

        if(SpriteDataMgr.GetInstance().PetDic.ContainsKey(iSpriteId))
        {//保证我有精灵
            ProtoCmd.PetData _petdata = SpriteDataMgr.GetInstance().PetDic[iSpriteId];
            // In mining mode the fight button is always hidden; the pet's is_mine flag picks
            // between a busy label and the Work button.
            if (isLegionMine)
            {
                if (_petdata.is_mine)
                {//挖矿中
                    buttons[(int)ButtonKind.Fight].SetActive(false);
                    if (buttons.Length >= 2) buttons[(int)ButtonKind.Work].SetActive(false);
                    labels[(int)LabelKind.SpiritState].gameObject.SetActive(true);
                    labels[(int)LabelKind.SpiritState].text = LanguageMgr.Instance.GetText("AUTO_47");
                }
                else
                {
                    buttons[(int)ButtonKind.Fight].SetActive(false);
                    if (buttons.Length >= 2) buttons[(int)ButtonKind.Work].SetActive(true);
                    labels[(int)LabelKind.SpiritState].gameObject.SetActive(false);
                }
            }
            else
            {
                // Outside mining mode, the current fight pet shows the playing text and hides its
                // buttons; every other owned pet shows a different state text but keeps its fight
                // button.
                if (SpriteDataMgr.GetInstance().iFightPetId == iSpriteId)
                {
                    buttons[(int)ButtonKind.Fight].SetActive(false);
                    if (buttons.Length >= 2) buttons[(int)ButtonKind.Work].SetActive(false);
                    labels[(int)LabelKind.SpiritState].gameObject.SetActive(true);
                    labels[(int)LabelKind.SpiritState].text = LanguageMgr.Instance.GetText("PET_PLAY");
                    bIfFight = true;
                }
                else
                {
                    labels[(int)LabelKind.SpiritState].gameObject.SetActive(true);
                    labels[(int)LabelKind.SpiritState].text = LanguageMgr.Instance.GetText("AUTO_48");
                    bIfFight = false;
                }
            }
        }
    }

    /// <summary>
    /// 当显示别人的精灵库时，改变按钮状态
    /// </summary>
    public void ChangeOtherFightState()
    {
        // Same pattern as ChangeFightState, but the fighting pet is read from iOtherPersonPetId,
        // and no Work button or mining check is involved.
        bIfNoClick = true;
        labels[(int)LabelKind.GetText].gameObject.SetActive(false);

        if (!bIfGet)
        {
            return;
        }

        //是否战斗中
        if (SpriteDataMgr.GetInstance().iOtherPersonPetId == iSpriteId)
        {
            buttons[(int)ButtonKind.Fight].SetActive(false);
            labels[(int)LabelKind.SpiritState].gameObject.SetActive(true);
            labels[(int)LabelKind.SpiritState].text = LanguageMgr.Instance.GetText("PET_PLAY");
            bIfFight = true;
        }
        else
        {
            labels[(int)LabelKind.SpiritState].gameObject.SetActive(true);
            labels[(int)LabelKind.SpiritState].text = LanguageMgr.Instance.GetText("AUTO_48");
            bIfFight = false;
        }
    }

    /// <summary>
    /// 请求打工
    /// </summary>
    /// <param name="go"></param>
    private void onClickRequestWork(GameObject go)
    {
        // The id is cast to uint for the mining request, then the stone page is told to close its
        // pet controls by passing false.
        LegionMineMgr.GetInstance().SendLegionMining((uint)iSpriteId);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eLegionStonePage, EnWndMsgID.WND_MSG_LEGIONSTONE_OPEN_PET_CTL, false);
    }


    /// <summary>
    /// 请求助战/撤回助战
    /// </summary>
    private void onClickRequestFightOrBack(GameObject go)
    {
        // The id and current state are stored in SpriteDataMgr before sending, and the request
        // asks for the opposite of bIfFight: a fighting pet is recalled, an idle one asked to
        // assist.
        AudioManager.PlayAudioByKey("SHOUHU_ZH");
        SpriteDataMgr.GetInstance().CurrentSpriteId = (uint)iSpriteId;
        SpriteDataMgr.GetInstance().isFight = bIfFight;
        SpriteNetWork.GetInstance().SendIsFight(SpriteDataMgr.GetInstance().CurrentSpriteId, !SpriteDataMgr.GetInstance().isFight);
    }

    /// <summary>
    /// 请求继续培养
    /// </summary>
    /// <param name="go"></param> 
    private void onClickRequestGoOnLevUp(GameObject go)
    {
        // Mythical table keys combine beast id and level: beast 6 at level 3 gives key 6003, and
        // the comparison below also reads 6002.
        int mythicalPetID = iSpriteId * 1000 + iLev;
        if (iLev > 1)
        {
            // When the next level needs a higher own quality than the previous one, and the
            // current iQua is below it, the quality-up page opens instead of level-up. Example:
            // needs of 2 at 6002 and 3 at 6003 with iQua 2 opens quality-up.
            if (DictMgr.GetInstance().MythicalPetDic[mythicalPetID].iNeedSelfQua > DictMgr.GetInstance().MythicalPetDic[mythicalPetID - 1].iNeedSelfQua
                && DictMgr.GetInstance().MythicalPetDic[mythicalPetID].iNeedSelfQua > iQua)
            {
                 UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_Main, EnWndMsgID.WND_MSG_PETS_CLEAR_SEL_PET_ID ,iSpriteId);
                 UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_Main, EnWndMsgID.WND_MSG_PETS_CHANGE_TO_MYTHICAL_PET_QUAUP, iSpriteId);
            }
            else
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_Main, EnWndMsgID.WND_MSG_PETS_CLEAR_SEL_PET_ID, iSpriteId);
                 UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_Main, EnWndMsgID.WND_MSG_PETS_CHANGE_TO_MYTHICAL_PET_LEVUP, iSpriteId);
            }
        }
        else
        {
            // At level 1 there is no previous key to compare, so level-up opens only when the
            // current key exists.
            if (DictMgr.GetInstance().MythicalPetDic.ContainsKey(mythicalPetID))
            {
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_Main, EnWndMsgID.WND_MSG_PETS_CLEAR_SEL_PET_ID, iSpriteId);
                UIManager.GetInstance().SendMsgToWndUI(EnWndID.eSpriter_Main, EnWndMsgID.WND_MSG_PETS_CHANGE_TO_MYTHICAL_PET_LEVUP, iSpriteId);
            }
        }
    }

    /// <summary>
    /// 初始化精灵的信息
    /// </summary>
    /// <param name="strName"></param>
    /// <param name="strQuaAndLev"></param>
    public void InitSpiritInfo(string strName, string strQuaAndLev, int iSkill, int iSkillLev, bool isLegionMine = false)
    {
        // Stores the mode for later ChangeFightState calls; it does not change buttons here.
        this.isLegionMine = isLegionMine;
        labels[(int)LabelKind.Name].text = strName;
        labels[(int)LabelKind.QuaAndName].text = strQuaAndLev;
        // Computed before the skill lookup; ReviseSkillInfo itself returns null for an unknown
        // skill, so the description is then shown unformatted.
        string[] arrSkillValue = ReviseSkillInfo(iSkill, iSkillLev);
        if (DictMgr.GetInstance().SkillInfoDic.ContainsKey(iSkill))
        {
            SkillInfo skillInfo = DictMgr.GetInstance().SkillInfoDic[iSkill];
            labels[(int)LabelKind.Skill].text = skillInfo.m_strSkillName + "Lv." + iSkillLev.ToString();

            if (arrSkillValue == null)
            {
                labels[(int)LabelKind.SkillInfo].text = skillInfo.m_strSkillDescrip;
            }
            else
            {
                labels[(int)LabelKind.SkillInfo].text = string.Format(skillInfo.m_strSkillDescrip, arrSkillValue);
            }
        }
        else
        {
            // A missing skill shows the raw id and level with a marker text instead of a name.
            labels[(int)LabelKind.Skill].text = iSkill.ToString() + "无ID配表";
            labels[(int)LabelKind.SkillInfo].text = iSkillLev.ToString() + "无ID配表";
        }

        labels[(int)LabelKind.GetText].gameObject.SetActive(false);
        // Set last, so the labels are filled before the slot counts as owned.
        bIfGet = true;
	}

	/// <summary>
	/// Takes the full table id, such as 300007, not the base iSpriteId that noGetSpiritInfo uses.
	/// </summary>
	public void InitMythicalPetInfoWithNoGet(int mythicalPetID)
	{
		if (DictMgr.GetInstance ().SpriteDic.ContainsKey (mythicalPetID)) 
		{
			labels [(int)LabelKind.Name].text = DictMgr.GetInstance ().SpriteDic [mythicalPetID].name;
		} 
		else 
		{
			labels [(int)LabelKind.Name].text = string.Empty;
		}
		int iSkillID = 0;
		// Only three ids map to a global skill key; any other id leaves iSkillID at 0, so the
		// skill labels keep their old text and visibility.
		switch (mythicalPetID) 
		{
		case 300006:
			iSkillID = GlobalValueMgr.GetInt ("GODPET_SKILL_1", 4021);
			break;
		case 300007:
			iSkillID = GlobalValueMgr.GetInt ("GODPET_SKILL_2", 4025);
			break;
		case 300008:
			iSkillID = GlobalValueMgr.GetInt ("GODPET_SKILL_3", 4029);
			break;
		default:
			break;
		}
		if (iSkillID > 0) 
		{
			labels [(int)LabelKind.Skill].gameObject.SetActive (true);
			labels [(int)LabelKind.SkillInfo].gameObject.SetActive (true);

			if (DictMgr.GetInstance ().SkillInfoDic.ContainsKey (iSkillID)) 
			{
				SkillInfo infoSkillInfo = DictMgr.GetInstance ().SkillInfoDic [iSkillID];
				labels [(int)LabelKind.Skill].text = infoSkillInfo.m_strSkillName;
				string[] strSkillValues = ReviseSkillInfo (iSkillID, 1);
				if (null == strSkillValues) 
				{
					labels [(int)LabelKind.SkillInfo].text = infoSkillInfo.m_strSkillDescrip;
				} 
				else 
				{
					labels [(int)LabelKind.SkillInfo].text = string.Format (infoSkillInfo.m_strSkillDescrip, strSkillValues);
				}
			}
			else
				{
					labels [(int)LabelKind.Skill].text = iSkillID.ToString () + " 无ID配表";
					labels [(int)LabelKind.SkillInfo].text = 1.ToString () + " 无ID配表";
				}
			}
	}
	/// <summary>
	/// Hides skill text, state label and fight button, but not LevUp, for a beast the player lacks.
	/// </summary>
	public void HideMythicalPetInfoWithNoGet()
	{
		labels [(int)LabelKind.Skill].gameObject.SetActive (false);
		labels [(int)LabelKind.SkillInfo].gameObject.SetActive (false);
		labels [(int)LabelKind.SpiritState].gameObject.SetActive (false);
		buttons [(int)ButtonKind.Fight].SetActive (false);

	}
	/// <summary>
	/// 重置未获得精灵的信息
	/// </summary>
	private void resetNoGetSpiritInfo()
	{
		if (!bIfMythicalAnimal)
		{
			// Only base ids below 6 have unowned data for ordinary spirits; reset does nothing for
			// larger ids besides the final state changes.
			if (iSpriteId < 6)
			{
				labels[(int)LabelKind.QuaAndName].text = LanguageMgr.Instance.GetText("AUTO_50");
				// SpiritNewDic keys are id times 10 plus 1, so spirit 3 reads key 31.
				labels[(int)LabelKind.GetText].text = DictMgr.GetInstance().SpiritNewDic[iSpriteId * 10 + 1].strGetText;
                labels[(int)LabelKind.Name].text = DictMgr.GetInstance().SpiritNewDic[iSpriteId * 10 + 1].strName;

				int m_iSkillID = DictMgr.GetInstance().SpiritNewDic[iSpriteId * 10 + 1].iSkillId;
				int skillLevel = 1;
				string[] arrSkillValue = ReviseSkillInfo(m_iSkillID, skillLevel);
				if (DictMgr.GetInstance().SkillInfoDic.ContainsKey(m_iSkillID))
				{
					SkillInfo m_skillInfo = DictMgr.GetInstance().SkillInfoDic[m_iSkillID];
					labels[(int)LabelKind.Skill].text = m_skillInfo.m_strSkillName + "Lv." + skillLevel.ToString();
					if (arrSkillValue == null)
					{
						labels[(int)LabelKind.SkillInfo].text = m_skillInfo.m_strSkillDescrip;
					}
					else
					{
						labels[(int)LabelKind.SkillInfo].text = string.Format(m_skillInfo.m_strSkillDescrip, arrSkillValue);
					}

				}
				else
				{
					labels[(int)LabelKind.Skill].text = m_iSkillID.ToString() + "无ID配表";
					labels[(int)LabelKind.SkillInfo].text = skillLevel.ToString() + "无ID配表";
				}
			}
		}
		else
		{
			// Beasts hide the acquire text and show the quality text from MythicalQuaDataDic
			// instead.
			labels[(int)LabelKind.GetText].gameObject.SetActive(false);
			labels[(int)LabelKind.QuaAndName].text = DictMgr.GetInstance().MythicalQuaDataDic[iSpriteId * 10 + 1].strGetText;
		}

		labels[(int)LabelKind.SpiritState].gameObject.SetActive(false);
		// The slot also stops responding to clicks after a reset.
		bIfNoClick = true;
	}

	/// <summary>
	/// 未获得精灵信息
	/// </summary>
	private void noGetSpiritInfo()
	{
		if (bIfGet)//已经获得就直接返回了
		{
			return;
		}
		if (!bIfMythicalAnimal)
		{
			// Ids below 6 read SpiritNewDic, skipping everything when the key is missing; larger
			// non-mythical ids read MythicalQuaDataDic and a global skill.
			if (iSpriteId < 6)
			{
				if (!DictMgr.GetInstance().SpiritNewDic.ContainsKey(iSpriteId * 10 + 1)) 
				{
					return;
				}
				labels[(int)LabelKind.Name].text = DictMgr.GetInstance().SpiritNewDic[iSpriteId * 10 + 1].strName;
				labels[(int)LabelKind.QuaAndName].text = LanguageMgr.Instance.GetText("AUTO_50");
				labels[(int)LabelKind.GetText].text = DictMgr.GetInstance().SpiritNewDic[iSpriteId * 10 + 1].strGetText;

				int m_iSkillID = DictMgr.GetInstance().SpiritNewDic[iSpriteId * 10 + 1].iSkillId;
				int skillLevel = 1;
				string[] arrSkillValue = ReviseSkillInfo(m_iSkillID, skillLevel);
				if (DictMgr.GetInstance().SkillInfoDic.ContainsKey(m_iSkillID))
				{
					SkillInfo m_skillInfo = DictMgr.GetInstance().SkillInfoDic[m_iSkillID];
					labels[(int)LabelKind.Skill].text = m_skillInfo.m_strSkillName + "Lv." + skillLevel.ToString();
					if (arrSkillValue == null)
					{
						labels[(int)LabelKind.SkillInfo].text = m_skillInfo.m_strSkillDescrip;
					}
					else
					{
						labels[(int)LabelKind.SkillInfo].text = string.Format(m_skillInfo.m_strSkillDescrip, arrSkillValue);
					}
				}
				else
				{
					labels[(int)LabelKind.Skill].text = m_iSkillID.ToString() + "无ID配表";
					labels[(int)LabelKind.SkillInfo].text = skillLevel.ToString() + "无ID配表";
				}
			}
			else
			{
				labels[(int)LabelKind.Name].text = DictMgr.GetInstance().MythicalQuaDataDic[iSpriteId * 10 + 1].strName;
                labels[(int)LabelKind.QuaAndName].text = LanguageMgr.Instance.GetText("SUPERPET_YOUNIAN");
                labels[(int)LabelKind.GetText].text = DictMgr.GetInstance().MythicalQuaDataDic[iSpriteId * 10 + 1].strGetText;

				// Rebuilds the full id from the base id: base 6 gives 300006, which maps to the
				// GODPET_SKILL_1 key.
				int mythicalPetID = 300000 + iSpriteId;
				int iSkillID = 0;
				switch (mythicalPetID) 
				{
				case 300006:
					iSkillID = GlobalValueMgr.GetInt ("GODPET_SKILL_1", 4021);
					break;
				case 300007:
					iSkillID = GlobalValueMgr.GetInt ("GODPET_SKILL_2", 4025);
					break;
				case 300008:
					iSkillID = GlobalValueMgr.GetInt ("GODPET_SKILL_3", 4029);
					break;
				default:
					break;
				}
				if (iSkillID > 0) 
				{
					labels [(int)LabelKind.Skill].gameObject.SetActive (true);
					labels [(int)LabelKind.SkillInfo].gameObject.SetActive (true);
				
					if (DictMgr.GetInstance ().SkillInfoDic.ContainsKey (iSkillID)) 
					{
						SkillInfo infoSkillInfo = DictMgr.GetInstance ().SkillInfoDic [iSkillID];
						labels [(int)LabelKind.Skill].text = infoSkillInfo.m_strSkillName;
						string[] strSkillValues = ReviseSkillInfo (iSkillID, 1);
						if (null == strSkillValues) 
						{
							labels [(int)LabelKind.SkillInfo].text = infoSkillInfo.m_strSkillDescrip;
						} 
						else 
						{
							labels [(int)LabelKind.SkillInfo].text = string.Format (infoSkillInfo.m_strSkillDescrip, strSkillValues);
						}
					}
					else
					{
						labels [(int)LabelKind.Skill].text = iSkillID.ToString () + " 无ID配表";
						labels [(int)LabelKind.SkillInfo].text = 1.ToString () + " 无ID配表";
					}
				}
			}
		}
		else
		{
			// Mythical slots only fill name and quality text; their skill text is left to
			// InitMythicalPetInfoWithNoGet.
			int id = iSpriteId * 10 + 1;
			labels[(int)LabelKind.Name].text = DictMgr.GetInstance().MythicalQuaDataDic[id].strName;
			labels[(int)LabelKind.GetText].gameObject.SetActive(false);
			labels[(int)LabelKind.QuaAndName].text = DictMgr.GetInstance().MythicalQuaDataDic[iSpriteId * 10 + 1].strGetText;
		}
	}

    /// <summary>
    /// 技能信息
    /// </summary>
    /// <param name="m_iSkillID"></param>
    private string[] ReviseSkillInfo(int m_iSkillID, int skillLevel)
    {
        // Returns null for an unknown skill, a single-element array for a hit or cooldown revise,
        // and otherwise an array of buff values for string.Format.
        if (!DictMgr.GetInstance().SkillInfoDic.ContainsKey(m_iSkillID))
        {
            return null;
        }

        List<float> listHitValues = new List<float>();   //列表用于替换{}信息
        SkillInfo skillInfo = DictMgr.GetInstance().SkillInfoDic[m_iSkillID];
        // skillModId selects the revise entry; when present, its type decides the result and the
        // buff section below is never reached.
        int reviseId = skillInfo.skillModId;                 //这里的值，用来寻找是一个多大的id

        //找到技能描述的修正值

        if (DictMgr.GetInstance().ReviseInfoDic.ContainsKey(reviseId))
        {
            ReviseInfo info = DictMgr.GetInstance().ReviseInfoDic[reviseId];

            List<float> m_lsHitModulus = new List<float>();
            // A copy, so adding level bonuses does not change the config list in the SkillInfo.
            m_lsHitModulus.AddRange(skillInfo.m_lsHitModulus);

            int iAttackSection = skillInfo.attackSection;

            switch (info.reviseType)
            {

                case (int)ReviseType.RT_HITHP://hit相关的
                    float percentage = 0;//每个阶段的，伤害系数
                    float reviseAllHits = 0;//这一次技能中，修正值总和

                    // Each hit stage gets revise value times level. Stages past the revise list
                    // reuse its last value. Example: moduli 100 and 50, revise [10], level 2 gives
                    // 120 and 70, percentage 190, reviseAllHits 20.
                    for (int i = 0; i < m_lsHitModulus.Count; i++)
                    {
                        if (i < info.reviseValues.Count)
                        {
                            m_lsHitModulus[i] += info.reviseValues[i] * skillLevel;
                            reviseAllHits += info.reviseValues[i];
                        }
                        else
                        {
                            m_lsHitModulus[i] += info.reviseValues[info.reviseValues.Count - 1] * skillLevel;
                            reviseAllHits += info.reviseValues[info.reviseValues.Count - 1];
                            //超过5阶段的，最后一个修正
                        }

                        percentage += m_lsHitModulus[i];
                    }

                    // A single-stage skill hitting several times scales both totals: with one
                    // modulus and attackSection 3, percentage and bonus triple.
                    if (iAttackSection > 1)
                    {
                        if (m_lsHitModulus.Count == 1)
                        {

                                percentage *= iAttackSection;

                                reviseAllHits *= iAttackSection;

                        }
                    }

                    // listHitValues is filled but not returned; only the array below leaves the
                    // method.
                    listHitValues.Add(percentage / 100f);

                    string[] arrSkillValuesHit = new string[1];
                    // Percentages are divided by 100 and wrapped in an NGUI color tag: 190 and 20
                    // give "1.9[00ff00](+0.2)[-]". The bonus shown is not multiplied by level.
                    if (reviseAllHits > 0)
                    {
                        arrSkillValuesHit[0] = (percentage / 100f).ToString() + strColor + "(+" + reviseAllHits / 100f + ")[-]";
                    }
                    else
                    {
                        arrSkillValuesHit[0] = (percentage / 100f).ToString() + strColor + "(" + reviseAllHits / 100f + ")[-]";
                    }

                    return arrSkillValuesHit;

                case (int)ReviseType.RT_SKILLCD://修正冷却
                    
                    float CDTime = DictMgr.GetInstance().SkillInfoDic[m_iSkillID].m_fSkillCD;

                    // Revise values are milliseconds per level: a 5-second cooldown with -500 at
                    // level 2 gives 4.0, shown as "4.0[00ff00](-0.5)[-]".
                    CDTime += info.reviseValues[0] / 1000f * skillLevel;
                    string[] arrSkillValuesCD = new string[1];
                    arrSkillValuesCD[0] = (CDTime).ToString("0.0") + strColor + "(" + (info.reviseValues[0] / 1000f).ToString("0.0") + ")[-]";
                    return arrSkillValuesCD;

                default:
                    // Any other revise type yields null, so the caller shows the description
                    // unformatted.
                    return null;
            }
        }

        //buff相关的修正，需要放到上面两个的后头//


        //[1]击中
        string[] arrSkillValuesHitBuff = new string[skillInfo.m_listHitBuff.Count];
        // Each hit buff fills the slot at its own index. A buff missing from either table, or with
        // another revise type, leaves that slot null, which string.Format renders as empty text.
        if (skillInfo.m_listHitBuff.Count >= 1)
        {
            for (int i = 0; i < skillInfo.m_listHitBuff.Count; i++)
            {
                int buffId = skillInfo.m_listHitBuff[i];
                if (DictMgr.GetInstance().BuffInfoDic.ContainsKey(buffId))
                {
                    int buffReviseId = DictMgr.GetInstance().BuffInfoDic[buffId].m_buffMod;
                    if (DictMgr.GetInstance().ReviseInfoDic.ContainsKey(buffReviseId))
                    {
                        ReviseInfo info = DictMgr.GetInstance().ReviseInfoDic[buffReviseId];

                        //计算buff修正
                        float buffValue = DictMgr.GetInstance().BuffInfoDic[buffId].affectValue + info.reviseValues[0] * skillLevel;

                        switch (info.reviseType)
                        {
                            // Values in milliseconds are shown in seconds with one decimal, and a
                            // plus sign is added only when the total is positive.
                            case (int)ReviseType.RT_BUFFVALUE2://缩短冷却
                                if (buffValue > 0)
                                {
                                    arrSkillValuesHitBuff[i] = (buffValue / 1000f).ToString("0.0") + strColor + "(+" + (info.reviseValues[0] / 1000f).ToString("0.0") + ")[-]";
                                }
                                else
                                {
                                    arrSkillValuesHitBuff[i] = (buffValue / 1000f).ToString("0.0") + strColor + "(" + (info.reviseValues[0] / 1000f).ToString("0.0") + ")[-]";
                                }
                                break;
                            case (int)ReviseType.RT_BUFFVALUE://就数值
                                // Shown as absolute values: affectValue -30 with revise -5 at
                                // level 2 gives -40, displayed "40[00ff00](+5)[-]".
                                arrSkillValuesHitBuff[i] = Math.Abs(buffValue) + strColor + "(+" + Math.Abs(info.reviseValues[0]) + ")[-]";
                                break;
                        }
                    }

                }
                else
                {
                    Debug.LogError("buff表中不包含id " + buffId);
                }
            }
        }

        //[2]作用持续时间
        string[] arrSkillValuesUseBuff = new string[skillInfo.m_listUseBuff.Count];
        // Same calculation for buffs applied on use, kept in a separate array.
        if (skillInfo.m_listUseBuff.Count >= 1)
        {
            for (int i = 0; i < skillInfo.m_listUseBuff.Count; i++)
            {
                int buffId = skillInfo.m_listUseBuff[i];
                if (DictMgr.GetInstance().BuffInfoDic.ContainsKey(buffId))
                {
                    int buffReviseId = DictMgr.GetInstance().BuffInfoDic[buffId].m_buffMod;
                    if (DictMgr.GetInstance().ReviseInfoDic.ContainsKey(buffReviseId))
                    {
                        ReviseInfo info = DictMgr.GetInstance().ReviseInfoDic[buffReviseId];

                        //计算buff修正
                        float buffValue = DictMgr.GetInstance().BuffInfoDic[buffId].affectValue + info.reviseValues[0] * skillLevel;

                        switch (info.reviseType)
                        {
                            case (int)ReviseType.RT_BUFFVALUE2://缩短冷却
                                if (buffValue > 0)
                                {
                                    arrSkillValuesUseBuff[i] = (buffValue / 1000f).ToString("0.0") + strColor + "(+" + (info.reviseValues[0] / 1000f).ToString("0.0") + ")[-]";
                                }
                                else
                                {
                                    arrSkillValuesUseBuff[i] = (buffValue / 1000f).ToString("0.0") + strColor + "(" + (info.reviseValues[0] / 1000f).ToString("0.0") + ")[-]";
                                }
                                break;
                            case (int)ReviseType.RT_BUFFVALUE://就数值
                                arrSkillValuesUseBuff[i] = Math.Abs(buffValue) + strColor + "(+" + Math.Abs(info.reviseValues[0]) + ")[-]";
                                break;
                        }
                    }
                }
                else
                {
                    Debug.LogError("buff表中不包含id " + buffId);
                }
            }
        }

        // Hit buffs come first and use buffs follow, so description placeholders {0} and up count
        // through hit buffs before use buffs.
        string[] arrToReturn = new string[arrSkillValuesHitBuff.Length + arrSkillValuesUseBuff.Length];
        arrSkillValuesHitBuff.CopyTo(arrToReturn, 0);
        arrSkillValuesUseBuff.CopyTo(arrToReturn, arrSkillValuesHitBuff.Length);
        return arrToReturn;
    }

    /// <summary>
    /// 显示精灵3D模型
    /// </summary>
    public void DisplayModelSpirit(int level, int spiritBaseId, int iEvolveState)
    {
        // Only one model is kept; the previous one is destroyed before a new one is made.
        if (list_ShowSpiritObj.Count > 0) 
        { 
            Destroy(list_ShowSpiritObj[0] as GameObject);
            list_ShowSpiritObj.Clear(); 
        }
        // Sprite table ids are the base id plus 300000; an unknown id leaves the slot with no
        // model.
        if (DictMgr.GetInstance().SpriteDic.ContainsKey(spiritBaseId + 300000))
        {
            SpriteInfo info = DictMgr.GetInstance().SpriteDic[spiritBaseId + 300000];

            // The evolve state picks the resource name, and the prefab is created at the main
            // actor's position with the table scale, with goModelPos passed as the parent.
            string prefabName = "Prefabs/Sprite/" + info.GetResourceName((uint)iEvolveState);
            GameObject spiritModel = CommonTool.AddGameObject(prefabName,
                PlayerManager.Instance.GetMainActorView().selfTransform.position,
                Vector3.one * info.scale, Quaternion.identity, true, goModelPos);

            // Moves the model and its children to the 2DGUI layer, so it renders with the UI
            // rather than the world.
            KGFUtility.SetLayerRecursively(spiritModel, LayerMask.NameToLayer("2DGUI"));

            Transform spiritModelTrans = spiritModel.transform;
            // Turned 180 degrees on Y, then offset per spirit and evolve stage.
            spiritModelTrans.localEulerAngles = new Vector3(0, 180, 0);
            spiritModelTrans.localPosition = this.getSpriteLocalPos(spiritBaseId, iEvolveState);            
            list_ShowSpiritObj.Add(spiritModel);
        }
    }

    /// <summary>
    /// 显示精灵3D模型，未获得的状态
    /// </summary>
    private void lockedModelSpirit()
    { 
        // Unowned slots show base id iSpriteId at evolve state 1.
        if (!bIfGet)
        {
            DisplayModelSpirit(1, iSpriteId, 1);
        }
    }

    /// <summary>
    /// 获取精灵形象的位置
    /// </summary>
    /// <returns>位置</returns>
    private Vector3 getSpriteLocalPos(int iSpiritBaseId, int iEvolveState)
    { 
        Vector3 vecPos = Vector3.zero;
        // Offsets are tuned per base id, and each of ids 1 to 5 switches at evolve state 4. Id 8
        // gets a fixed depth offset, and any other id stays at zero.
        if (iSpiritBaseId == 2)
        {
            if (iEvolveState < 4)
            {
                vecPos = new Vector3(0.01148499f, -0.51f, 0);
            }
            if (iEvolveState >= 4)
            {
                vecPos = new Vector3(0.08028f, -0.46f, -0.01782699f);
            }
        }
        else if (iSpiritBaseId == 1)
        {
            if (iEvolveState < 4)
            {
                vecPos = new Vector3(0.08f, 0.14f, 0);
            }
            if (iEvolveState >= 4)
            {
                vecPos = new Vector3(0.12f, 0.21f, 0);
            }
        }
        else if (iSpiritBaseId == 3)
        {
            if (iEvolveState < 4)
            {
                vecPos = new Vector3(0.06f, -0.34f, 0);
            }
            if (iEvolveState >= 4)
            {
                vecPos = new Vector3(0.03f, -0.53f, 0);
            }
        }
        else if (iSpiritBaseId == 4)
        {
            if (iEvolveState < 4)
            {
                vecPos = new Vector3(0.0f, 0.12f, 0);
            }
            if (iEvolveState >= 4)
            {
                vecPos = new Vector3(0.0f, 0.23f, 0);
            }
        }
        else if (iSpiritBaseId == 5)
        {
            if (iEvolveState < 4)
            {
                vecPos = new Vector3(0.0f, -0.34f, 0);
            }
            if (iEvolveState >= 4)
            {
                vecPos = new Vector3(0.0f, -0.6f, 0);
            }
        }

        else if (iSpiritBaseId == 8)
        {
            vecPos = new Vector3(0.0f, 0.0f, -1.0f);
        }



        return vecPos;
    }
}
