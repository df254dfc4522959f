/*
 * Four phases numbered 0 to 3; None is 0, the default value.
 */
using UnityEngine;

public enum ContinuousGesturePhase
{
    None,
    Started,
    Updated,
    Ended,
}
