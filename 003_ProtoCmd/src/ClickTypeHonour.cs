/*
 * Tab button that switches between two sprites: BackGround shows when selected and ForwardGround
 * when not. Both sprites are activated before MakePixelPerfect so each gets resized.
 */
using UnityEngine;

public class ClickTypeHonour : MonoBehaviour
{
    public UISprite BackGround;
    public UISprite ForwardGround;
    public UILabel ButtonName;
    public UISprite PicturePromp;
    private bool select = false;
    //记录index
    public int index = 0;

    /// <summary>
    /// Gives the unselected look without touching the select flag.
    /// </summary>
    public void InitData()
    {
        BackGround.gameObject.SetActive(true);
        ForwardGround.gameObject.SetActive(true);
        ForwardGround.MakePixelPerfect();
        BackGround.MakePixelPerfect();
        BackGround.gameObject.SetActive(false);
        ForwardGround.gameObject.SetActive(true);
    }

    public bool Select
    {
        set
        {
            BackGround.gameObject.SetActive(true);
            ForwardGround.gameObject.SetActive(true);
            ForwardGround.MakePixelPerfect();
            BackGround.MakePixelPerfect();
            if (value)
            {
                BackGround.gameObject.SetActive(true);
                ForwardGround.gameObject.SetActive(false);
            }
            else
            {
                BackGround.gameObject.SetActive(false);
                ForwardGround.gameObject.SetActive(true);
            }
            // The flag is stored after the visuals, so the getter reports the last value set.
            select = value;
        }
        get
        {
            return select;
        }
    }

}
