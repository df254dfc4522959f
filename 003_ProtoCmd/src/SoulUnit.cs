/*
 * A soul item card that can fly along a sampled curve to a target. CreateSoulUnit instantiates the
 * prefab and fills its labels and effect. Either StartFly overload hides the info and builds the
 * trace through CalFlyTrace. Update then steps along it, fires flyNext once at a progress
 * fraction, and at the end either destroys the object (firing endFly in OnDestroy) or calls
 * atFlyTarget and Restore to dock the card under the target.
 */
using UnityEngine;
using System.Collections.Generic;
using EngineX.Utility;
using ProtoCmd;

public class SoulUnit : SoulBase
{
    public GameObject CheckObject;
    public UICheckbox CheckBox;
    public GameObject Button;
    public GameObject TailEffect;
    public GameObject StarEffect;

    [HideInInspector]
    public Transform FlyTarget = null;
    [HideInInspector]
    public bool bStartFly = false;
    private UIGrid grid = null;
    private Vector3 speed = Vector3.zero;
    private float m_Interval = 0.0f;
    private float m_restTime = 0.0f;
    [HideInInspector]
    public int baseID;
    private int m_FlyCount = 0;
    private GameObject m_LineOjb;
    private LineRenderer m_lineTrace;
    private Transform m_root;
    /// <summary>
    /// Number of trace points. Points are sampled at i × m_Accuracy, so the defaults of 100 and
    /// 0.01 cover curve parameters 0 to 0.99.
    /// </summary>
    public int m_FlySection = 100;
    public float m_Accuracy = 0.01f;
    private bool m_bNeedDestroy = true;


    /// <summary>
    /// Points advanced per move; with 100 points and a step of 3, the card makes 34 moves.
    /// </summary>
    public int m_flyTimesScale = 3;
    public float flyTime = 1.0f;
    /// <summary>
    /// Fraction of the trace at which flyNext fires. With 0.3 and 100 points it fires when
    /// m_FlyCount reaches 30.
    /// </summary>
    [HideInInspector]
    public float m_flyNextPrecent = 0.3f;

    public delegate void EndFLy();
    public EndFLy endFly;
    public delegate void AtFlyTarget();
    public AtFlyTarget atFlyTarget;
    public delegate void FlyNext();
    public FlyNext flyNext;

    void Start()
    {

    }

    List<Vector3> traceList = new List<Vector3>();

    /// <summary>
    /// Writes the first m_FlySection trace points into the line renderer, and is skipped when
    /// m_root is null.
    /// </summary>
    void DrawLine()
    {
        if (m_root == null)
            return;

        for (int i = 0; i < m_FlySection; ++i)
        {
            m_lineTrace.SetPosition(i, traceList[i]);
        }
    }

    void Update()
    {
        if (!bStartFly)
            return;

        if (FlyTarget == null)
        {
            bStartFly = false;
            return;
        }

        // The flight ends once the counter passes the last index; with 100 points and a step of 3,
        // the counts run 0, 3, …, 99, 102.
        if (m_FlyCount > (traceList.Count - 1))
        {
            bStartFly = false;
            if (m_bNeedDestroy)
            {
                DestroyImmediate(gameObject);
            }
            else
            {
                if (atFlyTarget != null)
                    atFlyTarget();

                Restore();
            }

            return;
        }

        // At most one move per frame, each waiting m_Interval. With flyTime 1, 100 points and a
        // step of 3, the 34 moves take at least about 0.34 s.
        if (m_Interval <= (Time.realtimeSinceStartup - m_restTime))
        {
            if(m_flyNextPrecent <= ((float)m_FlyCount/(float)traceList.Count))
            {
                if(flyNext != null)
                {
                    flyNext();
                    // Cleared after the call so it fires once per flight.
                    flyNext = null;
                }
            }
            if (traceList.Count > m_FlyCount)
            {
                Vector3 pos = traceList[m_FlyCount];
                transform.position = pos;
                m_restTime = Time.realtimeSinceStartup;
                m_FlyCount += m_flyTimesScale;
            }
        }
    }

