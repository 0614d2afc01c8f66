using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
namespace Shoutcast_Downloader
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form1 : System.Windows.Forms.Form
	{
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.Button1 = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.Button2 = new System.Windows.Forms.Button();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.NumericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.CheckedListBox1 = new System.Windows.Forms.CheckedListBox();
			this.NumericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.NumericUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.Label6 = new System.Windows.Forms.Label();
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.Label7 = new System.Windows.Forms.Label();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.Button5 = new System.Windows.Forms.Button();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.RadioButton2 = new System.Windows.Forms.RadioButton();
			this.RadioButton1 = new System.Windows.Forms.RadioButton();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.RadioButton3 = new System.Windows.Forms.RadioButton();
			this.RadioButton4 = new System.Windows.Forms.RadioButton();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.TextBox3 = new System.Windows.Forms.TextBox();
			this.Button6 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Label1 = new System.Windows.Forms.Label();
			this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
			this.Button4 = new System.Windows.Forms.Button();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(components);
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDown2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDown3)).BeginInit();
			this.Panel1.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			//Button1
			//
			this.Button1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.Button1.Location = new System.Drawing.Point(364, 454);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(128, 23);
			this.Button1.TabIndex = 0;
			this.Button1.Text = "Download .pls files";
			this.Button1.UseVisualStyleBackColor = true;
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.Label2.Location = new System.Drawing.Point(8, 137);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(112, 15);
			this.Label2.TabIndex = 2;
			this.Label2.Text = "Min bitrate (kbs)";
			//
			//TextBox1
			//
			this.TextBox1.BackColor = System.Drawing.SystemColors.Window;
			this.TextBox1.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.TextBox1.Location = new System.Drawing.Point(11, 39);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.ReadOnly = true;
			this.TextBox1.Size = new System.Drawing.Size(465, 21);
			this.TextBox1.TabIndex = 5;
			this.TextBox1.Text = "C:/shoutcastradio";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.Label3.Location = new System.Drawing.Point(8, 13);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(164, 18);
			this.Label3.TabIndex = 6;
			this.Label3.Text = "Download directory";
			//
			//Button2
			//
			this.Button2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.Button2.Location = new System.Drawing.Point(511, 39);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(103, 23);
			this.Button2.TabIndex = 7;
			this.Button2.Text = "Browse";
			this.Button2.UseVisualStyleBackColor = true;
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			//
			//TextBox2
			//
			this.TextBox2.BackColor = System.Drawing.SystemColors.Window;
			this.TextBox2.Font = new System.Drawing.Font("Arial Narrow", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.TextBox2.Location = new System.Drawing.Point(11, 295);
			this.TextBox2.Multiline = true;
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.ReadOnly = true;
			this.TextBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox2.Size = new System.Drawing.Size(603, 119);
			this.TextBox2.TabIndex = 8;
			this.TextBox2.WordWrap = false;
			//
			//NumericUpDown1
			//
			this.NumericUpDown1.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.NumericUpDown1.Increment = new decimal(new int[] {5, 0, 0, 0});
			this.NumericUpDown1.Location = new System.Drawing.Point(182, 165);
			this.NumericUpDown1.Maximum = new decimal(new int[] {5000, 0, 0, 0});
			this.NumericUpDown1.Minimum = new decimal(new int[] {5, 0, 0, 0});
			this.NumericUpDown1.Name = "NumericUpDown1";
			this.NumericUpDown1.Size = new System.Drawing.Size(99, 21);
			this.NumericUpDown1.TabIndex = 9;
			this.NumericUpDown1.Value = new decimal(new int[] {25, 0, 0, 0});
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.Label4.Location = new System.Drawing.Point(179, 137);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(99, 15);
			this.Label4.TabIndex = 10;
			this.Label4.Text = "Max per genre";
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.Label5.Location = new System.Drawing.Point(8, 210);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(115, 15);
			this.Label5.TabIndex = 12;
			this.Label5.Text = "Max bitrate (kbs)";
			//
			//FolderBrowserDialog1
			//
			this.FolderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
			this.FolderBrowserDialog1.SelectedPath = "C:/shoutcastradio";
			//
			//CheckedListBox1
			//
			this.CheckedListBox1.CheckOnClick = true;
			this.CheckedListBox1.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.CheckedListBox1.FormattingEnabled = true;
			this.CheckedListBox1.Location = new System.Drawing.Point(646, 50);
			this.CheckedListBox1.MultiColumn = true;
			this.CheckedListBox1.Name = "CheckedListBox1";
			this.CheckedListBox1.Size = new System.Drawing.Size(358, 404);
			this.CheckedListBox1.TabIndex = 13;
			//
			//NumericUpDown2
			//
			this.NumericUpDown2.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.NumericUpDown2.Increment = new decimal(new int[] {8, 0, 0, 0});
			this.NumericUpDown2.Location = new System.Drawing.Point(11, 165);
			this.NumericUpDown2.Maximum = new decimal(new int[] {320, 0, 0, 0});
			this.NumericUpDown2.Minimum = new decimal(new int[] {8, 0, 0, 0});
			this.NumericUpDown2.Name = "NumericUpDown2";
			this.NumericUpDown2.Size = new System.Drawing.Size(110, 21);
			this.NumericUpDown2.TabIndex = 15;
			this.NumericUpDown2.Value = new decimal(new int[] {128, 0, 0, 0});
			//
			//NumericUpDown3
			//
			this.NumericUpDown3.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.NumericUpDown3.Increment = new decimal(new int[] {8, 0, 0, 0});
			this.NumericUpDown3.Location = new System.Drawing.Point(11, 237);
			this.NumericUpDown3.Maximum = new decimal(new int[] {320, 0, 0, 0});
			this.NumericUpDown3.Name = "NumericUpDown3";
			this.NumericUpDown3.Size = new System.Drawing.Size(110, 21);
			this.NumericUpDown3.TabIndex = 16;
			this.NumericUpDown3.Value = new decimal(new int[] {320, 0, 0, 0});
			//
			//Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.Label6.Location = new System.Drawing.Point(8, 269);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(88, 18);
			this.Label6.TabIndex = 17;
			this.Label6.Text = "Messages";
			//
			//ProgressBar1
			//
			this.ProgressBar1.Location = new System.Drawing.Point(11, 420);
			this.ProgressBar1.Name = "ProgressBar1";
			this.ProgressBar1.Size = new System.Drawing.Size(603, 23);
			this.ProgressBar1.Step = 1;
			this.ProgressBar1.TabIndex = 18;
			//
			//Label7
			//
			this.Label7.AutoSize = true;
			this.Label7.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.Label7.Location = new System.Drawing.Point(4, 9);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(93, 15);
			this.Label7.TabIndex = 19;
			this.Label7.Text = "Compression";
			//
			//Panel1
			//
			this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Panel1.Controls.Add(this.Button5);
			this.Panel1.Controls.Add(this.GroupBox2);
			this.Panel1.Controls.Add(this.GroupBox1);
			this.Panel1.Controls.Add(this.Label8);
			this.Panel1.Controls.Add(this.TextBox3);
			this.Panel1.Controls.Add(this.Button6);
			this.Panel1.Controls.Add(this.Button1);
			this.Panel1.Controls.Add(this.Button3);
			this.Panel1.Controls.Add(this.ProgressBar1);
			this.Panel1.Controls.Add(this.Label6);
			this.Panel1.Controls.Add(this.NumericUpDown3);
			this.Panel1.Controls.Add(this.NumericUpDown2);
			this.Panel1.Controls.Add(this.Label5);
			this.Panel1.Controls.Add(this.Label4);
			this.Panel1.Controls.Add(this.NumericUpDown1);
			this.Panel1.Controls.Add(this.TextBox2);
			this.Panel1.Controls.Add(this.Button2);
			this.Panel1.Controls.Add(this.Label3);
			this.Panel1.Controls.Add(this.TextBox1);
			this.Panel1.Controls.Add(this.Label2);
			this.Panel1.Controls.Add(this.Label1);
			this.Panel1.Location = new System.Drawing.Point(12, 12);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(1008, 492);
			this.Panel1.TabIndex = 21;
			//
			//Button5
			//
			this.Button5.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.Button5.Location = new System.Drawing.Point(632, 454);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(104, 23);
			this.Button5.TabIndex = 32;
			this.Button5.Text = "Select All/None";
			this.Button5.UseVisualStyleBackColor = true;
			this.Button5.Click += new System.EventHandler(this.Button5_Click);
			//
			//GroupBox2
			//
			this.GroupBox2.Controls.Add(this.RadioButton2);
			this.GroupBox2.Controls.Add(this.RadioButton1);
			this.GroupBox2.Controls.Add(this.Label7);
			this.GroupBox2.Location = new System.Drawing.Point(346, 127);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(103, 98);
			this.GroupBox2.TabIndex = 31;
			this.GroupBox2.TabStop = false;
			//
			//RadioButton2
			//
			this.RadioButton2.AutoSize = true;
			this.RadioButton2.Checked = true;
			this.RadioButton2.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.RadioButton2.Location = new System.Drawing.Point(7, 62);
			this.RadioButton2.Name = "RadioButton2";
			this.RadioButton2.Size = new System.Drawing.Size(49, 19);
			this.RadioButton2.TabIndex = 22;
			this.RadioButton2.TabStop = true;
			this.RadioButton2.Text = "MP3";
			this.RadioButton2.UseVisualStyleBackColor = true;
			//
			//RadioButton1
			//
			this.RadioButton1.AutoSize = true;
			this.RadioButton1.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.RadioButton1.Location = new System.Drawing.Point(7, 37);
			this.RadioButton1.Name = "RadioButton1";
			this.RadioButton1.Size = new System.Drawing.Size(55, 19);
			this.RadioButton1.TabIndex = 21;
			this.RadioButton1.Text = "AAC+";
			this.RadioButton1.UseVisualStyleBackColor = true;
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.RadioButton3);
			this.GroupBox1.Controls.Add(this.RadioButton4);
			this.GroupBox1.Controls.Add(this.Label9);
			this.GroupBox1.Location = new System.Drawing.Point(511, 127);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(103, 98);
			this.GroupBox1.TabIndex = 30;
			this.GroupBox1.TabStop = false;
			//
			//RadioButton3
			//
			this.RadioButton3.AutoSize = true;
			this.RadioButton3.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.RadioButton3.Location = new System.Drawing.Point(6, 62);
			this.RadioButton3.Name = "RadioButton3";
			this.RadioButton3.Size = new System.Drawing.Size(50, 19);
			this.RadioButton3.TabIndex = 29;
			this.RadioButton3.Text = "New";
			this.RadioButton3.UseVisualStyleBackColor = true;
			//
			//RadioButton4
			//
			this.RadioButton4.AutoSize = true;
			this.RadioButton4.Checked = true;
			this.RadioButton4.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.RadioButton4.Location = new System.Drawing.Point(6, 37);
			this.RadioButton4.Name = "RadioButton4";
			this.RadioButton4.Size = new System.Drawing.Size(46, 19);
			this.RadioButton4.TabIndex = 28;
			this.RadioButton4.TabStop = true;
			this.RadioButton4.Text = "Edit";
			this.RadioButton4.UseVisualStyleBackColor = true;
			//
			//Label9
			//
			this.Label9.AutoSize = true;
			this.Label9.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.Label9.Location = new System.Drawing.Point(3, 9);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(42, 15);
			this.Label9.TabIndex = 27;
			this.Label9.Text = "Mode";
			this.ToolTip1.SetToolTip(this.Label9, "Delete any previous data or combine together");
			//
			//Label8
			//
			this.Label8.AutoSize = true;
			this.Label8.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.Label8.Location = new System.Drawing.Point(8, 72);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(108, 18);
			this.Label8.TabIndex = 26;
			this.Label8.Text = ".plx url prefix";
			//
			//TextBox3
			//
			this.TextBox3.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.TextBox3.Location = new System.Drawing.Point(11, 97);
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Size = new System.Drawing.Size(464, 21);
			this.TextBox3.TabIndex = 25;
			//
			//Button6
			//
			this.Button6.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.Button6.Location = new System.Drawing.Point(133, 454);
			this.Button6.Name = "Button6";
			this.Button6.Size = new System.Drawing.Size(128, 23);
			this.Button6.TabIndex = 24;
			this.Button6.Text = "Save as .plx files";
			this.Button6.UseVisualStyleBackColor = true;
			this.Button6.Click += new System.EventHandler(this.Button6_Click);
			//
			//Button3
			//
			this.Button3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.Button3.Location = new System.Drawing.Point(766, 454);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(90, 23);
			this.Button3.TabIndex = 14;
			this.Button3.Text = "Refresh";
			this.Button3.UseVisualStyleBackColor = true;
			this.Button3.Click += new System.EventHandler(this.Button3_Click);
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.Label1.Location = new System.Drawing.Point(629, 13);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(67, 18);
			this.Label1.TabIndex = 1;
			this.Label1.Text = "Genres";
			//
			//LinkLabel1
			//
			this.LinkLabel1.AutoSize = true;
			this.LinkLabel1.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.LinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.LinkLabel1.Location = new System.Drawing.Point(907, 518);
			this.LinkLabel1.Name = "LinkLabel1";
			this.LinkLabel1.Size = new System.Drawing.Size(113, 15);
			this.LinkLabel1.TabIndex = 22;
			this.LinkLabel1.TabStop = true;
			this.LinkLabel1.Text = "www.selvivo.com";
			this.LinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
			//
			//Button4
			//
			this.Button4.Font = new System.Drawing.Font("Arial", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)0));
			this.Button4.ForeColor = System.Drawing.Color.Blue;
			this.Button4.Location = new System.Drawing.Point(12, 510);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(28, 31);
			this.Button4.TabIndex = 24;
			this.Button4.Text = "?";
			this.Button4.UseVisualStyleBackColor = true;
			this.Button4.Click += new System.EventHandler(this.Button4_Click);
			//
			//ToolTip1
			//
			this.ToolTip1.ToolTipTitle = "Mode";
			//
			//Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1032, 548);
			this.Controls.Add(this.Button4);
			this.Controls.Add(this.LinkLabel1);
			this.Controls.Add(this.CheckedListBox1);
			this.Controls.Add(this.Panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "Shoutcast Playlist Downloader";
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDown1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDown2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NumericUpDown3)).EndInit();
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal Button Button1;
		internal Label Label2;
		internal TextBox TextBox1;
		internal Label Label3;
		internal Button Button2;
		internal TextBox TextBox2;
		internal NumericUpDown NumericUpDown1;
		internal Label Label4;
		internal Label Label5;
		internal FolderBrowserDialog FolderBrowserDialog1;
		internal CheckedListBox CheckedListBox1;
		internal NumericUpDown NumericUpDown2;
		internal NumericUpDown NumericUpDown3;
		internal Label Label6;
		internal ProgressBar ProgressBar1;
		internal Label Label7;
		internal LinkLabel LinkLabel1;
		internal Button Button4;
		internal RadioButton RadioButton2;
		internal RadioButton RadioButton1;
		internal Button Button6;
		internal TextBox TextBox3;
		internal Label Label8;
		internal Label Label9;
		internal GroupBox GroupBox2;
		internal GroupBox GroupBox1;
		internal RadioButton RadioButton3;
		internal RadioButton RadioButton4;
		internal ToolTip ToolTip1;
		internal Panel Panel1;
		internal Button Button5;
		internal Button Button3;
		internal Label Label1;
	}
}
