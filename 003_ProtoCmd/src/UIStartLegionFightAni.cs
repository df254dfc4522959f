/*
 * Panel shown before a legion PvP match. InitData fills the left side with the local player's
 * name, level and role picture and sets isLoading. SetEnemyData fills the right side from the
 * first enemy entry, clears isLoading and hides the loading sprite. EnterPvPCountDown shows a
 * number that a repeating invoke lowers once per second until it reaches 0. Role pictures are
 * loaded from Resources using a role-specific path plus a "left" or "right" suffix.
 */
using UnityEngine;


public class UIStartLegionFightAni : MonoBehaviour
{
    public UILabel m_labelRemainTime = null;
    public UITexture textureL = null;
    public UITexture textureR = null;
    public UILabel label_l = null;
    public UILabel label_r = null;
    public Transform spriteLoading = null;
    public GameObject RightObj = null;
    public bool isLoading = false;

    private int m_iRemainTime = 0;
    private ProtoCmd.SendPVPEnemyDataCmd rivalPvPDataRev;

    public void InitData()
    {
        initUserData();
    }

    public bool Visiable
    {
        get
        {
            return this.gameObject.activeSelf;
        }
        set
        {
            this.gameObject.SetActive(value);
        }
    }


    public void EnterPvPCountDown(int iTimeNum)
    {
        m_iRemainTime = iTimeNum;
        m_labelRemainTime.text = m_iRemainTime.ToString();
        // The first tick comes after one second. Starting from 5, the label shows 5, then 4, 3, 2,
        // 1 and 0 over five seconds, and then the repeat is cancelled.
        InvokeRepeating("calmDownEnterPvPTime", 1.0f, 1.0f);
    }

    void calmDownEnterPvPTime()
    {
        m_iRemainTime--;
        m_labelRemainTime.text = m_iRemainTime.ToString();
        if (m_iRemainTime == 0)
        {
            CancelInvoke("calmDownEnterPvPTime");
            m_labelRemainTime.text = "0";
        }
    }

    public void SetEnemyData(ProtoCmd.SendPVPEnemyDataCmd data)
    {
        rivalPvPDataRev = data;

        isLoading = false;
        spriteLoading.gameObject.SetActive(false);

        // Reads only the first enemy entry and decodes its name bytes as UTF-8.
        label_r.text = System.Text.UTF8Encoding.UTF8.GetString(rivalPvPDataRev.base_data[0].name) + "   Lv."+rivalPvPDataRev.base_data[0].level;
        RightObj.SetActive(true);
        setRoleTexture((RoleClass)(int)rivalPvPDataRev.base_data[0].base_data.role, textureR, "right");

    }

    void initUserData()
    {
        isLoading = true;
        FightProp propFight = PlayerManager.Instance.GetMainPlayerProp();
        label_l.text = propFight.name + "  Lv." + propFight.level;
        setRoleTexture((RoleClass)propFight.career, textureL, "left");

    }
    void setRoleTexture(RoleClass role,UITexture uiTexThis, string strDir)
    {
        // Roles other than the three listed leave the texture unchanged.
        switch (role)
        {
            case RoleClass.ROLE_FIGHTER:
                uiTexThis.mainTexture = (Texture2D)Resources.Load("Textures/Arena/zhanshibanshen"+ strDir, typeof(Texture2D));
                break;
            case RoleClass.ROLE_ASSASSIN:
                uiTexThis.mainTexture = (Texture2D)Resources.Load("Textures/Arena/cikebanshen"+ strDir, typeof(Texture2D));
                break;
            case RoleClass.ROLE_MASTER:
                uiTexThis.mainTexture = (Texture2D)Resources.Load("Textures/Arena/fashibanshen"+ strDir, typeof(Texture2D));
                break;
        }
    }
}
