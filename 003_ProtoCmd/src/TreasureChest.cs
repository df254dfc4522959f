using UnityEngine;

/// <summary>
/// The chest a cleared wave leaves (MonsterManager.CheckMonsterState): it holds a number of treasures and,
/// when the main actor reaches it, spills them as gold around itself and goes back to the "Treasures" pool.
/// </summary>
public class TreasureChest : MonoBehaviour
{
    private int m_iTreasureNum;

    public void SetTreasureNum(int num)
    {
        m_iTreasureNum = num;
    }

    void OnTriggerEnter(Collider other)
    {
        EntityViewProp player = PlayerManager.Instance.GetMainActorView();
        if (null == player || other.gameObject != player.selfGameObject)
        {
            return;
        }
        for (int i = 0; i < m_iTreasureNum; i++)
        {
            GlobalDataMgr.instance.SpawnTreasure(0, transform.position, 2.0f);
        }
        m_iTreasureNum = 0;
        PoolManager.Pools["Treasures"].Despawn(transform);
    }
}