    void OnDestroy()
    {
        if (endFly != null)
        {
            endFly();
        }
    }

    /// <summary>
    /// Always reparents to root (null puts it at the scene root) and repositions the grid.
    /// m_FlySection is set to 70 only after CalFlyTrace, so it affects later traces, not this one.
    /// m_bNeedDestroy keeps its current value.
    /// </summary>
    public void StartFly(Transform flyTarget, UIGrid grid, Transform root = null)
    {
        ShowInfo(false);
        FlyTarget = flyTarget;
        m_restTime = Time.realtimeSinceStartup;

        //无论root是什么都设置，由外面调用时决定是否需要UIScroll的设置
        transform.parent = root;

        grid.Reposition();
        CalFlyTrace();
        bStartFly = true;
        TailEffect.SetActive(true);
        m_FlySection = 70;
    }
    /// <summary>
    /// Keeps the current parent, sets the flight duration and the end behaviour, and turns on
    /// StarEffect, which the other overload leaves alone.
    /// </summary>
    public void StartFly(Transform flyTarget, float time, bool bNeedDestroy = true)
    {
        ShowInfo(false);
        FlyTarget = flyTarget;
        flyTime = time;
        m_restTime = Time.realtimeSinceStartup;
        m_bNeedDestroy = bNeedDestroy;
        CalFlyTrace();
        bStartFly = true;
        TailEffect.SetActive(true);
        StarEffect.SetActive(true);
    }

    public void CheckSoul(bool value)
    {
        CheckBox.isChecked = value;
    }
    /// <summary>
    /// Parents a new instance under root at zero position and unit scale. Label text is coloured
    /// with EquSoulUI.NameColor indexed by quality and closed by the NGUI "[-]" tag. Whole souls
    /// show level and properties; other souls hide both labels.
    /// </summary>
    public static SoulUnit CreateSoulUnit(RuneData sd, GameObject prefab, Transform root)
    {
        GameObject go = Instantiate(prefab) as GameObject;
        go.SetActive(true);
        Transform tf = go.transform;
        tf.parent = root.transform;
        tf.localScale = Vector3.one;
        tf.localPosition = Vector3.zero;
        SoulUnit soulUnit = go.GetComponent<SoulUnit>();

        soulUnit.ThisId = (int)sd.thisid;
        soulUnit.baseID = (int)sd.baseid;

        EquSoulManager sMgr = EquSoulManager.GetSingleton();

        if (sMgr.IsWholeSoul((int)sd.baseid))
        {
            soulUnit.LabelDec.text = EquSoulUI.NameColor[sMgr.GetSoulQuality((int)sd.baseid)] + sMgr.GetSoulWholeName(sd) + "[-]";
            soulUnit.LabelLv.text = EquSoulUI.NameColor[sMgr.GetSoulQuality((int)sd.baseid)] + "LV." + sd.level.ToString() + "[-]";

            //鉴于之前的结构和策划需求的不同，需在此处再分割一次之前form的结果
            List<string> props1 = sMgr.GetSoulProps1(sd);
            soulUnit.LabelPrep.text = string.Empty;
            // Each property line ends with "\n", so the text carries a trailing newline.
            for (int i = 0; i < props1.Count; ++i)
            {
                soulUnit.LabelPrep.text += EquSoulUI.NameColor[sMgr.GetSoulQuality((int)sd.baseid)] + props1[i] + "[-]\n";
            }
        }
        else
        {
            soulUnit.LabelDec.text = EquSoulUI.NameColor[sMgr.GetSoulQuality((int)sd.baseid)] + sMgr.GetSoulWholeName(sd) + "[-]";
            soulUnit.LabelPrep.gameObject.SetActive(false);
            soulUnit.LabelLv.gameObject.SetActive(false);
        }
        // SetEffect assigns EffectObj only when an effect is loaded, so it may still be null here.
        soulUnit.SetEffect(soulUnit.EffectPos.gameObject, sd, soulUnit);

        if (soulUnit.EffectObj != null)
            soulUnit.EffectObj.SetActive(false);
        soulUnit.CheckObject.SetActive(true);
        soulUnit.CheckBox.enabled = true;

        soulUnit.m_root = root;

        // StarEffect starts on; Restore turns it off after a non-destroying flight.
        soulUnit.StarEffect.SetActive(true);

        return soulUnit;
    }

