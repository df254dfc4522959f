/*
 * Parses one strengthen-table row: the ID plus twelve material id and count pairs, kept in two
 * parallel lists indexed alike.
 */
using UnityEngine;
using System.Collections.Generic;
using EngineX.Utility;
//强化表
public class EquiStrength{

    public int id;
    public List<int> MaterialID;//prop
    public List<int> Num;//prop


    public EquiStrength(ReadCsvTools data, int col)
    {
        id = int.Parse(data.GetDataByRowAndName(col, "ID"));
        
        MaterialID = new List<int>();
        Num = new List<int>();
        // Columns MaterialID0 to MaterialID11 and Num0 to Num11 must all be numeric, since
        // int.Parse throws on an empty or non-numeric cell.
        for (int i = 0; i <= 11; i++){
            string str = "MaterialID" + i;
            int m = int.Parse(data.GetDataByRowAndName(col, str));
            MaterialID.Add(m);
            str = "Num" + i;
            int n = int.Parse(data.GetDataByRowAndName(col, str));
            Num.Add(n);
            
        }
    }

    
}
