/*
 * Holds two label references, a title and a content.
 */
using UnityEngine;

public class LabelRecorder2 : MonoBehaviour
{
    public UILabel title;
    public UILabel content;
}
