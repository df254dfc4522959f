// Stand-in for the MeleeWeaponTrail plug-in: the trail a swung weapon leaves while Emit is on.
using UnityEngine;

public class MeleeWeaponTrail : MonoBehaviour
{
	public bool Emit { get; set; } = true;
}
