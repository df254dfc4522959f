/*
 * Drives a three-panel window for runes: praying to obtain runes, engraving runes into equipment
 * slots, and a paged rune pack whose checked units can be converted into energy. EquSoulManager is
 * both data source and request sender; the window registers with it in Start and the manager calls
 * back into public methods such as AnimeSoul, AddSoulToPack, RemoveSoulPackSoul, UpdateHole and
 * UpdateMarkSoul. Pray results are animated by a callback chain of flying SoulUnit objects, and
 * pack removals use a second chain with its own particle effects. Update runs per-frame fades and
 * scaling and recomputes the page count every other frame.
 */
using System.Collections;
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;
using TimeSystem = EngineX.TimeSystem;

/// <summary>
/// OnInitUIData assigns m_EquSoulMgr, and Start, InitPraySoul and the other Init methods read it,
/// so OnInitUIData has to run before Start.
/// </summary>
public class EquSoulUI : WndBase
{
    /// <summary>
    /// Drop spots for rune results. A spot counts as free while it has no child transform, and
    /// GetRuneOnPray collects whatever SoulUnit children are under these spots.
    /// </summary>
    public List<Transform> m_FlyTargetList = new List<Transform>();
    /// <summary>
    /// Start positions for pray animations, indexed by a record's old_index minus one, so old_index
    /// is 1-based.
    /// </summary>
    public List<Transform> m_StartList = new List<Transform>();
    /// <summary>
    /// NGUI colour tags indexed by rune quality. Index 0 is empty, so quality values run from 1 to
    /// 5 and adding no tag leaves text uncoloured.
    /// </summary>
    public static string[] NameColor=new string[]{"","[00ff00]","[0088ff]","[ff00ff]","[ff6600]","[ff071a]"};
    /// <summary>
    /// Display strings that OnChangeExEnergy matches exactly to turn a picked menu entry back into
    /// a PickMode index from 0 to 3.
    /// </summary>
    private static string[] PickList = new string[]{"[00ff00]"+LanguageMgr.Instance.GetText("AUTO_36"),"[0000ff]"+LanguageMgr.Instance.GetText("AUTO_37"),"[8a2be2]"+LanguageMgr.Instance.GetText("AUTO_38"),"[ff6600]"+LanguageMgr.Instance.GetText("AUTO_39")};
    /// <summary>
    /// Sprite names indexed by wizard id. Entry 0 is empty because ids start at 1, and SetWizard
    /// adds "_an" to the names of every star that is not current.
    /// </summary>
    private static readonly string[] starSpriteList = new string[]{"", "star1", "star4", "star3", "star5", "star2"};
    /// <summary>
    /// Units per pack page. SortSoulPack puts units 0–9 in SoulPackGrid1, 10–19 in SoulPackGrid2
    /// and 20 onward in SoulPackGrid3.
    /// </summary>
    private static readonly int SoulPackPageCount = 10;
    /// <summary>
    /// Three pages of ten, so 30.
    /// </summary>
    private static readonly int MaxSoulPackCount = SoulPackPageCount * 3;
    public GameObject m_goBtnShop = null;

    public List<UICheckbox> TopButtons = new List<UICheckbox>();

    public List<GameObject> FuncPanels = new List<GameObject>();
    private EquSoulManager m_EquSoulMgr;
    /// <summary>
    /// Units waiting to fly into the energy target after a conversion. RemoveSoulPackSoul fills it,
    /// and PlayRemoveSoulEffect copies it into m_SoulPackFlyList and then clears it.
    /// </summary>
    private Queue<SoulUnit> FlyQue = new Queue<SoulUnit>();
    /// <summary>
    /// Flight time for pray animations. InitPraySoul also derives the wizard fade speed from it, so
    /// changing it in the inspector changes both.
    /// </summary>
    public float m_TempPackFlyTime = 0.01f;
    private uint GridCount = 0;

    private bool bStartRemoveSoulPackSoul = false;

    private bool bSwitch = false;

    public Transform m_FlyRoot = null;
    public Transform m_FlyChip = null;
    public Transform m_FlyEnegy = null;
    public Transform m_FlyMark = null;

    public GameObject Btn_Pray = null;
    public GameObject Btn_PrayTen = null;
    public UILabel Label_cost = null;

    public UICheckbox checkBox = null;

    public List<UISprite> startList = new List<UISprite>();
    public List<GameObject> wizardList = new List<GameObject>();

    public List<GameObject> startBgEffectList = new List<GameObject>();
    public List<GameObject> startExpEffectList = new List<GameObject>();

    public GameObject PrayBlock = null;

    private List<SoulUnit> TempSoulObjList = new List<SoulUnit>();

    public QualityMenu m_QualityMenu = null;
    /// <summary>
    /// Pray records currently being animated. AnimeSoul stores the caller's list reference, and
    /// StartFlySoul removes and clears entries in that same list.
    /// </summary>
    List<PrayRecord> AutoPrayList = new List<PrayRecord>();
    private TimeSystem.Timer flyTimer = null;
    /// <summary>
    /// False while a pray flight chain is running. OnClickPrayBlock ignores clicks until
    /// StartFlySoul sets it back to true on its final empty call.
    /// </summary>
    bool m_bEndAllFly = true;
    private float GetButtonStartTime = 0.0f;
    List<PrayRecord> AnimeSoulList = new List<PrayRecord>();
    private float GetButtonCD = 1f;
    /// <summary>
    /// True once the pray button countdown has run out. Both collecting the results and re-enabling
    /// the pray buttons wait for it.
    /// </summary>
    private bool m_bPrayFinCount = true;
    private GameObject m_OldWizard = null;
    private GameObject m_NewWizard = null;
    private bool m_bStartWizardAnime = false;
    private float m_wizardAnimeStartTime = 0.0f;
    private float m_wizardFadeSpeed = 0.0f;
    private TimeSystem.Timer m_PrayButtonCDTimer = null;
    /// <summary>
    /// Set while rune results sit on the fly targets waiting to be collected. The countdown will
    /// not re-enable the pray buttons while it is set, because the results must be cleared through
    /// PrayBlock first.
    /// </summary>
    private bool m_bHasRuneInPrayTemp = false;
    /// <summary>
    /// Fly targets already handed out in the current pray batch. GetFlyTarget skips these, so two
    /// runes in one batch cannot get the same empty target before either has arrived.
    /// </summary>
    private List<Transform> m_settedFlyTargetList = new List<Transform>();

    public GameObject SoulTip = null;
    public UILabel SlotSoulName = null;
    public UILabel SlotSoulCurPrep = null;
    public UILabel SlotSoulNextPrep = null;
    public UILabel SlotSoulExp = null;
    public Transform EquModelPos = null;
    public GameObject CharacterPos = null;
    public UIDraggablePanel panel2 = null;
    public UIGrid grid2 = null;
    public GameObject ChangeSoulPanel = null;
    public GameObject ButtonCloseChangeSoulPanel = null;
    public GameObject ButtonCloseChangeSoulPanel_2 = null;
    public GameObject UpdateEffect = null;
    public Transform UpdateEffectPos = null;
    public GameObject effectblock = null;
    public GameObject ChangeSoul = null;
    public GameObject UpdateSoulSlot = null;
    private GameObject update_effect_object = null;
    private CharacterGenerator myGenerator = null;
    private GameObject PlayerModel = null;
    public List<SoulSlot> SoulSlotList = new List<SoulSlot>();
    public List<RuntimeAnimatorController> animatorController = new List<RuntimeAnimatorController>();
    public List<UILabel> Resonance = new List<UILabel>();

    public Transform FlyTarget_3 = null;
    public UIDraggablePanel SoulPanel = null;
    public UIGrid SoulPackGrid1 = null;
    public UIGrid SoulPackGrid2 = null;
    public UIGrid SoulPackGrid3 = null;
    public GameObject SoulObject = null;
    public UILabel LabelMaxEnergy = null;
    public UILabel LabelChangeEnergy = null;
    public UIImageButton ButtonChangeEnergy = null;
    public GameObject SelectAllButton = null;
    public GameObject SelectBlueButton = null;
    public GameObject SelectGreenButton = null;
    public GameObject EffectNormal = null;
    public GameObject EffectRemove = null;
    public ParticleSystem EffectStartRemove = null;
    public GameObject block = null;
    public GameObject TouchButton = null;
    public Transform m_FlyPackSoulRoot = null;
    public UILabel m_PrayBtnLabel = null;
    public UILabel m_PrayTenBtnLabel = null;
    public UICheckbox m_TranEnergyAnimeCheck = null;
    public UILabel m_labelBagLimitation = null;
    public GameObject m_ButtonNext = null;
    public GameObject m_ButtonPrep = null;
    private List<SoulUnit> SoulObjList = new List<SoulUnit>();
    private GameObject CurSelectSoulObj = null;
    private int CurProsseBarMinValue;
    private int TargetProsseBarMinValue;
    private int CurProsseBarMaxValue;
    private bool bNeedProsseBarAnime;
    private InputManager.InputMgr m_InputMgr;
    public List<Transform> pagePoint;
    public Transform pagePointFg;

    /// <summary>
    /// Ordinal-like string comparison of the sort keys that AddSoulToPack writes into each unit's
    /// GameObject name. See AddSoulToPack for how the key is built.
    /// </summary>
    public int SortSoulPackByName(SoulUnit a, SoulUnit b)
    {
        return string.Compare(a.gameObject.name, b.gameObject.name);
    }

