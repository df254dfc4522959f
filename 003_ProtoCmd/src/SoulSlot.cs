/*
 * A soul slot on the equip-soul window. It forwards clicks to the manager's EquSoulUI after hiding
 * the tip, and AutoScaleEffect runs a one-second size pulse on the slot effect's particles, then
 * restores their original sizes in Update.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;
using EngineX.Utility;

public class SoulSlot : SoulBase
{
    [HideInInspector]
    public bool bLock;

    public GameObject AddSprite;
    public UISprite lockSprite;
    public GameObject UpdateIcon;
    public GameObject Button;
    public UILabel Level;
    public GameObject SelectCircle;

    void Start()
    {
        UIEventListener.Get(Button).onClick += OnClick;
    }
    //粒子缩放的时间
    private float durtime = 1;
    //正在播放的粒子
    private List<ParticleSystem> psList;
    //粒子原本的缩放
    private List<float> scaleList = new List<float>();
    //是否开始缩放
    private bool startScale = false;
    //缩放开始的时间
    private float startTime;

    void Update()
    {
        if (startScale)
        {
            // Real time is used, so the pulse is unaffected by Time.timeScale.
            if ((Time.realtimeSinceStartup - startTime) >= durtime)
            {
                startScale = false;
                for (int i = 0; i < psList.Count; i++)
                {
                    psList[i].startSize = scaleList[i];
                }
                scaleList.Clear();
                psList.Clear();
            }
            else
            {
                //半个周期内为变大，另外半个周期变小
                float speed = (Time.realtimeSinceStartup - startTime) < durtime * 0.5 ? (1.8f / durtime) : (-0.8f / durtime);
                //速度将粒子缩放，scale+ number/Time
                float number = speed * Time.deltaTime;
                foreach (ParticleSystem target in psList)
                {
                    //如果太小就直接乘，否则就加
                    if (target.startSize < 0.01f)
                    {
                        target.startSize *= number;
                    }
                    else
                    {
                        target.startSize += number;
                    }
                }
            }
        }
    }

    void OnClick(GameObject go)
    {
        EquSoulUI equSoulUI = EquSoulManager.GetSingleton().ui;
        // Does nothing when the manager has no UI attached.
        if (equSoulUI == null)
            return;
        equSoulUI.SoulTip.SetActive(false);
        equSoulUI.OnClickSoulSlot(this.gameObject);
    }

    public void AutoScaleEffect()
    {
        if (EffectObj == null) return;
        psList = EffectObj.GetComponentsInChildren<ParticleSystem>().ToDynList();
        if (psList.Count <= 0)
            return;
        // The original sizes are stored in the same order as psList so Update can restore them by
        // index.
        for (int i = 0; i < psList.Count; i++)
        {
            scaleList.Add(psList[i].startSize);
        }
        startTime = Time.realtimeSinceStartup;
        startScale = true;
    }

    /// <summary>
    /// Accepts every message and returns true without acting on it.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return true;
    }
}
