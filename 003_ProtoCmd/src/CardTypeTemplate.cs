/*
 * Exposes a category row's title label, card grid and card template object.
 */
using UnityEngine;
using ProtoCmd;

public class CardTypeTemplate : MonoBehaviour {

	public UILabel lb_title;

	public UIGrid grid;

	public GameObject cardTemplate;

}
