/*
 * Keeps trail renderers from drawing a streak when an object reappears. Start records each child
 * TrailRenderer's time, OnEnable sets every time to zero, and Reactive restores the recorded
 * values 0.01 seconds later; OnDisable cancels a pending restore.
 */
using UnityEngine;
using System.Collections.Generic;

public class TrailRespawnController : MonoBehaviour
{
    private List<TrailRenderer> trailList = new List<TrailRenderer>();
    private List<float> trailLifeTime = new List<float>();

    void Start()
    {
        TrailRenderer[] trailRenderers = this.GetComponentsInChildren<TrailRenderer>();
        foreach (TrailRenderer r in trailRenderers)
        {
            trailList.Add(r);
            trailLifeTime.Add(r.time);
        }
    }

    void OnEnable()
    {
        for (int i = 0; i < trailList.Count; i++)
        {
            trailList[i].time = 0;
        }

        Invoke("Reactive", 0.01f);
    }

    void OnDisable()
    {
        CancelInvoke("Reactive");
    }

    void Reactive()
    {

        for (int i = 0; i < trailList.Count; i++)
        {
            trailList[i].time = trailLifeTime[i];
        }
    }
}
