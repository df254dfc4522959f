// Stand-in for NGUI's UIFont: measures printed text. Sizes are relative to the font size (NGUI 2.x): a narrow
// (Latin) character is half as wide as a line is high, a wide (CJK) one as wide; colour codes like [ff0000] and
// [-] take no room when encoding is on.
using System.Text.RegularExpressions;
using UnityEngine;

public class UIFont : MonoBehaviour
{
	public enum SymbolStyle
	{
		None,
		Uncolored,
		Colored
	}

	private static readonly Regex s_ColorCode = new Regex(@"\[([0-9a-fA-F]{6}|-)\]");

	public Vector2 CalculatePrintedSize(string text, bool encoding, SymbolStyle symbolStyle) => Measure(text, encoding);

	internal static Vector2 Measure(string text, bool encoding)
	{
		if (string.IsNullOrEmpty(text)) return Vector2.zero;
		if (encoding) text = s_ColorCode.Replace(text, "");
		float width = 0f, line = 0f;
		int lines = 1;
		foreach (char c in text)
		{
			if (c == '\n')
			{
				lines++;
				line = 0f;
				continue;
			}
			line += c < 0x2E80 ? 0.5f : 1f;
			if (line > width) width = line;
		}
		return new Vector2(width, lines);
	}
}
