using UnityEngine;

/// <summary>
/// Turns the object it is put on around its own up axis, all the time (the weapon model on show).
/// </summary>
public class EffectRotateSelf : MonoBehaviour
{
    public float speed = 30f;

    void Update()
    {
        transform.Rotate(0, Time.deltaTime * speed, 0);
    }
}
