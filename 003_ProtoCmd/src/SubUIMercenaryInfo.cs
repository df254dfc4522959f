/*
 * Drives the info panel for the selected mercenary: a 3D preview model shown through a model
 * camera created on first use, the name and star row, the fight value, and four buttons.
 * InitListener must run before UpdateData, because every refresh and click handler reads the
 * shared MercenaryUICommonData it stores. UpdateData refreshes everything in a fixed order. The
 * selected entry's mid decides whether the model is rebuilt or reused. m_bInit, raised by the list
 * panel when the selection changes, and m_bRePlayAni are one-shot flags that this panel clears
 * once it has acted on them.
 */
using ProtoCmd;
using UnityEngine;

public class SubUIMercenaryInfo : MonoBehaviour
{
    /// <summary>
    /// Shared selection and layer state. It is null until InitListener runs, and the null check
    /// there makes listener registration happen only once.
    /// </summary>
    private MercenaryUICommonData commonData;

    public UISprite m_btnFight;
    public GameObject m_btnUpgradeOrChangeLife;
    public GameObject m_btnOfflineExp;
    public GameObject m_btnAttribute;

    //model
    public GameObject m_goModelRoot;
    GameObject m_goMercenaryModel;
    GameObject m_goModelCamera;
    public UILabel m_labelName;
    public UISprite m_spriteCurStar;
    public GameObject m_goMenceraryController;
    GameObject m_goModelUpgradeEffect;
    CharacterShowController CSController;
    /// <summary>
    /// Config mid of the model currently shown. 0 means none, so the next GenerateMercenaryModel
    /// builds one; destroyModel resets it to 0.
    /// </summary>
    uint m_curMercenaryModelId = 0;

    //fight 
    public GameObject m_goFight;
    public UILabel m_labelFight;

    public NumberChangeEffect m_fihgtChange;

    //offline
    public GameObject m_goOfflinePrompt;

    public GameObject m_goModelTexture;

    /// <summary>
    /// Only the first call takes effect. Later calls, even with another data object, are ignored,
    /// so handlers are never registered twice and CSController is created once.
    /// </summary>
    public void InitListener(MercenaryUICommonData _commonData)
    {
        if (commonData == null)
        {
            commonData = _commonData;

            UIEventListener.Get(m_btnAttribute).onClick = onMercenaryAttrClick;
            UIEventListener.Get(m_btnUpgradeOrChangeLife).onClick = onMercenaryUpgradeOrChangeLife;
            UIEventListener.Get(m_btnOfflineExp).onClick = onGetOfflineClick;
            UIEventListener.Get(m_btnFight.gameObject).onClick = onMercenaryFightClick;
            UIEventListener.Get(m_goMenceraryController).onPress = OnPressRotateBoard;

            CSController = new CharacterShowController();
        }
    }




    /// <summary>
    /// dataInfo.base_data is read here without a null check, so dataInfo must be non-null.
    /// updateOffline runs after updateBtnEnable, so the offline button's enabled state ends up
    /// following the offline exp amount rather than hasMercenary.
    /// </summary>
    public void UpdateData(MercenaryCsvData csvData, MercenaryData dataInfo, bool hasMercenary)
    {
        updateBtnFightState((MercenaryState)dataInfo.base_data.state);
        updateBtnUpgradeOrChangeLifeText();
        GenerateMercenaryModel(csvData);
        UpdateMercenaryName(csvData, dataInfo);
        updateBtnEnable(hasMercenary);
        updateOffline(dataInfo);

    }


    /// <summary>
    /// With null data the star row shows 0, the fight value and offline prompt are hidden, and the
    /// name is built with step 0.
    /// </summary>
    public void UpdateMercenaryName(MercenaryCsvData csvData, MercenaryData dataInfo)
    {
        int step = 0;
        if (dataInfo != null)
        {
            step = (int)dataInfo.base_data.step;
            MercenaryMgr.Instance.SetStarCount(m_spriteCurStar, csvData.m_iChangeLifeCount);
            if (dataInfo.base_data.fight > 0)
            {
                if (!m_goFight.activeSelf)
                {
                    m_goFight.SetActive(true);
                }

                // Clearing m_bInit means only the first refresh after a selection change sets the
                // value outright. Later refreshes of the same mercenary go through SetDiffValue.
                if (commonData.m_bInit)
                {
                    m_fihgtChange.SetValue((int)dataInfo.base_data.fight);
                    commonData.m_bInit = false;

                }
                else
                {
                    m_fihgtChange.SetDiffValue((int)dataInfo.base_data.fight);
                }
            }
            else
            {
                m_goFight.SetActive(false);
            }


        }
        else
        {
            MercenaryMgr.Instance.SetStarCount(m_spriteCurStar, 0);
            m_goFight.SetActive(false);
            m_goOfflinePrompt.SetActive(false);
        }

        // The name is a stage colour prefix, then the config name, then a stage suffix, all
        // derived from the same step value.
        m_labelName.text = CommonColor.GetMercenaryStageColor((uint)step) + csvData.m_strName + MercenaryMgr.Instance.GetStageAddCount(step);
    }

