using UnityEngine;

/// <summary>
/// Update is empty, so this unit makes no decisions of its own; only base.FixedUpdate runs.
/// </summary>
public class ServerControlMonster : BaseAIPart {

	// Update is called once per frame
	public override void Update ()
	{

	}
	
	public override void FixedUpdate ()
	{
		base.FixedUpdate ();
	}
}
