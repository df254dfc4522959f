using UnityEngine;

namespace EngineX
{
    // The framework engine that GameApp runs each frame: it advances the timers (TimeSystem), keeps the frame
    // rate and, once ShowFPS(true) was called, draws it in the GUI pass.
    public class Engine
    {
        private static Engine m_instance;

        private bool m_bShowFPS;
        private int m_nFrames;
        private float m_fElapsed;
        private float m_fFPS;

        public static Engine Instance()
        {
            if (m_instance == null)
            {
                m_instance = new Engine();
            }
            return m_instance;
        }

        public void ShowFPS(bool bShow)
        {
            m_bShowFPS = bShow;
        }

        // The rate is frames over the time they took, taken every half second.
        public void Update(float fDeltaTime)
        {
            TimeSystem.TimerManager.GetInstance().Update(fDeltaTime);
            m_nFrames++;
            m_fElapsed += fDeltaTime;
            if (m_fElapsed >= 0.5f)
            {
                m_fFPS = m_nFrames / m_fElapsed;
                m_nFrames = 0;
                m_fElapsed = 0f;
            }
        }

        public void OnGUI()
        {
            if (m_bShowFPS)
            {
                GUI.Label(new Rect(10, 10, 120, 20), "FPS: " + m_fFPS.ToString("F1"));
            }
        }
    }
}
