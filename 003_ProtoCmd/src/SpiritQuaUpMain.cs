/*
 * Draws a five-layout upgrade board: each pet id has a loaded AreaLevel layout with nine attribute
 * balls and, at icon index 9, a skill node. initSpiritUIData is the entry point. It derives the
 * skill and level from the id and quality, shows one layout root and hands off to initUIData.
 * initUIData places balls, labels, leader lines, arrows and glows, dims balls not yet reached,
 * then adds the level-up effect, picks the visible label and sets the skill glow.
 * MoveSpiritBallEffect later flies one layout's nine glows to the skill node: iTween callbacks
 * write into fPosX/fPosY, FixedUpdate copies those into the transforms while that layout's
 * bStartAni flag is set, and activeSkillEffect stops this after 0.8 s. The fly-in target comes
 * from the last initUIData call, so that call must come first.
 */
using System;
using UnityEngine;

public class SpiritQuaUpMain : MonoBehaviour
{
    /// <summary>
    /// Ten ball sprites: indices 0–8 are the attribute balls and index 9 shows the skill icon.
    /// initUIData indexes up to IconList.Count, so the array must be at least that long.
    /// </summary>
    public UISprite[] uiSpriteBalls;

    /// <summary>
    /// One sprite per arrow in the layout's ArrowList, placed, stretched and rotated by initUIData.
    /// </summary>
    public UISprite[] uiSpriteLines;

    /// <summary>
    /// Leader lines beside the labels, indexed like labels. initUIData also restyles the first
    /// ArrowList.Count of them with the arrow sprites, and setSpiritBallInfoState shows at most
    /// one.
    /// </summary>
    public UISprite[] uiLabelLines;

    /// <summary>
    /// Entries 0–8 hold attribute text (name, "+", value) and entry 9 the skill name. At least ten
    /// are needed because setSpiritBallInfoState loops over ten.
    /// </summary>
    public UILabel[] labels;

    /// <summary>
    /// Nine glow objects per layout, one per attribute ball; groups A to E match pet ids 1 to 5,
    /// and FixedUpdate moves the group whose bStartAni slot is set.
    /// </summary>
    public GameObject[] uiEffectsA;

    public GameObject[] uiEffectsB;

    public GameObject[] uiEffectsC;

    public GameObject[] uiEffectsD;

    public GameObject[] uiEffectsE;

    /// <summary>
    /// Root objects of the five layouts; for ids 1–5 initSpiritUIData leaves exactly one of them
    /// active.
    /// </summary>
    public GameObject uiAllA;

    public GameObject uiAllB;

    public GameObject uiAllC;

    public GameObject uiAllD;

    public GameObject uiAllE;

    /// <summary>
    /// Glow on the skill node; after a refresh its visibility follows bIfSkillGet, and
    /// activeSkillEffect shows it at the end of the fly-in.
    /// </summary>
    public GameObject uiSkillEffect;

    /// <summary>
    /// Background texture, swapped per spirit id by loading from Resources.
    /// </summary>
    public UITexture uiTexBg;

    /// <summary>
    /// Layouts for pets 1 to 5, loaded once in Awake; getAreaData and initSpiritUIData choose among
    /// them by id.
    /// </summary>
    private AreaLevel areaArrowDataA;

    private AreaLevel areaArrowDataB;

    private AreaLevel areaArrowDataC;

    private AreaLevel areaArrowDataD;

    private AreaLevel areaArrowDataE;

    /// <summary>
    /// A value of 1 puts the skill name and its line left of the skill node; any other value puts
    /// them right. setSkillNamePos sets it before initUIData reads it.
    /// </summary>
    private int iSkillNamePos;

    private int iCurPetId;

    /// <summary>
    /// True when the quality passed to initSpiritUIData is 5 or more; judgeIfSkillGet turns it into
    /// the skill glow's visibility.
    /// </summary>
    [HideInInspector]
    public bool bIfSkillGet;

    /// <summary>
    /// Live glow positions during the fly-in. MoveSpiritBallEffect snapshots them, the
    /// changeFadeMissing callbacks overwrite them each tween step, and FixedUpdate copies them to
    /// the transforms.
    /// </summary>
    private float[] fPosX;

    private float[] fPosY;

