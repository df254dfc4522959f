// Stand-in for UnityEngine.SerializeField: a private field that Unity saves (and Instantiate copies).
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute
	{
	}
}
