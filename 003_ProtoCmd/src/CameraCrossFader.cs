/*
 * Plays a two-stage screen transition: it bakes a still of the main camera into a texture and
 * slides a black background across it, then shows the camera's live render target while the
 * background slides off. BeginCrossCamera must run first, since it creates the snapshot, the
 * render texture and a UIShowController, all of which CrossFadeOut tears down before calling
 * onFinishFadeOut. UIShowController hides the UI anchors for as long as it exists.
 */
using System.Collections;
using System.Collections.Generic;
using MainPlayer;
using UnityEngine;

/// <summary>
/// 场景黑幕效果
/// </summary>
public class CameraCrossFader : MonoBehaviour
{
    private static CameraCrossFader instance;
    private Transform myTransform;

    public UITexture mCrossTexture;     // 静态截图
    public UITexture mCrossTexture2;     // 实时RenderTexture截图
    public GameObject mBackground;      // 黑幕背景
    private Color32[] textureColors;    // 静态截图数据缓存以防止被clear

    private float m_fFadeTime = 0.5f;   // 第一阶段时间总和
    private float m_fFadeTime2 = 1.5f;  // 第二阶段时间总和

    private float m_fCurFadeTime = 0f;  // 当前已用时间

    private RenderTexture rt;

    public OnFinishFadeOut onFinishFadeOut;
    public delegate void OnFinishFadeOut();

    public static CameraCrossFader Instance
    {
        get { return instance; }
    }

    void Start()
    {
        instance = this;
        myTransform = transform;

        mCrossTexture.enabled = false;
        mCrossTexture2.enabled = false;
    }

    public void BeginCrossCamera()
    {
        // HEIMU_TIME is read in milliseconds; e.g. 1500 gives a 1.5 second second stage.
        m_fFadeTime2 = GlobalValueMgr.GetInt("HEIMU_TIME") / 1000f;

        BakeStaticPicForScene();
        mCrossTexture.MakePixelPerfect();
        mCrossTexture2.MakePixelPerfect();
        mCrossTexture.enabled = true;
        mCrossTexture2.enabled = true;
        mBackground.SetActive(true);
        if (!gameObject.GetComponent<UIShowController>())
        {
            gameObject.AddComponent<UIShowController>();
        }
        StartCoroutine(CrossFadeOut());
    }
    // 截取场景的一张快照用于战斗镜头的过渡
    private void BakeStaticPicForScene()
    {
        int nWidth = 1136; // 快照分辨率水平固定为1136
        // The height keeps the screen's aspect ratio at a fixed width of 1136, e.g. a 1920x1080
        // screen gives (int)(1080 * 0.5917) = 639.
        int nHeight = (int)(Screen.height * (1136f / Screen.width));
        rt = new RenderTexture(nWidth, nHeight, 24);
        // The main camera keeps rendering into rt after the snapshot, which is what lets
        // mCrossTexture2 show the live scene during the second stage.
        Camera.main.targetTexture = rt;
        Texture2D texture2D = new Texture2D(nWidth, nHeight, TextureFormat.RGB24, false);
        Camera.main.Render();
        RenderTexture.active = rt;
        texture2D.ReadPixels(new Rect(0, 0, nWidth, nHeight), 0, 0);
        textureColors = texture2D.GetPixels32();
        texture2D.SetPixels32(textureColors);
        texture2D.Apply();
        RenderTexture.active = null;
        mCrossTexture.mainTexture = texture2D;
        mCrossTexture2.mainTexture = rt;
    }
    // 镜头过渡协程
    public IEnumerator CrossFadeOut()
    {
        mCrossTexture.enabled = true;
        mCrossTexture2.enabled = false;
        while (m_fCurFadeTime < m_fFadeTime)
        {
            m_fCurFadeTime += Time.deltaTime;
            // The background slides from x -1136 toward 0 over m_fFadeTime; the last frame can
            // push the time past the limit, so x may end slightly above 0.
            mBackground.transform.localPosition = new Vector3((m_fCurFadeTime / (float)m_fFadeTime - 1) * 1136, mBackground.transform.localPosition.y, mBackground.transform.localPosition.z);
            yield return null;
        }
        m_fCurFadeTime = 0f;
        mCrossTexture.enabled = false;
        mCrossTexture2.enabled = true;
        while (m_fCurFadeTime < m_fFadeTime2)
        {
            m_fCurFadeTime += Time.deltaTime;
            // Second stage moves the background from 0 to +1136 while the live render texture is
            // shown.
            mBackground.transform.localPosition = new Vector3((m_fCurFadeTime / (float)m_fFadeTime2) * 1136, mBackground.transform.localPosition.y, mBackground.transform.localPosition.z);
            yield return null;
        }

        m_fCurFadeTime = 0f;
        mCrossTexture.enabled = false;
        mCrossTexture2.enabled = false;
        // The render texture is released before the camera's target is cleared; the baked
        // Texture2D is destroyed just after, so both textures live only for one transition.
        DestroyImmediate(rt);
        Camera.main.targetTexture = null;
        textureColors = null;
        DestroyImmediate(mCrossTexture.mainTexture);
        mCrossTexture.mainTexture = null;
        mCrossTexture2.mainTexture = null;
        if (gameObject.GetComponent<UIShowController>())
        {
            Destroy(gameObject.GetComponent<UIShowController>());
        }
        mBackground.SetActive(false);
        onFinishFadeOut();
    }
}

/// <summary>
/// 战斗特效过渡期隐藏UI
/// </summary>
public class UIShowController : MonoBehaviour
{
    void Start()
    {
        // Z0 anchors stay hidden from this component's Start until it is destroyed at the end of
        // CrossFadeOut.
        UIManager.GetInstance().HideAllZ0Anchor();
    }
    void OnDestroy()
    {
        UIManager.GetInstance().ShowAllZ0Anchor();
    }
}
