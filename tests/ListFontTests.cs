/*
 * Checks that a chosen list font comes back after Settings is saved and reloaded, and how
 * FontParser keeps a size and treats unknown or unparsable parts.
 */
using System.Drawing;
using System.Globalization;
using CoDFontExplorer2;
using CoDFontExplorer2.Properties;
using Xunit;

namespace CoDFontExplorer2.Tests
{
	public class ListFontTests
	{
		[Fact]
		public void AChosenFontIsTheListFontAtTheNextStart()
		{
			// SetListFont saves to the user's settings, so the finally block puts the earlier
			// value back.
			string saved = Settings.Default.ListFont;
			try
			{
				Font font = new Font(FontFamily.GenericSerif, 9.75f, FontStyle.Italic);
				using (Form1 form = new Form1())
					form.SetListFont(font);
				// Reload rereads the saved values, as a new start would.
				Settings.Default.Reload();

				using (Form1 form = new Form1())
				{
					Assert.Equal(font.Name, form.listBox1.Font.Name);
					Assert.Equal(font.Size, form.listBox1.Font.Size);
					Assert.Equal(font.Style, form.listBox1.Font.Style);
				}
			}
			finally
			{
				Settings.Default.ListFont = saved;
				Settings.Default.Save();
			}
		}

		[Fact]
		public void ASizeReadsBackTheSameUnderACommaCulture()
		{
			CultureInfo culture = CultureInfo.CurrentCulture;
			try
			{
				// de-DE writes 10.5 as 10,5, while the settings text separates its parts with
				// commas.
				CultureInfo.CurrentCulture = new CultureInfo("de-DE");

				Assert.Equal(10.5f, FontParser.FromString(FontParser.ToString(new Font(FontFamily.GenericSansSerif, 10.5f))).Size);
			}
			finally
			{
				CultureInfo.CurrentCulture = culture;
			}
		}

		[Fact]
		public void AnUnknownKeyIsIgnoredAndAValueThatDoesNotParseKeepsItsDefault()
		{
			Font font = FontParser.FromString("Colour=red,Size=big,Style=2");

			// Size=big does not parse, so FontParser's default size of 12 stays.
			Assert.Equal(12, font.Size);
			Assert.Equal(FontStyle.Italic, font.Style);

			// A part without '=' is passed over too.
			Assert.Equal(FontStyle.Italic, FontParser.FromString("Bold,Style=2").Style);
		}
	}
}
