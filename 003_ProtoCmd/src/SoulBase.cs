/*
 * Abstract window base shared by soul slots and soul items, holding their description, property
 * and level labels, id, effect anchor and background.
 */
using UnityEngine;
using EngineX.Utility;
using ProtoCmd;

public abstract class SoulBase:WndBase
{
    public UILabel LabelDec;
    public UILabel LabelPrep;
    public UILabel LabelLv;
    [HideInInspector]
    public int ThisId;

    [HideInInspector]
    public GameObject EffectObj;
    public Transform EffectPos;
    public GameObject TempEffect;
    public GameObject Background;
}