    /// <summary>
    /// Page counters are reset, top tabs and the shop button are wired, the window registers with
    /// the manager, and the three panels are built. Building the pack panel creates the units that
    /// InitSoulPackPagePoint then counts, so InitMergeSoul must run before it.
    /// </summary>
    void Start()
    {
        curSoulPackPage = 1;
        curSoulMaxPage = 1;
        foreach (UICheckbox topButton in TopButtons)
        {
            UIEventListener.Get(topButton.gameObject).onClick += OnClickTopButton;
        }
        UIEventListener.Get(m_goBtnShop).onClick += OnShopClick;

        // The window is stored both as the manager's direct ui reference and in its UI list.
        // OnClose and OnDestroy undo the list entry through RemoveUI.
        m_EquSoulMgr.ui = this;
        m_EquSoulMgr.AddUI(this);
        InitPraySoul();
        InitMarkSoul();
        InitMergeSoul();
        InitSoulPackPagePoint();
        checkBox.onStateChange += OnChangePraySoulAnime;
		m_TranEnergyAnimeCheck.onStateChange += OnChangeMergeSoulAnime;
    }

    /// <summary>
    /// PrayBlock starts hidden; EnablePrayButton later shows it as the inverse of the pray buttons.
    /// The fade speed is full alpha over half the fly time, so with the default 0.01 s it is 1 /
    /// 0.005 = 200 alpha per second.
    /// </summary>
    void InitPraySoul()
    {
        UIEventListener.Get(Btn_Pray).onClick += OnClickPray;
        UIEventListener.Get(Btn_PrayTen).onClick += OnClickPray;
        PrayBlock.SetActive(false);
        UIEventListener.Get(PrayBlock).onClick += OnClickPrayBlock;
        SetWizard(m_EquSoulMgr.m_CurWizard);
        m_wizardFadeSpeed = 1.0f / (m_TempPackFlyTime * 0.5f);
    }

