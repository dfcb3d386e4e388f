/*
 * A tool window that lists the items of the character generator m_pMLCharGen (name and values) and
 * its compositions (name and shown/hidden state). UpdateList and UpdateCompositionsList each clear
 * their own list and rebuild it by index from 0 to the reported count minus one. The caller sets
 * m_pMLCharGen and calls them whenever the lists need refreshing. Closing only hides the window
 * and raises its Owner.
 */
using System;
using System.Windows.Forms;

namespace MGVideoMixerApp
{
	/// <summary>
	/// Lists the items and compositions of one character generator.
	/// </summary>
	public class FormCG : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelItems;
		private System.Windows.Forms.ListView listItems;
		private System.Windows.Forms.ColumnHeader columnItem;
		private System.Windows.Forms.ColumnHeader columnValues;
		private System.Windows.Forms.Label labelCompositions;
		private System.Windows.Forms.ListView listCompositions;
		private System.Windows.Forms.ColumnHeader columnComposition;
		private System.Windows.Forms.ColumnHeader columnState;
		private System.Windows.Forms.Button buttonClose;
		public MLCHARGENLib.IMLCharGen m_pMLCharGen;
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
			this.labelItems = new System.Windows.Forms.Label();
			this.listItems = new System.Windows.Forms.ListView();
			this.columnItem = new System.Windows.Forms.ColumnHeader();
			this.columnValues = new System.Windows.Forms.ColumnHeader();
			this.labelCompositions = new System.Windows.Forms.Label();
			this.listCompositions = new System.Windows.Forms.ListView();
			this.columnComposition = new System.Windows.Forms.ColumnHeader();
			this.columnState = new System.Windows.Forms.ColumnHeader();
			this.buttonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelItems
			// 
			this.labelItems.AutoSize = true;
			this.labelItems.Location = new System.Drawing.Point(12, 9);
			this.labelItems.Name = "labelItems";
			this.labelItems.Size = new System.Drawing.Size(35, 13);
			this.labelItems.TabIndex = 0;
			this.labelItems.Text = "Items:";
			// 
			// listItems
			// 
			this.listItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnItem,
			this.columnValues});
			this.listItems.FullRowSelect = true;
			this.listItems.HideSelection = false;
			this.listItems.Location = new System.Drawing.Point(12, 25);
			this.listItems.Name = "listItems";
			this.listItems.Size = new System.Drawing.Size(400, 150);
			this.listItems.TabIndex = 1;
			this.listItems.UseCompatibleStateImageBehavior = false;
			this.listItems.View = System.Windows.Forms.View.Details;
			// 
			// columnItem
			// 
			this.columnItem.Text = "Item";
			this.columnItem.Width = 100;
			// 
			// columnValues
			// 
			this.columnValues.Text = "Values";
			this.columnValues.Width = 280;
			// 
			// labelCompositions
			// 
			this.labelCompositions.AutoSize = true;
			this.labelCompositions.Location = new System.Drawing.Point(12, 184);
			this.labelCompositions.Name = "labelCompositions";
			this.labelCompositions.Size = new System.Drawing.Size(72, 13);
			this.labelCompositions.TabIndex = 2;
			this.labelCompositions.Text = "Compositions:";
			// 
			// listCompositions
			// 
			this.listCompositions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnComposition,
			this.columnState});
			this.listCompositions.FullRowSelect = true;
			this.listCompositions.HideSelection = false;
			this.listCompositions.Location = new System.Drawing.Point(12, 200);
			this.listCompositions.Name = "listCompositions";
			this.listCompositions.Size = new System.Drawing.Size(400, 110);
			this.listCompositions.TabIndex = 3;
			this.listCompositions.UseCompatibleStateImageBehavior = false;
			this.listCompositions.View = System.Windows.Forms.View.Details;
			// 
			// columnComposition
			// 
			this.columnComposition.Text = "Composition";
			this.columnComposition.Width = 200;
			// 
			// columnState
			// 
			this.columnState.Text = "State";
			this.columnState.Width = 100;
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(337, 320);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 4;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// FormCG
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(424, 355);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.listCompositions);
			this.Controls.Add(this.labelCompositions);
			this.Controls.Add(this.listItems);
			this.Controls.Add(this.labelItems);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCG";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Character Generator";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCG_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.ComponentModel.IContainer components = null;

		public FormCG()
		{
			InitializeComponent();
		}

		public void UpdateList()
		{
			// Clearing happens outside the try block. If the call for index 3 fails, rows 0 to 2
			// stay and the rest are missing.
			listItems.Items.Clear();
			try
			{
				int nCount;
				m_pMLCharGen.GetItemsCount(out nCount);
				for(int i = 0; i < nCount; i++)
				{
					string sName, sValues;
					m_pMLCharGen.GetItem(i, out sName, out sValues);
					listItems.Items.Add(sName).SubItems.Add(sValues);
				}
			}
			catch(Exception)
			{
			}
		}

		public void UpdateCompositionsList()
		{
			listCompositions.Items.Clear();
			try
			{
				int nCount;
				m_pMLCharGen.GetCompositionsCount(out nCount);
				for(int i = 0; i < nCount; i++)
				{
					string sName;
					int bShown;
					m_pMLCharGen.GetComposition(i, out sName, out bShown);
					// The state arrives as an int flag. Any nonzero value, for example 1, shows
					// "shown", and 0 shows "hidden".
					listCompositions.Items.Add(sName).SubItems.Add(bShown != 0 ? "shown" : "hidden");
				}
			}
			catch(Exception)
			{
			}
		}

		private void HideForm()
		{
			Hide();
			// Owner is whatever form was given when this one was shown. With none, nothing is
			// raised.
			if(Owner != null)
				Owner.BringToFront();
		}

		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			HideForm();
		}

		private void FormCG_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Closes by the user are cancelled and turned into a hide, so the instance survives.
			// Other close reasons proceed.
			if(e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				HideForm();
			}
		}
	}
}
