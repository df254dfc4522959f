/*
 * Touches take priority over the mouse, and the mouse is read only in frames with no touch. The
 * mouse's last position is kept between calls, so it can tell a drag from a held, still button.
 */
using System;
using UnityEngine;

namespace InputManager
{
    // Turns the screen's touches (or the left mouse button where there are none) into touchBegin /
    // touchMoved / touchEnd events; Run is called once a frame (GameApp.OnUpdate).
    public class InputMgr
    {
        private static InputMgr m_instance;

        public event Action<TouchEventArgs> touchBegin;
        public event Action<TouchEventArgs> touchMoved;
        public event Action<TouchEventArgs> touchEnd;

        /// <summary>
        /// Updated at the end of every mouse frame, pressed or not, so touchMoved fires only when
        /// the pointer moved since the previous frame.
        /// </summary>
        private Vector3 m_vLastMousePos;

        public static InputMgr Instance()
        {
            if (m_instance == null)
            {
                m_instance = new InputMgr();
            }
            return m_instance;
        }

        public void Run()
        {
            if (Input.touchCount > 0)
            {
                for (int i = 0; i < Input.touchCount; i++)
                {
                    Touch touch = Input.GetTouch(i);
                    TouchEventArgs e = new TouchEventArgs(touch.fingerId, touch.position.x, touch.position.y);
                    // Stationary touches raise nothing.
                    switch (touch.phase)
                    {
                        case TouchPhase.Began:
                            Raise(touchBegin, e);
                            break;
                        case TouchPhase.Moved:
                            Raise(touchMoved, e);
                            break;
                        case TouchPhase.Ended:
                        case TouchPhase.Canceled:
                            Raise(touchEnd, e);
                            break;
                    }
                }
                // Returning here keeps a touch frame from also raising mouse events.
                return;
            }

            Vector3 pos = Input.mousePosition;
            // The mouse is always reported with code 0.
            TouchEventArgs mouse = new TouchEventArgs(0, pos.x, pos.y);
            // Down is checked before up, so a press and release in the same frame raises only
            // touchBegin.
            if (Input.GetMouseButtonDown(0))
            {
                Raise(touchBegin, mouse);
            }
            else if (Input.GetMouseButtonUp(0))
            {
                Raise(touchEnd, mouse);
            }
            else if (Input.GetMouseButton(0) && pos != m_vLastMousePos)
            {
                Raise(touchMoved, mouse);
            }
            m_vLastMousePos = pos;
        }

        /// <summary>
        /// Skips events that have no subscriber.
        /// </summary>
        private static void Raise(Action<TouchEventArgs> handler, TouchEventArgs e)
        {
            if (handler != null)
            {
                handler(e);
            }
        }
    }
}
