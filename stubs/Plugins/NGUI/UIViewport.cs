// Stand-in for NGUI's UIViewport: fits a camera's view to a screen area (no member is used).
using UnityEngine;

public class UIViewport : MonoBehaviour
{
}