    public void updateBtnUpgradeOrChangeLifeText()
    {
        UILabel label = m_btnUpgradeOrChangeLife.GetComponentInChildren<UILabel>();
        if (label != null)
        {
            string labelText = string.Empty;
            // The text depends only on the shared UpgradeLayerVisiable flag, which
            // onMercenaryUpgradeOrChangeLife flips before calling this.
            if (commonData.UpgradeLayerVisiable)
            {
                labelText = LanguageMgr.Instance.GetText("HERO_ZHUANSHENG");

            }
            else
            {
                labelText = LanguageMgr.Instance.GetText("SACRIFICE_FIG_LEVUP_01");
            }

            label.text = labelText;
        }
    }

    public void updateOffline(MercenaryData dataInfo)
    {
        uint offlineExp = MercenaryMgr.Instance.GetOfflineExp(dataInfo);

        // Any positive offline exp both shows the prompt and enables the collect button; zero
        // hides the prompt and disables the button.
        if (offlineExp > 0)
        {
            m_goOfflinePrompt.SetActive(true);
            m_btnOfflineExp.GetComponent<UIImageButton>().isEnabled = true;
        }
        else
        {
            m_goOfflinePrompt.SetActive(false);
            m_btnOfflineExp.GetComponent<UIImageButton>().isEnabled = false;
        }
    }

    public void updateBtnFightState(MercenaryState state)
    {
        string bgAtlasName = string.Empty;
        // Only the Battle state picks the alternate sprite; every other state uses the default
        // one.
        if (state == MercenaryState.MercenaryState_Battle)
        {
            bgAtlasName = "mercenary_fightal";
        }
        else
        {
            bgAtlasName = "mercenary_fight";
        }
        m_btnFight.spriteName = bgAtlasName;
        // MakePixelPerfect resizes the widget to the native size of whichever sprite was just
        // assigned.
        m_btnFight.MakePixelPerfect();
    }

    public void updateBtnEnable(bool _value)
    {
        // The fight button is hidden outright, while the other three buttons are only disabled.
        m_btnFight.gameObject.SetActive(_value);
        m_btnOfflineExp.GetComponent<UIImageButton>().isEnabled = _value;
        m_btnUpgradeOrChangeLife.GetComponent<UIImageButton>().isEnabled = _value;
        m_btnAttribute.GetComponent<UIImageButton>().isEnabled = _value;
    }

    public void GenerateMercenaryModel(MercenaryCsvData csvData)
    {
        // For the same model as last time, the instance is kept. The default animation is replayed
        // only when the shared m_bRePlayAni flag is set, and the flag is cleared so it plays once.
        if (m_curMercenaryModelId == commonData.SelMercenary.mid)
        {
            if (commonData.m_bRePlayAni)
            {
                if (m_goMercenaryModel != null)
                {
                    m_goMercenaryModel.GetComponent<Animator>().Play(csvData.m_strDefaultAnimationName);
                }
                commonData.m_bRePlayAni = false;
            }
            return;

        }


        // A different mid builds a new instance. If that returns null, the texture is hidden and
        // m_curMercenaryModelId stays unchanged, so the previous model object is kept and the next
        // call tries again.
        GameObject goMercenary = MercenaryMgr.Instance.GenerateMercenaryViewModelObj(csvData.m_strModelRes);
        if (goMercenary != null)
        {
            m_goModelTexture.SetActive(true);
            Vector3 scale = goMercenary.transform.localScale;
            // Per-mercenary UI scale. For example, a prefab at localScale (1,1,1) with
            // m_fUIModelRate 1.5 becomes (1.5,1.5,1.5).
            scale *= csvData.m_fUIModelRate;
            goMercenary.transform.localScale = scale;
            // The camera is created once and reused by every later model, placed at x = -10.
            if (m_goModelCamera == null)
            {
                m_goModelCamera = CommonTool.AddGameObject(@"Prefabs/UI_New/2DModelCamera", null, "2DModelCamera");

                m_goModelCamera.transform.localPosition = new Vector3(-10, 0, 0);
            }

            // The old model is destroyed only after the new one exists, so a failed load leaves
            // the previous model in place.
            if (m_goMercenaryModel != null)
            {
                GameObject.Destroy(m_goMercenaryModel);
                m_goMercenaryModel = null;
            }
            goMercenary.transform.parent = m_goModelCamera.transform;
            goMercenary.transform.localPosition = Vector3.zero;



            // NGUITools.SetLayer applies the camera object's layer to the model and all of its
            // children.
            NGUITools.SetLayer(goMercenary, m_goModelCamera.layer);
            m_goMercenaryModel = goMercenary;
            // This fixed offset replaces the zero position set above, and the model is turned 145
            // degrees about y.
            m_goMercenaryModel.transform.localPosition = new Vector3(-0.0775128f, -0.768f, 0.07567853f);
            m_goMercenaryModel.transform.localEulerAngles = new Vector3(0, 145, 0);

            goMercenary.GetComponent<Animator>().Play(csvData.m_strDefaultAnimationName);

            // The id is recorded only on success, and that is what lets the early return above
            // skip rebuilds.
            m_curMercenaryModelId = commonData.SelMercenary.mid;
        }
        else
        {
            m_goModelTexture.SetActive(false);
        }
    }

