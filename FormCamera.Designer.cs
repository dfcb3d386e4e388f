namespace MGVideoMixerApp
{
    partial class FormCamera
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panelCamera = new System.Windows.Forms.Panel();
            this.numericR = new System.Windows.Forms.NumericUpDown();
            this.trackBarR = new System.Windows.Forms.TrackBar();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericZ = new System.Windows.Forms.NumericUpDown();
            this.trackBarZ = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.numericH = new System.Windows.Forms.NumericUpDown();
            this.trackBarH = new System.Windows.Forms.TrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.numericV = new System.Windows.Forms.NumericUpDown();
            this.trackBarV = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.numericPZ = new System.Windows.Forms.NumericUpDown();
            this.trackBarPZ = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.numericPY = new System.Windows.Forms.NumericUpDown();
            this.trackBarPY = new System.Windows.Forms.TrackBar();
            this.label7 = new System.Windows.Forms.Label();
            this.numericPX = new System.Windows.Forms.NumericUpDown();
            this.trackBarPX = new System.Windows.Forms.TrackBar();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.panelCamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarV)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPX)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCamera
            // 
            this.panelCamera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            this.panelCamera.Controls.Add(this.numericR);
            this.panelCamera.Controls.Add(this.trackBarR);
            this.panelCamera.Controls.Add(this.label9);
            this.panelCamera.Controls.Add(this.label4);
            this.panelCamera.Controls.Add(this.numericZ);
            this.panelCamera.Controls.Add(this.trackBarZ);
            this.panelCamera.Controls.Add(this.label3);
            this.panelCamera.Controls.Add(this.numericH);
            this.panelCamera.Controls.Add(this.trackBarH);
            this.panelCamera.Controls.Add(this.label2);
            this.panelCamera.Controls.Add(this.numericV);
            this.panelCamera.Controls.Add(this.trackBarV);
            this.panelCamera.Controls.Add(this.label1);
            this.panelCamera.Location = new System.Drawing.Point(12, 12);
            this.panelCamera.Name = "panelCamera";
            this.panelCamera.Size = new System.Drawing.Size(363, 216);
            this.panelCamera.TabIndex = 90;
            // 
            // numericR
            // 
            this.numericR.DecimalPlaces = 1;
            this.numericR.Location = new System.Drawing.Point(289, 174);
            this.numericR.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericR.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericR.Name = "numericR";
            this.numericR.Size = new System.Drawing.Size(53, 20);
            this.numericR.TabIndex = 102;
            this.numericR.ValueChanged += new System.EventHandler(this.numericX_ValueChanged);
            // 
            // trackBarR
            // 
            this.trackBarR.AutoSize = false;
            this.trackBarR.LargeChange = 10;
            this.trackBarR.Location = new System.Drawing.Point(67, 163);
            this.trackBarR.Maximum = 180;
            this.trackBarR.Minimum = -180;
            this.trackBarR.Name = "trackBarR";
            this.trackBarR.Size = new System.Drawing.Size(212, 40);
            this.trackBarR.TabIndex = 101;
            this.trackBarR.TickFrequency = 10;
            this.trackBarR.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarR.Scroll += new System.EventHandler(this.trackBarX_Scroll);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 177);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 100;
            this.label9.Text = "Rotation";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 99;
            this.label4.Text = "Camera Move";
            // 
            // numericZ
            // 
            this.numericZ.DecimalPlaces = 2;
            this.numericZ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericZ.Location = new System.Drawing.Point(289, 128);
            this.numericZ.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericZ.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericZ.Name = "numericZ";
            this.numericZ.Size = new System.Drawing.Size(53, 20);
            this.numericZ.TabIndex = 98;
            this.numericZ.ValueChanged += new System.EventHandler(this.numericX_ValueChanged);
            // 
            // trackBarZ
            // 
            this.trackBarZ.AutoSize = false;
            this.trackBarZ.Location = new System.Drawing.Point(67, 117);
            this.trackBarZ.Maximum = 100;
            this.trackBarZ.Minimum = -100;
            this.trackBarZ.Name = "trackBarZ";
            this.trackBarZ.Size = new System.Drawing.Size(212, 40);
            this.trackBarZ.TabIndex = 97;
            this.trackBarZ.TickFrequency = 5;
            this.trackBarZ.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarZ.Scroll += new System.EventHandler(this.trackBarX_Scroll);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 96;
            this.label3.Text = "Near/Far";
            // 
            // numericH
            // 
            this.numericH.DecimalPlaces = 1;
            this.numericH.Location = new System.Drawing.Point(289, 36);
            this.numericH.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericH.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericH.Name = "numericH";
            this.numericH.Size = new System.Drawing.Size(53, 20);
            this.numericH.TabIndex = 95;
            this.numericH.ValueChanged += new System.EventHandler(this.numericX_ValueChanged);
            // 
            // trackBarH
            // 
            this.trackBarH.AutoSize = false;
            this.trackBarH.LargeChange = 10;
            this.trackBarH.Location = new System.Drawing.Point(67, 25);
            this.trackBarH.Maximum = 180;
            this.trackBarH.Minimum = -180;
            this.trackBarH.Name = "trackBarH";
            this.trackBarH.Size = new System.Drawing.Size(212, 40);
            this.trackBarH.TabIndex = 94;
            this.trackBarH.TickFrequency = 10;
            this.trackBarH.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarH.Scroll += new System.EventHandler(this.trackBarX_Scroll);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 93;
            this.label2.Text = "Left/Right";
            // 
            // numericV
            // 
            this.numericV.DecimalPlaces = 1;
            this.numericV.Location = new System.Drawing.Point(289, 82);
            this.numericV.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericV.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericV.Name = "numericV";
            this.numericV.Size = new System.Drawing.Size(53, 20);
            this.numericV.TabIndex = 92;
            this.numericV.ValueChanged += new System.EventHandler(this.numericX_ValueChanged);
            // 
            // trackBarV
            // 
            this.trackBarV.AutoSize = false;
            this.trackBarV.LargeChange = 10;
            this.trackBarV.Location = new System.Drawing.Point(67, 71);
            this.trackBarV.Maximum = 180;
            this.trackBarV.Minimum = -180;
            this.trackBarV.Name = "trackBarV";
            this.trackBarV.Size = new System.Drawing.Size(212, 40);
            this.trackBarV.TabIndex = 91;
            this.trackBarV.TickFrequency = 10;
            this.trackBarV.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarV.Scroll += new System.EventHandler(this.trackBarX_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Down/Up";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(232)))), ((int)(((byte)(254)))));
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.numericPZ);
            this.panel1.Controls.Add(this.trackBarPZ);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.numericPY);
            this.panel1.Controls.Add(this.trackBarPY);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.numericPX);
            this.panel1.Controls.Add(this.trackBarPX);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Location = new System.Drawing.Point(12, 234);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(363, 175);
            this.panel1.TabIndex = 100;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(138, 13);
            this.label5.TabIndex = 99;
            this.label5.Text = "Center Point ( look at point )";
            // 
            // numericPZ
            // 
            this.numericPZ.DecimalPlaces = 2;
            this.numericPZ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericPZ.Location = new System.Drawing.Point(289, 128);
            this.numericPZ.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericPZ.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericPZ.Name = "numericPZ";
            this.numericPZ.Size = new System.Drawing.Size(53, 20);
            this.numericPZ.TabIndex = 98;
            this.numericPZ.ValueChanged += new System.EventHandler(this.numericX_ValueChanged);
            // 
            // trackBarPZ
            // 
            this.trackBarPZ.AutoSize = false;
            this.trackBarPZ.Location = new System.Drawing.Point(67, 117);
            this.trackBarPZ.Maximum = 100;
            this.trackBarPZ.Minimum = -100;
            this.trackBarPZ.Name = "trackBarPZ";
            this.trackBarPZ.Size = new System.Drawing.Size(212, 40);
            this.trackBarPZ.TabIndex = 97;
            this.trackBarPZ.TickFrequency = 10;
            this.trackBarPZ.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarPZ.Scroll += new System.EventHandler(this.trackBarX_Scroll);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 131);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 13);
            this.label6.TabIndex = 96;
            this.label6.Text = "Z";
            // 
            // numericPY
            // 
            this.numericPY.DecimalPlaces = 2;
            this.numericPY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericPY.Location = new System.Drawing.Point(289, 82);
            this.numericPY.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericPY.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericPY.Name = "numericPY";
            this.numericPY.Size = new System.Drawing.Size(53, 20);
            this.numericPY.TabIndex = 95;
            this.numericPY.ValueChanged += new System.EventHandler(this.numericX_ValueChanged);
            // 
            // trackBarPY
            // 
            this.trackBarPY.AutoSize = false;
            this.trackBarPY.Location = new System.Drawing.Point(67, 71);
            this.trackBarPY.Maximum = 100;
            this.trackBarPY.Minimum = -100;
            this.trackBarPY.Name = "trackBarPY";
            this.trackBarPY.Size = new System.Drawing.Size(212, 40);
            this.trackBarPY.TabIndex = 94;
            this.trackBarPY.TickFrequency = 10;
            this.trackBarPY.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarPY.Scroll += new System.EventHandler(this.trackBarX_Scroll);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 13);
            this.label7.TabIndex = 93;
            this.label7.Text = "Y";
            // 
            // numericPX
            // 
            this.numericPX.DecimalPlaces = 2;
            this.numericPX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericPX.Location = new System.Drawing.Point(289, 36);
            this.numericPX.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericPX.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericPX.Name = "numericPX";
            this.numericPX.Size = new System.Drawing.Size(53, 20);
            this.numericPX.TabIndex = 92;
            this.numericPX.ValueChanged += new System.EventHandler(this.numericX_ValueChanged);
            // 
            // trackBarPX
            // 
            this.trackBarPX.AutoSize = false;
            this.trackBarPX.Location = new System.Drawing.Point(67, 25);
            this.trackBarPX.Maximum = 100;
            this.trackBarPX.Minimum = -100;
            this.trackBarPX.Name = "trackBarPX";
            this.trackBarPX.Size = new System.Drawing.Size(212, 40);
            this.trackBarPX.TabIndex = 91;
            this.trackBarPX.TickFrequency = 10;
            this.trackBarPX.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarPX.Scroll += new System.EventHandler(this.trackBarX_Scroll);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "X";
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(12, 415);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 101;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormCamera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(387, 450);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelCamera);
            this.Name = "FormCamera";
            this.Text = "Camera";
            this.panelCamera.ResumeLayout(false);
            this.panelCamera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarV)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericPX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPX)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelCamera;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericV;
        private System.Windows.Forms.TrackBar trackBarV;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericZ;
        private System.Windows.Forms.TrackBar trackBarZ;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericH;
        private System.Windows.Forms.TrackBar trackBarH;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericPZ;
        private System.Windows.Forms.TrackBar trackBarPZ;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericPY;
        private System.Windows.Forms.TrackBar trackBarPY;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericPX;
        private System.Windows.Forms.TrackBar trackBarPX;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.NumericUpDown numericR;
        private System.Windows.Forms.TrackBar trackBarR;
        private System.Windows.Forms.Label label9;
    }
}
