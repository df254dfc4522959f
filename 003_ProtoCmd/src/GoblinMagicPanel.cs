/*
 * Spins a panel about its local Y axis so it stops on one of areaNum equal sectors, slowing at a
 * constant rate on the way. RotateToIndex sets the angle to turn and the launch speed, and Update
 * spends both each frame.
 */
using EngineX.UnityUtil;
using DataCenter;
using UnityEngine;
using Engine;
using Engine.Utility;
using ProtoBuf;
using GameBase.Audio;
using GameBase.Dialog;
using GameBase.FSM;
using GameBase.LifeTime;
using JTMsgBox;

public class GoblinMagicPanel : MonoBehaviour
{

    public Transform magicPanel;
    public float rotateSpeed;
    float rotateAngle = 0;
    public int areaNum = 8;
    public float speedDecrease = 180f;
    public int currentIndex = 1;

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (rotateAngle > 0)
        {
            float dAngle = rotateSpeed * Time.deltaTime;
            dAngle = Mathf.Min(dAngle, rotateAngle);
            rotateAngle -= dAngle;
            magicPanel.Rotate(new Vector3(0, dAngle, 0), Space.Self);
            rotateSpeed -= speedDecrease * Time.deltaTime;
        }
    }

    public void RotateToIndex(int targetIndex)
    {
        rotateAngle += 360f * 10f + (targetIndex - currentIndex) * 360f / areaNum;
        currentIndex = targetIndex;
        // The launch speed is sqrt(2·angle·decel), so the speed falls to zero just as the angle
        // runs out. For example, with 8 sectors, going from 1 to 3 turns 3600+90=3690°, for a
        // speed of about 1153°/s.
        rotateSpeed = Mathf.Pow(2 * rotateAngle * speedDecrease, 0.5f);

    }

    public void SendChooseMonsterMsg()
    {
    }
}
