
namespace CoDFontExplorer2
{
	partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button buttonOpenFont;
		private System.Windows.Forms.Button buttonOpenTexture;
		internal System.Windows.Forms.Button buttonShowAll;
		private System.Windows.Forms.Button buttonFont;
		internal System.Windows.Forms.Label labelFontName;
		internal System.Windows.Forms.Label labelImageName;
		internal System.Windows.Forms.ListBox listBox1;
		internal System.Windows.Forms.Label labelRecord;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonOpenFont = new System.Windows.Forms.Button();
			this.buttonOpenTexture = new System.Windows.Forms.Button();
			this.buttonShowAll = new System.Windows.Forms.Button();
			this.buttonFont = new System.Windows.Forms.Button();
			this.labelFontName = new System.Windows.Forms.Label();
			this.labelImageName = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.labelRecord = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// buttonOpenFont
			// 
			this.buttonOpenFont.Location = new System.Drawing.Point(12, 12);
			this.buttonOpenFont.Name = "buttonOpenFont";
			this.buttonOpenFont.Size = new System.Drawing.Size(100, 23);
			this.buttonOpenFont.TabIndex = 0;
			this.buttonOpenFont.Text = "Open font...";
			this.buttonOpenFont.Click += new System.EventHandler(this.buttonOpenFont_Click);
			// 
			// buttonOpenTexture
			// 
			this.buttonOpenTexture.Location = new System.Drawing.Point(118, 12);
			this.buttonOpenTexture.Name = "buttonOpenTexture";
			this.buttonOpenTexture.Size = new System.Drawing.Size(100, 23);
			this.buttonOpenTexture.TabIndex = 1;
			this.buttonOpenTexture.Text = "Open texture...";
			this.buttonOpenTexture.Click += new System.EventHandler(this.buttonOpenTexture_Click);
			// 
			// buttonShowAll
			// 
			this.buttonShowAll.Location = new System.Drawing.Point(224, 12);
			this.buttonShowAll.Name = "buttonShowAll";
			this.buttonShowAll.Size = new System.Drawing.Size(100, 23);
			this.buttonShowAll.TabIndex = 2;
			this.buttonShowAll.Text = "Show all";
			this.buttonShowAll.Click += new System.EventHandler(this.buttonShowAll_Click);
			// 
			// buttonFont
			// 
			this.buttonFont.Location = new System.Drawing.Point(330, 12);
			this.buttonFont.Name = "buttonFont";
			this.buttonFont.Size = new System.Drawing.Size(100, 23);
			this.buttonFont.TabIndex = 3;
			this.buttonFont.Text = "Font...";
			this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
			// 
			// labelFontName
			// 
			this.labelFontName.Location = new System.Drawing.Point(12, 44);
			this.labelFontName.Name = "labelFontName";
			this.labelFontName.Size = new System.Drawing.Size(418, 18);
			this.labelFontName.Text = "Font:";
			// 
			// labelImageName
			// 
			this.labelImageName.Location = new System.Drawing.Point(12, 64);
			this.labelImageName.Name = "labelImageName";
			this.labelImageName.Size = new System.Drawing.Size(418, 18);
			this.labelImageName.Text = "Texture:";
			// 
			// listBox1
			// 
			this.listBox1.Location = new System.Drawing.Point(12, 88);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(200, 300);
			this.listBox1.TabIndex = 4;
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// labelRecord
			// 
			this.labelRecord.Location = new System.Drawing.Point(224, 88);
			this.labelRecord.Name = "labelRecord";
			this.labelRecord.Size = new System.Drawing.Size(206, 300);
			// 
			// Form1
			// 
			this.ClientSize = new System.Drawing.Size(442, 400);
			this.Controls.Add(this.buttonOpenFont);
			this.Controls.Add(this.buttonOpenTexture);
			this.Controls.Add(this.buttonShowAll);
			this.Controls.Add(this.buttonFont);
			this.Controls.Add(this.labelFontName);
			this.Controls.Add(this.labelImageName);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.labelRecord);
			this.Name = "Form1";
			this.Text = "Font Explorer";
			this.ResumeLayout(false);

		}

		#endregion
	}
}
