// Stand-in for the engine's UnityEngine.Texture2D (see README): keeps its pixels in memory; PNG through StbImageSharp.
using System;
using System.IO;
using StbImageSharp;
using StbImageWriteSharp;

namespace UnityEngine
{
	/// <summary>
	/// A texture whose pixels live in memory, one Color array a mip level, row 0 at the bottom.
	/// Apply rebuilds the smaller mip levels from level 0; nothing is uploaded.
	/// </summary>
	public class Texture2D : Texture
	{
		Color[][] mips;
		bool readable = true;

		public Texture2D(int width, int height) : this(width, height, TextureFormat.ARGB32, true)
		{
		}

		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height, format, mipmap, false)
		{
		}

		public Texture2D(int width, int height, TextureFormat format, bool mipmap, bool linear)
		{
			// The linear argument is ignored in this stub; Unity uses it to mark the texture as
			// holding linear rather than sRGB color data.
			Resize(width, height, format, mipmap);
		}

		public TextureFormat format { get; private set; }
		public int mipmapCount { get { return mips.Length; } }

		public override int width { get { return base.width; } set { Resize(value, height); } }
		public override int height { get { return base.height; } set { Resize(width, value); } }

		/// <summary>Sizes the texture anew; the old pixels are dropped and the new ones are clear.</summary>
		public bool Resize(int width, int height)
		{
			return Resize(width, height, format, mips != null && mips.Length > 1);
		}

		public bool Resize(int width, int height, TextureFormat format, bool hasMipMap)
		{
			base.width = width;
			base.height = height;
			this.format = format;
			int levels = 1;
			if (hasMipMap)
			{
				for (int size = Math.Max(width, height); size > 1; size /= 2)
				{
					levels++;
				}
			}
			mips = new Color[levels][];
			for (int i = 0; i < levels; i++)
			{
				mips[i] = new Color[MipWidth(i) * MipHeight(i)];
			}
			return true;
		}

		int MipWidth(int level) { return Math.Max(1, width >> level); }
		int MipHeight(int level) { return Math.Max(1, height >> level); }

		Color[] Level(int level)
		{
			if (!readable)
			{
				// This stub throws InvalidOperationException here, where Unity throws
				// UnityException for a texture that is not readable.
				throw new InvalidOperationException("Texture '" + name + "' is not readable.");
			}
			return mips[level];
		}

		static int Wrap(int v, int size, TextureWrapMode mode)
		{
			if (mode == TextureWrapMode.Clamp)
			{
				return Math.Clamp(v, 0, size - 1);
			}
			return ((v % size) + size) % size;
		}

		public Color GetPixel(int x, int y)
		{
			return Level(0)[Wrap(y, height, wrapMode) * width + Wrap(x, width, wrapMode)];
		}

		public void SetPixel(int x, int y, Color color)
		{
			if (x >= 0 && y >= 0 && x < width && y < height)
			{
				Level(0)[y * width + x] = color;
			}
		}

		/// <summary>Samples at normalized coordinates, blending the four nearest pixels.</summary>
		public Color GetPixelBilinear(float u, float v)
		{
			float x = u * width - 0.5f;
			float y = v * height - 0.5f;
			int x0 = (int)Math.Floor(x);
			int y0 = (int)Math.Floor(y);
			float fx = x - x0;
			float fy = y - y0;
			Color bottom = Color.Lerp(GetPixel(x0, y0), GetPixel(x0 + 1, y0), fx);
			Color top = Color.Lerp(GetPixel(x0, y0 + 1), GetPixel(x0 + 1, y0 + 1), fx);
			return Color.Lerp(bottom, top, fy);
		}

		public Color[] GetPixels()
		{
			return GetPixels(0);
		}

		public Color[] GetPixels(int miplevel)
		{
			return (Color[])Level(miplevel).Clone();
		}

		public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
		{
			return GetPixels(x, y, blockWidth, blockHeight, 0);
		}

