// Stand-in for UnityEngine.AddComponentMenu: where the editor lists a script.
using System;

namespace UnityEngine
{
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
		public AddComponentMenu(string menuName, int order) { }
	}
}
