using UnityEngine;

/// <summary>
/// Turns the 3D model shown in the character, mercenary and pet windows when the player drags across the
/// window's rotate board: the press (StartRoll with true) takes the finger's place, the release turns the
/// model about its vertical axis by the horizontal distance dragged.
/// </summary>
public class CharacterShowController
{
    // Degrees the model turns per pixel dragged; a drag to the left turns it clockwise seen from above.
    private const float DEGREES_PER_PIXEL = 0.5f;

    private float m_fPressX;

    private bool m_bPressed = false;

    public void StartRoll(GameObject model, bool press)
    {
        if (press)
        {
            m_fPressX = Input.mousePosition.x;
            m_bPressed = true;
            return;
        }
        if (!m_bPressed || model == null)
        {
            return;
        }
        m_bPressed = false;
        float dragX = Input.mousePosition.x - m_fPressX;
        model.transform.Rotate(0f, -dragX * DEGREES_PER_PIXEL, 0f);
    }
}
