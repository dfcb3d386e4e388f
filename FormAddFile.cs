/*
 * A dialog that edits the name and file of one mixer input, chosen by m_nStream, through
 * m_pMixerConfig. UpdateProps(false) loads both boxes from the mixer, and OK writes them back with
 * UpdateProps(true). OK, Cancel and the close box all hide the form rather than dispose it, so one
 * instance can be shown again.
 */
using System;
using System.Windows.Forms;

namespace MGVideoMixerApp
{
	/// <summary>
	/// The name and file of one mixer input. A file makes the input a file stream.
	/// </summary>
	public class FormAddFile : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Label labelFile;
		private System.Windows.Forms.TextBox textBoxFile;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.OpenFileDialog openFile;
		/// <summary>
		/// Optional: when set, this form is brought to the front after this dialog hides.
		/// </summary>
		public Form1 m_pForm1;
		public MGVIDEOMIXERLib.IMLVideoMixerConfig m_pMixerConfig;
		/// <summary>
		/// Input index passed to every Get/Set call on m_pMixerConfig.
		/// </summary>
		public int m_nStream;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.labelName = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelFile = new System.Windows.Forms.Label();
			this.textBoxFile = new System.Windows.Forms.TextBox();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.openFile = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(12, 15);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(38, 13);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "Name:";
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new System.Drawing.Point(56, 12);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(316, 20);
			this.textBoxName.TabIndex = 1;
			// 
			// labelFile
			// 
			this.labelFile.AutoSize = true;
			this.labelFile.Location = new System.Drawing.Point(12, 44);
			this.labelFile.Name = "labelFile";
			this.labelFile.Size = new System.Drawing.Size(26, 13);
			this.labelFile.TabIndex = 2;
			this.labelFile.Text = "File:";
			// 
			// textBoxFile
			// 
			this.textBoxFile.Location = new System.Drawing.Point(56, 41);
			this.textBoxFile.Name = "textBoxFile";
			this.textBoxFile.Size = new System.Drawing.Size(280, 20);
			this.textBoxFile.TabIndex = 3;
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Location = new System.Drawing.Point(342, 39);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new System.Drawing.Size(30, 23);
			this.buttonBrowse.TabIndex = 4;
			this.buttonBrowse.Text = "...";
			this.buttonBrowse.UseVisualStyleBackColor = true;
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(216, 74);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 5;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(297, 74);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 6;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// openFile
			// 
			this.openFile.Filter = "Media Files|*.avi;*.mpg;*.mpeg;*.mp4;*.mov;*.wmv;*.mp3;*.wav|All Files (*.*)|*.*";
			// 
			// FormAddFile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(384, 109);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonBrowse);
			this.Controls.Add(this.textBoxFile);
			this.Controls.Add(this.labelFile);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.labelName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAddFile";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Input Name and File";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAddFile_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.ComponentModel.IContainer components = null;

		public FormAddFile()
		{
			InitializeComponent();
		}

		/// <summary>
		/// With _bSet the boxes are written to the mixer's input, else they are loaded from it.
		/// </summary>
		public void UpdateProps(bool _bSet)
		{
			// Any exception from the mixer ends the call silently. In set mode, a throwing
			// SetInputName means SetInputFile is never reached.
			try
			{
				if(_bSet)
				{
					// The name goes first, so an empty name is then taken from the file.
					m_pMixerConfig.SetInputName(m_nStream, textBoxName.Text);
					m_pMixerConfig.SetInputFile(m_nStream, textBoxFile.Text);
				}
				else
				{
					string sName, sFile;
					m_pMixerConfig.GetInputName(m_nStream, out sName);
					m_pMixerConfig.GetInputFile(m_nStream, out sFile);
					// The boxes are assigned only after both reads succeed, so if either read
					// fails, both boxes keep their old text.
					textBoxName.Text = sName;
					textBoxFile.Text = sFile;
				}
			}
			catch(Exception)
			{
			}
		}

		private void HideForm()
		{
			Hide();
			if(m_pForm1 != null)
				m_pForm1.BringToFront();
		}

		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			// Seeding FileName with the typed path makes the dialog open at that file. If the user
			// cancels, the box is left unchanged.
			openFile.FileName = textBoxFile.Text;
			if(openFile.ShowDialog(this) == DialogResult.OK)
			{
				textBoxFile.Text = openFile.FileName;
			}
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// The boxes are sent as they are, with no check, so an empty file box is passed to
			// SetInputFile as an empty string.
			UpdateProps(true);
			HideForm();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			HideForm();
		}

		private void FormAddFile_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Only closes made by the user are turned into a hide. Other reasons, such as the
			// application exiting, let the form really close.
			if(e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				HideForm();
			}
		}
	}
}
