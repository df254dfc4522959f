/*
 * Test hooks: AddGameObject logs and creates "WarZhan/Cube" through CommonTool, passing NPC1
 * along; the other methods take different parameter types and have empty bodies.
 */
using UnityEngine;

public class TestAnimation : MonoBehaviour
{
    public GameObject NPC1;

    public void AddGameObject()
    {
        Debug.Log("Add GameObject !!!!");
        CommonTool.AddGameObject("WarZhan/Cube", NPC1, string.Empty);
    }

    public void TestEvent()
    {
        
    }

    public void Test111(int a,float b, string c , int d)
    {

    }

    public void TestInt(int a)
    {

    }

    public void TestIntAndFloat(int a, float b)
    {

    }

    public void TestString(string a)
    {

    }

    public void TestFloat(float a)
    {

    }
}
