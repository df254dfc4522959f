/*
 * Moves the object along a curve from its current local position to a target. StartFly samples
 * points from a Bezier into traceList. FixedUpdate then steps through those points on a real-time
 * interval and stops once it passes the last one.
 */
using UnityEngine;
using System.Collections.Generic;

public class BallFly : MonoBehaviour
{

    public bool isFly = false;
    
    List<Vector3> traceList = new List<Vector3>();
    public bool bStartFly = false;
    public Vector3 targetPos;

    //飞行分段 
    public int m_FlySection = 100;
    //计算精度 
    public float m_Accuracy = 0.01f;

    //飞行总时间 两点之间
    public float flyTime = 1.0f;

     private float m_restTime = 0.0f;
    //间隔
     private float m_Interval = 0.0f;
    //飞行计数
     private int m_FlyCount = 0;

	//加速倍数
	public int m_flyTimesScale = 3;


    public void StartFly(Vector3 pos)
    {
        targetPos = pos;
		bStartFly =  true;
        //计算抛射轨迹
        CalFlyTrace();
    }

    public void CalFlyTrace()
    {
        traceList.Clear();
        m_FlyCount = 0;
        //计算曲线
        Bezier bz = new Bezier(transform.localPosition,  targetPos);

        Vector3 v;
        // With 100 sections and an accuracy of 0.01, t runs 0, 0.01 ... 0.99; changing one value
        // without the other changes how much of the curve is sampled.
        for (int i = 0; i < m_FlySection;i++ )
        {
            v = bz.GetPointAtTime(i * m_Accuracy);
            traceList.Add(v);
        }
        //添加时间间隔
        m_Interval = flyTime / m_FlySection;
    }

    void FixedUpdate()
    {
        if (!bStartFly) return;

        // Uses real time since startup, so the pace ignores Time.timeScale. Because m_restTime
        // starts at 0, the first step happens at once.
        if (m_Interval <= Time.realtimeSinceStartup - m_restTime)
        {
			if( m_FlyCount >= traceList.Count )
			{
				  bStartFly = false;
				  return;
			}
            Vector3 pos = traceList[m_FlyCount];
            transform.localPosition = pos;
            m_restTime = Time.realtimeSinceStartup;
            // Skips m_flyTimesScale samples per step; with 100 points and a value of 3, it visits
            // indices 0, 3 ... 99, which is 34 positions.
            m_FlyCount += m_flyTimesScale ;
        }
    }
}
