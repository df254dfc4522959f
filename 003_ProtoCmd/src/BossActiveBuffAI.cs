/*
 * Boss sub-AI that adds nothing to the BossSubAIBase update.
 */
using UnityEngine;

public class BossActiveBuffAI : BossSubAIBase 
{
    public override void Update()
    {
        base.Update();
    }
}