    /// <summary>
    /// Skill node coordinates from the last initUIData call, truncated toward zero (123.7 becomes
    /// 123); every glow flies to this point.
    /// </summary>
    private float fTargetPosX;

    private float fTargetPosY;

    private int iTargetM;

    /// <summary>
    /// One flag per layout A to E; MoveSpiritBallEffect sets at most one, and activeSkillEffect
    /// clears all.
    /// </summary>
    private bool[] bStartAni;

    /// <summary>
    /// Loads the five layouts and sizes the animation buffers: nine positions for the nine glows
    /// and five flags for the five layouts.
    /// </summary>
    private void Awake()
    {
        this.areaArrowDataA = WMLoader.LoadSprite("pet1");
        this.areaArrowDataB = WMLoader.LoadSprite("pet2");
        this.areaArrowDataC = WMLoader.LoadSprite("pet3");
        this.areaArrowDataD = WMLoader.LoadSprite("pet4");
        this.areaArrowDataE = WMLoader.LoadSprite("pet5");
        this.fPosX = new float[9];
        this.fPosY = new float[9];
        this.bStartAni = new bool[5];
    }

    /// <summary>
    /// While a layout's flag is set, pins its nine glows to the tweened fPosX/fPosY on each physics
    /// step; the five blocks differ only in the array they drive.
    /// </summary>
    private void FixedUpdate()
    {
        if (this.bStartAni[0])
        {
            for (int i = 0; i < 9; i++)
            {
                // z stays at -30.9, the same depth initUIData gives every glow.
                this.uiEffectsA[i].transform.localPosition = new Vector3(this.fPosX[i], this.fPosY[i], -30.9f);
            }
        }
        if (this.bStartAni[1])
        {
            for (int j = 0; j < 9; j++)
            {
                this.uiEffectsB[j].transform.localPosition = new Vector3(this.fPosX[j], this.fPosY[j], -30.9f);
            }
        }
        if (this.bStartAni[2])
        {
            for (int k = 0; k < 9; k++)
            {
                this.uiEffectsC[k].transform.localPosition = new Vector3(this.fPosX[k], this.fPosY[k], -30.9f);
            }
        }
        if (this.bStartAni[3])
        {
            for (int l = 0; l < 9; l++)
            {
                this.uiEffectsD[l].transform.localPosition = new Vector3(this.fPosX[l], this.fPosY[l], -30.9f);
            }
        }
        if (this.bStartAni[4])
        {
            for (int m = 0; m < 9; m++)
            {
                this.uiEffectsE[m].transform.localPosition = new Vector3(this.fPosX[m], this.fPosY[m], -30.9f);
            }
        }
    }

    /// <summary>
    /// Destroys the object at index 0 of the shared list_CurEffect and then empties the list.
    /// SetLevUpEffect calls this before each add, so from those calls the list holds at most one
    /// entry.
    /// </summary>
    public void ClearCurEffectItem()
    {
        if (SpriteDataMgr.GetInstance().list_CurEffect.Count > 0)
        {
            UnityEngine.Object.Destroy(SpriteDataMgr.GetInstance().list_CurEffect[0]);
            SpriteDataMgr.GetInstance().list_CurEffect.Clear();
        }
    }

