/*
 * Twenty action kinds with no explicit values, so they are numbered 0 to 19 in declaration order,
 * and inserting a member shifts every later number.
 */
using UnityEngine;

public enum ACTIONTYPE
{
    播放剧情,
    播放技能,
    播放动作,
    播放特效,
    添加buff,
    播放音效,
    改变状态,
    创建怪物,
    杀死怪物,
    传送到某点,
    传送到某关卡,
    发送消息,
    进入指定触发器,
    清除技能CD,
    触发某ID引导,
    隐藏触发者,
    刷出某波指定怪物,
    指定怪物移动到某坐标,
    删除空气墙,
    创建播放特效,
}
