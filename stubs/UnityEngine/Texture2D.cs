// Stand-in for UnityEngine.Texture2D: an image of width x height pixels kept in memory. Nothing is rendered here,
// so ReadPixels (a copy of the screen) reads clear pixels.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture2D : Texture
	{
		private Color32[] m_Pixels;

		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			Resize(width, height);
			this.format = format;
		}

		public TextureFormat format { get; }

		private void Resize(int w, int h)
		{
			width = w;
			height = h;
			m_Pixels = new Color32[w * h];
		}

		public Color32[] GetPixels32() => (Color32[])m_Pixels.Clone();

		public void SetPixels32(Color32[] colors)
		{
			if (colors.Length != m_Pixels.Length) throw new System.ArgumentException("SetPixels32 called with invalid number of pixels in the array");
			colors.CopyTo(m_Pixels, 0);
		}

		// Uploads the pixels to the graphics card; there is none here.
		public void Apply() { }

		public void ReadPixels(Rect source, int destX, int destY)
		{
			for (int y = 0; y < (int)source.height; y++)
			{
				for (int x = 0; x < (int)source.width; x++)
				{
					int px = destX + x, py = destY + y;
					if (px < width && py < height) m_Pixels[py * width + px] = new Color32(0, 0, 0, 0);
				}
			}
		}

		// Packs the textures in rows into this texture, growing it to powers of two as needed, and gives each
		// one's place as a rectangle of 0..1 coordinates.
		public Rect[] PackTextures(Texture2D[] textures, int padding)
		{
			int w = 128, h = 128;
			var places = new List<Vector2>();
			while (true)
			{
				places.Clear();
				int x = 0, y = 0, row = 0;
				bool fits = true;
				foreach (Texture2D t in textures)
				{
					if (x + t.width > w)
					{
						x = 0;
						y += row + padding;
						row = 0;
					}
					if (t.width > w || y + t.height > h)
					{
						fits = false;
						break;
					}
					places.Add(new Vector2(x, y));
					x += t.width + padding;
					row = Mathf.Max(row, t.height);
				}
				if (fits) break;
				if (w <= h) w *= 2;
				else h *= 2;
			}
			Resize(w, h);
			var rects = new Rect[textures.Length];
			for (int i = 0; i < textures.Length; i++)
			{
				Texture2D t = textures[i];
				int px = (int)places[i].x, py = (int)places[i].y;
				for (int y = 0; y < t.height; y++)
				{
					for (int x = 0; x < t.width; x++) m_Pixels[(py + y) * w + px + x] = t.m_Pixels[y * t.width + x];
				}
				rects[i] = new Rect((float)px / w, (float)py / h, (float)t.width / w, (float)t.height / h);
			}
			return rects;
		}
	}
}
