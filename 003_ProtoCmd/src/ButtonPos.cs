/*
 * Holds five serializable float fields, so Unity can save and edit them together as one value.
 */
using UnityEngine;

[System.Serializable]
public class ButtonPos
{
    public float pos_y;
    public float scale;
    public float func_pos;
    public float panel_y;
    public float panel_scale_y;
}
