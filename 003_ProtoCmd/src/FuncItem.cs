/*
 * One entry of the function-open list. While the player's level is below the entry's open level,
 * it shows a lock, a level prompt and a grey icon; otherwise it shows the unlocked prompt and the
 * normal icon.
 */
using UnityEngine;
using GameData;

public class FuncItem : MonoBehaviour 
{
   public UILabel m_labelPrompt;
   public UISprite m_spriteIcon;
   public GameObject m_goLock;

   public int m_iDataKey = 0;

   public void InitData(UICommonData data, int playerLv)
   {
       m_iDataKey = data.m_iID;
       // Equal levels count as unlocked. Example: with open level 20, a level-19 player sees the
       // lock and a level-20 player does not.
       if (data.m_iOpenLevel > playerLv)
       {
           m_goLock.SetActive(true);
           m_labelPrompt.text = string.Format(LanguageMgr.Instance.GetText("AUTO_142"), data.m_iOpenLevel);
           //spriteIcon hui
           InitIcon(data.m_strIconName + "_hui");

       }
       else
       {
           m_goLock.SetActive(false);
           m_labelPrompt.text = LanguageMgr.Instance.GetText("AUTO_143");
           //spriteIcon zheng
           InitIcon(data.m_strIconName);
       }
   }

   void InitIcon(string spriteName)
   {
       m_spriteIcon.spriteName = spriteName;
       m_spriteIcon.MakePixelPerfect();
   }
   /// <summary>
   /// Re-reads the entry by its stored key, so a refresh needs only the new player level.
   /// </summary>
   public void UpdateData(int playerLv)
   {
       UICommonData data = DictMgr.GetInstance().m_dicUICommonData[m_iDataKey];
       InitData(data, playerLv);
   }
}
