/*
 * Drives a Form1 with a font and a 64 x 64 texture open. It raises the viewer's click and key
 * events to check that they select list rows, that Show all outlines the glyphs, and that the form
 * copes with the viewer closing.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CoDFontExplorer2;
using Xunit;

namespace CoDFontExplorer2.Tests
{
	public class ViewerTests
	{
		static Form1 Opened(PixelFormat format = PixelFormat.Format32bppArgb)
		{
			Form1 form = new Form1();
			form.Show();
			form.OpenFont(Files.Font(2, Files.Glyphs));
			form.OpenTexture(Files.Texture(format));
			return form;
		}

		static PictureBox Picture(Form1 form)
		{
			return form.viewer.Controls.OfType<PictureBox>().Single();
		}

		// Raises a control's event as the user's click or key would.
		static void Raise(Control control, string method, EventArgs e)
		{
			// OnClick and OnKeyPress are protected, so reflection invokes them as the platform
			// would.
			typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
		}

		[Theory]
		[InlineData(PixelFormat.Format32bppArgb)]
		[InlineData(PixelFormat.Format8bppIndexed)]
		public void ShowAllOutlinesTheGlyphsInYellow(PixelFormat format)
		{
			using (Form1 form = Opened(format))
			{
				form.buttonShowAll.PerformClick();

				// The second glyph's box starts at x = 32; its outline is one pixel outside.
				Bitmap image = (Bitmap)Picture(form).Image;
				Assert.Contains(Color.Yellow.ToArgb(), Enumerable.Range(16, 32).Select(y => image.GetPixel(31, y).ToArgb()));
			}
		}

		[Fact]
		public void AClickSelectsTheGlyphUnderItAndAClickOnNoGlyphClearsTheSelection()
		{
			using (Form1 form = Opened())
			{
				// On the 64 x 64 texture, (40, 30) is uv (0.625, 0.47), inside B's box of 0.5 to
				// 0.75 by 0.25 to 0.75.
				Raise(Picture(form), "OnClick", new MouseEventArgs(MouseButtons.Left, 1, 40, 30, 0));
				Assert.Equal(1, form.listBox1.SelectedIndex);
				Assert.Equal(Files.Glyphs[1].toString(), form.labelRecord.Text);

				// (60, 60) is uv (0.94, 0.94), in neither box, so FindIndex gives -1 and clears
				// the selection.
				Raise(Picture(form), "OnClick", new MouseEventArgs(MouseButtons.Left, 1, 60, 60, 0));
				Assert.Equal(-1, form.listBox1.SelectedIndex);
			}
		}

		[Fact]
		public void ATypedCharacterSelectsItsGlyphAndAnUnknownOneChangesNothing()
		{
			using (Form1 form = Opened())
			{
				Raise(form.viewer, "OnKeyPress", new KeyPressEventArgs('B'));
				Assert.Equal(1, form.listBox1.SelectedIndex);

				// No record has 'z', so Viewer_KeyPress leaves the selection as it was.
				Raise(form.viewer, "OnKeyPress", new KeyPressEventArgs('z'));
				Assert.Equal(1, form.listBox1.SelectedIndex);
			}
		}

		[Fact]
		public void AfterTheViewerClosesSelectingIsSafeAndANewViewerOpens()
		{
			using (Form1 form = Opened())
			{
				ImageViewer closed = form.viewer;
				// Closing runs the Viewer_Close callback, which sets form.viewer to null.
				closed.Close();
				Assert.Null(form.viewer);

				// With no viewer, the selection change only updates labelRecord.
				form.listBox1.SelectedIndex = 1;

				form.OpenTexture(Files.Texture(PixelFormat.Format32bppArgb));
				Assert.NotSame(closed, form.viewer);
				Assert.True(form.viewer.Visible);
			}
		}
	}
}
