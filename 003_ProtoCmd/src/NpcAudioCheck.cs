/*
 * Plays an NPC's voice when the main actor enters this trigger, and stops the JIUGUAN and PUBU
 * audio keys when the actor leaves. Entries in the first 3 seconds after a level loads are
 * ignored. NPC ids of 10010 and above play on every entry; lower ids play at most once per
 * playRate seconds, tracked in nextPlay.
 */
using System;
using System.Collections.Generic;
using DataCenter;
using UnityEngine;

public class NpcAudioCheck : MonoBehaviour
{
    public int npcID;
    private float nextPlay;
    public float playRate = 5;

    private void OnTriggerEnter(Collider other)
    {
        EntityViewProp main = other.gameObject.GetComponent<EntityViewProp>();
        if (Time.timeSinceLevelLoad > 3 && null != main && main.ThisUID == PlayerManager.Instance.m_uintMainActorId)
        {
            if (this.npcID >= 10010)
            {
                this.NpcAudio(this.npcID);                
            }
            else
            {
                if (Time.time > nextPlay)
                {
                    this.NpcAudio(this.npcID);
                    nextPlay = Time.time + playRate;
                }
            }
        }
    }

    private void OnTriggerExit(Collider other)
    {
        EntityViewProp main = other.gameObject.GetComponent<EntityViewProp>();
        if (null != main && main.ThisUID == PlayerManager.Instance.m_uintMainActorId)
        {
            AudioManager.StopAudioByKey("JIUGUAN");
            AudioManager.StopAudioByKey("PUBU");
        }
    }

    private void NpcAudio(int npcId)
    {
        List<string> plist = DictMgr.GetInstance().NpcDataDic[npcId].m_AudioList;
        if (plist.Count > 0)
        {
            int rand = NGUITools.RandomRange(0, 100);

            if (plist.Count == 1)
            {
                string[] tempKey = plist[0].Split('|');
                AudioManager.PlayAudioByKey(tempKey[0]);
            }
            else
            {
                string[] tempKey = plist[0].Split('|');
                // Each entry is 'key|weight'. A single entry always plays; with more, the first
                // plays when the roll is below its weight and otherwise the second plays, so
                // weight 30 plays the first for rolls 0–29. Entries past the second never play.
                if (rand < int.Parse(tempKey[1]))
                {
                    AudioManager.PlayAudioByKey(tempKey[0]);
                }
                else
                {
                    tempKey = plist[1].Split('|');
                    AudioManager.PlayAudioByKey(tempKey[0]);
                }
            }
        }
    }
}
