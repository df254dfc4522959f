/*
 * Plain holder for a sitting spot's position, look-at point and rotation. No CSV is read here, so
 * callers fill every field.
 */
using UnityEngine;
using EngineX.Utility;

//储存角色坐下的参数
public class JiuGuanStoolData
{
    public int id;
    public float posX;
    public float posY;
    public float posZ;

    public float lookPosX;//催酒方向
    public float lookPosY;
    public float lookPosZ;
    public float rolateX;
    public float rolateY;
    public float rolateZ;
    //0：正常 1：催酒用  2：上酒用  针对不同的目的有不同的相机效果
    public int type = 1;

	public JiuGuanStoolData() {
	}
}
