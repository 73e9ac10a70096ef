/*
 * Reads the fixed part of a font file's header: four little-endian uint32 values, starting from
 * the reader's current position. Then it seeks to two absolute offsets and decodes a filename at
 * each.
 */
using System;
using System.Text;

using System.IO;


namespace CoDFontExplorer2
{
	public class Header
	{
		public uint nFilenameOffset;
		public uint nRecordLength;
		public uint nRecordCount;
		public uint nImageFileOffset;
		
		public string font_filename;
		public string image_filename;
		
		public Header()
		{
			this.nFilenameOffset = 0;
			this.nRecordLength = 0;
			this.nRecordCount = 0;
			this.nImageFileOffset = 0;
		}

		public bool Read(BinaryReader reader)
		{
			try
			{
				this.nFilenameOffset = reader.ReadUInt32();
				this.nRecordLength = reader.ReadUInt32();
				this.nRecordCount = reader.ReadUInt32();
				this.nImageFileOffset = reader.ReadUInt32();
				
				reader.BaseStream.Seek(this.nFilenameOffset,SeekOrigin.Begin);
				// The whole 100-byte block is decoded, so any padding after the name stays in the
				// string. It is shorter only if the stream ends first.
				this.font_filename = Encoding.UTF8.GetString(reader.ReadBytes(100));
				
				reader.BaseStream.Seek(this.nImageFileOffset,SeekOrigin.Begin);
				this.image_filename = Encoding.UTF8.GetString(reader.ReadBytes(100));

			}
			catch (Exception e)
			{
				// Fields read before the exception keep their new values, and the rest keep their
				// previous values.
				Console.WriteLine("Header::Read - {0} caught and ignored. Using default values.",e.GetType().Name);
				return false;
			}
			
			return true;
		}
		

	}
}
