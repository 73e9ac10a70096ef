using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CoDFontExplorer2.Properties;

namespace CoDFontExplorer2
{
	public partial class Form1 : Form
	{
		internal List<Record> records = new List<Record>();
		internal ImageViewer viewer = null;

		public Form1()
		{
			InitializeComponent();

			listBox1.Font = FontParser.FromString(Settings.Default.ListFont);
		}

		#region Font file

		private void buttonOpenFont_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				if (dialog.ShowDialog(this) == DialogResult.OK && !OpenFont(dialog.FileName))
					MessageBox.Show(this, dialog.FileName + " is not a font file.");
			}
		}

		/// <summary>
		/// Reads the header and the records that follow it, and lists them. Returns false, and
		/// keeps what the window showed, when the file is too short for a header.
		/// </summary>
		public bool OpenFont(string sPath)
		{
			Header header = new Header();
			List<Record> read = new List<Record>();

			using (BinaryReader reader = new BinaryReader(File.OpenRead(sPath)))
			{
				if (!header.Read(reader))
					return false;

				// The records follow the 16-byte header; Header.Read leaves the stream past the
				// texture name.
				reader.BaseStream.Seek(16, SeekOrigin.Begin);

				for (uint i = 0; i < header.nRecordCount; i++)
				{
					Record record = new Record();
					if (!record.Read(reader))
						break;
					read.Add(record);
				}
			}

			records = read;
			labelFontName.Text = "Font: " + header.font_filename.Split('\0')[0];
			labelImageName.Text = "Texture: " + header.image_filename.Split('\0')[0];

			listBox1.SelectedIndex = -1;
			listBox1.BeginUpdate();
			listBox1.Items.Clear();
			foreach (Record record in records)
				listBox1.Items.Add(string.Format("{0}\t{1}", (char)record.nCharCode, record.nCharCode));
			listBox1.EndUpdate();

			return true;
		}

		private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			Record record = listBox1.SelectedIndex < 0 ? null : records[listBox1.SelectedIndex];

			labelRecord.Text = record == null ? "" : record.toString();

			if (viewer != null)
				viewer.ShowChar(record);
		}

		#endregion

		#region Texture viewer

		private void buttonOpenTexture_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Images|*.png;*.bmp;*.jpg;*.jpeg;*.gif;*.tif;*.tiff|All files|*.*";
				if (dialog.ShowDialog(this) == DialogResult.OK)
					OpenTexture(dialog.FileName);
			}
		}

		/// <summary>
		/// Shows the texture at sPath in the viewer, opening one if none is open. SetImage shows
		/// its own error for a file that isn't an image.
		/// </summary>
		public void OpenTexture(string sPath)
		{
			ImageViewer opened = viewer ?? new ImageViewer(Viewer_Close, Viewer_Click, Viewer_KeyPress);

			if (!opened.SetImage(sPath))
			{
				if (opened != viewer)
					opened.Dispose();
				return;
			}

			viewer = opened;
			viewer.Show();
		}

		private void buttonShowAll_Click(object sender, EventArgs e)
		{
			if (viewer != null)
				viewer.ShowCharSet(records.ToArray());
		}

		private void Viewer_Close()
		{
			viewer = null;
		}

		// location is in uv space, as are the records' boxes.
		private void Viewer_Click(PointF location)
		{
			listBox1.SelectedIndex = records.FindIndex(r => r.uvLeft <= location.X && location.X < r.uvRight && r.uvTop <= location.Y && location.Y < r.uvBottom);
		}

		private void Viewer_KeyPress(char key)
		{
			int index = records.FindIndex(r => r.nCharCode == key);

			if (index >= 0)
				listBox1.SelectedIndex = index;
		}

		#endregion

		#region List font

		private void buttonFont_Click(object sender, EventArgs e)
		{
			using (FontDialog dialog = new FontDialog())
			{
				dialog.Font = listBox1.Font;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					SetListFont(dialog.Font);
			}
		}

		/// <summary>
		/// Shows the glyph list in font and keeps it in the user's settings for the next start.
		/// </summary>
		public void SetListFont(Font font)
		{
			listBox1.Font = font;
			Settings.Default.ListFont = FontParser.ToString(font);
			Settings.Default.Save();
		}

		#endregion
	}
}
