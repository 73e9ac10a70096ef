/*
 * Holds one glyph entry from the font file. Read takes 24 bytes in a fixed order: a 2-byte code,
 * three signed spacing bytes, width, height, a padding byte and four floats. The four floats are
 * the glyph's edges as fractions of the texture size, which ImageViewer scales to pixels.
 */
using System;

using System.IO;


namespace CoDFontExplorer2
{
	public class Record
	{
		public UInt16 nCharCode;
		public sbyte nLeftSpace, nTopSpace, nRightSpace;
		public byte nCharWidth, nCharHeight;
		public byte padding;
		public float uvLeft, uvTop, uvRight, uvBottom;

		public Record()
		{
			this.nCharCode = 0;
			this.nLeftSpace = this.nTopSpace = this.nRightSpace = 0;
			this.nCharWidth = 0;
			this.nCharHeight = 0;
			this.padding = 0;
			this.uvLeft = 0;
			this.uvTop = 0;
			this.uvRight = 0;
			this.uvBottom = 0;
		}
		
		
		/// <summary>
		/// The fields must be read in this order to match the file layout. BinaryReader reads
		/// little-endian values.
		/// </summary>
		public bool Read(BinaryReader reader)
		{
			try
			{
				this.nCharCode = reader.ReadUInt16();
				this.nLeftSpace = reader.ReadSByte();
				this.nTopSpace = reader.ReadSByte();
				this.nRightSpace = reader.ReadSByte();
				this.nCharWidth = reader.ReadByte();
				this.nCharHeight = reader.ReadByte();
				this.padding = reader.ReadByte();
				this.uvLeft = reader.ReadSingle();
				this.uvTop = reader.ReadSingle();
				this.uvRight = reader.ReadSingle();
				this.uvBottom = reader.ReadSingle();
			}
			catch (Exception e)
			{
				// A short read returns false, but fields read before the failure keep their new
				// values, so a partly filled record can remain.
				Console.WriteLine("Record::Read - {0} caught and ignored. Using default values.",e.GetType().Name);
				return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// Builds one line for each field. It leaves out nCharCode and padding, and the floats are
		/// formatted with the current culture.
		/// </summary>
		public string toString()
		{
			string result="";

			result += "Width\t: " + this.nCharWidth + "\n";
			result += "LeftSpace\t: " + this.nLeftSpace + "\n";
			result += "TopSpace\t: " + this.nTopSpace + "\n";
			result += "RightSpace\t: " + this.nRightSpace + "\n";
			result += "Height\t: " + this.nCharHeight + "\n";
			result += "Left\t: " + this.uvLeft + "\n";
			result += "Top\t: " + this.uvTop + "\n";
			result += "Right\t: " + this.uvRight + "\n";
			result += "Bottom\t: " + this.uvBottom + "\n";

			return result;
		}
	}
}
