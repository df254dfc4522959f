/*
 * Equipment-part entry that shows the name, sprite and level for its m_equipPos and attaches a
 * grade-dependent effect prefab under itself. On Start it fills the labels and, if m_bShowEffect
 * is set, adds the effect after a 0.7 s coroutine delay. SetLv refreshes the level text and the
 * effect. AddEffect stores the last grade in preEffecIndex, so the prefab is rebuilt only when the
 * grade changes. Select mirrors the active state of m_goSelected and is false when that object is
 * absent.
 */
using UnityEngine;
using System.Collections;
using ProtoCmd;

/// <summary>
/// 强化装备部件Item
/// </summary>
public class StrengthenPartItem : MonoBehaviour {

    public UISprite m_spriteIcon;
    public UILabel m_labelName;
    public UILabel m_labelLv;
    public GameObject m_goSelected;

    public ProtoCmd.EquipPostion m_equipPos;

    public GameObject m_goPrompt;
    public GameObject effec=null;

    public bool m_bShowEffect = true;
	/// <summary>
	/// Grade of the currently attached effect. It starts at 0, so the first AddEffect call with a
	/// nonzero grade loads a prefab.
	/// </summary>
	private int preEffecIndex=0;
    private string rootPath="Prefabs/Effect/Part/";
    public bool Select
    {
        get
        {
            if (m_goSelected != null)
                return m_goSelected.activeSelf;
            return false;
        }
        set
        {
           if(m_goSelected != null)
               m_goSelected.SetActive(value);
        }
    }

	void Start ()
    {
        initData();
	}

    private void initData()
    {
        m_labelName.text = CommonTool.GetEquipPositionName(m_equipPos);
        m_spriteIcon.spriteName = CommonTool.GetEquipPositionSprite(m_equipPos);
        m_labelLv.text = ("Lv: " + CommonTool.GetEquipPositionLv(m_equipPos)); 
		m_spriteIcon.MakePixelPerfect();
        if (m_bShowEffect) {
            StartCoroutine(WaitAndPrint(0.7f));
        }
    }
    IEnumerator WaitAndPrint(float waitTime) {
        yield return new WaitForSeconds(waitTime);
        AddEffect();
    }

	public void SetLv()
	{
		m_labelLv.text = ("Lv: " + CommonTool.GetEquipPositionLv (m_equipPos));
		AddEffect ();
	}
    //刷新特效资源
    public void AddEffect() {
        string effectPath = rootPath;

        string equipEffectName=string.Empty;
		// Grades 1 and 2 share one prefab name, and 7 shares its name with every other value.
		switch(CommonTool.GetEquipPostionGrade(m_equipPos)){
		case 1:
		case 2:
            equipEffectName += "UI_zhuangbei_bai";
            break;
		case 3:
            equipEffectName += "UI_zhuangbei_lv";
			break;
		case 4:
            equipEffectName += "UI_zhuangbei_lan";
			break;
		case 5:
            equipEffectName += "UI_zhuangbei_zi";
			break;
		case 6:
            equipEffectName += "UI_zhuangbei_cheng";
			break;
		case 7:
            equipEffectName += "UI_zhuangbei_hong";
			break;
		default:
            equipEffectName += "UI_zhuangbei_hong";
			break;
		}
        // equipEffectName is never empty after the switch, so this check skips only when the grade
        // equals the one last loaded.
        if (equipEffectName == string.Empty || preEffecIndex==CommonTool.GetEquipPostionGrade(m_equipPos))
        {
            return;    
        }
        preEffecIndex = CommonTool.GetEquipPostionGrade(m_equipPos) ;
        effectPath += equipEffectName;

        UnityEngine.Debug.Log("path "+effectPath);
        if (effec == null) {
            effec = CommonTool.AddGameObject(effectPath, this.gameObject, string.Empty);
            if (effec != null) {
                effec.transform.localPosition = new Vector3(0,0,-20);
            }
        } else {
            // The old effect is destroyed before the new one is created, so only one effect at a
            // time is parented here by this method.
            DestroyImmediate(effec);
            effec=CommonTool.AddGameObject(effectPath, this.gameObject, string.Empty);
            effec.transform.localPosition = new Vector3(0, 0, -20);
        }
    }
    //刷新气泡
    public void SetPromptVisiable(bool bValue)
    {
        m_goPrompt.SetActive(bValue);
    }

   
}
