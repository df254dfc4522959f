/*
 * Spawns floating tip prefabs as children of a slider to show value changes or plain text. Each
 * Show method creates the same TipsForSlider prefab at its own offset and hands it a message plus
 * the shared fTime duration. Additions are green with a leading '+'. Subtractions are red and show
 * the value as passed, so a negative value carries its own minus sign. Start sets fTime to 1.2
 * seconds, and the two test helpers lower it to 0.9 while changing a running total.
 */
using UnityEngine;
using DataTable;

public class TipsSliderR : MonoBehaviour
{
    public UISlider SliderThis;
	////////////////////////////////////////////////////////////////
	float fTestValue;
	float fTime;
        
    ////////////////////////////////////////////////////////////////
    // Use this for initialization
    void Start()
    {
        fTime = 1.2f;
	}

	// 增加动画的制作（测试）
	void testAddValue()
	{
		// The running total starts at 0, so one add shows "+329"; a following minus call shows
		// "205" in red.
		fTestValue += 329;
		// Test calls use a shorter display time than the 1.2 s set in Start.
		fTime = 0.9f;
		ShowNormalChangeValueTips(fTestValue, true);
	}
	
	// 减少动画的制作（测试）
	void testMinusValue()
	{
		fTestValue -= 124;
		fTime = 0.9f;
		ShowNormalChangeValueTips(fTestValue, false);
	}

    public void ShowNormalChangeValueTips(float fValue, bool bIfAdd)
    {
		// This variant uses a fixed offset, a scale narrowed to 0.8 on x, and the
		// ShowNormalFadeMsg animation.
		GameObject goTips = CommonTool.AddGameObject("Prefabs/UI_New/TipsManager/TipsForSlider", new Vector3(98, -77, -3f), new Vector3(0.8f, 1f, 1f),
			Quaternion.identity, true, SliderThis.gameObject, "");
		if (true == bIfAdd)
		{
			// NGUI colour markup: "[rrggbb]" starts a colour and "[-]" ends it.
			goTips.GetComponent<TipsForSlider>().ShowNormalFadeMsg("[24c833]+" + fValue.ToString() + "[-]", fTime);
		}
		else
		{
			goTips.GetComponent<TipsForSlider>().ShowNormalFadeMsg("[e0452b]" + fValue.ToString() + "[-]", fTime);
		}
	}

    /// <summary>
    /// Uses a larger offset, full scale and the fade-missing animation, and defaults to the green
    /// addition style.
    /// </summary>
    public void ShowChangeValueTips(float fValue, bool bIfAdd = true)
    {
		GameObject goTips = CommonTool.AddGameObject("Prefabs/UI_New/TipsManager/TipsForSlider", new Vector3(188f, -165, -3f), Vector3.one, Quaternion.identity,
			true, SliderThis.gameObject, "");
        if (true == bIfAdd)
        {
			goTips.GetComponent<TipsForSlider>().ShowFadeMissingMessage("[24c833]+" + fValue.ToString() + "[-]", fTime);
		}
        else
        {
			goTips.GetComponent<TipsForSlider>().ShowFadeMissingMessage("[e0452b]" + fValue.ToString() + "[-]", fTime);
		}
    }

    /// <summary>
    /// The slider is the parent when it is set, otherwise goPos is used. When both are null,
    /// nothing is spawned.
    /// </summary>
    public void ShowTextTips(string strText, Vector3 vec3Scale, GameObject goPos = null)
    {
        if (SliderThis != null)
        {
        GameObject goTips = CommonTool.AddGameObject("Prefabs/UI_New/TipsManager/TipsForSlider", new Vector3(70f, -105f, -3f), Vector3.one, Quaternion.identity,
            true, SliderThis.gameObject, "");
        goTips.GetComponent<TipsForSlider>().ShowTextFadeMessage (strText, fTime, vec3Scale);
    }
        else if (goPos != null)
        {
            GameObject goTips = CommonTool.AddGameObject("Prefabs/UI_New/TipsManager/TipsForSlider", new Vector3(70f, -105f, -3f), Vector3.one, Quaternion.identity,
                true, goPos.gameObject, "");
            goTips.GetComponent<TipsForSlider>().ShowTextFadeMessage(strText, fTime, vec3Scale);
        }
    }
}
