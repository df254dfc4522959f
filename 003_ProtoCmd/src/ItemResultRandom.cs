/*
 * Drives a flip-card reward slot for the result lottery. SetData fills the count, icon and quality
 * border. FirstRotateToHideContents turns the card face-down, and RotateSomeObjs turns it face-up
 * once. Both flips run in FixedUpdate in 6-degree steps toward 180 degrees, and which children are
 * visible switches at 90 degrees, when the card is edge-on. rotateObj needs at least four entries:
 * three content objects plus a card sprite at index 3.
 */
using UnityEngine;
using StructDefine;
using ProtoCmd;
using CommonMethod;

public class ItemResultRandom : MonoBehaviour {

    public UILabel label_Num;
    public UISprite sprite_Icon;
    public UISprite sprite_border;

    //transform旋转动画
    public GameObject[] rotateObj;
    private Vector3 vec3RotateAngle;
    private Vector3 vec3NewAngle;
    private Vector3 vec3FirstRotateAngle;
    private Vector3 vec3FirstNewAngle;

    enum GetState
    {
        get = 0,
        noGet = 1,
    }
    /// <summary>
    /// Set to noGet in Start and changed to get once RotateSomeObjs runs; HaveState reports it.
    /// </summary>
    private GetState state;

    [HideInInspector]
    public bool bGetSpriteIcon;

    void Start()
    {
        bGetSpriteIcon = false;
        vec3RotateAngle = new Vector3(0,0,0);
        vec3NewAngle = new Vector3(0,0,0);
        state = GetState.noGet;

        label_Num.effectStyle = UILabel.Effect.Outline;
        label_Num.effectColor = Color.black;
    }

    public void SetData(FbLotteryItem data)
    {
        //显示数量是1时隐藏
        if (data.num > 1)
        {
            label_Num.text = data.num.ToString();
        }
        else
        {
            label_Num.text = string.Empty;
        }

        // When ItemDic lacks the id, an error is logged and the icon and border keep whatever they
        // showed before.
        bool bGet = GlobalDataMgr.instance.ItemDic.ContainsKey((int)data.id);
        if (bGet)
        {
            ItemData itemData = GlobalDataMgr.instance.ItemDic[(int)data.id];
            sprite_Icon.atlas = IconMgr.GetInstance().LoadAtlasByIconId(itemData.m_baseId);
            sprite_Icon.spriteName = IconMgr.GetInstance().GetSpriteName(itemData.m_baseId);
            sprite_Icon.MakePixelPerfect();

            sprite_border.spriteName = CommonTool.GetEquipmentQualitySprite(itemData.m_qulity);
            sprite_border.MakePixelPerfect();
        }
        else
        {
            Debug.LogError("no find id:" + data.id);
        }

        }

    public bool HaveState()
    {
        if (state == GetState.get)
        {
            return true;
        }

        return false;
    }

    public void FirstRotateToHideContents()
    {
        // Only the target angle is set here; FixedUpdate then turns the card from the current
        // first-flip angle, which starts at zero.
        vec3FirstRotateAngle = new Vector3(0, 180, 0);
    }

    //显示状态
    public void RotateSomeObjs()
    {
        // A card that is already face-up ignores further calls.
        if(state==GetState.get)
        {
            return;
        }

        label_Num.pivot = UIWidget.Pivot.Center;
        // The label and rotateObj[0] start at 180 degrees and turn back 6 degrees per step while
        // the rest turn forward, so they end facing front at zero.
        label_Num.transform.localEulerAngles = new Vector3(0, 180, 0);
        rotateObj[0].transform.localEulerAngles = new Vector3(0, 180, 0);

        vec3RotateAngle = new Vector3(0,180,0);
        state = GetState.get;
    }

    public void ActiveSomething()
    {
        for(int i = 0; i < 3; ++i)
        {
            rotateObj[i].SetActive(true);
        }

        // Index 3 gets the face-up sprite; HideSomething switches it back to the face-down sprite.
        rotateObj[3].GetComponent<UISprite>().spriteName = "guankajiesuan_pai4";
        label_Num.gameObject.SetActive(true);
    }

    public void HideSomething()
    {
        for (int i = 0; i < 3; ++i)
        {
            rotateObj[i].SetActive(false);
        }

        rotateObj[3].GetComponent<UISprite>().spriteName = "guankajiesuan_pai3";
        label_Num.gameObject.SetActive(false);
    }

    //显示牌方法
    void FixedUpdate()
    {
        if (vec3NewAngle.y < vec3RotateAngle.y)
        {
            // 180 / 6 gives 30 fixed steps per flip, with step 15 landing on 90 and step 30 on
            // 180. Multiples of 6 are exact in float, so the equality checks below are hit.
            vec3NewAngle += new Vector3(0, 6, 0);

            for (int i = 1; i < 4; ++i)
            {
                rotateObj[i].transform.localEulerAngles = vec3NewAngle;
            }

            label_Num.transform.localEulerAngles -= new Vector3(0, 6, 0);
            rotateObj[0].transform.localEulerAngles -= new Vector3(0, 6, 0);

            if (vec3NewAngle.y == 90)
            {
                //翻到一半后不可见
                ActiveSomething();
            }

            if (vec3NewAngle.y == vec3RotateAngle.y)
            {
                // Snaps the counter-rotated parts to exactly zero so they face front.
                label_Num.transform.localEulerAngles = Vector3.zero;
                rotateObj[0].transform.localEulerAngles = Vector3.zero;
            }
        }

        if(vec3FirstNewAngle.y < vec3FirstRotateAngle.y)
        {
            vec3FirstNewAngle += new Vector3(0, 6, 0);

            for (int i = 0; i < 4; ++i)
            {
                // The hide flip turns all four objects together, index 0 included.
                rotateObj[i].transform.localEulerAngles = vec3FirstNewAngle;
            }

            if (vec3FirstNewAngle.y == 90)
            {
                //翻到一半后不可见
                HideSomething();
            }

            if (vec3FirstNewAngle.y == vec3FirstRotateAngle.y)
            {
                for (int i = 1; i < 4; ++i)
                {
                    // Indexes 1 to 3 return to zero, while index 0, hidden at 90 degrees, stays at
                    // 180.
                    rotateObj[i].transform.localEulerAngles = Vector3.zero;
                }
            }
        }

        
    }
}
