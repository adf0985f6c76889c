// Stand-in for DataDynamics.ActiveReports.Export.Tiff.TiffExport. Own code written from the
// caller in 012 (ViewReports): the pages drawn with System.Drawing and written as one multi-page
// TIFF (RGB, PackBits compression) by this file's own writer, since GDI+ on Mono cannot add
// frames to a TIFF.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using DataDynamics.ActiveReports.Document;

namespace DataDynamics.ActiveReports.Export.Tiff
{
	/// <summary>Writes each page as an image of 100 dots per inch, one TIFF page per report page.</summary>
	public class TiffExport
	{
		private const int Dpi = 100;

		public void Export(DataDynamics.ActiveReports.Document.Document document, string filePath)
		{
			using (BinaryWriter tiff = new BinaryWriter(File.Create(filePath)))
			{
				tiff.Write(new byte[] { (byte)'I', (byte)'I', 42, 0 });
				long nextIfdField = tiff.BaseStream.Position;
				tiff.Write(0);
				foreach (Page page in document.Pages)
				{
					int width = (int)(page.Width * Dpi), height = (int)(page.Height * Dpi);
					byte[] strip;
					using (Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb))
					{
						using (Graphics g = Graphics.FromImage(bitmap))
						{
							g.Clear(Color.White);
							PageRenderer.Draw(g, page, Dpi, 0F, 0F);
						}
						strip = PackedRows(bitmap);
					}
					long stripOffset = tiff.BaseStream.Position;
					tiff.Write(strip);
					if (tiff.BaseStream.Position % 2 == 1)
						tiff.Write((byte)0);
					long bitsOffset = tiff.BaseStream.Position;
					tiff.Write((short)8); tiff.Write((short)8); tiff.Write((short)8);
					long resolutionOffset = tiff.BaseStream.Position;
					tiff.Write(Dpi); tiff.Write(1);
					long ifd = tiff.BaseStream.Position;
					tiff.BaseStream.Position = nextIfdField;
					tiff.Write((int)ifd);
					tiff.BaseStream.Position = ifd;
					tiff.Write((short)12);
					Entry(tiff, 256, 4, 1, width);                         // ImageWidth
					Entry(tiff, 257, 4, 1, height);                        // ImageLength
					Entry(tiff, 258, 3, 3, (int)bitsOffset);               // BitsPerSample 8,8,8
					Entry(tiff, 259, 3, 1, 32773);                         // Compression: PackBits
					Entry(tiff, 262, 3, 1, 2);                             // Photometric: RGB
					Entry(tiff, 273, 4, 1, (int)stripOffset);              // StripOffsets
					Entry(tiff, 277, 3, 1, 3);                             // SamplesPerPixel
					Entry(tiff, 278, 4, 1, height);                        // RowsPerStrip
					Entry(tiff, 279, 4, 1, strip.Length);                  // StripByteCounts
					Entry(tiff, 282, 5, 1, (int)resolutionOffset);         // XResolution
					Entry(tiff, 283, 5, 1, (int)resolutionOffset);         // YResolution
					Entry(tiff, 296, 3, 1, 2);                             // ResolutionUnit: inch
					nextIfdField = tiff.BaseStream.Position;
					tiff.Write(0);
				}
			}
		}

		/// <summary>Writes an IFD entry; a short value sits in the first two bytes of the value field.</summary>
		private static void Entry(BinaryWriter tiff, short tag, short type, int count, int value)
		{
			tiff.Write(tag);
			tiff.Write(type);
			tiff.Write(count);
			if (type == 3 && count == 1)
			{
				tiff.Write((short)value);
				tiff.Write((short)0);
			}
			else
				tiff.Write(value);
		}

		/// <summary>The bitmap's rows as RGB bytes, each row PackBits-compressed.</summary>
		private static byte[] PackedRows(Bitmap bitmap)
		{
			BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
			byte[] pixels = new byte[data.Stride * bitmap.Height];
			Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
			bitmap.UnlockBits(data);
			List<byte> packed = new List<byte>();
			byte[] row = new byte[bitmap.Width * 3];
			for (int y = 0; y < bitmap.Height; y++)
			{
				for (int x = 0; x < bitmap.Width; x++)
				{
					// GDI+ keeps blue, green, red.
					row[3 * x] = pixels[y * data.Stride + 3 * x + 2];
					row[3 * x + 1] = pixels[y * data.Stride + 3 * x + 1];
					row[3 * x + 2] = pixels[y * data.Stride + 3 * x];
				}
				PackBits(row, packed);
			}
			return packed.ToArray();
		}

		/// <summary>PackBits: a run of 2 to 128 equal bytes as (1 - n, byte), else up to 128 bytes as (n - 1, bytes).</summary>
		private static void PackBits(byte[] row, List<byte> packed)
		{
			int i = 0;
			while (i < row.Length)
			{
				int run = 1;
				while (i + run < row.Length && run < 128 && row[i + run] == row[i])
					run++;
				if (run > 1)
				{
					packed.Add((byte)(1 - run));
					packed.Add(row[i]);
					i += run;
					continue;
				}
				int start = i;
				while (i < row.Length && i - start < 128 && (i + 1 >= row.Length || row[i + 1] != row[i]))
					i++;
				if (i == start)
					i++;
				packed.Add((byte)(i - start - 1));
				for (int k = start; k < i; k++)
					packed.Add(row[k]);
			}
		}
	}
}
