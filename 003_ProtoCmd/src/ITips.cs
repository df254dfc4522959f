using UnityEngine;

/// <summary>
/// A tooltip that an item guide (ItemGuide) opens beside: the guide places itself next to it, moves it, and
/// closes it or hides its own part in it.
/// </summary>
public interface ITips
{
    Transform transform { get; }

    float width { get; }

    void SetPosition(float x, float y, float z);

    void OnClose();

    void HideItemGuide();
}
