/*
 * MonoBehaviour whose Start and Update do nothing.
 */
using UnityEngine;

public class WMArrow : MonoBehaviour
{

    void Start()
    {
    }

    void Update()
    { 
    } 

}
