/*
 * Holds test helpers. TestMono logs a substring on start and draws two buttons, one destroying its
 * test field and one firing DelgateTest's notice event. DelgateTest keeps one shared instance.
 * TestSacrifice routes log text: error and info discard it, and the tl_ methods write it to the
 * Unity console.
 */
using System;
using System.Linq;
using UnityEngine;
using JsonFx.Json;
using ProtoBuf;

public class TestMono : MonoBehaviour    
{
    TestDelegate test;
	// Use this for initialization                  
	void Start()
    {
        string skillKey = "skill1000000";
        if (skillKey.Contains("skill"))
        {
            // With "skill1000000" this takes the 7 characters after the five-letter prefix and
            // logs 1000000.
            Debug.Log(skillKey.Substring(5, skillKey.Length - 5));
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnGUI()
    {        
        if (GUI.Button(new Rect(0, 0, 100, 50), "delete"))
        {
            Destroy(test);
        }
        if (GUI.Button(new Rect(0, 100, 100, 50), "Send"))
        {
            DelgateTest.GetInstance().DoEventHanlder();
        }       
    }
}

public class TestAttr
{
    public ECardType CardType
    {
        get { return type; }
        // The setter only logs the value and never assigns type, so CardType keeps returning the
        // default.
        set
        {
            TestSacrifice.error("<卡槽> 错误卡槽类型 = " + value);
        }
    }

    private ECardType type;
}

public class DelgateTest
{
    public class EventArgs2 : EventArgs
    {
        public int hp;
        public bool bLife;
        public EventArgs2()
        {
            hp = 2;
            bLife = true;
        }
    }

    public class EventArgs1 : EventArgs
    {
        public int hp;
        public EventArgs1()
        {
            hp = 1;
        }
    }

    public event EventHandler notice;
    public static DelgateTest Instance;

    public static DelgateTest GetInstance()
    {
        // The first call builds the object and stores it in the static Instance field; later calls
        // return that same object, so handlers added to its notice stay attached.
        return Instance ?? (Instance = new DelgateTest());
    }
    /// <summary>
    /// 增加一个触发函数方法
    /// </summary>
    public void DoEventHanlder()
    {
        // With no handlers it logs and returns; otherwise each handler is called twice, first with
        // EventArgs1 (hp 1), then with EventArgs2 (hp 2, bLife true).
        if (notice == null)
        {
            Debug.Log("notice == null");
            return;
        }
        notice(this, new EventArgs1());
        notice(this, new EventArgs2());
    }

}

public static class TestSacrifice
{
    public static void error(string content)
    {
    }

    public static void info(string content)
    {
    }

    public static void tl_error(string content)
    {
        Debug.LogError("(通灵系统)dev---->error { " + content + " }");
    }

    public static void tl_info(string content)
    {
        Debug.Log("(通灵系统)dev---->info { " + content + " }");
    }
}