		public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight, int miplevel)
		{
			Color[] level = Level(miplevel);
			int w = MipWidth(miplevel);
			CheckBlock(x, y, blockWidth, blockHeight, miplevel);
			Color[] block = new Color[blockWidth * blockHeight];
			for (int row = 0; row < blockHeight; row++)
			{
				Array.Copy(level, (y + row) * w + x, block, row * blockWidth, blockWidth);
			}
			return block;
		}

		public Color32[] GetPixels32()
		{
			return GetPixels32(0);
		}

		public Color32[] GetPixels32(int miplevel)
		{
			return Array.ConvertAll(Level(miplevel), c => (Color32)c);
		}

		public void SetPixels(Color[] colors)
		{
			SetPixels(colors, 0);
		}

		public void SetPixels(Color[] colors, int miplevel)
		{
			SetPixels(0, 0, MipWidth(miplevel), MipHeight(miplevel), colors, miplevel);
		}

		public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
		{
			SetPixels(x, y, blockWidth, blockHeight, colors, 0);
		}

		public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors, int miplevel)
		{
			Color[] level = Level(miplevel);
			int w = MipWidth(miplevel);
			CheckBlock(x, y, blockWidth, blockHeight, miplevel);
			if (colors.Length < blockWidth * blockHeight)
			{
				throw new ArgumentException("Array size must be at least width*height");
			}
			for (int row = 0; row < blockHeight; row++)
			{
				Array.Copy(colors, row * blockWidth, level, (y + row) * w + x, blockWidth);
			}
		}

		public void SetPixels32(Color32[] colors)
		{
			SetPixels32(colors, 0);
		}

		public void SetPixels32(Color32[] colors, int miplevel)
		{
			SetPixels(Array.ConvertAll(colors, c => (Color)c), miplevel);
		}

		void CheckBlock(int x, int y, int blockWidth, int blockHeight, int miplevel)
		{
			if (x < 0 || y < 0 || blockWidth < 0 || blockHeight < 0 || x + blockWidth > MipWidth(miplevel) || y + blockHeight > MipHeight(miplevel))
			{
				throw new ArgumentException("Texture rectangle is out of bounds");
			}
		}

		public void Apply()
		{
			Apply(true, false);
		}

		public void Apply(bool updateMipmaps)
		{
			Apply(updateMipmaps, false);
		}

		/// <summary>Rebuilds each smaller mip level as the 2x2 average of the one above it.</summary>
		public void Apply(bool updateMipmaps, bool makeNoLongerReadable)
		{
			if (updateMipmaps)
			{
				for (int level = 1; level < mips.Length; level++)
				{
					int w = MipWidth(level), h = MipHeight(level), pw = MipWidth(level - 1), ph = MipHeight(level - 1);
					for (int y = 0; y < h; y++)
					{
						for (int x = 0; x < w; x++)
						{
							Color sum = Color.clear;
							for (int i = 0; i < 4; i++)
							{
								int sx = Math.Min(x * 2 + i % 2, pw - 1), sy = Math.Min(y * 2 + i / 2, ph - 1);
								sum += mips[level - 1][sy * pw + sx];
							}
							mips[level][y * w + x] = sum / 4f;
						}
					}
				}
			}
			if (makeNoLongerReadable)
			{
				readable = false;
			}
		}

		/// <summary>Marks the texture compressed: DXT5 when its format has alpha, DXT1 when not. The pixels stay.</summary>
		public void Compress(bool highQuality)
		{
			bool alpha = format != TextureFormat.RGB24 && format != TextureFormat.RGB565 && format != TextureFormat.DXT1;
			// Unity rewrites the pixels in compressed form, so reads after Compress come back
			// lossy; this stub changes only the format, and reads return the colors as they were
			// set.
			format = alpha ? TextureFormat.DXT5 : TextureFormat.DXT1;
		}

		/// <summary>Copies a rectangle of the active render target (the screen when none) into this texture at destX, destY.</summary>
		public void ReadPixels(Rect source, int destX, int destY)
		{
			ReadPixels(source, destX, destY, true);
		}

		public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
		{
			RenderTexture target = RenderTexture.active;
			int sourceWidth = target != null ? target.width : Screen.width;
			int sourceHeight = target != null ? target.height : Screen.height;
			// Unlike Unity, which copies the rendered pixels, this stub writes this one color (the
			// target's, or the screen's when there is no target) into every copied pixel that
			// falls inside the source.
			Color contents = target != null ? target.contents : RenderTexture.screenContents;
			for (int y = 0; y < (int)source.height; y++)
			{
				for (int x = 0; x < (int)source.width; x++)
				{
					int sx = (int)source.x + x, sy = (int)source.y + y;
					if (sx >= 0 && sy >= 0 && sx < sourceWidth && sy < sourceHeight)
					{
						SetPixel(destX + x, destY + y, contents);
					}
				}
			}
			if (recalculateMipMaps)
			{
				Apply(true, false);
			}
		}

		/// <summary>The pixels as an 8-bit RGBA PNG.</summary>
		public byte[] EncodeToPNG()
		{
			// This stub always writes four channels, while Unity writes an RGB24 texture's PNG
			// without an alpha channel.
			Color32[] pixels = GetPixels32();
			byte[] data = new byte[width * height * 4];
			for (int y = 0; y < height; y++)
			{
				for (int x = 0; x < width; x++)
				{
					Color32 c = pixels[(height - 1 - y) * width + x];
					int i = (y * width + x) * 4;
					data[i] = c.r;
					data[i + 1] = c.g;
					data[i + 2] = c.b;
					data[i + 3] = c.a;
				}
			}
			using (MemoryStream stream = new MemoryStream())
			{
				new ImageWriter().WritePng(data, width, height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream);
				return stream.ToArray();
			}
		}

		/// <summary>Decodes PNG or JPG bytes into this texture, which takes the image's size. False when the bytes are no image.</summary>
		public bool LoadImage(byte[] data)
		{
			ImageResult image;
			try
			{
				image = ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
			}
			catch (Exception)
			{
				return false;
			}
			bool alpha = image.SourceComp == StbImageSharp.ColorComponents.RedGreenBlueAlpha || image.SourceComp == StbImageSharp.ColorComponents.GreyAlpha;
			Resize(image.Width, image.Height, alpha ? TextureFormat.ARGB32 : TextureFormat.RGB24, mips.Length > 1);
			Color[] pixels = mips[0];
			for (int y = 0; y < image.Height; y++)
			{
				for (int x = 0; x < image.Width; x++)
				{
					int i = ((image.Height - 1 - y) * image.Width + x) * 4;
					pixels[y * image.Width + x] = new Color32(image.Data[i], image.Data[i + 1], image.Data[i + 2], image.Data[i + 3]);
				}
			}
			Apply(true, false);
			return true;
		}

		public Rect[] PackTextures(Texture2D[] textures, int padding)
		{
			return PackTextures(textures, padding, 2048, false);
		}

		public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize)
		{
			return PackTextures(textures, padding, maximumAtlasSize, false);
		}

		/// <summary>
		/// Packs the textures in rows into this texture, as small as a power of two allows; when they do not
		/// fit in maximumAtlasSize they are halved until they do (null when even one texel each does not fit).
		/// Returns each one's place in UV units.
		/// </summary>
		public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize, bool makeNoLongerReadable)
		{
			for (float scale = 1f; scale * maximumAtlasSize >= 1f; scale /= 2f)
			{
				int[] xs = new int[textures.Length], ys = new int[textures.Length], ws = new int[textures.Length], hs = new int[textures.Length];
				int x = 0, y = 0, rowHeight = 0, usedWidth = 1, usedHeight = 1;
				bool fits = true;
				for (int i = 0; i < textures.Length && fits; i++)
				{
					ws[i] = Math.Max(1, (int)(textures[i].width * scale));
					hs[i] = Math.Max(1, (int)(textures[i].height * scale));
					if (x > 0 && x + ws[i] > maximumAtlasSize)
					{
						x = 0;
						y += rowHeight + padding;
						rowHeight = 0;
					}
					xs[i] = x;
					ys[i] = y;
					x += ws[i] + padding;
					rowHeight = Math.Max(rowHeight, hs[i]);
					usedWidth = Math.Max(usedWidth, xs[i] + ws[i]);
					usedHeight = Math.Max(usedHeight, y + hs[i]);
					fits = usedWidth <= maximumAtlasSize && usedHeight <= maximumAtlasSize;
				}
				if (!fits)
				{
					continue;
				}
				Resize(NextPowerOfTwo(usedWidth), NextPowerOfTwo(usedHeight), format, mips.Length > 1);
				Rect[] rects = new Rect[textures.Length];
				for (int i = 0; i < textures.Length; i++)
				{
					for (int py = 0; py < hs[i]; py++)
					{
						for (int px = 0; px < ws[i]; px++)
						{
							SetPixel(xs[i] + px, ys[i] + py, textures[i].GetPixelBilinear((px + 0.5f) / ws[i], (py + 0.5f) / hs[i]));
						}
					}
					rects[i] = new Rect((float)xs[i] / width, (float)ys[i] / height, (float)ws[i] / width, (float)hs[i] / height);
				}
				Apply(true, makeNoLongerReadable);
				return rects;
			}
			return null;
		}

		static int NextPowerOfTwo(int value)
		{
			int size = 1;
			while (size < value)
			{
				size *= 2;
			}
			return size;
		}
	}
}
