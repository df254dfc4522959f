using UnityEngine;

/// <summary>
/// Dresses a model in one of the materials set on it (m_materials, on the prefab): a player of the
/// big world wears the material of his camp (the index is the camp id). An index with no material
/// leaves the model as it is.
/// </summary>
public class MaterialController : MonoBehaviour
{
    public Material[] m_materials = new Material[0];

    public void ChangeMaterial(int index)
    {
        if (index < 0 || index >= m_materials.Length)
        {
            return;
        }
        foreach (Renderer renderer in GetComponentsInChildren<Renderer>(true))
        {
            renderer.sharedMaterial = m_materials[index];
        }
    }
}
