public class FightSpriteAiPart : BaseAIPart {

	public FightSpriteAiPart()
	{
	}
	
	/// <summary>
	/// Left empty, so this part adds no per-frame AI for the sprite.
	/// </summary>
	public override void FixedUpdate ()
	{
	}
}