    /// <summary>
    /// Both buttons share this handler, and the clicked GameObject decides single or ten-fold
    /// prayer. The buttons are disabled and the 1 s countdown starts before any checks, so a failed
    /// check still leaves the buttons locked until OnCountDownPray finishes.
    /// </summary>
    void OnClickPray(GameObject go)
    {
        Btn_Pray.GetComponent<UIImageButton>().isEnabled = false;
        Btn_PrayTen.GetComponent<UIImageButton>().isEnabled = false;
        // GetButtonCD is 1, so both labels read "1s". OnCountDownPray parses that number back out
        // of the text.
        m_PrayBtnLabel.text = GetButtonCD.ToString() + "s";
        m_PrayTenBtnLabel.text = GetButtonCD.ToString() + "s";
        // Ticks once per second with a large repeat count. OnCountDownPray stops the timer itself
        // once the count goes below zero.
        m_PrayButtonCDTimer = TimeSystem.TimerManager.GetInstance().StartTimer(1f, 999, OnCountDownPray);
        m_bPrayFinCount = false;
        bool tenPray = go == Btn_PrayTen;
        if (!m_EquSoulMgr.HasEnoughMoney())
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(23001);
            return;
        }
        if (!m_EquSoulMgr.HasEnoughPack())
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(23003);
            return;
        }
        if (!tenPray)
        {
            m_EquSoulMgr.RequestPray(tenPray);
        }
        else
        {
            // If either global setting is missing, the ten-fold request is dropped with no tip.
            if (!DictMgr.GetInstance().m_GlobalVariablesDatas.ContainsKey("FAST_PRAYER_OPEN_LEVEL") || !DictMgr.GetInstance().m_GlobalVariablesDatas.ContainsKey("FAST_PRAYER_OPEN_VIP_LEVEL"))
            {
                return;
            }
            int lv = GlobalValueMgr.GetInt("FAST_PRAYER_OPEN_LEVEL");
            int vipLv = GlobalValueMgr.GetInt("FAST_PRAYER_OPEN_VIP_LEVEL");
            FightProp fp = PlayerManager.Instance.GetMainPlayerProp();
            // The player is blocked only when both the level and the VIP level are below their
            // thresholds. Meeting either one is enough, so level 30 with VIP 0 passes a threshold
            // of level 30 or VIP 3.
            if (fp.level < lv && fp.VIPlvl < vipLv)
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(23005);
                return;
            }
            m_EquSoulMgr.RequestPray(tenPray);
        }
    }

    /// <summary>
    /// The label text itself holds the counter. Starting at "1s", the first tick shows "0s", and
    /// the second tick reaches -1, restores the localized texts, stops the timer and marks the
    /// countdown finished, about two seconds after the click.
    /// </summary>
    private void OnCountDownPray()
    {
        // Splitting on 's' keeps the digits before the suffix. This relies on the label holding
        // the countdown form and not the localized button text.
        int count = int.Parse(m_PrayTenBtnLabel.text.Split('s')[0]);
        count--;
        if (count >= 0)
        {
            m_PrayBtnLabel.text = count.ToString() + "s";
            m_PrayTenBtnLabel.text = count.ToString() + "s";
        }
        else
        {
            string prayText = LanguageMgr.Instance.GetText("RUNE_PRAY_BUTTON");
            m_PrayBtnLabel.text = prayText;
            string tenPrayText = LanguageMgr.Instance.GetText("RUNE_PRAY_BUTTON_01");
            m_PrayTenBtnLabel.text = tenPrayText;
            // The buttons stay disabled while rune results wait on the targets. OnClickPrayBlock
            // re-enables them when the player collects the results.
            if (!m_bHasRuneInPrayTemp)
            {
                EnablePrayButton(true);
            }
            m_PrayButtonCDTimer.Stop();
            m_bPrayFinCount = true;
        }
    }
    /// <summary>
    /// wizardId is 1-based and indexes wizardList, starSpriteList, startList and both effect lists.
    /// Those lists are assumed to have the same length. The first call (both wizard fields null)
    /// shows the chosen wizard at full alpha with no fade.
    /// </summary>
    public void SetWizard(int wizardId)
    {
        if (m_OldWizard == null && m_NewWizard == null)
        {
            m_OldWizard = wizardList[wizardId - 1];
            m_NewWizard = m_OldWizard;
            m_OldWizard.SetActive(true);
            m_OldWizard.GetComponent<UISprite>().alpha = 1.0f;
        }
        for (int i = 0; i < startList.Count; i++)
        {
            // The current wizard's star uses its own sprite, and every other star uses its sprite
            // name plus "_an". For example, wizardId 2 gives star index 1 "star4", and index 0
            // "star1_an".
            startList[i].spriteName = i + 1 == wizardId ? starSpriteList[wizardId] : starSpriteList[i + 1] + "_an";
            // Whichever wizard is currently visible becomes the one to fade out. If several are
            // active, the last one found wins.
            if (wizardList[i].activeSelf)
            {
                m_OldWizard = wizardList[i];
            }
            startBgEffectList[i].SetActive(i + 1 == wizardId);
            startExpEffectList[i].SetActive(i + 1 == wizardId);
        }
        m_NewWizard = wizardList[wizardId - 1];
        // A cross-fade runs only when the visible wizard changes. Otherwise both sprites are
        // forced to full alpha, which covers a fade that was cut short.
        m_bStartWizardAnime = (m_NewWizard != m_OldWizard);
        if (!m_bStartWizardAnime)
        {
            m_NewWizard.GetComponent<UISprite>().alpha = 1.0f;
            m_OldWizard.GetComponent<UISprite>().alpha = 1.0f;
        }
        m_wizardAnimeStartTime = Time.realtimeSinceStartup;

        Label_cost.text = m_EquSoulMgr.GetPrayCost(wizardId).ToString();
        // Replays every particle child of the selected wizard's burst effect. Each child is
        // expected to carry a ParticleSystem.
        foreach (Transform particle in startExpEffectList[wizardId - 1].transform)
        {
            particle.GetComponent<ParticleSystem>().Play();
        }
    }

    /// <summary>
    /// Called every frame from Update. The old sprite fades down until its alpha drops below zero;
    /// then the old wizard is hidden, the new one shown, and its alpha raised until it reaches 1,
    /// which ends the animation.
    /// </summary>
    private void AnimeWizard()
    {
        if (!m_bStartWizardAnime)
        {
            return;
        }
        UISprite sprite = m_OldWizard.GetComponent<UISprite>();
        if (sprite.alpha >= 0.0f)
        {
            sprite.alpha -= m_wizardFadeSpeed * Time.deltaTime;
        }
        else
        {
            sprite.alpha = 0.0f;
            m_OldWizard.SetActive(false);
            m_NewWizard.SetActive(true);
            sprite = m_NewWizard.GetComponent<UISprite>();
            if (sprite.alpha < 1.0f)
            {
                sprite.alpha += m_wizardFadeSpeed * Time.deltaTime;
            }
            else
            {
                sprite.alpha = 1.0f;
                m_bStartWizardAnime = false;
            }
        }
    }

    #region 符文合并
    /// <summary>
    /// A unit is created in SoulPackGrid1 for every rune in the manager's pack, and each add
    /// re-sorts the units across the three page grids. The pack panel also listens for hover on
    /// TouchButton and registers swipe input.
    /// </summary>
    void InitMergeSoul()
    {
        foreach (RuneData sd in m_EquSoulMgr.PlayerSoulPack)
        {
            AddSoulToPack(sd, SoulPackGrid1, SoulObjList);
        }
        LabelMaxEnergy.text = m_EquSoulMgr.Energy.ToString();
        LabelChangeEnergy.text = string.Empty;

        UIEventListener.Get(ButtonChangeEnergy.gameObject).onClick += OnClickChangeEnergy;

        if (SelectAllButton != null)
        {
            UIEventListener.Get(SelectAllButton).onClick += OnClickSelectAll;
        }

        if (SelectBlueButton != null)
        {
            UIEventListener.Get(SelectBlueButton).onClick += OnClickSelectBlue;
        }

        if (SelectGreenButton != null)
        {
            UIEventListener.Get(SelectGreenButton).onClick += OnClickSelectGreen;
        }

        UIEventListener.Get(TouchButton).onHover += OnPressTouchArea;
        m_InputMgr = InputManager.InputMgr.Instance();
        AddTouch();
        UIEventListener.Get(m_ButtonNext).onClick += OnClickNextPage;
        UIEventListener.Get(m_ButtonPrep).onClick += OnClickPrepPage;
    }
    /// <summary>
    /// Turns a picked display string back into its index in PickList. A string with no match sets
    /// PickMode to -1.
    /// </summary>
    void OnChangeExEnergy(string modeName)
    {
        int i = -1;
        for (int j = 0; j < PickList.Length; j++)
        {
            if (modeName == PickList[j])
            {
                i = j;
                break;
            }
        }
        m_EquSoulMgr.PickMode = i;
    }
    #endregion

    #region 符文标记
    /// <summary>
    /// Every engraving slot is refreshed from manager data, the close and action buttons are wired,
    /// and the character preview starts loading. SelectSlot(-1) clears every selection circle,
    /// because no slot has index -1.
    /// </summary>
    void InitMarkSoul()
    {
        foreach (SoulSlot ss in SoulSlotList)
        {
            SetupSoulSlot(ss);
        }
        UIEventListener.Get(ButtonCloseChangeSoulPanel).onClick += OnClickCloseChangeSoulPanel;
        UIEventListener.Get(ButtonCloseChangeSoulPanel_2).onClick += OnClickCloseChangeSoulPanel;
        UpdateLinkPrep();
        StartCoroutine(CreatePlayerView());
        UIEventListener.Get(ChangeSoul).onClick += OnClockChangeSlot;
        UIEventListener.Get(UpdateSoulSlot).onClick += OnClockUpdateSlot;
        SelectSlot(-1);
    }
    /// <summary>
    /// Coroutine that waits a frame at a time until the generator system and then its config are
    /// ready. It then puts the main character's model under CharacterPos on layer 9, scaled by 130
    /// and turned 180° around Y.
    /// </summary>
    IEnumerator CreatePlayerView()
    {
        if (PlayerModel != null)
        {
            // A preview from an earlier call is destroyed first, so repeated calls keep only one
            // model.
            DestroyImmediate(PlayerModel);
        }
        while (!CharacterGenerator.ReadyToUse)
            yield return 0;

        myGenerator = CharacterGenerator.CreateWithHeiYeConfig(PlayerManager.Instance.m_uintMainActorId, false);

        while (!myGenerator.ConfigReady)
            yield return 0;

        PlayerModel = myGenerator.Generate();
        PlayerModel.layer = 9;
        foreach (MeshRenderer Renderer in PlayerModel.transform.GetComponentsInChildren<MeshRenderer>(true))
        {
            Renderer.gameObject.layer = 9;
        }
        PlayerModel.transform.parent = CharacterPos.transform;
        PlayerModel.transform.localScale = new Vector3(130, 130, 130);
        PlayerModel.transform.localPosition = Vector3.zero;
        PlayerModel.transform.localEulerAngles = new Vector3(0, 180, 0);
        // Animator controllers are indexed by career minus one, so career values start at 1.
        PlayerModel.GetComponent<Animator>().runtimeAnimatorController = animatorController[PlayerManager.Instance.GetMainPlayerProp().career - 1];
        NGUITools.SetLayer(PlayerModel, 9);
    }
    /// <summary>
    /// Moving the units back into SoulPackGrid1 also re-enables their checkboxes and re-sorts them
    /// into pages. See MoveSoulPackElement.
    /// </summary>
    void OnClickCloseChangeSoulPanel(GameObject go)
    {
        ChangeSoulPanel.gameObject.SetActive(false);
        MoveSoulPackElement(SoulPackGrid1, SoulPanel);
    }
    /// <summary>
    /// Labels past the end of SoulLinkList are hidden. A link whose prefix id is not in
    /// RunePrefixDic leaves its label as it was.
    /// </summary>
    public void UpdateLinkPrep()
    {
        for (int p = 0; p < Resonance.Count; p++)
        {
            if (p >= m_EquSoulMgr.SoulLinkList.Count)
            {
                Resonance[p].gameObject.SetActive(false);
            }
            else
            {
                RuneLinkAttr rla = m_EquSoulMgr.SoulLinkList[p];
                if (SoulCSVDataManager.GetSingleton().RunePrefixDic.ContainsKey((int) rla.prefix_id))
                {
                    Resonance[p].color = Color.white;
                    Resonance[p].gameObject.SetActive(true);
                    string addActiveResoStr = "(" + rla.num2 + "/" + rla.num1 + ")";
                    // The count reads red while it is short of the target. For example, num2 = 2
                    // and num1 = 4 gives "[ff0000](2/4)[-]", and 4/4 gives white.
                    addActiveResoStr = rla.num2 < rla.num1 ? "[ff0000]" + addActiveResoStr + "[-]" : "[ffffff]" + addActiveResoStr + "[-]";
                    Resonance[p].text = SoulCSVDataManager.GetSingleton().RunePrefixDic[(int) rla.prefix_id].Name + addActiveResoStr + ":" + m_EquSoulMgr.GetLinkPrep((int) rla.attr_type) + "[ff0000](+" + rla.attr_value + "%)[-]";
                }
            }
        }
    }

    /// <summary>
    /// CurSlot is cleared first, so any early return leaves no slot selected. An empty slot (its
    /// add sprite showing) opens the rune picker; a filled slot shows its tip.
    /// </summary>
    public void OnClickSoulSlot(GameObject go)
    {
        m_EquSoulMgr.CurSlot = -1;
        if (!gameObject.activeSelf)
        {
            return;
        }
        SoulSlot ss = go.GetComponent<SoulSlot>();
        if (ss.bLock)
        {
            return;
        }
        m_EquSoulMgr.CurSlot = SoulSlotList.IndexOf(ss);
        if (ss.AddSprite.activeSelf)
        {
            ChangeSoulPanel.SetActive(true);
            // Moves the pack units into the picker grid. That disables their checkboxes, so
            // OnClickSoul treats clicks there as engraving choices.
            MoveSoulPackElement(grid2, panel2);
            panel2.ResetPosition();
        }
        else
        {
            ShowSoulSlotTip(ss);
        }
    }

    /// <summary>
    /// -1 means "pick a slot automatically": the first slot whose mark data holds a rune is shown
    /// and becomes CurSlot. If no slot has a rune, only slot 0's selection circle is lit and no tip
    /// appears. MarkSlotList must be at least as long as SoulSlotList.
    /// </summary>
    public void ShowSoulSlotTip(int Slot)
    {
        if (Slot != -1)
        {
            SoulSlot ss = SoulSlotList[Slot];
            if (ss != null)
            {
                ShowSoulSlotTip(ss);
            }
        }
        else
        {
            bool fx = false;
            for (int i = 0; i < SoulSlotList.Count; i++)
            {
                SoulSlot ss = SoulSlotList[i];
                if (ss != null && m_EquSoulMgr.MarkSlotList[i].rune != null)
                {
                    ShowSoulSlotTip(ss);
                    fx = true;
                    m_EquSoulMgr.CurSlot = i;
                    break;
                }
            }
            if (!fx)
            {
                SelectSlot(0);
            }
        }
    }

    /// <summary>
    /// The slot is selected even when it is empty; the tip is filled in and shown only when a rune
    /// is engraved.
    /// </summary>
    private void ShowSoulSlotTip(SoulSlot ss)
    {
        int index = SoulSlotList.IndexOf(ss);
        SelectSlot( index );
        MarkRuneData mrd = m_EquSoulMgr.MarkSlotList[index];
        if (mrd.rune == null)
        {
            return;
        }
        SlotSoulName.text = NameColor[m_EquSoulMgr.GetQuality(mrd.rune)] + m_EquSoulMgr.GetSoulWholeName(mrd) + "[-]";
        List<string> prep = m_EquSoulMgr.GetSoulProps1(mrd);
        SlotSoulCurPrep.text = LanguageMgr.Instance.GetText("RUNE_ENGRAVING_EFFECT");
        for (int i = 0; i < prep.Count; i++)
        {
            SlotSoulCurPrep.text += prep[i] + "  ";
        }
        prep = m_EquSoulMgr.CalMarkSoulNextPrep(mrd);
        SlotSoulNextPrep.text = LanguageMgr.Instance.GetText("RUNE_ENGRAVING_NEXTEFFECT");
        for (int i = 0; i < prep.Count; i++)
        {
            SlotSoulNextPrep.text += prep[i] + "  ";
        }
        // Energy is coloured red when it is below the next upgrade cost, for example 80/100.
        if (m_EquSoulMgr.Energy < mrd.rune.next_exp)
        {
            SlotSoulExp.text = "[ff0000]" + m_EquSoulMgr.Energy.ToString() + "[-]/" + mrd.rune.next_exp;
        }
        else
        {
            SlotSoulExp.text = m_EquSoulMgr.Energy.ToString() + "/" + mrd.rune.next_exp;
        }
        List<string> pre = m_EquSoulMgr.CalMarkSoulNextPrep(mrd);
        // The next-level list comes back with AUTO_35's text as its first entry in the case
        // compared here, and the cost line then reads "-/-".
        if (pre.Count > 0 && pre[0] == LanguageMgr.Instance.GetText("AUTO_35"))
        {
            SlotSoulExp.text = "-/-";
        }
        // Upgrading is possible only below max level with next_exp no greater than the current
        // energy. This is the same rule UpdateSlot uses for the upgrade icon.
        UpdateSoulSlot.GetComponent<UIImageButton>().isEnabled = !m_EquSoulMgr.IsMaxLevel(mrd.rune) && !(mrd.rune.next_exp > m_EquSoulMgr.Energy);
        SoulTip.SetActive(true);
    }

    /// <summary>
    /// Lights the selection circle only on the slot at the given index. An index outside the list
    /// turns every circle off.
    /// </summary>
    void SelectSlot(int index)
    {
        for (int i = 0; i < SoulSlotList.Count; i++)
        {
            SoulSlot ss = SoulSlotList[i];
            ss.SelectCircle.SetActive( i == index );
        }
    }

    /// <summary>
    /// Slots not in SoulSlotList are ignored. Otherwise the slot's icon state and its rune effect
    /// are rebuilt from the manager.
    /// </summary>
    void SetupSoulSlot(SoulSlot ss)
    {
        int index = SoulSlotList.IndexOf( ss );
        if (index == -1)
        {
            return;
        }
        MarkRuneData mrd = m_EquSoulMgr.FindMarkSoulData(index);
        UpdateSlot(ss, mrd);
        SetEffect(ss.EffectPos, mrd, ss);
    }
    #endregion

    /// <summary>
    /// Sets the window id and the manager, switches to the panel for this window id unless OnMsg
    /// already switched, and restores both skip-animation toggles from saved prefs (1 means
    /// checked).
    /// </summary>
    public override void OnInitUIData()
    {
        SetMyEnWndID(EnWndID.eEquSoul);
        base.OnInitUIData();
        m_InputMgr = InputManager.InputMgr.Instance();
        m_EquSoulMgr = EquSoulManager.GetSingleton();
        if (!bSwitch)
        {
            SwitchPanel(myID);
        }
        LabelMaxEnergy.text = m_EquSoulMgr.Energy.ToString();
        checkBox.isChecked = PlayerPrefsManager.GetIntValue(enum_Int_PlayerPrefs.int_符文祈祷) == 1;
        m_TranEnergyAnimeCheck.isChecked = PlayerPrefsManager.GetIntValue(enum_Int_PlayerPrefs.int_符文转化) == 1;
    }

    /// <summary>
    /// Refreshes every slot's lock, level and upgrade icon from manager data, and hides the pending
    /// conversion amount.
    /// </summary>
    public void UpdateMarkSoul()
    {
        foreach(SoulSlot ss in SoulSlotList)
        {
            int index = SoulSlotList.IndexOf( ss );
            if (index == -1)
            {
                return;
            }
            MarkRuneData mrd = m_EquSoulMgr.FindMarkSoulData(index);
            UpdateSlot(ss, mrd);
        }
        //保证转化能量文本显示及时更新
        if (!FuncPanels[(int) FunIndex.SoulPack].gameObject.activeSelf)
        {
            // When the pack panel is visible, the energy label is updated midway through
            // AnimeStartedEnergy's scale pulse instead.
            LabelMaxEnergy.text = m_EquSoulMgr.Energy.ToString();
        }
        LabelChangeEnergy.text = string.Empty;
        LabelChangeEnergy.gameObject.SetActive(false);
    }
    /// <summary>
    /// Locked slots show their required open level and nothing else. Unlocked empty slots show the
    /// add sprite and ThisId 0. Filled slots show a coloured "LV.n" and, when upgradable, the
    /// upgrade icon.
    /// </summary>
    void UpdateSlot(SoulSlot ss, MarkRuneData mrd)
    {
        ss.UpdateIcon.SetActive(false);
        ss.bLock = !mrd.enable;
        if (ss.Level != null)
        {
            ss.Level.gameObject.SetActive(ss.bLock);
            ss.Level.text = SoulCSVDataManager.GetSingleton().SlotLevelDic[(int) mrd.id].OpenLevel + LanguageMgr.Instance.GetText("AUTO_252");
        }
        ss.lockSprite.gameObject.SetActive( !mrd.enable );
        ss.ThisId = 0;
        if (ss.bLock)
        {
            ss.AddSprite.SetActive(false);
            return;
        }
        if (mrd.rune == null)
        {
            ss.AddSprite.SetActive( true );
        }
        else
        {
            ss.AddSprite.SetActive( false );
            ss.ThisId = (int) mrd.rune.thisid;

            int quality = m_EquSoulMgr.GetQuality(mrd.rune);
            ss.LabelDec.text = NameColor[quality] + "LV." + mrd.rune.level + "[-]";
            ss.LabelDec.gameObject.SetActive(true);

            if (!m_EquSoulMgr.IsMaxLevel(mrd.rune) && mrd.rune.next_exp <= m_EquSoulMgr.Energy)
            {
                ss.UpdateIcon.SetActive(true);
            }
            else
            {
                ss.UpdateIcon.SetActive(false);
            }
        }
    }

    /// <summary>
    /// data.id is used directly as the index into SoulSlotList, so slot ids match list positions.
    /// The tip is hidden because its contents may now be out of date.
    /// </summary>
    public void UpdateHole(MarkRuneData data)
    {
        SoulSlot ss = SoulSlotList[(int) data.id];
        UpdateSlot(ss, data);
        SetEffect(ss.EffectPos, data, ss);
        ss.AutoScaleEffect();
        SoulTip.SetActive(false);
    }
    /// <summary>
    /// Reparents every pack unit under the target grid. Checkboxes are live only in SoulPackGrid1,
    /// which separates conversion selection from picking a rune in grid2. When the target is grid1,
    /// SortSoulPack then spreads the units back across the three page grids.
    /// </summary>
    void MoveSoulPackElement(UIGrid targetGrid, UIDraggablePanel panel=null)
    {
        UIGrid grid = targetGrid;
        foreach (SoulUnit su in SoulObjList)
        {
            Transform t = su.gameObject.transform;
            t.parent = grid.gameObject.transform;
            t.localPosition = Vector3.zero;
            t.localScale = Vector3.one;
            su.CheckBox.enabled = grid == SoulPackGrid1;
            su.CheckObject.SetActive(grid == SoulPackGrid1);
            grid.Reposition();
            // Each unit's drag contents are pointed at the panel that now holds it, so dragging
            // scrolls the right view.
            if (panel != null)
            {
                UIDragPanelContents upc = t.GetComponentInChildren<UIDragPanelContents>();
                if (upc != null)
                {
                    upc.draggablePanel = panel;
                }
            }
        }
        if (grid == SoulPackGrid1)
        {
            SortSoulPack();
        }
    }
    

    /// <summary>
    /// Only units with an enabled and checked checkbox are sent. Nothing is sent when none qualify.
    /// </summary>
    void OnClickChangeEnergy(GameObject go)
    {
		AudioManager.PlayAudioByKey("UICLIPS_FUWEN_ZH");
        List<uint> IdList = new List<uint>();
        foreach (SoulUnit su in SoulObjList)
        {
            if (!su.CheckBox.enabled)
            {
                continue;
            }
            if (!su.CheckBox.isChecked)
            {
                continue;
            }
            IdList.Add((uint) su.ThisId);
        }
        if (IdList.Count<=0)
        {
            return;
        }
        m_EquSoulMgr.RequestChargeEnergy(IdList);
    }

    /// <summary>
    /// The first three panels are hidden on every click. Only a checked tab shows its panel, using
    /// the same index in TopButtons and FuncPanels. Index 2 is the pack, so its units are pulled
    /// back from the picker grid.
    /// </summary>
    void OnClickTopButton(GameObject go)
    {
        FuncPanels[(int) FunIndex.PraySoul].SetActive(false);
        FuncPanels[(int) FunIndex.Mark].SetActive(false);
        FuncPanels[(int) FunIndex.SoulPack].SetActive(false);
        UICheckbox cb = go.GetComponent<UICheckbox>();
        if (!cb.isChecked)
        {
            return;
        }
        int index = TopButtons.IndexOf(cb);
        if (index == -1)
        {
            return;
        }
        for (int i = 0; i < FuncPanels.Count; i++)
        {
            if (i == index)
            {
                FuncPanels[i].SetActive(true);
                if (i == 2)
                {
                    MoveSoulPackElement(SoulPackGrid1, SoulPanel);
                }
            }
            else
            {
                FuncPanels[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Unregisters from the manager before opening the mall window and sending it type 4.
    /// </summary>
    void OnShopClick(GameObject go)
    {
        OnClose();
        UIManager.GetInstance().ShowWndUI(EnWndID.eMall_Main);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMall_Main, EnWndMsgID.WND_MSG_MALL_SHOW_TYPE, 4);
    }

    /// <summary>
    /// The GameObject name doubles as the sort key: the first part is |quality − 5|, and the second
    /// is |level − max level| padded to two digits. For example, quality 3 at level 5 of 10 gives
    /// "2" + "05" = "205", so higher quality and runes nearer max level sort first.
    /// </summary>
    void AddSoulToPack(RuneData sd, UIGrid soulGrid, List<SoulUnit> list)
    {
        UIGrid grid = soulGrid;
        if (grid == null)
        {
            return;
        }
        GameObject go = Object.Instantiate(SoulObject) as GameObject;
        go.SetActive(true);
        string name = string.Empty;
        int QualityLevel = Mathf.Abs((int) sd.level - m_EquSoulMgr.GetMaxLevel(sd));
        string QualityLevelname = QualityLevel < 10 ? "0" + QualityLevel : QualityLevel.ToString();
        name = Mathf.Abs(m_EquSoulMgr.GetQuality(sd) - 5) + QualityLevelname;
        go.name = name;
        Transform t = go.transform;
        t.parent = grid.transform;
        t.localScale = Vector3.one;
        t.localPosition = Vector3.zero;
        grid.Reposition();
        SoulUnit su = go.GetComponent<SoulUnit>();
        su.ThisId = (int) sd.thisid;
        su.baseID = (int) sd.baseid;
        // Whole runes show name, level and every property line. Other runes show only the coloured
        // name.
        if (m_EquSoulMgr.IsWholeSoul((int) sd.baseid))
        {
            su.LabelDec.text = NameColor[m_EquSoulMgr.GetSoulQuality((int) sd.baseid)] + m_EquSoulMgr.GetSoulWholeName(sd) + "[-]";
            su.LabelLv.text = NameColor[m_EquSoulMgr.GetSoulQuality((int) sd.baseid)] + "LV." + sd.level + "[-]";

            List<string> prep = m_EquSoulMgr.GetSoulProps1(sd);
            su.LabelPrep.text = string.Empty;
            for (int i = 0; i < prep.Count; i++)
            {
                su.LabelPrep.text += NameColor[m_EquSoulMgr.GetSoulQuality((int) sd.baseid)] + prep[i] + "[-]\n";
            }
        }
        else
        {
            su.LabelDec.text = NameColor[m_EquSoulMgr.GetSoulQuality((int) sd.baseid)] + m_EquSoulMgr.GetSoulWholeName(sd) + "[-]";
            su.LabelPrep.gameObject.SetActive(false);
            su.LabelLv.gameObject.SetActive(false);
        }
        list.Add(su);
        SetEffect(su.EffectPos.gameObject, sd, su);
        su.CheckObject.SetActive(true);
        su.CheckBox.enabled = true;
        // Both the click and the press handlers are added to the unit's button. Press feeds the
        // swipe detection, so a drag that starts on a unit still turns the page.
        UIEventListener.Get(su.Button).onClick += OnClickSoul;
        UIEventListener.Get(su.Button).onPress += OnPressTouchArea;
        SortSoulPack();
    }

    /// <summary>
    /// The clicked button is looked up in SoulObjList. With the picker closed, the click previews
    /// the energy gained from the unit's current checked state. With the picker open, the unit is
    /// requested to be engraved into CurSlot.
    /// </summary>
    void OnClickSoul(GameObject go)
    {
        SoulUnit su = null;
        foreach (SoulUnit s in SoulObjList)
        {
            if (s.Button == go)
            {
                su = s;
                break;
            }
        }
        if (!ChangeSoulPanel.activeSelf)
        {
            int value = m_EquSoulMgr.CalChargeEnergy(su.ThisId, su.CheckBox.isChecked);
            if (value <= 0)
            {
                LabelChangeEnergy.gameObject.SetActive(false);
            }
            else
            {
                LabelChangeEnergy.gameObject.SetActive(true);
                LabelChangeEnergy.text = "+" + value;
            }
            return;
        }
        m_EquSoulMgr.CurSelectSoul = su.ThisId;
        m_EquSoulMgr.RequestMarkSoul();
    }

    /// <summary>
    /// Shows "+value" when CalChargeEnergy returns a positive amount for the unit, otherwise hides
    /// the label. It does nothing while the picker is open.
    /// </summary>
    void OnSelectSoul(SoulUnit su)
    {
        if (ChangeSoulPanel.activeSelf)
        {
            return;
        }
        int value = m_EquSoulMgr.CalChargeEnergy(su.ThisId, su.CheckBox.isChecked);
        if (value <= 0)
        {
            LabelChangeEnergy.gameObject.SetActive(false);
        }
        else
        {
            LabelChangeEnergy.gameObject.SetActive(true);
            LabelChangeEnergy.text = "+" + value;
        }
    }

    void ActiveSoulUnitCheckbox(SoulUnit su)
    {
        su.CheckBox.enabled = true;
        su.CheckObject.SetActive(true);
    }
    
    /// <summary>
    /// Toggle driven by QualityCheckMark[0]. If the mark is off, every unit is checked and the mark
    /// turned on; the next click unchecks them all and turns it off. The other two quality marks
    /// are always cleared.
    /// </summary>
    void OnClickSelectAll(GameObject go)
    {
        m_EquSoulMgr.ChangeEnergy = 0;
        LabelChangeEnergy.text = string.Empty;
        if (!FuncPanels[2].activeSelf)
        {
            return;
        }
        int i = 0;
        for (int j = SoulObjList.Count; i < j; i++)
        {
            SoulUnit su = SoulObjList[i];
            ActiveSoulUnitCheckbox(su);
            // The check state is the inverse of the mark's state before this click.
            su.CheckBox.isChecked = !QualityCheckMark[0].activeSelf;
            if (su.CheckBox.isChecked)
            {
                OnSelectSoul(su);
            }
        }
        QualityCheckMark[0].SetActive(!QualityCheckMark[0].activeSelf);
        QualityCheckMark[1].SetActive(false);
        QualityCheckMark[2].SetActive(false);
    }

    /// <summary>
    /// Same toggle as select-all, using mark 1. Units that are not blue are always unchecked, so
    /// switching from green to blue leaves only blue units selected.
    /// </summary>
    void OnClickSelectBlue(GameObject go)
    {
        m_EquSoulMgr.ChangeEnergy = 0;
        LabelChangeEnergy.text = string.Empty;
        int i = 0;
        for (int j = SoulObjList.Count; i < j; i++)
        {
            SoulUnit su = SoulObjList[i];
            int id = su.baseID;
            ActiveSoulUnitCheckbox(su);
            if (!m_EquSoulMgr.IsBlueQuality(id))
            {
                su.CheckBox.isChecked = false;
                continue;
            }
            su.CheckBox.isChecked = !QualityCheckMark[1].activeSelf;
            if (su.CheckBox.isChecked)
            {
                OnSelectSoul(su);
            }
        }
        QualityCheckMark[0].SetActive(false);
        QualityCheckMark[1].SetActive(!QualityCheckMark[1].activeSelf);
        QualityCheckMark[2].SetActive(false);
    }

    /// <summary>
    /// Same toggle using mark 2, keeping only green units checked.
    /// </summary>
    void OnClickSelectGreen(GameObject go)
    {
        m_EquSoulMgr.ChangeEnergy = 0;
        LabelChangeEnergy.text = string.Empty;
        int i = 0;
        for (int j = SoulObjList.Count; i < j; i++)
        {
            SoulUnit su = SoulObjList[i];
            int id = su.baseID;
            ActiveSoulUnitCheckbox(su);
            if (!m_EquSoulMgr.IsGreenQuality(id))
            {
                su.CheckBox.isChecked = false;
                continue;
            }
            su.CheckBox.isChecked = !QualityCheckMark[2].activeSelf;
            if (su.CheckBox.isChecked)
            {
                OnSelectSoul(su);
            }
        }
        QualityCheckMark[0].SetActive(false);
        QualityCheckMark[1].SetActive(false);
        QualityCheckMark[2].SetActive(!QualityCheckMark[2].activeSelf);
    }

    /// <summary>
    /// Resets the conversion preview, unchecks every unit and clears all three quality marks.
    /// SwitchPanel calls this so a tab change never carries a selection across.
    /// </summary>
    void ClearAllSelect()
    {
        LabelChangeEnergy.text = string.Empty;
        LabelChangeEnergy.gameObject.SetActive(false);
        m_EquSoulMgr.ChangeEnergy = 0;
        for (int i = 0; i < SoulObjList.Count; i++)
        {
            SoulUnit su = SoulObjList[i];
            su.CheckBox.isChecked = false;
        }
        foreach (GameObject go in QualityCheckMark)
        {
            go.SetActive(false);
        }
    }

    /// <summary>
    /// Manager entry point. It adds a unit only when asked, and it closes the picker, which pulls
    /// all units back into the sorted pack pages.
    /// </summary>
    public void AddSoulToPack(RuneData rd, bool bNeedAddNew = false)
    {
        if (bNeedAddNew)
        {
            AddSoulToPack(rd, SoulPackGrid1, SoulObjList);
        }
        if (ChangeSoulPanel.activeSelf)
        {
            OnClickCloseChangeSoulPanel(null);
        }
    }
    /// <summary>
    /// Shows every page dot, then hides the ones past the page count. For example, 15 units gives 2
    /// pages with the third dot hidden, and 10 or fewer hides all three dots.
    /// </summary>
    void InitSoulPackPagePoint()
    {
        foreach (Transform tf in pagePoint)
        {
            tf.gameObject.SetActive(true);
        }
        if (SoulObjList.Count <= SoulPackPageCount)
        {
            pagePoint[2].gameObject.SetActive(false);
            pagePoint[1].gameObject.SetActive(false);
            pagePoint[0].gameObject.SetActive(false);
            curSoulMaxPage = 1;
        }
        else if (SoulObjList.Count <= SoulPackPageCount * 2)
        {
            pagePoint[2].gameObject.SetActive(false);
            curSoulMaxPage = 2;
        }
        else
        {
            curSoulMaxPage = 3;
        }
    }
    /// <summary>
    /// Updates the "(count/limit)" label, sorts by name key, and spreads units over the three
    /// grids. The grid variable only moves forward, so unit 25 of 25 lands in SoulPackGrid3 along
    /// with units 20–24. The view then returns to page 1.
    /// </summary>
    void SortSoulPack()
    {
        m_labelBagLimitation.text = "(" + m_EquSoulMgr.PlayerSoulPack.Count + "/" + GlobalValueMgr.GetInt("PACKAGE_MAX_RUNE") + ")";
        SoulObjList.Sort(SortSoulPackByName);
        UIGrid grid = SoulPackGrid1;
        for (int i = 0; i < SoulObjList.Count; i++)
        {
            SoulUnit su = SoulObjList[i];
            Transform t = su.transform;
            if (i >= SoulPackPageCount * 2)
            {
                grid = SoulPackGrid3;
            }
            else if (i >= SoulPackPageCount)
            {
                grid = SoulPackGrid2;
            }
            t.parent = grid.transform;
            t.localPosition = Vector3.zero;
            t.localScale = Vector3.one;
        }
        SoulPackGrid1.Reposition();
        SoulPackGrid2.Reposition();
        SoulPackGrid3.Reposition();
        SoulPackGrid1.gameObject.SetActive(true);
        SoulPackGrid2.gameObject.SetActive(false);
        SoulPackGrid3.gameObject.SetActive(false);

        InitSoulPackPagePoint();
    }
    #region  祈祷符文
    /// <summary>
    /// Collecting the pray results only works after the flight chain and the countdown have both
    /// finished. Units are destroyed outright in skip-animation mode, and otherwise fly to the mark
    /// target.
    /// </summary>
    void OnClickPrayBlock(GameObject go)
    {
        if (!m_bEndAllFly || !m_bPrayFinCount)
        {
            return;
        }
        m_bHasRuneInPrayTemp = false;
        EnablePrayButton(true);
        List<SoulUnit> suList = GetRuneOnPray();
        if (suList.Count <= 0)
        {
            return;
        }
        for (int i = 0; i < suList.Count; i++)
        {
            SoulUnit su = suList[i];
            // Clearing the arrival callback keeps this flight from restarting the StartFlySoul
            // chain.
            su.atFlyTarget = null;
            if (checkBox.isChecked)
            {
                DestroyImmediate(su.gameObject);
            }
            else
            {
                su.StartFly(m_FlyMark, m_TempPackFlyTime);
            }
        }
        suList.Clear();
    }

    /// <summary>
    /// Entry point for pray results. Skip-animation mode places rune results at once; otherwise the
    /// PrayBlock click is detached and the StartFlySoul chain starts. The chain's last step
    /// re-attaches the click, so there is never more than one subscription.
    /// </summary>
    public void AnimeSoul(List<PrayRecord> rdList,bool bHasRune=false)
    {
        AnimeSoulList = rdList;
        if (AnimeSoulList == null || AnimeSoulList.Count <= 0)
        {
            return;
        }
        EnablePrayButton(false);
        m_bHasRuneInPrayTemp = bHasRune;
        if (checkBox.isChecked)
        {
            SetSoulPos(rdList);
        }
        else
        {
            m_bEndAllFly = false;
            UIEventListener.Get(PrayBlock).onClick -= OnClickPrayBlock;
            StartFlySoul();
        }
    }

    /// <summary>
    /// Animates the first record, then relies on a callback from the flying unit to call itself
    /// again. Each call uses the record's wizard, so the star display follows the batch. A final
    /// call with the list empty ends the chain.
    /// </summary>
    void StartFlySoul()
    {
        if (AnimeSoulList.Count <= 0)
        {
            UIEventListener.Get(PrayBlock).onClick += OnClickPrayBlock;
            m_bEndAllFly = true;
            return;
        }
        PrayRecord pr = AnimeSoulList[0];
        SoulUnit su = SoulUnit.CreateSoulUnit(pr.rune, SoulObject, m_FlyRoot);
        // old_index is 1-based, so an old_index of 3 starts the unit at m_StartList[2].
        su.transform.localPosition = m_StartList[((int)pr.old_index) - 1].localPosition;
        SetWizard((int)pr.cur_index);
        switch (pr.type)
        {
            case PrayType.PrayType_Clip:
                su.StartFly(m_FlyChip, m_TempPackFlyTime);
                break;
            case PrayType.PrayType_Transform:
                su.StartFly(m_FlyEnegy, m_TempPackFlyTime);
                break;
            case PrayType.PrayType_Rune:
                Transform newTarget = GetFlyTarget();
                m_settedFlyTargetList.Add(newTarget);
                su.StartFly(newTarget, m_TempPackFlyTime, false);
                break;
        }
        if (AnimeSoulList.Count <= 1)
        {
            if (pr.type == PrayType.PrayType_Rune)
            {
                // The last unit is a rune, so the chain ends when it reaches its target. The final
                // empty call then restores the PrayBlock click.
                su.atFlyTarget = StartFlySoul;
            }
            else
            {
                if (!m_bHasRuneInPrayTemp && m_bPrayFinCount)
                {
                    EnablePrayButton(true);
                }
                su.endFly = StartFlySoul;
            }
            // The list is emptied right after scheduling the last unit, so the next StartFlySoul
            // call takes the empty branch.
            AnimeSoulList.Clear();
            m_settedFlyTargetList.Clear();
        }
        else
        {
            // Non-final units start the next record through flyNext, so a ten-fold prayer overlaps
            // its flights.
            su.flyNext = StartFlySoul;
            AnimeSoulList.Remove(pr);
        }
    }
    /// <summary>
    /// Picks a random target that has no child and has not been given out in this batch. When none
    /// is left, every extra rune goes to the first target.
    /// </summary>
    Transform GetFlyTarget()
    {
        List<int> leftTargetIndex = new List<int>();
        for (int i = 0; i < m_FlyTargetList.Count; i++)
        {
            if (m_FlyTargetList[i].childCount <= 0 && m_settedFlyTargetList.IndexOf(m_FlyTargetList[i]) == -1)
            {
                leftTargetIndex.Add(i);
            }
        }
        if (leftTargetIndex.Count <= 0)
        {
            return m_FlyTargetList[0];
        }
            int randomIndex = Random.Range(0, leftTargetIndex.Count);
            return m_FlyTargetList[leftTargetIndex[randomIndex]];
    }

    List<SoulUnit> GetRuneOnPray()
    {
        List<SoulUnit> suList = new List<SoulUnit>();
        for (int i = 0; i < m_FlyTargetList.Count; i++)
        {
            SoulUnit[] suArray = m_FlyTargetList[i].GetComponentsInChildren<SoulUnit>();
            foreach (SoulUnit su in suArray)
            {
                suList.Add(su);
            }
        }
        return suList;
    }

    /// <summary>
    /// Skip-animation path: only rune records produce units, and they are placed directly under
    /// free targets with no flight. Whether the buttons come back depends only on whether the
    /// countdown has finished.
    /// </summary>
    void SetSoulPos(List<PrayRecord> rdList)
    {
        bool canDrag = true;
        for (int i = 0; i < rdList.Count; i++)
        {
            PrayRecord pr = rdList[i];
            if (pr.type != PrayType.PrayType_Rune)
            {
                continue;
            }
            SoulUnit su = SoulUnit.CreateSoulUnit(pr.rune, SoulObject, GetFlyTarget());
            su.ShowWithoutCheck();
            su.StarEffect.SetActive(false);
            if (su.EffectObj != null)
                su.EffectObj.SetActive(true);
            canDrag = false;
            m_bHasRuneInPrayTemp = true;
        }
        canDrag = m_bPrayFinCount == true;
        EnablePrayButton(canDrag);
        SetWizard(m_EquSoulMgr.m_CurWizard);
    }

    /// <summary>
    /// PrayBlock is always the inverse of the pray buttons: it is shown while they are disabled.
    /// </summary>
    void EnablePrayButton(bool enable)
    {
        PrayBlock.SetActive(!enable);
        Btn_Pray.GetComponent<UIImageButton>().isEnabled = enable;
        Btn_PrayTen.GetComponent<UIImageButton>().isEnabled = enable;
    }

    #endregion

    void OnClose()
    {
        if (m_EquSoulMgr != null)
        {
            m_EquSoulMgr.RemoveUI(this);
        }
    }

    /// <summary>
    /// Each converted id is removed from SoulObjList. When the pack panel is open, the window is
    /// active and animation is on, the unit is queued to fly; otherwise it is destroyed and the
    /// pack re-sorted. Ids with no matching unit are skipped.
    /// </summary>
    public void RemoveSoulPackSoul(List<uint> thisIdList)
    {
        RemoveCount = 0;
        foreach (uint ID in thisIdList)
        {
            SoulUnit su = null;
            foreach (SoulUnit s in SoulObjList)
            {
                if (s.ThisId == (int) ID)
                {
                    su = s;
                    break;
                }
            }
            if (su != null)
            {
                if (CurSelectSoulObj == su.gameObject)
                {
                    CurSelectSoulObj = null;
                }
                SoulObjList.Remove(su);
                if (FlyTarget_3 != null && FuncPanels[2].activeSelf && gameObject.activeSelf && m_EquSoulMgr.m_bPlayTransToEnergyAnime)
                {
                    FlyQue.Enqueue(su);
                    RemoveCount++;
                }
                else
                {
                    DestroyImmediate(su.gameObject);
                    if (FuncPanels[2].activeSelf)
                    {
                        SortSoulPack();
                    }
                }
            }
        }
        if (ChangeSoulPanel.activeSelf)
        {
            ChangeSoulPanel.SetActive(false);
        }
        else
        {
            SoulPackGrid1.Reposition();
        }
        if (RemoveCount > 0)
        {
            block.SetActive(true);
            EffectNormal.SetActive(false);
            EffectStartRemove.transform.parent.gameObject.SetActive(true);
            EffectStartRemove.Play();
            // The flights start at 61.8% of the start effect's duration. block stays active until
            // StopRemoveSoulEffect, so input is held off during the sequence.
            TimeSystem.TimerManager.GetInstance().StartTimer(EffectStartRemove.duration* 0.618f, 1, PlayRemoveSoulEffect);
        }
        foreach (GameObject go in QualityCheckMark)
        {
            go.SetActive(false);
        }
    }
    /// <summary>
    /// Number of units queued to fly during the current RemoveSoulPackSoul call. It is reset at the
    /// start of each call.
    /// </summary>
    private int RemoveCount = 0;
    void PlayRemoveSoulEffect()
    {
        EffectRemove.SetActive(true);
        ParticleSystem[] ps = EffectRemove.GetComponentsInChildren<ParticleSystem>();
        foreach (ParticleSystem particle in ps)
        {
            particle.Play();
        }
        m_SoulPackFlyList = KGFUtility.ToDynList(FlyQue);
        if (m_SoulPackFlyList.Count > 0)
        {
            // The 0.5 s total is split evenly, with a 0.01 s minimum. For example, 10 units give
            // 0.05 s each, and 100 units would give 0.005 s, raised to 0.01.
            m_SoulPackFlyInterval = m_SoulPackFlyTotalTime/m_SoulPackFlyList.Count;
            m_SoulPackFlyInterval = m_SoulPackFlyInterval < 0.01f ? 0.01f : m_SoulPackFlyInterval;
            SoulPackFly();
        }
        FlyQue.Clear();
    }

    private List<SoulUnit> m_SoulPackFlyList = new List<SoulUnit>();
    private float m_SoulPackFlyInterval;
    private float m_SoulPackFlyTotalTime = 0.5f;
    /// <summary>
    /// Launches one unit per call. The last unit hooks endFly so the effects stop after it lands;
    /// the others hook flyNext so the next unit starts while they are still flying. An empty list
    /// ends the sequence.
    /// </summary>
    void SoulPackFly()
    {
        if (m_SoulPackFlyList.Count <= 0)
        {
            StopRemoveSoulEffect();
            m_SoulPackFlyList.Clear();
            return;
        }
        SoulUnit s = m_SoulPackFlyList[0];
        s.flyTime = m_SoulPackFlyInterval;
        s.m_flyNextPrecent = 0.2f;
        s.StartFly(FlyTarget_3, SoulPackGrid1, null);

        if (m_SoulPackFlyList.Count == 1)
        {
            s.endFly += SoulPackFly;
        }
        else
        {
            s.flyNext += SoulPackFly;
        }
        m_SoulPackFlyList.Remove(s);
    }

    /// <summary>
    /// Puts the pack back in its resting state, pulses the energy label, and re-sorts the remaining
    /// units into pages.
    /// </summary>
    void StopRemoveSoulEffect()
    {
        EffectRemove.SetActive(false);
        EffectStartRemove.transform.parent.gameObject.SetActive(false);
        ParticleSystem[] ps = EffectRemove.GetComponentsInChildren<ParticleSystem>();
        foreach (ParticleSystem particle in ps)
        {
            particle.Stop();
        }
        block.SetActive(false);
        EffectNormal.SetActive(true);
        PlayEnergyTextAnime();
        SortSoulPack();
        InitSoulPackPagePoint();
    }

    /// <summary>
    /// Starts the 0.7 s pulse that AnimeStartedEnergy drives. It records the label's resting scale
    /// so the pulse can end exactly there.
    /// </summary>
    void PlayEnergyTextAnime()
    {
        if (!this.gameObject.activeSelf)
        {
            return;
        }
        textScaleStartTime = Time.realtimeSinceStartup;
        StartedEnergy = true;
        realEnergyLabelScale = LabelMaxEnergy.transform.localScale;
    }
    private bool StartedEnergy = false;
    private float textScaleStartTime = 0.0f;
    private float scaleSpeed = 2.5f;
    private float scaleTime = 0.7f;
    private Vector3 realEnergyLabelScale = Vector3.one;
    /// <summary>
    /// The label grows by a factor of 1 + 2.5·Δt per frame for the first 0.35 s, then shrinks by
    /// the same rate. From the midpoint on, the text is changed to the manager's energy. At 0.7 s
    /// the saved scale is restored, which removes any drift from frame-rate-dependent steps.
    /// </summary>
    void AnimeStartedEnergy()
    {
        if (!StartedEnergy)
        {
            return;
        }
        if (Time.realtimeSinceStartup - textScaleStartTime >= scaleTime)
        {
            StartedEnergy = false;
            LabelMaxEnergy.transform.localScale = realEnergyLabelScale;
            return;
        }
        int addSpeed = Time.realtimeSinceStartup - textScaleStartTime < scaleTime * 0.5f ? 1 : -1;
        LabelMaxEnergy.transform.localScale *= 1 + addSpeed * scaleSpeed * Time.deltaTime;
        // int.Parse expects the label to hold a plain number. Every place that writes
        // LabelMaxEnergy in the shown code writes Energy.ToString().
        if (Time.realtimeSinceStartup - textScaleStartTime >= scaleTime * 0.5f && int.Parse(LabelMaxEnergy.text) != m_EquSoulMgr.Energy)
        {
            LabelMaxEnergy.text = m_EquSoulMgr.Energy.ToString();
        }
    }
    /// <summary>
    /// The animations run every frame, and the rest every second frame. The page count is the
    /// ceiling of count / 10, for example 23 units gives 3 pages. A current page beyond the count,
    /// including when the pack is empty (0 pages), is reset to 1.
    /// </summary>
    void Update()
    {
        AnimeStartedEnergy();
        AnimeWizard();
        if (Time.frameCount % 2 != 0)
        {
            return;
        }
        curSoulMaxPage = SoulObjList.Count / SoulPackPageCount + (SoulObjList.Count % SoulPackPageCount > 0 ? 1 : 0);
        curSoulPackPage = curSoulPackPage > curSoulMaxPage ? 1 : curSoulPackPage;
        // The checkboxes mean "skip animation", so the manager's play flags are their inverse.
        m_EquSoulMgr.m_bPlayPrayAnime = !checkBox.isChecked;
		m_EquSoulMgr.m_bPlayTransToEnergyAnime = !m_TranEnergyAnimeCheck.isChecked;
        m_ButtonNext.SetActive(curSoulPackPage < curSoulMaxPage);
        m_ButtonPrep.SetActive(curSoulPackPage > 1);
    }
    /// <summary>
    /// Next and previous clamp the page between 1 and the page count, and the grids are refreshed
    /// even when the page did not change.
    /// </summary>
    void OnClickNextPage(GameObject go)
    {
        if (curSoulPackPage < curSoulMaxPage)
        {
            curSoulPackPage++;
        }
        ChangeSoulPackPage();
    }

    void OnClickPrepPage(GameObject go)
    {
        if (curSoulPackPage > 1)
        {
            curSoulPackPage--;
        }
        ChangeSoulPackPage();
    }
    #region 符文按钮状态改变
    /// <summary>
    /// Clearing bSwitch lets the next OnInitUIData pick the panel from the window id again.
    /// </summary>
    public override void OnCloseUI()
    {
        base.OnCloseUI();
        bSwitch = false;
    }
    private void OnChangePraySoulAnime(bool state)
    {
        PlayerPrefsManager.SetIntValue(enum_Int_PlayerPrefs.int_符文祈祷, state ? 1 : 0);
    }

	private void OnChangeMergeSoulAnime(bool state)
	{
		PlayerPrefsManager.SetIntValue(enum_Int_PlayerPrefs.int_符文转化, state ? 1 : 0);
	}
    #endregion

    /// <summary>
    /// An effect name that is null or "0" shows the unit's placeholder effect instead. Otherwise
    /// any old effect children are destroyed, the named prefab is loaded and put under go on layer
    /// 9, and its ParticleScaler is turned off so the UI scale stays as set here.
    /// </summary>
    void SetEffect(GameObject go, RuneData rd, SoulUnit su)
    {
        string EffectName = m_EquSoulMgr.GetSoulEffect(rd);

        if (EffectName == null || EffectName == "0")
        {
            if (su != null)
            {
                su.TempEffect.gameObject.SetActive(true);
            }
            return;
        }
        foreach (Transform child in go.transform)
        {
            Object.Destroy(child.gameObject);
        }
        GameObject g = CommonTool.AddGameObject("Prefabs/Effect/Soul/" + EffectName, null);
        if (!g)
        {
            Debug.LogError("no this effect");
            return;
        }
        Transform t = g.transform;
        if (g.GetComponent<ParticleScaler>())
        {
            g.GetComponent<ParticleScaler>().enabled = false;
        }
        g.layer = 9;
        NGUITools.SetLayer(g, 9);
        t.parent = go.transform;
        t.localPosition = Vector3.zero;
        t.localScale = Vector3.one;
        if (su != null)
        {
            su.EffectObj = g;
        }
    }

    /// <summary>
    /// Slot version: empty slots and slots with no named effect keep whatever they show now. The
    /// prefab is created directly under the slot's effect position.
    /// </summary>
    void SetEffect(Transform parentTrans, MarkRuneData rd, SoulSlot ss)
    {
        if (rd.rune == null)
        {
            return;
        }
        string effectName = m_EquSoulMgr.GetSoulEffect(rd);
        
        if (effectName == null || effectName == "0")
        {
            return;
        }
        foreach (Transform child in parentTrans)
        {
            Object.Destroy(child.gameObject);
        }
        GameObject g = CommonTool.AddGameObject("Prefabs/Effect/Soul/" + effectName, parentTrans.gameObject);
        Transform t = g.transform;
        if (g.GetComponent<ParticleScaler>())
        {
            g.GetComponent<ParticleScaler>().enabled = false;
        }
        g.layer = 9;
        NGUITools.SetLayer(g, 9);
        t.localPosition = Vector3.zero;
        t.localScale = Vector3.one;
        if (ss != null)
        {
            ss.EffectObj = g;
        }
    }
    
    /// <summary>
    /// Recursively moves every descendant of t to layer 9. t itself is left on its own layer.
    /// </summary>
    void SetEffectLayer(Transform t)
    {
        for (int i = 0; i < t.childCount; i++)
        {
            Transform trans = t.GetChild(i);
            trans.gameObject.layer = 9;
            SetEffectLayer(trans);
        }
    }

    private float durtime = 2.0f;

    public List<GameObject> QualityCheckMark = new List<GameObject>();
    /// <summary>
    /// Plays only when the engraving panel is visible. effectblock covers the panel for durtime (2
    /// s) until DestroyUpdateEffect removes the spawned effect.
    /// </summary>
    public void ShowUpdateEffect()
    {
        if (!FuncPanels[(int) FunIndex.Mark].activeSelf)
        {
            return;
        }
		AudioManager.PlayAudioByKey("UICLIPS_FUWEN_KY");
        effectblock.SetActive(true);
        update_effect_object = Instantiate(UpdateEffect) as GameObject;
        NGUITools.SetLayer(update_effect_object, 9);
        Transform NewEffectTrans = update_effect_object.transform;
        NewEffectTrans.parent = UpdateEffectPos;
        NewEffectTrans.localPosition = Vector3.zero;
        TimeSystem.TimerManager.GetInstance().StartTimer(durtime, 1, DestroyUpdateEffect);
    }

    /// <summary>
    /// The effect object may be gone already, for example after the window was torn down, so the
    /// null check guards against that.
    /// </summary>
    void DestroyUpdateEffect()
    {
        if (effectblock.activeSelf)
        {
            effectblock.SetActive(false);
        }
        if (update_effect_object == null)
        {
            return;
        }
        DestroyImmediate(update_effect_object);
    }

    /// <summary>
    /// The panel index is the window id minus eEquSoul, so FunIndex values must follow the order of
    /// consecutive window ids. Swipe input and selections are reset for every switch, and are added
    /// again only for the pack panel.
    /// </summary>
    void SwitchPanel(EnWndID ID)
    {
        EffectNormal.SetActive(false);
        SoulTip.SetActive(false);
        RemoveTouch();
        ClearAllSelect();
        int i = (int) (ID - ((int) EnWndID.eEquSoul));
        if (i == (int) FunIndex.SoulPack)
        {
            InitSoulPackPagePoint();
        }
        for (int j = 0; j < FuncPanels.Count; j++)
        {
            FuncPanels[j].gameObject.SetActive(false);
        }
        FuncPanels[i].gameObject.SetActive(true);
        if (i == (int) FunIndex.SoulPack)
        {
            SortSoulPack();
            AddTouch();
            // The pack orb effect waits 0.5 s for the panel's opening animation to finish.
            Invoke("ShowSoulPackBallEffect", 0.5f);//等待动画结束再显示
        }
        if (i == (int) FunIndex.Mark)
        {
            // Opening the engraving panel shows the first filled slot's tip, or selects slot 0.
            ShowSoulSlotTip(-1);
        }
    }
    void ShowSoulPackBallEffect()
    {
        EffectNormal.SetActive(true);
    }
    /// <summary>
    /// Same as clicking an empty slot: opens the picker with the units moved into grid2.
    /// </summary>
    void OnClockChangeSlot(GameObject go)
    {
		AudioManager.PlayAudioByKey("UICLIPS_FUWEN_KY");
        ChangeSoulPanel.SetActive(true);
        MoveSoulPackElement(grid2, panel2);
        panel2.ResetPosition();
    }
    void ResetPositionChangeSlotMenu()
    {
		panel2.ResetPosition();
    }

    void OnClockUpdateSlot(GameObject go)
    {
        m_EquSoulMgr.RequestUpgradeMarkSoul();
    }

    /// <summary>
    /// Unregisters from the manager and the input events so no handler keeps running on a destroyed
    /// window.
    /// </summary>
    void OnDestroy()
    {
        if (m_EquSoulMgr != null)
        {
            m_EquSoulMgr.RemoveUI(this);
        }
        RemoveTouch();
    }

    #region 屏幕滑动

    private bool bMove = false;
    Vector2 moveBegin = new Vector2();

    /// <summary>
    /// Press and hover on the touch area or a unit both set whether swipe gestures count.
    /// </summary>
    void OnPressTouchArea(GameObject go, bool state)
    {
        bPushTouchArea = state;
    }
    private bool bAddTouch = false;
    private bool bPushTouchArea = false;
    /// <summary>
    /// The bAddTouch flag stops double subscription or double removal when AddTouch and RemoveTouch
    /// are called repeatedly.
    /// </summary>
    void RemoveTouch()
    {
        if (!bAddTouch)
        {
            return;
        }
        m_InputMgr.touchBegin -= OnBeginTouchSoulPack;
        m_InputMgr.touchMoved -= OnMovedTouchSoulPack;
        m_InputMgr.touchEnd -= OnEndTouchSoulPack;
        bAddTouch = false;
    }

    void AddTouch()
    {
        if (bAddTouch)
        {
            return;
        }
        m_InputMgr.touchBegin += OnBeginTouchSoulPack;
        m_InputMgr.touchMoved += OnMovedTouchSoulPack;
        m_InputMgr.touchEnd += OnEndTouchSoulPack;
        bAddTouch = true;
    }

    /// <summary>
    /// Records where a swipe starts, but only on the visible pack panel and while the touch area is
    /// held.
    /// </summary>
    void OnBeginTouchSoulPack(InputManager.TouchEventArgs e)
    {
        if (!FuncPanels[2].activeSelf)
        {
            return;
        }
        if (!bPushTouchArea)
        {
            return;
        }
        moveBegin.x = e.x;
        moveBegin.y = e.y;
    }

    void OnMovedTouchSoulPack(InputManager.TouchEventArgs e)
    {
        if (!FuncPanels[2].activeSelf)
        {
            return;
        }
        if (!bPushTouchArea)
        {
            return;
        }
        bMove = true;
    }

    /// <summary>
    /// A swipe counts only when a move event came between begin and end. Ending left of the start
    /// goes to the next page, and ending right of it goes to the previous one.
    /// </summary>
    void OnEndTouchSoulPack(InputManager.TouchEventArgs e)
    {
        if (!FuncPanels[2].activeSelf)
        {
            return;
        }
        if (!bMove)
        {
            return;
        }
        if (!bPushTouchArea)
        {
            return;
        }
        bMove = false;
        if (e.x < moveBegin.x)
        {
            if (curSoulPackPage < curSoulMaxPage)
            {
                curSoulPackPage++;
            }
        }
        else if (e.x > moveBegin.x)
        {
            if (curSoulPackPage > 1)
            {
                curSoulPackPage--;
            }
        }
        ChangeSoulPackPage();
    }

    private int curSoulPackPage = 1;
    private int curSoulMaxPage = 1;

    /// <summary>
    /// Any page number of 3 or more shows the third grid.
    /// </summary>
    void ChangeSoulPackPage()
    {
        if (curSoulPackPage == 1)
        {
            SoulPackGrid1.gameObject.SetActive(true);
            SoulPackGrid2.gameObject.SetActive(false);
            SoulPackGrid3.gameObject.SetActive(false);
        }
        else if (curSoulPackPage == 2)
        {
            SoulPackGrid1.gameObject.SetActive(false);
            SoulPackGrid2.gameObject.SetActive(true);
            SoulPackGrid3.gameObject.SetActive(false);
        }
        else
        {
            SoulPackGrid1.gameObject.SetActive(false);
            SoulPackGrid2.gameObject.SetActive(false);
            SoulPackGrid3.gameObject.SetActive(true);
        }
        SetPagePoint();
    }

    /// <summary>
    /// The highlight marker is moved under the current page's dot, with a z offset of -5.
    /// </summary>
    void SetPagePoint()
    {
        pagePointFg.parent = pagePoint[curSoulPackPage - 1];
        pagePointFg.localPosition = new Vector3(0f, 0f, -5f);
    }
    #endregion
    /// <summary>
    /// A window id update switches the panel first, then sets bSwitch so that a later OnInitUIData
    /// does not switch again. Every message is reported as handled.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.ID_WND_MSG_UIFRAME_UPDATE_NEW_WND_ID:
                SwitchPanel((EnWndID) (int) objParam);

                bSwitch = true;
                SetMyEnWndID((EnWndID) (int) objParam);
                base.OnInitUIData();
                break;
            default:
                break;
        }
        return true;
    }
}
