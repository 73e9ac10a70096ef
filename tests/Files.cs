using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using CoDFontExplorer2;
using Xunit;

// The forms share one Mono WinForms driver; run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CoDFontExplorer2.Tests
{
	/// <summary>
	/// Writes the font files and textures that the tests open.
	/// </summary>
	static class Files
	{
		public static readonly Record[] Glyphs =
		{
			new Record { nCharCode = 'A', nLeftSpace = -2, nTopSpace = 1, nRightSpace = 3, nCharWidth = 10, nCharHeight = 12, uvRight = 0.25f, uvBottom = 0.5f },
			new Record { nCharCode = 'B', nLeftSpace = 1, nTopSpace = -4, nRightSpace = -1, nCharWidth = 8, nCharHeight = 12, uvLeft = 0.5f, uvTop = 0.25f, uvRight = 0.75f, uvBottom = 0.75f },
		};

		/// <summary>
		/// A header that counts nRecordCount records, the given records, then the font's and the
		/// texture's names.
		/// </summary>
		public static string Font(uint nRecordCount, params Record[] records)
		{
			string path = Path.GetTempFileName();
			using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
			{
				uint nFilenameOffset = 16 + 24 * (uint)records.Length;
				writer.Write(nFilenameOffset);
				writer.Write(24u);
				writer.Write(nRecordCount);
				writer.Write(nFilenameOffset + 9);
				foreach (Record record in records)
				{
					writer.Write(record.nCharCode);
					writer.Write(record.nLeftSpace);
					writer.Write(record.nTopSpace);
					writer.Write(record.nRightSpace);
					writer.Write(record.nCharWidth);
					writer.Write(record.nCharHeight);
					writer.Write(record.padding);
					writer.Write(record.uvLeft);
					writer.Write(record.uvTop);
					writer.Write(record.uvRight);
					writer.Write(record.uvBottom);
				}
				writer.Write(Encoding.UTF8.GetBytes("font1234\0tex.dds\0"));
			}
			return path;
		}

		/// <summary>
		/// A black 64 x 64 PNG in the given pixel format.
		/// </summary>
		public static string Texture(PixelFormat format)
		{
			string path = Path.GetTempFileName() + ".png";
			using (Bitmap bitmap = new Bitmap(64, 64, format))
				bitmap.Save(path, ImageFormat.Png);
			return path;
		}
	}
}
