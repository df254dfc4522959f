/*
 * Serializable asset that holds an ordered list of CharacterElement parts.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CharacterElementHolder:ScriptableObject
{

    public List<CharacterElement> content = new List<CharacterElement>();

}
