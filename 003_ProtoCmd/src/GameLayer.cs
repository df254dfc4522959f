/// <summary>
/// Engine layers the windows put objects on: the character preview model is drawn on layer 9, the UI layer
/// the blur effect leaves out.
/// </summary>
public enum GameLayer
{
    LayerUINoBlurEffect = 9,
}