    /// <summary>
    /// Spawns one of two level-up prefabs on the ball the level currently falls in, replacing the
    /// effect held in list_CurEffect.
    /// </summary>
    public void SetLevUpEffect(int iPetId, int iLev)
    {
        // Stays zero when no ball matches (level 0 or below, or above 30), so the prefab then
        // spawns at the local origin.
        Vector3 vector = Vector3.zero;
        AreaLevel areaData = this.getAreaData(iPetId);
        // Finds ball index (iLev - 1) / 3, the only i with 3i in [iLev-3, iLev-1]. For example,
        // iLev 7 gives i = 2 and uses the x,y of IconList[2]; only the matching index is read.
        for (int i = 0; i < 10; i++)
        {
            if (i * 3 < iLev && i * 3 >= iLev - 3)
            {
                vector = new Vector3(areaData.IconList[i].x, areaData.IconList[i].y, -30.9f);
            }
        }
        // From level 28 on nothing is spawned, and any earlier effect is left in place.
        if (iLev < 28)
        {
            // Levels 1 and 2 get the same choice as the modulo rule below (1 % 3 = 1, 2 % 3 = 2);
            // level 0 or less spawns nothing.
            if (iLev <= 2)
            {
                if (iLev == 1)
                {
                    this.ClearCurEffectItem();
                    GameObject effect = CommonTool.AddGameObject("Prefabs/UI_New/Spirit/SpiritLevEffectGG", vector, new Vector3(1f, 1f, 1f), Quaternion.identity, true, base.gameObject, string.Empty);
                    SpriteDataMgr.GetInstance().list_CurEffect.Add(effect);
                }
                if (iLev == 2)
                {
                    this.ClearCurEffectItem();
                    GameObject effect = CommonTool.AddGameObject("Prefabs/UI_New/Spirit/SpiritLevEffectFF", vector, new Vector3(1f, 1f, 1f), Quaternion.identity, true, base.gameObject, string.Empty);
                    SpriteDataMgr.GetInstance().list_CurEffect.Add(effect);
                }
            }
            else
            {
                // The first level inside a ball gets the GG prefab and the second gets FF; a
                // multiple of three spawns nothing and keeps the current effect. For example, iLev
                // 10 gives GG on ball 3, iLev 11 gives FF on ball 3, and iLev 12 leaves that FF.
                if (iLev % 3 == 1)
                {
                    this.ClearCurEffectItem();
                    GameObject effect = CommonTool.AddGameObject("Prefabs/UI_New/Spirit/SpiritLevEffectGG", vector, new Vector3(1f, 1f, 1f), Quaternion.identity, true, base.gameObject, string.Empty);
                    SpriteDataMgr.GetInstance().list_CurEffect.Add(effect);
                }
                if (iLev % 3 == 2)
                {
                    this.ClearCurEffectItem();
                    GameObject effect = CommonTool.AddGameObject("Prefabs/UI_New/Spirit/SpiritLevEffectFF", vector, new Vector3(1f, 1f, 1f), Quaternion.identity, true, base.gameObject, string.Empty);
                    SpriteDataMgr.GetInstance().list_CurEffect.Add(effect);
                }
            }
        }
    }

    /// <summary>
    /// Maps pet ids 2–5 to layouts B–E; 1 and any other value fall back to layout A.
    /// </summary>
    private AreaLevel getAreaData(int iPetId)
    {
        AreaLevel result = this.areaArrowDataA;
        if (iPetId == 2)
        {
            result = this.areaArrowDataB;
        }
        if (iPetId == 3)
        {
            result = this.areaArrowDataC;
        }
        if (iPetId == 4)
        {
            result = this.areaArrowDataD;
        }
        if (iPetId == 5)
        {
            result = this.areaArrowDataE;
        }
        return result;
    }

