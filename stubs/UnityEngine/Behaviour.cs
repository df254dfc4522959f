// Stand-in for UnityEngine.Behaviour: a component that can be enabled and disabled.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		internal bool m_Enabled = true;

		// Enabling or disabling a script on an active object calls its OnEnable / OnDisable.
		public bool enabled
		{
			get => m_Enabled;
			set
			{
				if (m_Enabled == value) return;
				m_Enabled = value;
				if (this is MonoBehaviour mb) PlayerLoop.EnabledChanged(mb);
			}
		}
	}
}
