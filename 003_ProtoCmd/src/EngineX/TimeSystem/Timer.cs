namespace EngineX.TimeSystem
{
    /// <summary>
    /// A repeating timer of TimerManager: calls its handler every interval seconds, count times. Stop pauses
    /// it, Continue resumes it, Restart begins the count again; IsTimerTrick tells that all ticks are done.
    /// </summary>
    public class Timer
    {
        public delegate void EventHandler();

        private readonly float m_fInterval;
        private readonly int m_iCount;
        private readonly EventHandler m_handler;
        private float m_fElapsed;
        private int m_iTicked;
        private bool m_bRunning = true;

        public Timer(float interval, int count, EventHandler handler)
        {
            m_fInterval = interval;
            m_iCount = count;
            m_handler = handler;
        }

        public bool IsTimerTrick()
        {
            return m_iTicked >= m_iCount;
        }

        public void Stop()
        {
            m_bRunning = false;
        }

        public void Continue()
        {
            m_bRunning = true;
        }

        public void Restart()
        {
            m_fElapsed = 0f;
            m_iTicked = 0;
            m_bRunning = true;
            TimerManager.GetInstance().Add(this);
        }

        /// <summary>
        /// Advances the timer, calling its handler for each interval passed.
        /// </summary>
        internal void Update(float deltaTime)
        {
            if (IsTimerTrick() || !m_bRunning)
            {
                return;
            }
            m_fElapsed += deltaTime;
            while (m_fElapsed >= m_fInterval && !IsTimerTrick() && m_bRunning)
            {
                m_fElapsed -= m_fInterval;
                m_iTicked++;
                if (m_handler != null)
                {
                    m_handler();
                }
                if (m_fInterval <= 0f)
                {
                    break;
                }
            }
        }
    }
}
