/*
 * Runs a two-button confirmation dialog for a diamond-paid pet upgrade. Start wires the buttons.
 * Init stores the pet id, adds the given cost to iCostValue and shows the localized cost text. The
 * caller sets type before the confirm click, and that field picks either the level-up or the
 * quality-up server request. Either button plays the common click sound and closes the dialog with
 * a scale-down tween.
 */
using UnityEngine;

public class MythicalConfirmUI : MonoBehaviour {

    public GameObject[] buttons;//0：确定；1:取消，每个位置放一个Button

    public GameObject uiObj;

    int iCurPetId;


    //0代表强化 1代表进化
    [HideInInspector]
    public int iCostValue;//消耗金额
    [HideInInspector]
    public WindowType type;


    public enum WindowType
    {

        LevUp = 0,
        QuaUp = 1,
    }


    enum ButtonKind
    {
        Ensure = 0,
        Cancel = 1,
    }
	void Start () {
        addButtonEventListener();	
	}
    void addButtonEventListener()
    {
        // The buttons array needs at least two entries, with the confirm button at index 0 and
        // cancel at index 1, to match ButtonKind.
        UIEventListener.Get(this.buttons[(int)ButtonKind.Ensure]).onClick += onClickSureUseDiamondCost;
        UIEventListener.Get(this.buttons[(int)ButtonKind.Cancel]).onClick += onClickCancelUseDiamondCost;
    }

    void onClickSureUseDiamondCost(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        // If type is neither LevUp nor QuaUp, no request is sent but the dialog still closes.
        if (type == WindowType.LevUp)
        {
            SpriteNetWork.GetInstance().RequestLevUpMythicalAnimalById((uint)iCurPetId,true,1);
        }
        else if (type == WindowType.QuaUp)
        {
           SpriteNetWork.GetInstance(). RequestQuaUpMythicalAnimalById((uint)iCurPetId,true,1);
        }
        this.GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
       
    }

    void onClickCancelUseDiamondCost(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);

        this.GetComponent<ScaleTweenOn>().GetScaleDownClose(false);
    }

    public void Init( int iValue,int iPetId)
    {
        iCurPetId = iPetId;
        // The cost is added to the existing iCostValue rather than replacing it, and the label
        // shows the running total.
        iCostValue += iValue;
        this.uiObj.GetComponent<UILabelAndSprite>().AddString(LanguageMgr.Instance.GetText("SUPERPET_COST_DIAMOND", iCostValue), true, 0f);
    }
}
