/*
 * Builds one scene map definition from a record read through ReadCsvTools: map type, config file
 * name, resource id, scene name, camera position, rotation and follow settings, wave tip ids,
 * respawn buffs and on/off flags. Every value is looked up by header name. Numbers go through
 * int.Parse, uint.Parse or float.Parse, and vectors and lists are read from ';', '#' or '|'
 * separated text. The far clipping distance is the one value given a fallback when the sheet holds
 * 0 or less.
 */
using System.Collections.Generic;
using EngineX.Utility;
using UnityEngine;

/// <summary>
/// 场景地图信息
/// </summary>
public struct SceneMapData
{
    public int mapId;
    public int m_iType;     //类型
    public int m_iSubType;  //子类型
    public string m_strMapConfigName; //关卡配置文件名(不带路径,带后缀) TestMap.csv
    public float m_fBornX;  //地图出生点
    public float m_fBornY;
    public uint m_uMapResourceID;   //地图资源id
    public string m_strResourceName;    //资源场景名
    public Vector3 m_vec3CameraPos; //镜头位置
    public Vector3 m_vec3CameraRot; //镜头旋转
    public string m_strBGMKey;  //背景音乐id
    public int m_iCameraMode;   //摄像机模式
    public float m_fCameraDistanceToTarget;     //摄像机距离
    public float m_fCameraUpToTarget;//摄像机
    public float m_fCameraAngleToTarget;    //摄像机角度
    public float m_fMageCameraHigher; //施法者摄像机高度
    public float m_fCameraFarClippingPlane; //摄像机裁减的距离
    public List<int> m_TipsList;//提示关卡中第几波出现什么类型的怪的提示
    public List<int> respawnBuffList;//复活buff
    public bool needResetLevelTimeOnRespawn;//复活时是否需要计数时间
    public bool m_bOpenVirtualLight;    //是否开启virtuallight
    public bool IsOpenAutomatic;   //是否开启了自动战斗

    public SceneMapData(ReadCsvTools data, int col)
    {
        mapId = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_iType = int.Parse(data.GetDataByRowAndName(col, "Type"));
        m_iSubType = int.Parse(data.GetDataByRowAndName(col, "SubType"));
        m_strMapConfigName = data.GetDataByRowAndName(col, "FileName");
        string temp = data.GetDataByRowAndName(col, "BrithPos");
        m_fBornX = 0;
        m_fBornY = 0;
        m_uMapResourceID = uint.Parse(data.GetDataByRowAndName(col, "SceneReosurceID"));
        m_strResourceName = data.GetDataByRowAndName(col, "SceneName");
        string tempCameraPos = data.GetDataByRowAndName(col, "CameraPos");
        // The cell needs three ';'-separated numbers. For example, "0;5.5;-10" gives (0, 5.5,
        // -10), and fewer pieces make the index access throw IndexOutOfRangeException.
        string[] strCameraPoss = tempCameraPos.Split(';');
        m_vec3CameraPos = new Vector3(float.Parse(strCameraPoss[0]), float.Parse(strCameraPoss[1]), float.Parse(strCameraPoss[2]));
        string tempCameraRot = data.GetDataByRowAndName(col, "CameraRot");
        // Uses the same three-number format as CameraPos.
        string[] strCameraRots = tempCameraRot.Split(';');
        m_vec3CameraRot = new Vector3(float.Parse(strCameraRots[0]), float.Parse(strCameraRots[1]), float.Parse(strCameraRots[2]));
        m_strBGMKey = data.GetDataByRowAndName(col, "BGMKey");
        m_iCameraMode = int.Parse(data.GetDataByRowAndName(col, "CameraMode"));
        m_fCameraDistanceToTarget = float.Parse(data.GetDataByRowAndName(col, "DistanceToTarget"));
        m_fCameraUpToTarget = float.Parse(data.GetDataByRowAndName(col, "UpToTarget"));
        m_fCameraAngleToTarget = float.Parse(data.GetDataByRowAndName(col, "AngleToTarget"));
        m_fMageCameraHigher = float.Parse(data.GetDataByRowAndName(col, "MageCameraHigher"));
        m_fCameraFarClippingPlane = float.Parse(data.GetDataByRowAndName(col, "FarValue"));
        // A FarValue of 0 or below falls back to 100. For example, a sheet value of 0 gives 100,
        // while 250 is kept.
        if (m_fCameraFarClippingPlane <= 0.0f)
        {
            m_fCameraFarClippingPlane = 100;
        }

        string tempTips = data.GetDataByRowAndName(col, "CountType");
        // Every '#' piece must be an integer, so "1#3#2" gives [1, 3, 2]. An empty cell splits
        // into one empty string and throws.
        string[] tipSet = tempTips.Split('#');
        m_TipsList = new List<int>();
        foreach (string tip in tipSet)
        {
            m_TipsList.Add(int.Parse(tip));
        }

        // Any value above 0 turns the flag on.
        needResetLevelTimeOnRespawn = int.Parse(data.GetDataByRowAndName(col, "TimeResetting")) > 0;
        respawnBuffList = new List<int>();
        string sbl = data.GetDataByRowAndName(col, "ReliveBuff");
        // Unlike CountType, an empty ReliveBuff cell is allowed and leaves the list empty. Empty
        // pieces are skipped too, so "501||502|" gives [501, 502].
        if (!string.IsNullOrEmpty(sbl))
        {
            string[] bl = sbl.Split('|');
            foreach (string s in bl)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    respawnBuffList.Add(int.Parse(s));
                }
            }
        }

        // Both flags follow the same rule: a value above 0 is true.
        m_bOpenVirtualLight = int.Parse(data.GetDataByRowAndName(col, "OpenVirtualLight")) > 0;
        IsOpenAutomatic = int.Parse(data.GetDataByRowAndName(col, "IsOpenAutomatic")) > 0;
    }
}
