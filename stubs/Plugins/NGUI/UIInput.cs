// Stand-in for NGUI's UIInput: a text field showing its text in its label; selected while it has the focus
// (a click gives it the focus; there is no keyboard here).
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public UILabel label;

	private string mText = "";

	public bool selected { get; set; }

	public string text
	{
		get => mText;
		set
		{
			mText = value ?? "";
			if (label != null) label.text = mText;
		}
	}

	private void OnSelect(bool isSelected)
	{
		selected = isSelected;
	}
}
