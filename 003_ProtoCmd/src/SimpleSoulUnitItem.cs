/*
 * Draws one rune slot from a MarkRuneData in one of three states. A locked slot shows its opening
 * level from SlotLevelDic, an open empty slot shows no text, and an open slot with a rune shows
 * the item's effect and a colored level label. A null record or a slot id missing from
 * SlotLevelDic leaves the display as it was, with a warning logged for the missing id. Any earlier
 * effect is destroyed before redrawing, so a slot holds at most one effect created here.
 */
using ProtoCmd;
using UnityEngine;

public class SimpleSoulUnitItem : MonoBehaviour
{
    public GameObject m_goLock;            // 符文孔位锁
    
    public UILabel m_labelLv;

    public GameObject m_goEffectObj;

    public void InitData(MarkRuneData runeData)
    {
        if (null == runeData)
        {
            return;
        }

        if (!SoulCSVDataManager.GetSingleton().SlotLevelDic.ContainsKey((int)runeData.id))
        {
            Debug.LogWarning("no find id:" + runeData.id);
            return;
        }

        if (null != m_goEffectObj)
        {
            DestroyImmediate(m_goEffectObj);
            m_goEffectObj = null;
        }

        if (!runeData.enable)
        {
            string lockReason=  "[FFFFFF]" + SoulCSVDataManager.GetSingleton().SlotLevelDic[(int)runeData.id].OpenLevel.ToString() + LanguageMgr.Instance.GetText("AUTO_252");
            m_goLock.SetActive(true);
            m_labelLv.text = lockReason;
        }
        else if (null == runeData.rune)                        // 孔位是开的,但是没有符文
        {
            m_goLock.SetActive(false);
            m_labelLv.text = string.Empty;
        }
        else
        {
            // The quality value is an index into EquSoulUI.NameColor, which wraps the "LV." text
            // in that color and closes it with [-].
            EquSoulManager soulManager = EquSoulManager.GetSingleton();
            // 红1，蓝2，金3
            int color = soulManager.GetQuality(runeData.rune);

            // In this branch enable is true, so the lock is always hidden here.
            m_goLock.SetActive(!runeData.enable);
            if (runeData.enable)
            {
                ItemData itemData = null;
                
                // An item id missing from ItemDic produces no effect, but the level label is still
                // written.
                if (GlobalDataMgr.instance.ItemDic.ContainsKey((int)runeData.rune.baseid))
                {
                    itemData = GlobalDataMgr.instance.ItemDic[(int)runeData.rune.baseid];
                    // 特效名称
                    string effectName = itemData.Effect;

                    // 特效路径
                    string effectPath = CommonTool.GetRuneEffectResPath(effectName);
                    // 创建特效
                    m_goEffectObj = CommonTool.AddGameObject(
                                                    effectPath,
                                                    new Vector3(0, 0, -10),
                                                    Vector3.one, Quaternion.identity, true, gameObject);
                    ParticleScaler particleScaler = m_goEffectObj.GetComponent<ParticleScaler>();
                    if (null != particleScaler)
                    {
                        particleScaler.enabled = false;
                    }
                }
                m_labelLv.text = EquSoulUI.NameColor[color] + "LV." + runeData.rune.level + "[-]";
            }
        }
    }
}
