/*
 * Converts a Font to and from a comma-separated list of Key=Value pairs. FromString starts from
 * fixed defaults and lets each recognised pair override one of them. ToString writes the same
 * keys, so its output parses back to an equal font.
 */
using System;
using System.Globalization;
using System.Drawing;

namespace CoDFontExplorer2
{
	public class FontParser
	{
		public static Font FromString(string s)
		{
			string _Name = "Arial";
			float _Size = 12;
			FontStyle _Style = FontStyle.Bold;
			GraphicsUnit _Unit = GraphicsUnit.Point;
			byte _CharSet = 0;

			// A part that has no '=' or whose value fails to parse throws, and the empty catch
			// skips just that part. Unknown or differently cased keys are ignored, so
			// "Name=Tahoma,Size=9.5" gives Tahoma 9.5 with the default style, unit and charset.
			foreach(string Part in s.Split(','))
			{
				try
				{
					string[] result = Part.Split('=');
					string name = result[0];
					string sValue = result[1];

					if (name == "Name")
					{
						_Name = sValue;
					}
					else if (name == "Size")
					{
						_Size = float.Parse(sValue, CultureInfo.InvariantCulture);
					}
					else if (name == "Style")
					{
						_Style = (FontStyle)byte.Parse(sValue);
					}
					else if (name == "Units")
					{
						_Unit = (GraphicsUnit)byte.Parse(sValue);
					}
					else if (name == "CharSet")
					{
						_CharSet = byte.Parse(sValue);
					}
				}
				catch
				{

				}
			}

			return new Font(_Name,_Size, _Style,_Unit,_CharSet);
		}


		public static string ToString(Font font)
		{
			// Style and Unit are written as numbers, matching the byte.Parse casts in FromString.
			return string.Format (CultureInfo.InvariantCulture, "Name={0},Size={1},Style={2},CharSet={3},Units={4}",font.Name,font.Size,(byte)font.Style,font.GdiCharSet,(byte)font.Unit);
		}
	}
}
