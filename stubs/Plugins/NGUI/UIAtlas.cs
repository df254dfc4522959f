// Stand-in for NGUI's UIAtlas: a texture of packed sprites (the sprites are engine assets, not loaded here).
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
}
