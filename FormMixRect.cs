/*
 * Shows and edits one mixing rectangle of one input stream on a video mixer object, in a tool
 * window. The caller fills m_pMLVideoMixer, m_nStreamNumber, m_nRectNumber and m_pForm1 and then
 * calls Init. Init reads the rectangle with GetInputRect and copies it into the controls. After
 * that, each control event calls UpdateRect, which rebuilds the whole rectangle from every control
 * and sends it back with SetInputRect. Alpha mask radios go through UpdateMask: true sends the
 * selection, false reads it back. Load may switch the projection controls to other ranges when the
 * mixer reports OpenGL.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace MGVideoMixerApp
{
	public class FormMixRect : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelBorderColor;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.NumericUpDown numericBorderWidth;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown numericAlpha;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown numericDstH;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown numericDstW;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown numericDstY;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown numericDstX;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numericSrcH;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numericSrcW;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numericSrcY;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericSrcX;
		private System.Windows.Forms.TrackBar trackAlpha;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBoxProjection;
		private System.Windows.Forms.NumericUpDown numericViewAngle;
		private System.Windows.Forms.TrackBar trackBarViewAngle;
		private System.Windows.Forms.Label labelVA;
		private System.Windows.Forms.NumericUpDown numericVertAngle;
		private System.Windows.Forms.TrackBar trackBarVertAngle;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown numericHorzAngle;
		private System.Windows.Forms.TrackBar trackBarHorzAngle;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton radioMaskRoundRect;
		private System.Windows.Forms.RadioButton radioMaskRect;
		private System.Windows.Forms.RadioButton radioMaskCircle;
		private System.Windows.Forms.RadioButton radioMaskNone;
		private System.Windows.Forms.TextBox textBoxMask;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.RadioButton radioMaskCustom;
		private System.Windows.Forms.OpenFileDialog openFileDialogMask;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.ColorDialog colorBorders;
		private System.Windows.Forms.NumericUpDown numericVertOffset;
		private System.Windows.Forms.TrackBar trackBarVertOffset;
		private System.Windows.Forms.Label labelVO;
		private System.Windows.Forms.NumericUpDown numericHorzOffset;
		private System.Windows.Forms.TrackBar trackBarHorzOffset;
		private System.Windows.Forms.Label labelHO;
		private System.Windows.Forms.OpenFileDialog openFileMask;
		private System.Windows.Forms.CheckBox checkBoxFlipVert;
		private System.Windows.Forms.CheckBox checkBoxFlipHorz;
		private System.Windows.Forms.RadioButton radioButtonARCrop;
		private System.Windows.Forms.RadioButton radioButtonARLetter;
		private System.Windows.Forms.RadioButton radioButtonARNone;
		private System.Windows.Forms.Label label19;

		/// <summary>
		/// Every call on the mixer sits in a try block. A null or failing mixer is therefore
		/// swallowed, except that a failed custom mask shows a message.
		/// </summary>
		public MGVIDEOMIXERLib.IMLVideoMixer m_pMLVideoMixer;
		public int m_nStreamNumber;
		/// <summary>
		/// Passed by ref to SetInputRect, so the mixer may rewrite it on each push.
		/// </summary>
		public int m_nRectNumber;
		/// <summary>
		/// May stay null; it is only brought to the front when this window hides.
		/// </summary>
		public Form1 m_pForm1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// These ranges bound what Init can load. Source values run 0..1920, target X/Y run
		/// -1920..1920, and alpha keeps the default 0..100. A mixer value outside them throws and
		/// ends Init's loading early.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelBorderColor = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.numericBorderWidth = new System.Windows.Forms.NumericUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.numericAlpha = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.numericDstH = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.numericDstW = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.numericDstY = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.numericDstX = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.numericSrcH = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.numericSrcW = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.numericSrcY = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.numericSrcX = new System.Windows.Forms.NumericUpDown();
			this.trackAlpha = new System.Windows.Forms.TrackBar();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonARCrop = new System.Windows.Forms.RadioButton();
			this.radioButtonARLetter = new System.Windows.Forms.RadioButton();
			this.radioButtonARNone = new System.Windows.Forms.RadioButton();
			this.label19 = new System.Windows.Forms.Label();
			this.groupBoxProjection = new System.Windows.Forms.GroupBox();
			this.numericVertOffset = new System.Windows.Forms.NumericUpDown();
			this.trackBarVertOffset = new System.Windows.Forms.TrackBar();
			this.labelVO = new System.Windows.Forms.Label();
			this.numericHorzOffset = new System.Windows.Forms.NumericUpDown();
			this.trackBarHorzOffset = new System.Windows.Forms.TrackBar();
			this.labelHO = new System.Windows.Forms.Label();
			this.numericVertAngle = new System.Windows.Forms.NumericUpDown();
			this.trackBarVertAngle = new System.Windows.Forms.TrackBar();
			this.label14 = new System.Windows.Forms.Label();
			this.numericHorzAngle = new System.Windows.Forms.NumericUpDown();
			this.trackBarHorzAngle = new System.Windows.Forms.TrackBar();
			this.label13 = new System.Windows.Forms.Label();
			this.numericViewAngle = new System.Windows.Forms.NumericUpDown();
			this.trackBarViewAngle = new System.Windows.Forms.TrackBar();
			this.labelVA = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioMaskRect = new System.Windows.Forms.RadioButton();
			this.textBoxMask = new System.Windows.Forms.TextBox();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.radioMaskCustom = new System.Windows.Forms.RadioButton();
			this.radioMaskRoundRect = new System.Windows.Forms.RadioButton();
			this.radioMaskCircle = new System.Windows.Forms.RadioButton();
			this.radioMaskNone = new System.Windows.Forms.RadioButton();
			this.openFileDialogMask = new System.Windows.Forms.OpenFileDialog();
			this.buttonClose = new System.Windows.Forms.Button();
			this.colorBorders = new System.Windows.Forms.ColorDialog();
			this.openFileMask = new System.Windows.Forms.OpenFileDialog();
			this.checkBoxFlipVert = new System.Windows.Forms.CheckBox();
			this.checkBoxFlipHorz = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.numericBorderWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericAlpha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDstH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDstW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDstY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDstX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSrcH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSrcW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSrcY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSrcX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackAlpha)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBoxProjection.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericVertOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVertOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericHorzOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarHorzOffset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericVertAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVertAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericHorzAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarHorzAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericViewAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarViewAngle)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelBorderColor
			// 
			this.labelBorderColor.BackColor = System.Drawing.Color.LightGray;
			this.labelBorderColor.Location = new System.Drawing.Point(227, 148);
			this.labelBorderColor.Name = "labelBorderColor";
			this.labelBorderColor.Size = new System.Drawing.Size(48, 20);
			this.labelBorderColor.TabIndex = 101;
			this.labelBorderColor.Click += new System.EventHandler(this.labelBorderColor_Click);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(158, 151);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(68, 13);
			this.label16.TabIndex = 100;
			this.label16.Text = "Border Color:";
			// 
			// numericBorderWidth
			// 
			this.numericBorderWidth.Increment = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericBorderWidth.Location = new System.Drawing.Point(99, 148);
			this.numericBorderWidth.Maximum = new decimal(new int[] {
			50,
			0,
			0,
			0});
			this.numericBorderWidth.Name = "numericBorderWidth";
			this.numericBorderWidth.Size = new System.Drawing.Size(48, 20);
			this.numericBorderWidth.TabIndex = 99;
			this.numericBorderWidth.ValueChanged += new System.EventHandler(this.numericBorderWidth_ValueChanged);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(19, 151);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(72, 13);
			this.label15.TabIndex = 98;
			this.label15.Text = "Border Width:";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numericAlpha
			// 
			this.numericAlpha.Location = new System.Drawing.Point(227, 177);
			this.numericAlpha.Name = "numericAlpha";
			this.numericAlpha.Size = new System.Drawing.Size(48, 20);
			this.numericAlpha.TabIndex = 97;
			this.numericAlpha.ValueChanged += new System.EventHandler(this.numericAlpha_ValueChanged);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(19, 180);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(37, 14);
			this.label12.TabIndex = 96;
			this.label12.Text = "Alpha:";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(7, 56);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(100, 16);
			this.label7.TabIndex = 95;
			this.label7.Text = "Target Rectangle:";
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.White;
			this.label8.Location = new System.Drawing.Point(199, 72);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(16, 20);
			this.label8.TabIndex = 94;
			this.label8.Text = "H";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericDstH
			// 
			this.numericDstH.Increment = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericDstH.Location = new System.Drawing.Point(215, 72);
			this.numericDstH.Maximum = new decimal(new int[] {
			1920,
			0,
			0,
			0});
			this.numericDstH.Name = "numericDstH";
			this.numericDstH.Size = new System.Drawing.Size(48, 20);
			this.numericDstH.TabIndex = 93;
			this.numericDstH.ValueChanged += new System.EventHandler(this.numericPostion_ValueChanged);
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(135, 72);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(16, 20);
			this.label9.TabIndex = 92;
			this.label9.Text = "W";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericDstW
			// 
			this.numericDstW.Increment = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericDstW.Location = new System.Drawing.Point(151, 72);
			this.numericDstW.Maximum = new decimal(new int[] {
			1920,
			0,
			0,
			0});
			this.numericDstW.Name = "numericDstW";
			this.numericDstW.Size = new System.Drawing.Size(48, 20);
			this.numericDstW.TabIndex = 91;
			this.numericDstW.ValueChanged += new System.EventHandler(this.numericPostion_ValueChanged);
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(71, 72);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(16, 20);
			this.label10.TabIndex = 90;
			this.label10.Text = "Y";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericDstY
			// 
			this.numericDstY.Increment = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericDstY.Location = new System.Drawing.Point(87, 72);
			this.numericDstY.Maximum = new decimal(new int[] {
			1920,
			0,
			0,
			0});
			this.numericDstY.Minimum = new decimal(new int[] {
			1920,
			0,
			0,
			-2147483648});
			this.numericDstY.Name = "numericDstY";
			this.numericDstY.Size = new System.Drawing.Size(48, 20);
			this.numericDstY.TabIndex = 89;
			this.numericDstY.ValueChanged += new System.EventHandler(this.numericPostion_ValueChanged);
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.White;
			this.label11.Location = new System.Drawing.Point(7, 72);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(16, 20);
			this.label11.TabIndex = 88;
			this.label11.Text = "X";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericDstX
			// 
			this.numericDstX.Increment = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericDstX.Location = new System.Drawing.Point(23, 72);
			this.numericDstX.Maximum = new decimal(new int[] {
			1920,
			0,
			0,
			0});
			this.numericDstX.Minimum = new decimal(new int[] {
			1920,
			0,
			0,
			-2147483648});
			this.numericDstX.Name = "numericDstX";
			this.numericDstX.Size = new System.Drawing.Size(48, 20);
			this.numericDstX.TabIndex = 87;
			this.numericDstX.ValueChanged += new System.EventHandler(this.numericPostion_ValueChanged);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(7, 16);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(100, 16);
			this.label6.TabIndex = 86;
			this.label6.Text = "Source Rectangle:";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(199, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(16, 20);
			this.label3.TabIndex = 85;
			this.label3.Text = "H";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericSrcH
			// 
			this.numericSrcH.Increment = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericSrcH.Location = new System.Drawing.Point(215, 32);
			this.numericSrcH.Maximum = new decimal(new int[] {
			1920,
			0,
			0,
			0});
			this.numericSrcH.Name = "numericSrcH";
			this.numericSrcH.Size = new System.Drawing.Size(48, 20);
			this.numericSrcH.TabIndex = 84;
			this.numericSrcH.ValueChanged += new System.EventHandler(this.numericPostion_ValueChanged);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(135, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(16, 20);
			this.label4.TabIndex = 83;
			this.label4.Text = "W";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericSrcW
			// 
			this.numericSrcW.Increment = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericSrcW.Location = new System.Drawing.Point(151, 32);
			this.numericSrcW.Maximum = new decimal(new int[] {
			1920,
			0,
			0,
			0});
			this.numericSrcW.Name = "numericSrcW";
			this.numericSrcW.Size = new System.Drawing.Size(48, 20);
			this.numericSrcW.TabIndex = 82;
			this.numericSrcW.ValueChanged += new System.EventHandler(this.numericPostion_ValueChanged);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(71, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(16, 20);
			this.label2.TabIndex = 81;
			this.label2.Text = "Y";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericSrcY
			// 
			this.numericSrcY.Increment = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericSrcY.Location = new System.Drawing.Point(87, 32);
			this.numericSrcY.Maximum = new decimal(new int[] {
			1920,
			0,
			0,
			0});
			this.numericSrcY.Name = "numericSrcY";
			this.numericSrcY.Size = new System.Drawing.Size(48, 20);
			this.numericSrcY.TabIndex = 80;
			this.numericSrcY.ValueChanged += new System.EventHandler(this.numericPostion_ValueChanged);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(7, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(16, 20);
			this.label1.TabIndex = 79;
			this.label1.Text = "X";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericSrcX
			// 
			this.numericSrcX.Increment = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericSrcX.Location = new System.Drawing.Point(23, 32);
			this.numericSrcX.Maximum = new decimal(new int[] {
			1920,
			0,
			0,
			0});
			this.numericSrcX.Name = "numericSrcX";
			this.numericSrcX.Size = new System.Drawing.Size(48, 20);
			this.numericSrcX.TabIndex = 78;
			this.numericSrcX.ValueChanged += new System.EventHandler(this.numericPostion_ValueChanged);
			// 
			// trackAlpha
			// 
			this.trackAlpha.AutoSize = false;
			this.trackAlpha.Location = new System.Drawing.Point(54, 179);
			this.trackAlpha.Maximum = 100;
			this.trackAlpha.Name = "trackAlpha";
			this.trackAlpha.Size = new System.Drawing.Size(167, 21);
			this.trackAlpha.TabIndex = 77;
			this.trackAlpha.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackAlpha.Scroll += new System.EventHandler(this.trackAlpha_Scroll);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButtonARCrop);
			this.groupBox1.Controls.Add(this.radioButtonARLetter);
			this.groupBox1.Controls.Add(this.radioButtonARNone);
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.numericDstX);
			this.groupBox1.Controls.Add(this.numericSrcX);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.numericSrcY);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.numericSrcW);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.numericSrcH);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.numericDstH);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.numericDstW);
			this.groupBox1.Controls.Add(this.numericDstY);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(272, 130);
			this.groupBox1.TabIndex = 102;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Position";
			// 
			// radioButtonARCrop
			// 
			this.radioButtonARCrop.AutoSize = true;
			this.radioButtonARCrop.Location = new System.Drawing.Point(213, 102);
			this.radioButtonARCrop.Name = "radioButtonARCrop";
			this.radioButtonARCrop.Size = new System.Drawing.Size(47, 17);
			this.radioButtonARCrop.TabIndex = 99;
			this.radioButtonARCrop.TabStop = true;
			this.radioButtonARCrop.Text = "Crop";
			this.radioButtonARCrop.UseVisualStyleBackColor = true;
			this.radioButtonARCrop.CheckedChanged += new System.EventHandler(this.radioButtonARCrop_CheckedChanged);
			// 
			// radioButtonARLetter
			// 
			this.radioButtonARLetter.AutoSize = true;
			this.radioButtonARLetter.Location = new System.Drawing.Point(137, 102);
			this.radioButtonARLetter.Name = "radioButtonARLetter";
			this.radioButtonARLetter.Size = new System.Drawing.Size(73, 17);
			this.radioButtonARLetter.TabIndex = 98;
			this.radioButtonARLetter.TabStop = true;
			this.radioButtonARLetter.Text = "Letter-Box";
			this.radioButtonARLetter.UseVisualStyleBackColor = true;
			this.radioButtonARLetter.CheckedChanged += new System.EventHandler(this.radioButtonARLetter_CheckedChanged);
			// 
			// radioButtonARNone
			// 
			this.radioButtonARNone.AutoSize = true;
			this.radioButtonARNone.Location = new System.Drawing.Point(83, 102);
			this.radioButtonARNone.Name = "radioButtonARNone";
			this.radioButtonARNone.Size = new System.Drawing.Size(51, 17);
			this.radioButtonARNone.TabIndex = 97;
			this.radioButtonARNone.TabStop = true;
			this.radioButtonARNone.Text = "None";
			this.radioButtonARNone.UseVisualStyleBackColor = true;
			this.radioButtonARNone.CheckedChanged += new System.EventHandler(this.radioButtonARNone_CheckedChanged);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(7, 104);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(68, 13);
			this.label19.TabIndex = 96;
			this.label19.Text = "Maintain AR:";
			// 
			// groupBoxProjection
			// 
			this.groupBoxProjection.Controls.Add(this.numericVertOffset);
			this.groupBoxProjection.Controls.Add(this.trackBarVertOffset);
			this.groupBoxProjection.Controls.Add(this.labelVO);
			this.groupBoxProjection.Controls.Add(this.numericHorzOffset);
			this.groupBoxProjection.Controls.Add(this.trackBarHorzOffset);
			this.groupBoxProjection.Controls.Add(this.labelHO);
			this.groupBoxProjection.Controls.Add(this.numericVertAngle);
			this.groupBoxProjection.Controls.Add(this.trackBarVertAngle);
			this.groupBoxProjection.Controls.Add(this.label14);
			this.groupBoxProjection.Controls.Add(this.numericHorzAngle);
			this.groupBoxProjection.Controls.Add(this.trackBarHorzAngle);
			this.groupBoxProjection.Controls.Add(this.label13);
			this.groupBoxProjection.Controls.Add(this.numericViewAngle);
			this.groupBoxProjection.Controls.Add(this.trackBarViewAngle);
			this.groupBoxProjection.Controls.Add(this.labelVA);
			this.groupBoxProjection.Location = new System.Drawing.Point(12, 237);
			this.groupBoxProjection.Name = "groupBoxProjection";
			this.groupBoxProjection.Size = new System.Drawing.Size(272, 210);
			this.groupBoxProjection.TabIndex = 103;
			this.groupBoxProjection.TabStop = false;
			this.groupBoxProjection.Text = "3-D Projection (Pro version only)";
			// 
			// numericVertOffset
			// 
			this.numericVertOffset.DecimalPlaces = 2;
			this.numericVertOffset.Increment = new decimal(new int[] {
			1,
			0,
			0,
			131072});
			this.numericVertOffset.Location = new System.Drawing.Point(216, 178);
			this.numericVertOffset.Maximum = new decimal(new int[] {
			5,
			0,
			0,
			0});
			this.numericVertOffset.Minimum = new decimal(new int[] {
			5,
			0,
			0,
			-2147483648});
			this.numericVertOffset.Name = "numericVertOffset";
			this.numericVertOffset.Size = new System.Drawing.Size(48, 20);
			this.numericVertOffset.TabIndex = 118;
			this.numericVertOffset.ValueChanged += new System.EventHandler(this.numericAngle_ValueChanged);
			// 
			// trackBarVertOffset
			// 
			this.trackBarVertOffset.AutoSize = false;
			this.trackBarVertOffset.Location = new System.Drawing.Point(11, 179);
			this.trackBarVertOffset.Maximum = 500;
			this.trackBarVertOffset.Minimum = -500;
			this.trackBarVertOffset.Name = "trackBarVertOffset";
			this.trackBarVertOffset.Size = new System.Drawing.Size(199, 21);
			this.trackBarVertOffset.TabIndex = 116;
			this.trackBarVertOffset.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarVertOffset.Scroll += new System.EventHandler(this.trackBarAngle_Scroll);
			// 
			// labelVO
			// 
			this.labelVO.Location = new System.Drawing.Point(8, 162);
			this.labelVO.Name = "labelVO";
			this.labelVO.Size = new System.Drawing.Size(144, 14);
			this.labelVO.TabIndex = 117;
			this.labelVO.Text = "Vertical Offset:";
			// 
			// numericHorzOffset
			// 
			this.numericHorzOffset.DecimalPlaces = 2;
			this.numericHorzOffset.Increment = new decimal(new int[] {
			1,
			0,
			0,
			131072});
			this.numericHorzOffset.Location = new System.Drawing.Point(216, 142);
			this.numericHorzOffset.Maximum = new decimal(new int[] {
			5,
			0,
			0,
			0});
			this.numericHorzOffset.Minimum = new decimal(new int[] {
			5,
			0,
			0,
			-2147483648});
			this.numericHorzOffset.Name = "numericHorzOffset";
			this.numericHorzOffset.Size = new System.Drawing.Size(48, 20);
			this.numericHorzOffset.TabIndex = 115;
			this.numericHorzOffset.ValueChanged += new System.EventHandler(this.numericAngle_ValueChanged);
			// 
			// trackBarHorzOffset
			// 
			this.trackBarHorzOffset.AutoSize = false;
			this.trackBarHorzOffset.Location = new System.Drawing.Point(11, 143);
			this.trackBarHorzOffset.Maximum = 500;
			this.trackBarHorzOffset.Minimum = -500;
			this.trackBarHorzOffset.Name = "trackBarHorzOffset";
			this.trackBarHorzOffset.Size = new System.Drawing.Size(199, 21);
			this.trackBarHorzOffset.TabIndex = 113;
			this.trackBarHorzOffset.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarHorzOffset.Scroll += new System.EventHandler(this.trackBarAngle_Scroll);
			// 
			// labelHO
			// 
			this.labelHO.Location = new System.Drawing.Point(8, 126);
			this.labelHO.Name = "labelHO";
			this.labelHO.Size = new System.Drawing.Size(144, 14);
			this.labelHO.TabIndex = 114;
			this.labelHO.Text = "Horizontal Offset:";
			// 
			// numericVertAngle
			// 
			this.numericVertAngle.DecimalPlaces = 1;
			this.numericVertAngle.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.numericVertAngle.Location = new System.Drawing.Point(216, 106);
			this.numericVertAngle.Maximum = new decimal(new int[] {
			180,
			0,
			0,
			0});
			this.numericVertAngle.Minimum = new decimal(new int[] {
			180,
			0,
			0,
			-2147483648});
			this.numericVertAngle.Name = "numericVertAngle";
			this.numericVertAngle.Size = new System.Drawing.Size(48, 20);
			this.numericVertAngle.TabIndex = 112;
			this.numericVertAngle.ValueChanged += new System.EventHandler(this.numericAngle_ValueChanged);
			// 
			// trackBarVertAngle
			// 
			this.trackBarVertAngle.AutoSize = false;
			this.trackBarVertAngle.Location = new System.Drawing.Point(11, 107);
			this.trackBarVertAngle.Maximum = 180;
			this.trackBarVertAngle.Minimum = -180;
			this.trackBarVertAngle.Name = "trackBarVertAngle";
			this.trackBarVertAngle.Size = new System.Drawing.Size(199, 21);
			this.trackBarVertAngle.TabIndex = 110;
			this.trackBarVertAngle.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarVertAngle.Scroll += new System.EventHandler(this.trackBarAngle_Scroll);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(8, 90);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(144, 14);
			this.label14.TabIndex = 111;
			this.label14.Text = "Vertical Tilt:";
			// 
			// numericHorzAngle
			// 
			this.numericHorzAngle.DecimalPlaces = 1;
			this.numericHorzAngle.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.numericHorzAngle.Location = new System.Drawing.Point(216, 70);
			this.numericHorzAngle.Maximum = new decimal(new int[] {
			180,
			0,
			0,
			0});
			this.numericHorzAngle.Minimum = new decimal(new int[] {
			180,
			0,
			0,
			-2147483648});
			this.numericHorzAngle.Name = "numericHorzAngle";
			this.numericHorzAngle.Size = new System.Drawing.Size(48, 20);
			this.numericHorzAngle.TabIndex = 109;
			this.numericHorzAngle.ValueChanged += new System.EventHandler(this.numericAngle_ValueChanged);
			// 
			// trackBarHorzAngle
			// 
			this.trackBarHorzAngle.AutoSize = false;
			this.trackBarHorzAngle.Location = new System.Drawing.Point(11, 71);
			this.trackBarHorzAngle.Maximum = 180;
			this.trackBarHorzAngle.Minimum = -180;
			this.trackBarHorzAngle.Name = "trackBarHorzAngle";
			this.trackBarHorzAngle.Size = new System.Drawing.Size(199, 21);
			this.trackBarHorzAngle.TabIndex = 107;
			this.trackBarHorzAngle.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarHorzAngle.Scroll += new System.EventHandler(this.trackBarAngle_Scroll);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(8, 54);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(144, 14);
			this.label13.TabIndex = 108;
			this.label13.Text = "Horizontal Tilt:";
			// 
			// numericViewAngle
			// 
			this.numericViewAngle.DecimalPlaces = 1;
			this.numericViewAngle.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.numericViewAngle.Location = new System.Drawing.Point(216, 34);
			this.numericViewAngle.Maximum = new decimal(new int[] {
			180,
			0,
			0,
			0});
			this.numericViewAngle.Name = "numericViewAngle";
			this.numericViewAngle.Size = new System.Drawing.Size(48, 20);
			this.numericViewAngle.TabIndex = 106;
			this.numericViewAngle.ValueChanged += new System.EventHandler(this.numericAngle_ValueChanged);
			// 
			// trackBarViewAngle
			// 
			this.trackBarViewAngle.AutoSize = false;
			this.trackBarViewAngle.Location = new System.Drawing.Point(11, 35);
			this.trackBarViewAngle.Maximum = 180;
			this.trackBarViewAngle.Name = "trackBarViewAngle";
			this.trackBarViewAngle.Size = new System.Drawing.Size(199, 21);
			this.trackBarViewAngle.TabIndex = 104;
			this.trackBarViewAngle.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarViewAngle.Scroll += new System.EventHandler(this.trackBarAngle_Scroll);
			// 
			// labelVA
			// 
			this.labelVA.Location = new System.Drawing.Point(8, 18);
			this.labelVA.Name = "labelVA";
			this.labelVA.Size = new System.Drawing.Size(144, 14);
			this.labelVA.TabIndex = 105;
			this.labelVA.Text = "View Angle ( distance ):";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radioMaskRect);
			this.groupBox3.Controls.Add(this.textBoxMask);
			this.groupBox3.Controls.Add(this.buttonBrowse);
			this.groupBox3.Controls.Add(this.radioMaskCustom);
			this.groupBox3.Controls.Add(this.radioMaskRoundRect);
			this.groupBox3.Controls.Add(this.radioMaskCircle);
			this.groupBox3.Controls.Add(this.radioMaskNone);
			this.groupBox3.Location = new System.Drawing.Point(12, 457);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(272, 98);
			this.groupBox3.TabIndex = 104;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Custom Alpha Mask (Pro version only)";
			// 
			// radioMaskRect
			// 
			this.radioMaskRect.AutoSize = true;
			this.radioMaskRect.Location = new System.Drawing.Point(126, 20);
			this.radioMaskRect.Name = "radioMaskRect";
			this.radioMaskRect.Size = new System.Drawing.Size(74, 17);
			this.radioMaskRect.TabIndex = 2;
			this.radioMaskRect.Text = "Rectangle";
			this.radioMaskRect.UseVisualStyleBackColor = true;
			this.radioMaskRect.CheckedChanged += new System.EventHandler(this.radioMask_CheckedChanged);
			// 
			// textBoxMask
			// 
			this.textBoxMask.BackColor = System.Drawing.Color.White;
			this.textBoxMask.Location = new System.Drawing.Point(126, 65);
			this.textBoxMask.Name = "textBoxMask";
			this.textBoxMask.ReadOnly = true;
			this.textBoxMask.Size = new System.Drawing.Size(100, 20);
			this.textBoxMask.TabIndex = 6;
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Location = new System.Drawing.Point(236, 63);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new System.Drawing.Size(27, 24);
			this.buttonBrowse.TabIndex = 5;
			this.buttonBrowse.Text = ">>";
			this.buttonBrowse.UseVisualStyleBackColor = true;
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// radioMaskCustom
			// 
			this.radioMaskCustom.AutoSize = true;
			this.radioMaskCustom.Location = new System.Drawing.Point(9, 65);
			this.radioMaskCustom.Name = "radioMaskCustom";
			this.radioMaskCustom.Size = new System.Drawing.Size(111, 17);
			this.radioMaskCustom.TabIndex = 4;
			this.radioMaskCustom.Text = "Custom ( from file )";
			this.radioMaskCustom.UseVisualStyleBackColor = true;
			this.radioMaskCustom.CheckedChanged += new System.EventHandler(this.radioMask_CheckedChanged);
			// 
			// radioMaskRoundRect
			// 
			this.radioMaskRoundRect.AutoSize = true;
			this.radioMaskRoundRect.Location = new System.Drawing.Point(126, 43);
			this.radioMaskRoundRect.Name = "radioMaskRoundRect";
			this.radioMaskRoundRect.Size = new System.Drawing.Size(121, 17);
			this.radioMaskRoundRect.TabIndex = 3;
			this.radioMaskRoundRect.Text = "Rounded Rectangle";
			this.radioMaskRoundRect.UseVisualStyleBackColor = true;
			this.radioMaskRoundRect.CheckedChanged += new System.EventHandler(this.radioMask_CheckedChanged);
			// 
			// radioMaskCircle
			// 
			this.radioMaskCircle.AutoSize = true;
			this.radioMaskCircle.Location = new System.Drawing.Point(9, 42);
			this.radioMaskCircle.Name = "radioMaskCircle";
			this.radioMaskCircle.Size = new System.Drawing.Size(51, 17);
			this.radioMaskCircle.TabIndex = 1;
			this.radioMaskCircle.Text = "Circle";
			this.radioMaskCircle.UseVisualStyleBackColor = true;
			this.radioMaskCircle.CheckedChanged += new System.EventHandler(this.radioMask_CheckedChanged);
			// 
			// radioMaskNone
			// 
			this.radioMaskNone.AutoSize = true;
			this.radioMaskNone.Checked = true;
			this.radioMaskNone.Location = new System.Drawing.Point(9, 19);
			this.radioMaskNone.Name = "radioMaskNone";
			this.radioMaskNone.Size = new System.Drawing.Size(51, 17);
			this.radioMaskNone.TabIndex = 0;
			this.radioMaskNone.TabStop = true;
			this.radioMaskNone.Text = "None";
			this.radioMaskNone.UseVisualStyleBackColor = true;
			this.radioMaskNone.CheckedChanged += new System.EventHandler(this.radioMask_CheckedChanged);
			// 
			// openFileDialogMask
			// 
			this.openFileDialogMask.Filter = "24 or 32 bit BMP files (*.bmp)|*.bmp";
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(13, 566);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 105;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// colorBorders
			// 
			this.colorBorders.Color = System.Drawing.Color.White;
			// 
			// openFileMask
			// 
			this.openFileMask.Filter = "Image Files (*.bmp, *.jpg)|*.bmp;*.jpg";
			// 
			// checkBoxFlipVert
			// 
			this.checkBoxFlipVert.AutoSize = true;
			this.checkBoxFlipVert.Location = new System.Drawing.Point(23, 206);
			this.checkBoxFlipVert.Name = "checkBoxFlipVert";
			this.checkBoxFlipVert.Size = new System.Drawing.Size(87, 17);
			this.checkBoxFlipVert.TabIndex = 106;
			this.checkBoxFlipVert.Text = "Flip Vertically";
			this.checkBoxFlipVert.UseVisualStyleBackColor = true;
			this.checkBoxFlipVert.CheckedChanged += new System.EventHandler(this.checkBoxFlipVert_CheckedChanged);
			// 
			// checkBoxFlipHorz
			// 
			this.checkBoxFlipHorz.AutoSize = true;
			this.checkBoxFlipHorz.Location = new System.Drawing.Point(116, 206);
			this.checkBoxFlipHorz.Name = "checkBoxFlipHorz";
			this.checkBoxFlipHorz.Size = new System.Drawing.Size(97, 17);
			this.checkBoxFlipHorz.TabIndex = 107;
			this.checkBoxFlipHorz.Text = "Flip Horizontaly";
			this.checkBoxFlipHorz.UseVisualStyleBackColor = true;
			this.checkBoxFlipHorz.CheckedChanged += new System.EventHandler(this.checkBoxFlipHorz_CheckedChanged);
			// 
			// FormMixRect
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(296, 601);
			this.Controls.Add(this.checkBoxFlipHorz);
			this.Controls.Add(this.checkBoxFlipVert);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBoxProjection);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.labelBorderColor);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.numericBorderWidth);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.numericAlpha);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.trackAlpha);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormMixRect";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Output Rectangle Props";
			this.Load += new System.EventHandler(this.FormMixRect_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMixRect_FormClosing);

			((System.ComponentModel.ISupportInitialize)(this.numericBorderWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericAlpha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDstH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDstW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDstY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericDstX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSrcH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSrcW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSrcY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericSrcX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackAlpha)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBoxProjection.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericVertOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVertOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericHorzOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarHorzOffset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericVertAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVertAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericHorzAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarHorzAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericViewAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarViewAngle)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// Never assigned in this class, so Dispose only reaches the base call.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Touches no mixer state; the controls hold designer defaults until Init runs.
		/// </summary>
		public FormMixRect()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Converts the mixer's left/top/right/bottom edges into X/Y/width/height. For example,
		/// left 100 and right 740 gives W 640. Each assignment that changes a control raises its
		/// handler, so UpdateRect also runs while loading. Once an assignment throws, the rest are
		/// skipped, but the mask is still read.
		/// </summary>
		public void Init()
		{
			try
			{
				MGVIDEOMIXERLib.VM_MIXING_RECT rect;
				m_pMLVideoMixer.GetInputRect(m_nStreamNumber, m_nRectNumber,
					out rect);

				numericSrcX.Value = rect.rcSource.left;
				numericSrcY.Value = rect.rcSource.top;
				numericSrcW.Value = rect.rcSource.right - rect.rcSource.left;
				numericSrcH.Value = rect.rcSource.bottom - rect.rcSource.top;
				numericDstX.Value = rect.rcTarget.left;
				numericDstY.Value = rect.rcTarget.top;
				numericDstW.Value = rect.rcTarget.right - rect.rcTarget.left;
				numericDstH.Value = rect.rcTarget.bottom - rect.rcTarget.top;
				// The mixer keeps alpha as 0..1 and both controls use 0..100. The track bar takes
				// whole steps, so 0.756 puts it at 75; the numeric keeps 75.6.
				trackAlpha.Value = (int)(rect.dblAlpha*100);
				numericAlpha.Value = (decimal)(rect.dblAlpha * 100);
				numericBorderWidth.Value = rect.nBorderWidth;
				colorBorders.Color = Form1.RGB2Color(rect.nBorderColor);
				labelBorderColor.BackColor = colorBorders.Color;
				// The track bars take whole degrees; the numerics keep the fractions.
				numericViewAngle.Value = (decimal)rect.dblViewAngle;
				numericHorzAngle.Value = (decimal)rect.dblHorzAngle;
				numericVertAngle.Value = (decimal)rect.dblVertAngle;
				numericHorzOffset.Value = (decimal)rect.dblHorzOffset;
				numericVertOffset.Value = (decimal)rect.dblVertOffset;
				trackBarViewAngle.Value = (int)rect.dblViewAngle;
				trackBarHorzAngle.Value = (int)rect.dblHorzAngle;
				trackBarVertAngle.Value = (int)rect.dblVertAngle;
				checkBoxFlipVert.Checked = (rect.eProcess & MGVIDEOMIXERLib.eVM_Process.eVM_PR_VERT_FLIP) != 0;
				checkBoxFlipHorz.Checked = (rect.eProcess & MGVIDEOMIXERLib.eVM_Process.eVM_PR_HORZ_FLIP) != 0;

				// Crop is tested first, so if both aspect flags are set the Crop radio wins.
				if((rect.eProcess & MGVIDEOMIXERLib.eVM_Process.eVM_PR_MAINTAIN_CROP_AR) != 0)
					radioButtonARCrop.Checked = true;
				else if((rect.eProcess & MGVIDEOMIXERLib.eVM_Process.eVM_PR_MAINTAIN_LETTERBOX_AR) != 0)
					radioButtonARLetter.Checked = true;
				else
					radioButtonARNone.Checked = true;
			}
			catch(Exception)
			{
			}
			// Runs even when GetInputRect or a control assignment failed above.
			UpdateMask(false);
		}

		/// <summary>
		/// Starts from a new struct, so eProcess holds only the flags added below. For example, X
		/// 100 with W 640 gives right 740, and alpha 75.6 becomes 0.756.
		/// </summary>
		private void UpdateRect()
		{
			MGVIDEOMIXERLib.VM_MIXING_RECT rect = new MGVIDEOMIXERLib.VM_MIXING_RECT();
			rect.rcSource.left = (int)numericSrcX.Value;
			rect.rcSource.top = (int)numericSrcY.Value;
			rect.rcSource.right = (int)numericSrcW.Value + rect.rcSource.left;
			rect.rcSource.bottom = (int)numericSrcH.Value + rect.rcSource.top;
			rect.rcTarget.left = (int)numericDstX.Value;
			rect.rcTarget.top = (int)numericDstY.Value;
			rect.rcTarget.right = (int)numericDstW.Value + rect.rcTarget.left;
			rect.rcTarget.bottom = (int)numericDstH.Value + rect.rcTarget.top;
			rect.nBorderWidth = (int)numericBorderWidth.Value;
			rect.nBorderColor = Form1.Color2RGB(colorBorders.Color);
			rect.dblAlpha = (double)numericAlpha.Value/100.0;
			rect.dblViewAngle = (double)numericViewAngle.Value;
			rect.dblHorzAngle = (double)numericHorzAngle.Value;
			rect.dblVertAngle = (double)numericVertAngle.Value;
			rect.dblHorzOffset = (double)numericHorzOffset.Value;
			rect.dblVertOffset = (double)numericVertOffset.Value;
			if (checkBoxFlipVert.Checked)
				rect.eProcess |= MGVIDEOMIXERLib.eVM_Process.eVM_PR_VERT_FLIP;
			if (checkBoxFlipHorz.Checked)
				rect.eProcess |= MGVIDEOMIXERLib.eVM_Process.eVM_PR_HORZ_FLIP;
			// The None radio adds no aspect flag, so it is the case where neither bit is set.
			if (radioButtonARCrop.Checked)
				rect.eProcess |= MGVIDEOMIXERLib.eVM_Process.eVM_PR_MAINTAIN_CROP_AR;
			if (radioButtonARLetter.Checked)
				rect.eProcess |= MGVIDEOMIXERLib.eVM_Process.eVM_PR_MAINTAIN_LETTERBOX_AR;
			try
			{
				m_pMLVideoMixer.SetInputRect(m_nStreamNumber, ref m_nRectNumber, ref rect);
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Hides instead of closing, so the form and its fields can be shown again.
		/// </summary>
		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			Hide();
			if(m_pForm1 != null)
				m_pForm1.BringToFront();
		}

		/// <summary>
		/// Only a close by the user is turned into a hide. Closes for other reasons, such as
		/// application exit, go ahead.
		/// </summary>
		private void FormMixRect_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if(e.CloseReason == CloseReason.UserClosing)
			{
				Hide();
				e.Cancel = true;
				if(m_pForm1 != null)
					m_pForm1.BringToFront();
			}
		}

		private void numericPostion_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateRect();
		}

		private void numericBorderWidth_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateRect();
		}

		/// <summary>
		/// A changed numeric raises numericAlpha_ValueChanged, which also pushes the rect. A drag
		/// that changes the value therefore sends it twice.
		/// </summary>
		private void trackAlpha_Scroll(object sender, System.EventArgs e)
		{
			try
			{
				numericAlpha.Value = trackAlpha.Value;
			}
			catch(Exception)
			{
			}
			UpdateRect();
		}

		/// <summary>
		/// The cast drops the fraction, so 75.6 puts the track bar at 75. A value the bar cannot
		/// take is ignored by the catch.
		/// </summary>
		private void numericAlpha_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				trackAlpha.Value = (int)numericAlpha.Value;
			}
			catch(Exception)
			{
			}
			UpdateRect();
		}

		/// <summary>
		/// The dialog opens on the current label color. With border width 0 the new color is only
		/// stored, and it is sent with the next UpdateRect.
		/// </summary>
		private void labelBorderColor_Click(object sender, System.EventArgs e)
		{
			colorBorders.Color = labelBorderColor.BackColor;
			if(colorBorders.ShowDialog(this) == DialogResult.OK)
			{
				labelBorderColor.BackColor = colorBorders.Color;
				if(numericBorderWidth.Value > 0)
				{
					UpdateRect();
				}
			}
		}

		private void trackBarAngle_Scroll(object sender, System.EventArgs e)
		{
			try
			{
				// Only the dragged slider's numeric is set, so the others keep their fractions. The
				// assignment raises numericAngle_ValueChanged, which writes the track bars back and
				// calls UpdateRect, so one drag pushes the rect twice.
				if(sender == trackBarViewAngle)
					numericViewAngle.Value = trackBarViewAngle.Value;
				if(sender == trackBarHorzAngle)
					numericHorzAngle.Value = trackBarHorzAngle.Value;
				if(sender == trackBarVertAngle)
					numericVertAngle.Value = trackBarVertAngle.Value;
				// The offset track bars count hundredths, so -250 becomes -2.50.
				if(sender == trackBarHorzOffset)
					numericHorzOffset.Value = (decimal)trackBarHorzOffset.Value / 100;
				if(sender == trackBarVertOffset)
					numericVertOffset.Value = (decimal)trackBarVertOffset.Value / 100;
			}
			catch(Exception)
			{
			}
			UpdateRect();
		}

		/// <summary>
		/// Any numeric change rewrites all five track bars, for example offset 1.23 to 123. If one
		/// bar rejects its value, the bars after it keep their old positions.
		/// </summary>
		private void numericAngle_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				trackBarViewAngle.Value = (int)numericViewAngle.Value;
				trackBarHorzAngle.Value = (int)numericHorzAngle.Value;
				trackBarVertAngle.Value = (int)numericVertAngle.Value;
				trackBarHorzOffset.Value = (int)(numericHorzOffset.Value * 100);
				trackBarVertOffset.Value = (int)(numericVertOffset.Value * 100);
			}
			catch(Exception)
			{
			}
			UpdateRect();
		}

		/// <summary>
		/// When sending, the mask name is "RECT", "CIRCLE" or "ROUNDED RECT", the chosen file path,
		/// or empty for None. When reading, the mixer's name selects the matching radio, and that
		/// radio's event sends the same name back.
		/// </summary>
		private void UpdateMask(bool _bSet)
		{
			if(_bSet)
			{
				string mask;
				mask = radioMaskRect.Checked?"RECT":radioMaskCircle.Checked?"CIRCLE":
					radioMaskRoundRect.Checked?"ROUNDED RECT":radioMaskCustom.Checked?openFileMask.FileName:
					"";
				// Custom with no file asks for one. If the dialog is cancelled, the radios are
				// reset to whatever the mixer currently reports.
				if(radioMaskCustom.Checked && openFileMask.FileName == "")
				{
					if(openFileMask.ShowDialog(this) != DialogResult.OK)
					{
						UpdateMask(false);
						return;
					}
					mask = openFileMask.FileName;
					textBoxMask.Text = mask;
				}
				try
				{
					m_pMLVideoMixer.SetRectMask(m_nStreamNumber, m_nRectNumber, mask);
				}
				catch(Exception)
				{
					// Built-in shapes fail silently; only a custom file gets a message, and then
					// the radios resync from the mixer.
					if(radioMaskCustom.Checked)
					{
						MessageBox.Show(
							"Error load '"+openFileMask.FileName+"' image file.\nCheck file format.\n\n\nNote: Only 32 or 24 bit BMP images or JPEG images supported.",
							"AlnoDex Video Mixer");
					}
					UpdateMask(false);
				}
			}
			else
			{
				// If GetRectMask fails, the mask stays empty and the None radio is selected.
				string mask = "";
				try
				{
					m_pMLVideoMixer.GetRectMask(m_nStreamNumber, m_nRectNumber, out mask);
				}
				catch(Exception)
				{
				}
				if(mask == "RECT")
				{
					radioMaskRect.Checked = true;
				}
				else if(mask == "CIRCLE")
				{
					radioMaskCircle.Checked = true;
				}
				else if(mask == "ROUNDED RECT")
				{
					radioMaskRoundRect.Checked = true;
				}
				else if(mask != null && mask != "")
				{
					// The file name is stored first, as checking the radio sends it to the mixer.
					textBoxMask.Text = mask;
					openFileMask.FileName = mask;
					radioMaskCustom.Checked = true;
				}
				else
				{
					radioMaskNone.Checked = true;
				}
			}
		}

		/// <summary>
		/// CheckedChanged fires for the radio losing its check as well as the one gaining it, so
		/// one switch can send the mask twice.
		/// </summary>
		private void radioMask_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateMask(true);
		}

		/// <summary>
		/// The chosen file is sent through UpdateMask. Unless Custom is checked, what gets sent is
		/// the checked radio's mask, and the file is used once Custom is chosen.
		/// </summary>
		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			if(openFileMask.ShowDialog(this) == DialogResult.OK)
			{
				textBoxMask.Text = openFileMask.FileName;
				UpdateMask(true);
			}
		}

		/// <summary>
		/// In OpenGL mode the view angle and offset controls are reused for other settings and
		/// given other ranges. The offset track bars stay in hundredths of their numerics.
		/// </summary>
		private void UpdateControlsForOGL()
		{
			groupBoxProjection.Text = "3D Projection (OpenGL version)";
			trackBarViewAngle.Minimum = -5;
			trackBarViewAngle.Maximum = 15;
			numericViewAngle.Minimum = -5;
			numericViewAngle.Maximum = 15;
			labelVA.Text = "Distance (Z-Offset)";

			trackBarHorzOffset.Minimum = 0;
			trackBarHorzOffset.Maximum = 200;
			// Raising a numeric's minimum pulls a lower current value up to it. That raises
			// ValueChanged, which pushes the rect.
			numericHorzOffset.Minimum = 0;
			numericHorzOffset.Maximum = 2;
			labelHO.Text = "Block thickness";

			trackBarVertOffset.Minimum = -18000;
			trackBarVertOffset.Maximum = 18000;
			numericVertOffset.Minimum = -180;
			numericVertOffset.Maximum = 180;
			labelVO.Text = "Block thickness";
		}

		/// <summary>
		/// Only the exact string "true" switches ranges. Any other value, or a failed cast or call,
		/// keeps the default layout.
		/// </summary>
		private void FormMixRect_Load(object sender, System.EventArgs e)
		{
			try
			{
				MGVIDEOMIXERLib.IMGObject_I pOb = (MGVIDEOMIXERLib.IMGObject_I) m_pMLVideoMixer;
				string strValue = "";
				pOb.GetInternalProps("open-gl", out strValue);
				if(strValue == "true")
				{
					UpdateControlsForOGL();
				}
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// The flip and aspect handlers each send the whole rect, not just the one flag they
		/// change.
		/// </summary>
		private void checkBoxFlipVert_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateRect();
		}

		private void checkBoxFlipHorz_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateRect();
		}

		/// <summary>
		/// Switching the aspect choice fires this handler for both radios, so the rect is sent
		/// twice.
		/// </summary>
		private void radioButtonARNone_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateRect();
		}

		private void radioButtonARLetter_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateRect();
		}

		private void radioButtonARCrop_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateRect();
		}
	}
}
