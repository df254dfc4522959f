 /*
  * Lazily created singleton that owns a dictionary of card formations keyed by integer id, created
  * empty by its private constructor so only GetInstance can build it.
  */
 using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;

public class Sacrifice
{
    //单例
    private static Sacrifice Instance;
    public Dictionary<int, CardFormation> cardFMDict; //牌阵

    private Sacrifice()
    {
        cardFMDict = new Dictionary<int, CardFormation>();
    }

    public static Sacrifice GetInstance()
    {
        if (Instance == null)
        {
            Instance = new Sacrifice();
        }

        return Instance;
    }
    public void Init()
    {
       
    }


    public CardFormation FindCardFMById(int fmId)
    {
       return null;
    }

  
}