    /// <summary>
    /// Destroys both the model and the shared camera and resets the id to 0, so the next
    /// GenerateMercenaryModel recreates both.
    /// </summary>
    public void destroyModel()
    {
        if (m_goMercenaryModel != null)
        {
            GameObject.Destroy(m_goMercenaryModel);
        }

        if (m_goModelCamera != null)
        {
            GameObject.Destroy(m_goModelCamera);
        }

        m_goModelCamera = null;
        m_goMercenaryModel = null;
        m_curMercenaryModelId = 0;
    }

    void onMercenaryAttrClick(GameObject obj)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        if (commonData.SelMercenary != null)
        {

            // Looks up the record by the selected item's thisId. The Dictionary indexer throws
            // KeyNotFoundException if that id is absent.
            MercenaryData data = MercenaryMgr.Instance.m_dicMercenaryData[commonData.SelMercenary.thisId];
            commonData.ShowMercenaryAttrLayer(data, gameObject.transform.parent.gameObject);
        }
    }

    void onMercenaryUpgradeOrChangeLife(GameObject go)
    {

        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        // Flips the shared flag, then refreshes this button's label to match.
        commonData.UpgradeLayerVisiable = !commonData.UpgradeLayerVisiable;
        updateBtnUpgradeOrChangeLifeText();
    }

    void onGetOfflineClick(GameObject go)
    {

        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        if (commonData.SelMercenary != null)
        {
            MercenaryData data = MercenaryMgr.Instance.m_dicMercenaryData[commonData.SelMercenary.thisId];
            commonData.ShowMercenaryOfflineExp(data, gameObject.transform.parent.gameObject);
        }
    }

    void onMercenaryFightClick(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        if (commonData.SelMercenary != null)
        {
            MercenaryMgr.Instance.SetMercenaryFight(commonData.SelMercenary.thisId);
        }
    }


    /// <summary>
    /// NGUI onPress passes true on press and false on release, and both go to
    /// CSController.StartRoll. Presses are ignored while no model exists.
    /// </summary>
    void OnPressRotateBoard(GameObject go, bool state)
    {
        if (m_goMercenaryModel != null)
        {
            CSController.StartRoll(m_goMercenaryModel, state);
        }



    }

    /// <summary>
    /// The effect object is created under m_goModelRoot on first use and then reused. Each call
    /// shows it and starts a 1.0 timer whose callback hides it again.
    /// </summary>
    public void PlayModelEffect()
    {
        if (m_goModelUpgradeEffect == null)
        {
            m_goModelUpgradeEffect = CommonTool.AddGameObject(PrefabPathManager.Instance.Get("MERCENARY_MODEL_EFFECT_UPDATE"), Vector3.zero, Vector3.one, Quaternion.identity, true, m_goModelRoot, "ModelEffect");
            m_goModelUpgradeEffect.transform.localPosition = new Vector3(-72, 157, -261);



        }

        m_goModelUpgradeEffect.SetActive(true);

        EngineX.TimeSystem.TimerManager.GetInstance().StartTimer(1.0f, 1, onEffectOver);
    }

    /// <summary>
    /// Only hides the effect; the object is kept for the next PlayModelEffect.
    /// </summary>
    void onEffectOver()
    {
        m_goModelUpgradeEffect.SetActive(false);
    }
}
