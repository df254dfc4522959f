// Stand-in for NGUI's UITexture: a widget drawing a texture with a material.
using UnityEngine;

public class UITexture : UIWidget
{
	public Material material { get; set; }
}
