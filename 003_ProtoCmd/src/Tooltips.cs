using UnityEngine;

public class TooltipsBase : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {

    }
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    /// <summary>
    /// The base does nothing with the content apart from returning early on null or empty input.
    /// </summary>
    public virtual void BuildTooltips(string strContent)
    {
        if (string.IsNullOrEmpty(strContent))
        {
            return;
        }
    }

}

public class ItemTooltips : TooltipsBase
{
    public override void BuildTooltips(string strContent)
    {
        base.BuildTooltips(strContent);
    }
}
