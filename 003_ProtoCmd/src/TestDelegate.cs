/*
 * Test component that subscribes Log1 to the DelgateTest singleton's notice event on Start and
 * logs the fields of whichever EventArgs subclass arrives.
 */
using UnityEngine;

public class TestDelegate : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        DelgateTest delgate = DelgateTest.GetInstance();
         delgate.notice += new System.EventHandler(Log1);
        
    }

    public void Log1(System.Object sender, System.EventArgs args)
    {
        // Two separate type checks rather than else-if, so args matching both types would be
        // logged twice.
        if (args is DelgateTest.EventArgs1)
        {
            DelgateTest.EventArgs1 eve = (DelgateTest.EventArgs1)args;
            Debug.Log("log : " + eve.hp);
        }
        if (args is DelgateTest.EventArgs2)
        {
            DelgateTest.EventArgs2 eve = (DelgateTest.EventArgs2)args;
            Debug.Log("log : " + eve.hp + ", lift = " + eve.bLife);
        }

    }
    // Update is called once per frame
    void Update()
    {
      

    }

    void OnDestroy()
    {
        Debug.Log("delete test delegate");
    }
}
