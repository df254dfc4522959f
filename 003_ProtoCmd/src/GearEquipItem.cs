/*
 * Displays one equipment icon slot made of an icon sprite, a quality border and an optional
 * selection sprite. The slot is filled either from item data or from a bag entry and is cleared by
 * SetDefaultValue. The bag overload also records the bag id, while the item-data overload sets
 * only the base id and keeps any earlier bag id.
 */
using UnityEngine;

public class GearEquipItem : MonoBehaviour
{
    public UISprite m_spriteEquip;
    public UISprite m_spriteEquipBorder;
    public UISprite m_spriteSelect;

    /// <summary>
    /// 装备ID
    /// </summary>
    public int m_iGearId; //bagId

    public int m_iGearBaseId;

    // Use this for initialization
    void Start()
    {
    }

    /// <summary>
    /// itemType is not used; the icon is simply sized to its sprite's pixel size.
    /// </summary>
    void SetEquipSpriteSize(int itemType)
    {
        m_spriteEquip.MakePixelPerfect();
    }

    public virtual void SetDefaultValue()
    {
        m_spriteEquip.gameObject.SetActive(false);
        m_spriteEquipBorder.gameObject.SetActive(false);
        // Zero in both ids marks the slot as empty.
        m_iGearId = 0;
        m_iGearBaseId = 0;
        SetSelect(false);
    }

    public void SetData(ItemData itemData)
    {
        m_iGearBaseId = itemData.m_baseId;

        m_spriteEquip.gameObject.SetActive(true);
        m_spriteEquipBorder.gameObject.SetActive(true);

        m_spriteEquip.atlas = IconMgr.GetInstance().LoadAtlasByIconId(itemData.m_baseId);
        m_spriteEquip.spriteName = IconMgr.GetInstance().GetSpriteName(itemData.m_baseId);
        // This base id gets a fixed 95.5 scale in place of pixel-perfect sizing; the bag overload
        // below does the same.
        if (m_iGearBaseId == 5100001)//神兵的图标特殊处理
        {
            m_spriteEquip.transform.localScale = Vector3.one* 95.5f;
        }
        else 
        {
            SetEquipSpriteSize(itemData.m_Type);
        }
       
        // The border sprite is picked from the item's quality and then sized to its own pixels.
        m_spriteEquipBorder.spriteName = CommonTool.GetEquipmentQualitySprite(itemData.m_qulity);
        m_spriteEquipBorder.MakePixelPerfect();
    }

    public virtual void SetData(BagItemInfo bagItem)
    {
        m_iGearBaseId = bagItem.m_baseId;
        m_iGearId = bagItem.m_id;

        m_spriteEquip.gameObject.SetActive(true);
        m_spriteEquipBorder.gameObject.SetActive(true);

        m_spriteEquip.atlas = IconMgr.GetInstance().LoadAtlasByIconId(bagItem.itemData.m_baseId);
        m_spriteEquip.spriteName = IconMgr.GetInstance().GetSpriteName(bagItem.itemData.m_baseId);
        if (m_iGearBaseId == 5100001)//神兵的图标特殊处理
        {
            m_spriteEquip.transform.localScale = Vector3.one * 95.5f;
        }
        else
        {
            SetEquipSpriteSize(bagItem.itemData.m_Type);
        }

        m_spriteEquipBorder.spriteName = CommonTool.GetEquipmentQualitySprite(bagItem.itemData.m_qulity);
        m_spriteEquipBorder.MakePixelPerfect();
    }

    public void SetSelect(bool bSelect)
    {
        // Allows a slot that has no selection sprite assigned.
        if (m_spriteSelect == null)
            return;

        m_spriteSelect.gameObject.SetActive(bSelect);
    }

}
