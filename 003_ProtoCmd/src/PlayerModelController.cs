/*
 * When its object is destroyed, immediately destroys the skinned mesh renderer's material, its
 * main texture, and the shared mesh.
 */
using System;
using UnityEngine;

public class PlayerModelController : MonoBehaviour
{
	public void OnDestroy()
	{
		SkinnedMeshRenderer component = base.GetComponent<SkinnedMeshRenderer>();
		if (null != component)
		{
			Material material = component.material;
			UnityEngine.Object.DestroyImmediate(material.mainTexture);
			UnityEngine.Object.DestroyImmediate(material);
			UnityEngine.Object.DestroyImmediate(component.sharedMesh);
		}
	}
}
