/*
 * Checks OpenFont on files from Files.Font: the rows and name labels it fills, and how it handles
 * an empty file and a record count beyond the file.
 */
using System.IO;
using System.Linq;
using CoDFontExplorer2;
using Xunit;

namespace CoDFontExplorer2.Tests
{
	public class FontFileTests
	{
		[Fact]
		public void OpenFontListsTheRecordsAndNamesAndShowsTheSelectedRecord()
		{
			using (Form1 form = new Form1())
			{
				Assert.True(form.OpenFont(Files.Font(2, Files.Glyphs)));

				Assert.Equal(new object[] { "A\t65", "B\t66" }, form.listBox1.Items.Cast<object>());
				Assert.Equal("Font: font1234", form.labelFontName.Text);
				Assert.Equal("Texture: tex.dds", form.labelImageName.Text);

				form.listBox1.SelectedIndex = 1;
				Assert.Equal(Files.Glyphs[1].toString(), form.labelRecord.Text);
			}
		}

		[Fact]
		public void AnEmptyFileIsRefusedAndTheListStays()
		{
			using (Form1 form = new Form1())
			{
				form.OpenFont(Files.Font(2, Files.Glyphs));

				// An empty temp file is too short for a header, so OpenFont returns false and the
				// earlier list stays.
				Assert.False(form.OpenFont(Path.GetTempFileName()));

				Assert.Equal(2, form.listBox1.Items.Count);
				Assert.Equal("Font: font1234", form.labelFontName.Text);
			}
		}

		[Fact]
		public void ACountBeyondTheFileListsTheRecordsThatAreThere()
		{
			using (Form1 form = new Form1())
			{
				// Only 2 of the 3 counted records are written, so reading stops at the third.
				Assert.True(form.OpenFont(Files.Font(3, Files.Glyphs)));

				Assert.Equal(2, form.listBox1.Items.Count);
			}
		}
	}
}
