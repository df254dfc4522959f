using System.Collections.Generic;

/// <summary>
/// Decomposes equipment: hands the bag ids of the gear to break up to GearNetwork, which sends them to the
/// server in one request.
/// </summary>
public class DecomposeMgr
{
    private static DecomposeMgr m_instance;

    public static DecomposeMgr GetInstance()
    {
        if (m_instance == null)
        {
            m_instance = new DecomposeMgr();
        }
        return m_instance;
    }

    public void DecomposeEquip(int[] bagIds)
    {
        List<uint> equipIds = new List<uint>();
        for (int i = 0; i < bagIds.Length; i++)
        {
            equipIds.Add((uint)bagIds[i]);
        }
        GearNetwork.GetInstance().DecomposeEquip(equipIds);
    }
}
