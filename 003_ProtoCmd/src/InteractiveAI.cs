/*
 * Monster AI variant adding only an empty, overridable int damage handler.
 */
using UnityEngine;
using GameProtocol;

public class InteractiveAI : BaseMonsterAI
{

    #region Unity Function
    /// <summary> 接收到消息,自己受到伤害或者玩家打击了自己 </summary>
    public virtual void OnDamage(int damage)
    {

    }

    #endregion
}
