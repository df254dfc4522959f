using System.Collections.Generic;

namespace EngineX.TimeSystem
{
    /// <summary>
    /// The framework's timers, advanced by the engine each frame (EngineX.Engine.Update). A finished timer is
    /// dropped; Restart brings it back.
    /// </summary>
    public class TimerManager
    {
        private static TimerManager m_instance;

        private readonly List<Timer> m_lstTimers = new List<Timer>();

        public static TimerManager GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new TimerManager();
            }
            return m_instance;
        }

        /// <summary>
        /// A timer calling handler every interval seconds, count times, from now.
        /// </summary>
        public Timer StartTimer(float interval, int count, Timer.EventHandler handler)
        {
            Timer timer = new Timer(interval, count, handler);
            m_lstTimers.Add(timer);
            return timer;
        }

        internal void Add(Timer timer)
        {
            if (!m_lstTimers.Contains(timer))
            {
                m_lstTimers.Add(timer);
            }
        }

        public void Update(float deltaTime)
        {
            // Handlers may start timers; those begin with the next update.
            Timer[] timers = m_lstTimers.ToArray();
            foreach (Timer timer in timers)
            {
                timer.Update(deltaTime);
            }
            m_lstTimers.RemoveAll(t => t.IsTimerTrick());
        }
    }
}
