using UnityEngine;

/// <summary>
/// EWorldMapAreaMoveType : 转场移动模式类型
/// </summary>
public enum EWorldMapAreaMoveType
{
    //不转场
    EN_MOVE_DIR_NONE,
    //移动到左侧地图
    EN_MOVE_DIR_LEFT,
    //移动到右侧地图
    EN_MOVE_DIR_RIGHT,
}
