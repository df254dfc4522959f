/*
 * Holds an item row's icon, name, detail and put button; Start hooks the button to a handler whose
 * body is empty.
 */
using System;
using UnityEngine;
using ProtoCmd;

public class ItemTitle : MonoBehaviour
{
    public UISprite Icon;
    public UILabel Name;
    public UILabel Detail;
    public GameObject PutButton;
    public UILabel PutLabel;
	[NonSerialized] public int id;

    void Start()
    {
        UIEventListener.Get(PutButton).onClick += OnClickPutButton;
    }

    void OnClickPutButton(GameObject go)
    {
    }
}
