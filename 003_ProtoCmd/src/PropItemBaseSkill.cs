using UnityEngine;

/// <summary>
/// A skill icon of the skill window (skillmainUI2): a hotbar slot (empty ones show the add sprite) or an
/// entry of the skill list. It holds the skill id and slot index, is locked until the player reaches
/// its open level, and marks list entries already on the hotbar.
/// </summary>
public class PropItemBaseSkill : PropItem
{
    public enum SkillType
    {
        NORMAL,
        LOCK,
    }

    public SkillType type = SkillType.NORMAL;
    public int m_iSkillId;
    public int m_slotId;
    public UISprite m_spriteAdd;
    // The badge (the slotted skill can level up) and the level-up effect.
    public GameObject m_spriteTiShi;
    public GameObject m_effecUp;
    public GameObject m_goLock;
    public UILabel m_labelLockLevel;
    // Marks a list entry whose skill is already on the hotbar.
    public GameObject m_goInSlot;

    /// <summary>
    /// Back to an empty icon of that kind: no skill, unlocked, not selected; a slot shows the add sprite,
    /// a list entry its skill sprite.
    /// </summary>
    public void SetDefaultValue(skillSlot slot)
    {
        m_iSkillId = 0;
        Select = false;
        SetLock(false, 0);
        m_spriteAdd.gameObject.SetActive(slot != skillSlot.slot03);
        m_spriteProp.gameObject.SetActive(slot == skillSlot.slot03);
        m_spriteTiShi.SetActive(false);
        m_effecUp.SetActive(false);
        m_goInSlot.SetActive(false);
    }

    /// <summary>
    /// A locked icon shows the level that opens it.
    /// </summary>
    public void SetLock(bool isLock, int openLevel)
    {
        type = isLock ? SkillType.LOCK : SkillType.NORMAL;
        m_goLock.SetActive(isLock);
        m_labelLockLevel.text = isLock ? openLevel.ToString() : string.Empty;
    }

    public void SetItemAsSel()
    {
        m_goInSlot.SetActive(true);
    }
}
