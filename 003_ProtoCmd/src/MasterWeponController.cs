/*
 * Toggles between a weapon mesh with its two effects and a second mesh found under the Master
 * object in the scene; showing one hides the other.
 */
using UnityEngine;

public class MasterWeponController : MonoBehaviour {

    public GameObject go_Effect1;
    public GameObject go_Effect2;
    public MeshRenderer mesh;
    private MeshRenderer mesh2;

    public void Start()
    {
        // This scene path must exist at start; only the first MeshRenderer found, inactive ones
        // included, is kept and hidden.
        GameObject go = GameObject.Find("PrepareGameManager/GameObject/Master");
        MeshRenderer[] arr = go.transform.GetComponentsInChildren<MeshRenderer>(true);
        for (int i = 0; i < arr.Length; i++)
        {
            MeshRenderer g = arr[i];
            mesh2 = g;
            mesh2.enabled = false;
            break;
        }
    }

    public void WeaponShow()
    {
        Debug.Log("=====================WeaponShow=======================");
        mesh.enabled = true;
        mesh2.enabled = false;
        go_Effect1.SetActive(true);
        go_Effect2.SetActive(true);
    }

    public void WeaponHide()
    {
        Debug.Log("=====================WeaponHide=======================");
        mesh.enabled = false;
        mesh2.enabled = true;
        go_Effect1.SetActive(false);
        go_Effect2.SetActive(false);
    }
}
