/*
 * Drives a loading indicator. FixedUpdate spins the loading sprite while bLoading is true and
 * snaps it back to zero rotation otherwise. labelLoading bounces a row of seven labels one after
 * another in an endless loop. Start sets bLoading to true, so the spinner runs until another
 * component clears it.
 */
using UnityEngine;

public class TipsForLoading : MonoBehaviour
{
    enum LabelKind
    {
        A,
        B,
        C,
        D,
        E,
        F,
        G
    }
    public GameObject goSpriteLoading; // 进度条
    [HideInInspector]
    public bool bLoading = false;
    /// <summary>
    /// labelLoading indexes 0 to 6, so at least seven labels are required.
    /// </summary>
    public UILabel[] labels;
    int iNum;

    public bool bIfGetLabel = true;

    // Use this for initialization
    void Start()
    {
        initArgs();
        if (bIfGetLabel)
        {
            labelLoading();
        }
    }

    void initArgs()
    {
        iNum = 0;
        bLoading = true;
    }

    void FixedUpdate()
    {

        if (Time.frameCount % 1 == 0)
        {
            if (bLoading)
            {
                if (goSpriteLoading != null)
                {
                    // Adds 6 degrees per fixed step.
                    goSpriteLoading.transform.localEulerAngles += new Vector3(0, 0, 6);
                }
            }
            else
            {
                if (goSpriteLoading != null)
                {
                    goSpriteLoading.transform.localEulerAngles = Vector3.zero;
                }
            }
        }
    }

    void labelLoading()
    {
        // Drops the previously raised label back to the baseline; when the cycle restarts at 0,
        // that label is label 6.
        if (iNum > 0)
        {
            iTween.MoveTo(labels[iNum - 1].gameObject, iTween.Hash("time", 0.4f, "name", "MoveToMissing", "position", new Vector3(195 + (iNum - 1) * 30, -139.1f, 0), "easetype", iTween.EaseType.easeOutCubic, "islocal", true));
        }
        else
        {
            iTween.MoveTo(labels[6].gameObject, iTween.Hash("time", 0.4f, "name", "MoveToMissing", "position", new Vector3(375, -139.1f, 0), "easetype", iTween.EaseType.easeOutCubic, "islocal", true));
        }

        // Raises the current label, and its completion calls labelLoading again, which keeps the
        // loop going. Example: iNum 3 raises label 3 at x 285 and drops label 2 to x 255.
        iTween.MoveTo(labels[iNum].gameObject, iTween.Hash("time", 0.4f, "name", "MoveToMissing", "position", new Vector3(195 + iNum * 30, -112.9f, 0), "easetype", iTween.EaseType.easeInCirc, "oncompletetarget", gameObject, "oncomplete", "labelLoading", "islocal", true));

        // Wraps 6 back to 0.
        if (iNum < 6)
        {
            iNum++;
        }
        else
        {
            iNum = 0;
        }
    }
}
