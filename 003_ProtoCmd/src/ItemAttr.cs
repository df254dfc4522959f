/*
 * One attribute row in an attribute list; clicking it passes its id to the AttrUI on m_attrUI, and
 * selection is shown through SetState. SetContent fills the name and turns the circle and collider
 * on only for selectable rows. StartAnimaiton and StartEffectContent hide the name and show an
 * effect, then start two timers. The timer callbacks show the name again and hide the effect.
 */
using UnityEngine;
using EngineX.TimeSystem;

public class ItemAttr : MonoBehaviour
{
    /// <summary>
    /// Sent to AttrUI.SetSelItem on click; set by SetContent or StartEffectContent, and 0 when
    /// those are called without one.
    /// </summary>
    public int id = 0;
    public UILabel label_name;
    public UISprite sprite_circle;
    public UISprite sprite_select;
    public UISprite sprite_bg;
    public GameObject m_goEffect;
    public bool is_Select = false;
    public GameObject m_attrUI;

    // Use this for initialization
    void Start()
    {
        UIEventListener.Get(gameObject).onClick += OnClickThis;
    }

    void OnClickThis(GameObject go)
    {
        AttrUI ui = m_attrUI.GetComponent<AttrUI>();
        ui.SetSelItem(id);
    }

    /// <summary>
    /// Keeps is_Select in step with the visuals: selected rows show the select sprite and the
    /// "Select_2" circle, others hide it and use "Select1".
    /// </summary>
    public void SetState(bool isTrue)
    {
        is_Select = isTrue;
        if (isTrue )
        {
            sprite_circle.spriteName = "Select_2";
            sprite_select.gameObject.SetActive(true);
        }
        else
        {
            sprite_select.gameObject.SetActive(false);
            sprite_circle.spriteName = "Select1";

        }
    }

    public void SetBg(bool isTrue)
    {
        if (isTrue )
        {
            sprite_bg.spriteName = "tiao_jianbian_grayblue_long";            
        }
        else
        {
            sprite_bg.spriteName = "tiao_jianbian_blue_short";            
        }
    }

    /// <summary>
    /// isTrue drives both the circle and the BoxCollider, so a row set with false cannot be
    /// clicked; the GameObject must have a BoxCollider.
    /// </summary>
    public void SetContent(string name, bool isTrue, int id = 0)
    {
        label_name.enabled = true;
        this.id = id;
        label_name.text = name;
        
        sprite_circle.gameObject.SetActive(isTrue);
        GetComponent<BoxCollider>().enabled = isTrue;
    }

    public void StartAnimaiton()
    {
        label_name.enabled = false;
        m_goEffect.SetActive(true);
        
        

        // The 0.5f timer's callback brings the name back, and the 1.0f timer's callback hides the
        // effect.
        TimerManager.GetInstance().StartTimer(0.5f, 1, onEffectOver);
        TimerManager.GetInstance().StartTimer(1.0f, 1, onEffectOver1);

    }

    /// <summary>
    /// Same setup as SetContent, but the name starts hidden and the effect plays with the same two
    /// timers.
    /// </summary>
    public void StartEffectContent(string _name, bool isTrue, int id = 0)
    {
        this.id = id;
        label_name.text = _name;
        label_name.enabled = false;
        sprite_circle.gameObject.SetActive(isTrue);
        GetComponent<BoxCollider>().enabled = isTrue;
        m_goEffect.SetActive(true);
        TimerManager.GetInstance().StartTimer(0.5f, 1, onEffectOver);
        TimerManager.GetInstance().StartTimer(1.0f, 1, onEffectOver1);
    }

    void onEffectOver()
    {
        label_name.enabled = true;
    }

    void onEffectOver1()
    {
        m_goEffect.SetActive(false);
    }
}