    /// <summary>
    /// Builds one pet's board from layout data and level, then applies the level-dependent states.
    /// Callers must set iSkillNamePos and bIfSkillGet first, and the UI arrays must be at least as
    /// long as IconList and ArrowList.
    /// </summary>
    private void initUIData(AreaLevel data, int iLev, string strIconName, int iPetId)
    {
        // A tenth icon onward takes the skill-node branch instead of the attribute branch.
        for (int i = 0; i < data.IconList.Count; i++)
        {
            // The first nine icons are attribute balls, whose text comes from SpiritBallDic
            // through the icon's id.
            if (i < 9)
            {
                this.uiSpriteBalls[i].spriteName = data.IconList[i].sprite;
                string equipBaseAttrName = CommonTool.GetEquipBaseAttrName((uint)DictMgr.GetInstance().SpiritBallDic[data.IconList[i].id].iAttrType);
                this.labels[i].text = equipBaseAttrName + "+" + DictMgr.GetInstance().SpiritBallDic[data.IconList[i].id].iAttrValue.ToString();
                if (DictMgr.GetInstance().SpiritBallDic[data.IconList[i].id].iPos == 1)
                {
                    this.labels[i].transform.localPosition = new Vector3(data.IconList[i].x - 67f, data.IconList[i].y, data.IconList[i].z);
                    this.uiLabelLines[i].transform.localPosition = new Vector3(data.IconList[i].x - 65f, data.IconList[i].y - 11f, data.IconList[i].z);
                }
                else
                {
                    this.labels[i].transform.localPosition = new Vector3(data.IconList[i].x + 67f, data.IconList[i].y, data.IconList[i].z);
                    this.uiLabelLines[i].transform.localPosition = new Vector3(data.IconList[i].x + 65f, data.IconList[i].y - 11f, data.IconList[i].z);
                }
                // Only the glow group matching iPetId is placed and shown here; the level check
                // further down hides glows not yet earned.
                if (iPetId == 1)
                {
                    this.uiEffectsA[i].transform.localPosition = new Vector3(data.IconList[i].x, data.IconList[i].y, -30.9f);
                    this.uiEffectsA[i].SetActive(true);
                }
                if (iPetId == 2)
                {
                    this.uiEffectsB[i].transform.localPosition = new Vector3(data.IconList[i].x, data.IconList[i].y, -30.9f);
                    this.uiEffectsB[i].SetActive(true);
                }
                if (iPetId == 3)
                {
                    this.uiEffectsC[i].transform.localPosition = new Vector3(data.IconList[i].x, data.IconList[i].y, -30.9f);
                    this.uiEffectsC[i].SetActive(true);
                }
                if (iPetId == 4)
                {
                    this.uiEffectsD[i].transform.localPosition = new Vector3(data.IconList[i].x, data.IconList[i].y, -30.9f);
                    this.uiEffectsD[i].SetActive(true);
                }
                if (iPetId == 5)
                {
                    this.uiEffectsE[i].transform.localPosition = new Vector3(data.IconList[i].x, data.IconList[i].y, -30.9f);
                    this.uiEffectsE[i].SetActive(true);
                }
            }
            else
            {
                // The skill name sits 90 units to the side chosen by iSkillNamePos, and its line
                // sits 89 out and 11 below.
                if (this.iSkillNamePos == 1)
                {
                    this.labels[i].transform.localPosition = new Vector3(data.IconList[i].x - 90f, data.IconList[i].y, data.IconList[i].z);
                    this.uiLabelLines[i].transform.localPosition = new Vector3(data.IconList[i].x - 89f, data.IconList[i].y - 11f, data.IconList[i].z);
                }
                else
                {
                    this.labels[i].transform.localPosition = new Vector3(data.IconList[i].x + 90f, data.IconList[i].y, data.IconList[i].z);
                    this.uiLabelLines[i].transform.localPosition = new Vector3(data.IconList[i].x + 89f, data.IconList[i].y - 11f, data.IconList[i].z);
                }
                // The skill line uses the sprite of arrow 8, so ArrowList needs at least nine
                // entries when the layout has a skill icon.
                this.uiLabelLines[i].spriteName = data.ArrowList[8].sprite;
                this.uiLabelLines[i].transform.localScale = new Vector3(17f, 124f, 1f);
                this.uiLabelLines[i].transform.localEulerAngles = new Vector3(0f, 0f, 270f);
                // This point is also recorded as the fly-in target for MoveSpiritBallEffect.
                this.uiSkillEffect.transform.localPosition = new Vector3(data.IconList[i].x, data.IconList[i].y, -30.9f);
                this.fTargetPosX = (int)data.IconList[i].x;
                this.fTargetPosY = (int)data.IconList[i].y;
            }
            // Every icon, attribute or skill, puts its ball at the icon's own coordinates, z
            // included.
            this.uiSpriteBalls[i].transform.localPosition = new Vector3(data.IconList[i].x, data.IconList[i].y, data.IconList[i].z);
        }
        // Arrows are 22 wide and length × 9 long, rotated about z by their angle; length 5 gives a
        // y scale of 45.
        for (int j = 0; j < data.ArrowList.Count; j++)
        {
            this.uiSpriteLines[j].spriteName = data.ArrowList[j].sprite;
            this.uiSpriteLines[j].transform.localPosition = new Vector3(data.ArrowList[j].x, data.ArrowList[j].y, data.ArrowList[j].z);
            this.uiSpriteLines[j].transform.localScale = new Vector3(22f, data.ArrowList[j].length * 9f, 1f);
            this.uiSpriteLines[j].transform.localEulerAngles = new Vector3(0f, 0f, data.ArrowList[j].angle);
            // The leader line with the same index takes the arrow's sprite and the fixed 17 × 124
            // size turned 270 degrees, the same styling given to the skill line.
            this.uiLabelLines[j].spriteName = data.ArrowList[j].sprite;
            this.uiLabelLines[j].transform.localScale = new Vector3(17f, 124f, 1f);
            this.uiLabelLines[j].transform.localEulerAngles = new Vector3(0f, 0f, 270f);
        }
        // Negative levels skip both the dimming and the skill icon. Levels of 28 and above keep
        // every ball lit and leave the glows as placed.
        if (iLev >= 0)
        {
            if (iLev < 28)
            {
                for (int k = 0; k < 9; k++)
                {
                    // Ball k counts as reached once the level exceeds 3k; the rest take the "qiu4"
                    // sprite. For example, iLev 7 keeps balls 0–2 and dims 3–8.
                    if (k * 3 >= iLev)
                    {
                        this.uiSpriteBalls[k].spriteName = "qiu4";
                    }
                    // A glow stays only when its ball is full (3k + 3 ≤ iLev). For iLev 7, glows 0
                    // and 1 stay and 2–8 are hidden in all five groups.
                    if (k * 3 > iLev - 3)
                    {
                        this.uiEffectsA[k].SetActive(false);
                        this.uiEffectsB[k].SetActive(false);
                        this.uiEffectsC[k].SetActive(false);
                        this.uiEffectsD[k].SetActive(false);
                        this.uiEffectsE[k].SetActive(false);
                    }
                }
                // Hidden here, but judgeIfSkillGet at the end sets the final state from
                // bIfSkillGet.
                this.uiSkillEffect.SetActive(false);
            }
            // getSkillIcon gives an empty string when the skill id is unknown.
            this.uiSpriteBalls[9].spriteName = strIconName;
        }
        // These three calls run after the layout so they can override its visibility choices; the
        // skill glow depends on judgeIfSkillGet running last.
        this.SetLevUpEffect(iPetId, iLev);
        this.setSpiritBallInfoState(iLev);
        this.judgeIfSkillGet(this.bIfSkillGet);
    }