    /// <summary>
    /// A null or "0" effect name shows TempEffect and keeps go's children. Otherwise it clears go's
    /// children, loads the named prefab, moves it to layer 9 and attaches it at go's origin with
    /// unit scale.
    /// </summary>
    void SetEffect(GameObject go, RuneData rd, SoulUnit su)
    {
        EquSoulManager sMgr = EquSoulManager.GetSingleton();
        string effectName = sMgr.GetSoulEffect(rd);

        if (effectName == null || effectName == "0")
        {
            if (su != null)
                su.TempEffect.SetActive(true);
            return;
        }

        foreach (Transform tf in go.transform)
        {
            // Destroy is deferred to the end of the frame, so the old children still exist while
            // the new effect is attached.
            GameObject.Destroy(tf.gameObject);
        }

        GameObject effect = CommonTool.AddGameObject("Prefabs/Effect/Soul/" + effectName, null, string.Empty);
        if (!effect)
        {
            Debug.LogError("no this effect");
            return;
        }

        Transform tf1 = effect.transform;
        if (effect.GetComponent<ParticleScaler>())
        {
            effect.GetComponent<ParticleScaler>().enabled = false;
        }
        effect.layer = 9;
        NGUITools.SetLayer(effect, 9);
        tf1.parent = go.transform;
        tf1.localPosition = Vector3.zero;
        tf1.localScale = Vector3.one;

        if (su != null)
            su.EffectObj = effect;
    }

    /// <summary>
    /// Toggles the checkbox, all three labels and the background together.
    /// </summary>
    void ShowInfo(bool bShow)
    {
        CheckObject.SetActive(bShow);
        LabelDec.gameObject.SetActive(bShow);
        LabelPrep.gameObject.SetActive(bShow);
        LabelLv.gameObject.SetActive(bShow);
        Background.SetActive(bShow);
    }

    /// <summary>
    /// Shows the labels but keeps the checkbox hidden and disabled and the background off.
    /// </summary>
    public void ShowWithoutCheck()
    {
        ShowInfo(true);
        CheckObject.SetActive(false);
        CheckBox.enabled = false;
        Background.SetActive(false);
    }

    /*计算飞行轨迹*/
    void CalFlyTrace()
    {
        traceList.Clear();
        m_FlyCount = 0;
        // The curve runs from the card's current world position to the target's.
        Bezier bezier = new Bezier(transform.position, FlyTarget.position);
        Vector3 pos;
        pos = new Vector3();
        for (int i = 0; i < m_FlySection; ++i)
        {
            pos = bezier.GetPointAtTime(i * m_Accuracy);
            traceList.Add(pos);
        }

        // Spacing between moves, for example 1 / 100 = 0.01 s with the defaults.
        m_Interval = flyTime / m_FlySection;
    }
    /// <summary>
    /// After docking, it shows the labels without the checkbox, re-enables the effect if one
    /// exists, and turns off StarEffect.
    /// </summary>
    void Restore()
    {
        // Leaves the item as a child of the target with identity local transform.
        transform.parent = FlyTarget;
        transform.localPosition = Vector3.zero;
        transform.localScale = Vector3.one;

        ShowWithoutCheck();
        if (this.EffectObj != null)
            this.EffectObj.SetActive(true);

        StarEffect.SetActive(false);
    }

    /// <summary>
    /// Accepts every message and returns true without acting on it.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return true;
    }
}
