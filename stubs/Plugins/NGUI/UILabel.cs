// Stand-in for NGUI's UILabel (2.x, with this game's additions: a language key whose pattern takes parameters,
// and a "super link" click handler). The label keeps its text, colour and effect, and measures its text.
using UnityEngine;

public class UILabel : UIWidget
{
	public enum Effect
	{
		None,
		Shadow,
		Outline
	}

	private string mText = "";
	private string mPattern;
	private UIEventListener.VoidDelegate mSupperLink;

	// The key of the label's text in the game's language table (set in the prefab or by code).
	public string m_strLanguageKey = "";

	public UIFont font { get; set; }
	public Effect effectStyle { get; set; } = Effect.None;
	public Color effectColor { get; set; } = Color.black;
	public int lineWidth { get; set; }
	public int maxLineCount { get; set; }

	public string text
	{
		get => mText;
		set
		{
			mText = value ?? "";
			mPattern = null;
		}
	}

	// The text is the pattern of the label's language key ({0}, {1}, ...); the parameters fill it in.
	public void setLanguageKeyParam(params object[] param)
	{
		string pattern = mPattern ?? mText;
		mText = string.Format(pattern, param);
		mPattern = pattern;
	}

	// The handler called when the label (its link) is clicked.
	public void SetSupperLinkEvent(UIEventListener.VoidDelegate onClick)
	{
		mSupperLink = onClick;
	}

	private void OnClick()
	{
		if (mSupperLink != null) mSupperLink(gameObject);
	}

	// The printed size relative to the font size, wrapped at lineWidth pixels and cut at maxLineCount lines.
	public override Vector2 relativeSize
	{
		get
		{
			UIFont f = font;
			Vector2 size = f != null ? f.CalculatePrintedSize(mText, true, UIFont.SymbolStyle.None) : UIFont.Measure(mText, true);
			float scale = transform.localScale.x;
			if (lineWidth > 0 && scale > 0f && size.x * scale > lineWidth)
			{
				float maxWidth = lineWidth / scale;
				size = new Vector2(maxWidth, size.y * Mathf.Ceil(size.x / maxWidth));
			}
			if (maxLineCount > 0 && size.y > maxLineCount) size.y = maxLineCount;
			return new Vector2(Mathf.Max(size.x, 1f), Mathf.Max(size.y, 1f));
		}
	}
}