    private void judgeIfSkillGet(bool bIfGet)
    {
        this.uiSkillEffect.SetActive(bIfGet);
    }

    /// <summary>
    /// Hides all ten labels and lines, then shows only the pair for index floor(iLev / 3), the
    /// single i with 3i in [iLev-2, iLev]. iLev 7 shows ball 2, iLev 27 shows index 9 (the skill
    /// name), and levels below 0 or above 29 show none.
    /// </summary>
    private void setSpiritBallInfoState(int iLev)
    {
        for (int i = 0; i < 10; i++)
        {
            this.labels[i].gameObject.SetActive(false);
            this.uiLabelLines[i].gameObject.SetActive(false);
            if (i * 3 < iLev + 1 && i * 3 >= iLev - 2)
            {
                this.labels[i].gameObject.SetActive(true);
                this.uiLabelLines[i].gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Ids 1, 2 and 5 put the skill name on the left and ids 3 and 4 on the right. Any other id
    /// keeps the previous value, which starts at 0 and so means right.
    /// </summary>
    private void setSkillNamePos(int iSpiritId)
    {
        if (iSpiritId == 1)
        {
            this.iSkillNamePos = 1;
        }
        if (iSpiritId == 2)
        {
            this.iSkillNamePos = 1;
        }
        if (iSpiritId == 3)
        {
            this.iSkillNamePos = 2;
        }
        if (iSpiritId == 4)
        {
            this.iSkillNamePos = 2;
        }
        if (iSpiritId == 5)
        {
            this.iSkillNamePos = 1;
        }
    }

    /// <summary>
    /// Starts one layout's glows flying to the skill node stored by the last initUIData, then shows
    /// the skill glow after 0.8 s.
    /// </summary>
    public void MoveSpiritBallEffect(int iPetId)
    {
        // Snapshots the current glow positions as tween start points; ids outside 1–5 leave the
        // old buffer values.
        for (int i = 0; i < 9; i++)
        {
            if (iPetId == 1)
            {
                this.fPosX[i] = this.uiEffectsA[i].transform.localPosition.x;
                this.fPosY[i] = this.uiEffectsA[i].transform.localPosition.y;
            }
            if (iPetId == 2)
            {
                this.fPosX[i] = this.uiEffectsB[i].transform.localPosition.x;
                this.fPosY[i] = this.uiEffectsB[i].transform.localPosition.y;
            }
            if (iPetId == 3)
            {
                this.fPosX[i] = this.uiEffectsC[i].transform.localPosition.x;
                this.fPosY[i] = this.uiEffectsC[i].transform.localPosition.y;
            }
            if (iPetId == 4)
            {
                this.fPosX[i] = this.uiEffectsD[i].transform.localPosition.x;
                this.fPosY[i] = this.uiEffectsD[i].transform.localPosition.y;
            }
            if (iPetId == 5)
            {
                this.fPosX[i] = this.uiEffectsE[i].transform.localPosition.x;
                this.fPosY[i] = this.uiEffectsE[i].transform.localPosition.y;
            }
        }
        // Exactly one flag is set for ids 1–5 and none otherwise; with none set the tweens still
        // run, but FixedUpdate moves nothing.
        for (int j = 0; j < 5; j++)
        {
            this.bStartAni[j] = false;
            if (iPetId - 1 == j)
            {
                this.bStartAni[j] = true;
            }
        }
        this.valueChangeTween();
        // Invoked by name, so renaming activeSkillEffect breaks this call; the 0.8 s delay lets
        // the 0.75 s tweens finish first.
        base.Invoke("activeSkillEffect", 0.8f);
    }

    /// <summary>
    /// Starts two 0.75 s value tweens per glow, X with easeInBounce and Y with easeInOutBack, so
    /// each glow takes an uneven, non-straight path to the target. Each update passes only the
    /// value, so every index needs its own named callback.
    /// </summary>
    private void valueChangeTween()
    {
        for (int i = 0; i < 9; i++)
        {
            if (i == 0)
            {
                // All eighteen tweens share the name "FadeOutMissing", and each sends its value by
                // method name to the callback for its index.
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosX[i],
                    "to",
                    this.fTargetPosX,
                    "easetype",
                    iTween.EaseType.easeInBounce,
                    "onupdate",
                    "changeFadeMissingPosXValueA",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
                // Same duration and target on the Y axis, with a different easing.
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosY[i],
                    "to",
                    this.fTargetPosY,
                    "easetype",
                    iTween.EaseType.easeInOutBack,
                    "onupdate",
                    "changeFadeMissingPosYValueA",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
            }
            if (i == 1)
            {
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosX[i],
                    "to",
                    this.fTargetPosX,
                    "easetype",
                    iTween.EaseType.easeInBounce,
                    "onupdate",
                    "changeFadeMissingPosXValueB",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosY[i],
                    "to",
                    this.fTargetPosY,
                    "easetype",
                    iTween.EaseType.easeInOutBack,
                    "onupdate",
                    "changeFadeMissingPosYValueB",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
            }
            if (i == 2)
            {
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosX[i],
                    "to",
                    this.fTargetPosX,
                    "easetype",
                    iTween.EaseType.easeInBounce,
                    "onupdate",
                    "changeFadeMissingPosXValueC",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosY[i],
                    "to",
                    this.fTargetPosY,
                    "easetype",
                    iTween.EaseType.easeInOutBack,
                    "onupdate",
                    "changeFadeMissingPosYValueC",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
            }
            if (i == 3)
            {
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosX[i],
                    "to",
                    this.fTargetPosX,
                    "easetype",
                    iTween.EaseType.easeInBounce,
                    "onupdate",
                    "changeFadeMissingPosXValueD",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosY[i],
                    "to",
                    this.fTargetPosY,
                    "easetype",
                    iTween.EaseType.easeInOutBack,
                    "onupdate",
                    "changeFadeMissingPosYValueD",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
            }
            if (i == 4)
            {
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosX[i],
                    "to",
                    this.fTargetPosX,
                    "easetype",
                    iTween.EaseType.easeInBounce,
                    "onupdate",
                    "changeFadeMissingPosXValueE",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosY[i],
                    "to",
                    this.fTargetPosY,
                    "easetype",
                    iTween.EaseType.easeInOutBack,
                    "onupdate",
                    "changeFadeMissingPosYValueE",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
            }
            if (i == 5)
            {
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosX[i],
                    "to",
                    this.fTargetPosX,
                    "easetype",
                    iTween.EaseType.easeInBounce,
                    "onupdate",
                    "changeFadeMissingPosXValueF",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosY[i],
                    "to",
                    this.fTargetPosY,
                    "easetype",
                    iTween.EaseType.easeInOutBack,
                    "onupdate",
                    "changeFadeMissingPosYValueF",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
            }
            if (i == 6)
            {
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosX[i],
                    "to",
                    this.fTargetPosX,
                    "easetype",
                    iTween.EaseType.easeInBounce,
                    "onupdate",
                    "changeFadeMissingPosXValueG",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosY[i],
                    "to",
                    this.fTargetPosY,
                    "easetype",
                    iTween.EaseType.easeInOutBack,
                    "onupdate",
                    "changeFadeMissingPosYValueG",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
            }
            if (i == 7)
            {
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosX[i],
                    "to",
                    this.fTargetPosX,
                    "easetype",
                    iTween.EaseType.easeInBounce,
                    "onupdate",
                    "changeFadeMissingPosXValueH",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosY[i],
                    "to",
                    this.fTargetPosY,
                    "easetype",
                    iTween.EaseType.easeInOutBack,
                    "onupdate",
                    "changeFadeMissingPosYValueH",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
            }
            if (i == 8)
            {
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosX[i],
                    "to",
                    this.fTargetPosX,
                    "easetype",
                    iTween.EaseType.easeInBounce,
                    "onupdate",
                    "changeFadeMissingPosXValueI",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
                iTween.ValueTo(base.gameObject, iTween.Hash(new object[]
                {
                    "time",
                    0.75f,
                    "name",
                    "FadeOutMissing",
                    "from",
                    this.fPosY[i],
                    "to",
                    this.fTargetPosY,
                    "easetype",
                    iTween.EaseType.easeInOutBack,
                    "onupdate",
                    "changeFadeMissingPosYValueI",
                    "oncompletetarget",
                    base.gameObject,
                    "oncomplete",
                    string.Empty
                }));
            }
        }
    }

    /// <summary>
    /// Callback for X of glow 0, reached by name from valueChangeTween. The eighteen callbacks
    /// differ only in the axis and index they write, and renaming any of them breaks its tween.
    /// </summary>
    private void changeFadeMissingPosXValueA(float a)
    {
        this.fPosX[0] = a;
    }

    private void changeFadeMissingPosXValueB(float a)
    {
        this.fPosX[1] = a;
    }

    private void changeFadeMissingPosXValueC(float a)
    {
        this.fPosX[2] = a;
    }

    private void changeFadeMissingPosXValueD(float a)
    {
        this.fPosX[3] = a;
    }

    private void changeFadeMissingPosXValueE(float a)
    {
        this.fPosX[4] = a;
    }

    private void changeFadeMissingPosXValueF(float a)
    {
        this.fPosX[5] = a;
    }

    private void changeFadeMissingPosXValueG(float a)
    {
        this.fPosX[6] = a;
    }

    private void changeFadeMissingPosXValueH(float a)
    {
        this.fPosX[7] = a;
    }

    private void changeFadeMissingPosXValueI(float a)
    {
        this.fPosX[8] = a;
    }

    /// <summary>
    /// Y-axis counterparts follow, covering indices 0 to 8 in order A to I.
    /// </summary>
    private void changeFadeMissingPosYValueA(float a)
    {
        this.fPosY[0] = a;
    }

    private void changeFadeMissingPosYValueB(float a)
    {
        this.fPosY[1] = a;
    }

    private void changeFadeMissingPosYValueC(float a)
    {
        this.fPosY[2] = a;
    }

    private void changeFadeMissingPosYValueD(float a)
    {
        this.fPosY[3] = a;
    }

    private void changeFadeMissingPosYValueE(float a)
    {
        this.fPosY[4] = a;
    }

    private void changeFadeMissingPosYValueF(float a)
    {
        this.fPosY[5] = a;
    }

    private void changeFadeMissingPosYValueG(float a)
    {
        this.fPosY[6] = a;
    }

    private void changeFadeMissingPosYValueH(float a)
    {
        this.fPosY[7] = a;
    }

    private void changeFadeMissingPosYValueI(float a)
    {
        this.fPosY[8] = a;
    }

    /// <summary>
    /// Stops FixedUpdate from driving any group, which leaves the glows where the tweens left them,
    /// then shows the skill glow.
    /// </summary>
    private void activeSkillEffect()
    {
        for (int i = 0; i < 5; i++)
        {
            this.bStartAni[i] = false;
        }
        this.uiSkillEffect.SetActive(true);
    }

    /// <summary>
    /// Entry point for showing a spirit: derives the skill, writes its name, fixes the name side,
    /// then shows only the matching root and background and rebuilds that layout.
    /// </summary>
    public void initSpiritUIData(int iSpiritId, int iLev, int iQua)
    {
        int key = 0;
        // Quality below 5 uses key id × 10 + quality, so spirit 3 at quality 2 gives 32. From 5
        // up, the key is capped at id × 10 + 4 and the level forced to 27, which lights every
        // ball, shows the skill label and turns the skill glow on.
        if (iQua < 5)
        {
            key = iSpiritId * 10 + iQua;
            this.bIfSkillGet = false;
        }
        else
        {
            key = iSpiritId * 10 + 4;
            iLev = 27;
            this.bIfSkillGet = true;
        }
        // The skill comes from SpiritNewDic by key; its name fills label 9, and its icon name is
        // passed on for ball 9.
        int iSkillId = DictMgr.GetInstance().SpiritNewDic[key].iSkillId;
        this.labels[9].text = DictMgr.GetInstance().SkillInfoDic[iSkillId].m_strSkillName;
        string skillIcon = this.getSkillIcon(iSkillId);
        // Must run before initUIData, which reads iSkillNamePos when placing the skill name.
        this.setSkillNamePos(iSpiritId);
        // Ids outside 1–5 match no branch, so no layout is shown or rebuilt.
        if (iSpiritId == 1)
        {
            this.uiTexBg.mainTexture = (Texture2D)Resources.Load("Textures/Shou/shou4", typeof(Texture2D));
            this.uiAllB.SetActive(false);
            this.uiAllC.SetActive(false);
            this.uiAllD.SetActive(false);
            this.uiAllE.SetActive(false);
            // Activated after the other four are hidden, so only one root is visible at the end.
            this.uiAllA.SetActive(true);
            this.initUIData(this.areaArrowDataA, iLev, skillIcon, iSpiritId);
        }
        if (iSpiritId == 2)
        {
            this.uiTexBg.mainTexture = (Texture2D)Resources.Load("Textures/Shou/shou5", typeof(Texture2D));
            this.uiAllC.SetActive(false);
            this.uiAllA.SetActive(false);
            this.uiAllD.SetActive(false);
            this.uiAllE.SetActive(false);
            this.uiAllB.SetActive(true);
            this.initUIData(this.areaArrowDataB, iLev, skillIcon, iSpiritId);
        }
        if (iSpiritId == 3)
        {
            this.uiTexBg.mainTexture = (Texture2D)Resources.Load("Textures/Shou/shou1", typeof(Texture2D));
            this.uiAllB.SetActive(false);
            this.uiAllA.SetActive(false);
            this.uiAllD.SetActive(false);
            this.uiAllE.SetActive(false);
            this.uiAllC.SetActive(true);
            this.initUIData(this.areaArrowDataC, iLev, skillIcon, iSpiritId);
        }
        if (iSpiritId == 4)
        {
            this.uiTexBg.mainTexture = (Texture2D)Resources.Load("Textures/Shou/shou3", typeof(Texture2D));
            this.uiAllB.SetActive(false);
            this.uiAllA.SetActive(false);
            this.uiAllC.SetActive(false);
            this.uiAllE.SetActive(false);
            this.uiAllD.SetActive(true);
            this.initUIData(this.areaArrowDataD, iLev, skillIcon, iSpiritId);
        }
        if (iSpiritId == 5)
        {
            this.uiTexBg.mainTexture = (Texture2D)Resources.Load("Textures/Shou/shou2", typeof(Texture2D));
            this.uiAllB.SetActive(false);
            this.uiAllA.SetActive(false);
            this.uiAllC.SetActive(false);
            this.uiAllD.SetActive(false);
            this.uiAllE.SetActive(true);
            this.initUIData(this.areaArrowDataE, iLev, skillIcon, iSpiritId);
        }
    }

    private string getSkillIcon(int iSkill)
    {
        string result = string.Empty;
        // An unknown skill id gives an empty icon name instead of a lookup on a missing key.
        if (DictMgr.GetInstance().SkillInfoDic.ContainsKey(iSkill))
        {
            SkillInfo skillInfo = DictMgr.GetInstance().SkillInfoDic[iSkill];
            result = skillInfo.m_IconName;
        }
        return result;
    }
}
