/*
 * Holds a portal's scene id and transform data, and on trigger entry tells any collider carrying
 * MainCityMoveAI that its move is over.
 */
using UnityEngine;

//传送门数据
public class MapDataPoint
{
    public int m_sceneId;
    //坐标
    public Postion m_pos;
    //旋转
    public Rotation m_rot;
    //缩放
    public Scale m_scale;

    public MapDataPoint()
    {
        m_pos = new Postion();
        m_rot = new Rotation();
        m_scale = new Scale();
    }
}

//传送门对象
public class MapDataPointObj : MonoBehaviour 
{
    public int m_iSceneId;

    void OnTriggerEnter(Collider other)
    {
        //判断碰撞的是不是自己
         MainCityMoveAI controller = other.gameObject.GetComponent<MainCityMoveAI>();
		if (controller != null) {
			controller.OnMoveOver ();
		}
    }
}
