/*
 * Parses one row into an ID, two material slots held in parallel ID and count arrays, a list of
 * grades, and a strengthen value.
 */
using UnityEngine;
using System.Collections.Generic;
using EngineX.Utility;


public class Order
{
    public int m_id;
    public int[] m_arrayMaterialId;
    public int[] m_arrayMaterialCount;
    public List<int> m_GradeList;
    public int m_Strenth;

    public Order(ReadCsvTools data, int col)
    {
        // Index 0 of both arrays comes from the 1-suffixed columns and index 1 from the 2-suffixed
        // ones.
        m_arrayMaterialCount = new int[2];
        m_arrayMaterialId = new int[2];
        m_id = int.Parse(data.GetDataByRowAndName(col, "ID"));
        m_arrayMaterialId[0] = int.Parse(data.GetDataByRowAndName(col, "MaterialID1"));
        m_arrayMaterialCount[0] = int.Parse(data.GetDataByRowAndName(col, "Num1"));
        m_arrayMaterialId[1] = int.Parse(data.GetDataByRowAndName(col, "MaterialID2"));
        m_arrayMaterialCount[1] = int.Parse(data.GetDataByRowAndName(col, "Num2"));
        string tmpstr = data.GetDataByRowAndName(col, "Grade");
        // Grade is '|'-separated, so "1|3" gives [1, 3] and a single "2" gives [2]; an empty piece
        // makes int.Parse throw.
        string[] gradeScope = tmpstr.Split('|');
        m_GradeList = new List<int>();
        for(int i=0;i<gradeScope.Length;++i)
        {
            m_GradeList.Add(int.Parse(gradeScope[i]));
        }
        m_Strenth = int.Parse(data.GetDataByRowAndName(col, "Strengthen"));
    }
}
