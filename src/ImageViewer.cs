/*
 * Shows a texture image and outlines glyph rectangles on it, given as fractions of the image size.
 * SetImage must succeed before ShowCharSet, ShowChar or a click, because they all use
 * display_image. ShowCharSet draws into display_image itself. ShowChar draws on a copy and starts
 * the timer, which flashes by swapping the two bitmaps. Clicks, key presses and closing are passed
 * to the three delegates given to the constructor; these are called without null checks.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace CoDFontExplorer2
{
    public partial class ImageViewer : Form
    {
		public delegate void CloseHandler();
		public delegate void ClickHandler(PointF location);
		public delegate void KeyPressHandler(char key);

		private CloseHandler close_delegate;
		private ClickHandler click_delegate;
		private KeyPressHandler key_press_delegate;

		private bool toggle = false;
		private Bitmap display_image = null;
		private Bitmap working_image = null;

		public ImageViewer(CloseHandler close_delegate, ClickHandler click_delegate, KeyPressHandler key_press_delegate)
        {
            InitializeComponent();

			this.close_delegate = close_delegate;
			this.click_delegate = click_delegate;
			this.key_press_delegate = key_press_delegate;
        }

		public bool SetImage(string sPath)
		{
			if (string.IsNullOrEmpty (sPath))
				return false;

			timer1.Stop();

			try
			{
				// The previous bitmap is disposed only after the picture box shows the new one.
				Bitmap old_image = display_image;
				display_image = new Bitmap (sPath);
				try
				{
					// GDI+ cannot create a Graphics for an indexed-pixel-format image. Such an
					// image is copied into a new Bitmap, which can be drawn on.
					Graphics.FromImage (display_image).Dispose ();
				}
				catch
				{
					Bitmap bmp = new Bitmap (display_image);
					display_image.Dispose ();
					display_image = bmp;
				}

				Size s = display_image.Size;

				this.pictureBox1.Size = s;
				this.pictureBox1.Image = display_image;
				if (old_image != null)
					old_image.Dispose ();

                #region Resize

                //Form Sizes
                Rectangle CurrentScreen = SystemInformation.WorkingArea;
				// This is the working area less the caption and borders, plus 20. The client size
				// is capped by it, so a larger image scrolls through AutoScroll.
				int H_Size = CurrentScreen.Height - SystemInformation.CaptionHeight - SystemInformation.Border3DSize.Height *3 + 20;
				int W_Size = CurrentScreen.Width - SystemInformation.Border3DSize.Height *2 + 20;
				
				this.ClientSize = new Size(Math.Min(W_Size,s.Width),Math.Min(H_Size,s.Height));

                #endregion
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
				return false;
			}
			return true;
		}

		private void ImageViewer_FormClosed(object sender, FormClosedEventArgs e)
		{
			close_delegate ();
		}

		private void ShowChar(Graphics g, Color line_color, System.Drawing.Drawing2D.DashStyle line_style, int line_width, RectangleF rect)
		{
			using (Pen pen = new Pen(line_color, line_width))
			{
				pen.DashStyle = line_style;
				g.DrawRectangle (pen, rect.Left, rect.Top, rect.Width, rect.Height);
			}
		}

		public void ShowCharSet(Record[] records)
		{
			if (records == null)
				return;

			timer1.Stop();

			// The dotted boxes are drawn into display_image itself, so they stay until the next
			// SetImage.
			using (Graphics g = Graphics.FromImage (display_image))
			{
				foreach (Record record in records)
				{
					// For example, uvLeft 0.25 and uvRight 0.5 on a 512-wide image give x 128 and
					// width 128.
					float sourceX = record.uvLeft * display_image.Width;
					float sourceY = record.uvTop * display_image.Height;
					float sourceWidth = (record.uvRight - record.uvLeft) * display_image.Width;
					float sourceHeight = (record.uvBottom - record.uvTop) * display_image.Height;

					RectangleF rect = new RectangleF (sourceX, sourceY, sourceWidth, sourceHeight);
					// Growing the box by 1 on each side puts the outline just outside the glyph
					// pixels.
					rect.Inflate(1.0f, 1.0f);
					ShowChar (g, Color.Yellow, System.Drawing.Drawing2D.DashStyle.Dot, 1, rect);
				}
			}

			this.pictureBox1.Image = display_image;

		}

		public void ShowChar(Record record)
		{
			timer1.Stop ();

			// A null record stops the flashing and leaves the unmarked image showing.
			if (record == null)
			{
				this.pictureBox1.Image = display_image;
				return;
			}

			Bitmap old_working_image = working_image;
			working_image = new Bitmap (display_image);

			using (Graphics g = Graphics.FromImage(working_image))
			{
				float sourceX = record.uvLeft * display_image.Width;
				float sourceY = record.uvTop * display_image.Height;
				float sourceWidth = (record.uvRight - record.uvLeft) * display_image.Width;
				float sourceHeight = (record.uvBottom - record.uvTop) * display_image.Height;

				RectangleF rect = new RectangleF (sourceX, sourceY, sourceWidth, sourceHeight);
				// The box moves by 1 and then grows by 2 on each side, so it clears the 3-pixel
				// pen.
				rect.Offset (1.0f, 1.0f);
				rect.Inflate (2.0f, 2.0f);
				
				g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
				ShowChar (g, Color.Red, System.Drawing.Drawing2D.DashStyle.Solid, 3, rect);
			}

			pictureBox1.Image = working_image;
			if (old_working_image != null)
				old_working_image.Dispose ();

			// With toggle set to true, the first tick shows the image without the red box.
			toggle = true;
			timer1.Start ();
		}

		#region Flash timer

		private void timer1_Tick(object sender, EventArgs e)
		{
			if (toggle)
				this.pictureBox1.Image = display_image;
			else
				this.pictureBox1.Image = working_image;

			toggle = !toggle;
		}

		#endregion

		#region Clicking

		private void pictureBox1_Click(object sender, EventArgs e)
		{
			MouseEventArgs me = e as MouseEventArgs;
			// The picture box has the image's size, so dividing by the image size gives fractions.
			// A click at (128,64) on a 512×256 image gives (0.25,0.25).
			PointF location = new PointF ((float)me.X / display_image.Width, (float)me.Y / display_image.Height);

			click_delegate (location);
		}

		#endregion

		#region Key Pressing

		private void ImageViewer_KeyPress(object sender, KeyPressEventArgs e)
		{
			key_press_delegate (e.KeyChar);
		}

		#endregion


		
    }
}
