// Stand-in for NGUI's UIAnchor: keeps an object at a screen edge (no member is used).
using UnityEngine;

public class UIAnchor : MonoBehaviour
{
}
