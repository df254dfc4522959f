/// <summary>
/// Engine layers the windows put objects on: the character preview model is drawn on layer 9, the UI layer
/// the blur effect leaves out; fight effects go on their own layer.
/// </summary>
public enum GameLayer
{
    LayerUINoBlurEffect = 9,
    /// <summary>The layer fight effects are spawned on (its number is not pinned by the code).</summary>
    Effect = 8,
}
