namespace TimerSetup
{
    partial class frmPopup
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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpFinish = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.cboOutput = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.picMonday = new System.Windows.Forms.PictureBox();
            this.picTuesday = new System.Windows.Forms.PictureBox();
            this.picWednesday = new System.Windows.Forms.PictureBox();
            this.picThursday = new System.Windows.Forms.PictureBox();
            this.picFriday = new System.Windows.Forms.PictureBox();
            this.picSaturday = new System.Windows.Forms.PictureBox();
            this.picSunday = new System.Windows.Forms.PictureBox();
            this.picWeekdays = new System.Windows.Forms.PictureBox();
            this.txtWednesday = new System.Windows.Forms.TextBox();
            this.txtTuesday = new System.Windows.Forms.TextBox();
            this.txtMonday = new System.Windows.Forms.TextBox();
            this.txtThursday = new System.Windows.Forms.TextBox();
            this.txtFriday = new System.Windows.Forms.TextBox();
            this.txtSaturday = new System.Windows.Forms.TextBox();
            this.txtSunday = new System.Windows.Forms.TextBox();
            this.txtWeekdays = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picMonday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTuesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWednesday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThursday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFriday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSaturday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSunday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWeekdays)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(93, 203);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(217, 203);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "HH:mm:ss";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(94, 43);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.ShowUpDown = true;
            this.dtpStart.Size = new System.Drawing.Size(74, 20);
            this.dtpStart.TabIndex = 1;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(94, 17);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(231, 20);
            this.txtDescription.TabIndex = 0;
            this.txtDescription.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDescription_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Description";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Start";
            // 
            // dtpFinish
            // 
            this.dtpFinish.CustomFormat = "HH:mm:ss";
            this.dtpFinish.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFinish.Location = new System.Drawing.Point(94, 70);
            this.dtpFinish.Name = "dtpFinish";
            this.dtpFinish.ShowUpDown = true;
            this.dtpFinish.Size = new System.Drawing.Size(74, 20);
            this.dtpFinish.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Finish";
            // 
            // btnClear
            // 
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.Location = new System.Drawing.Point(494, 203);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 14;
            this.btnClear.Text = "C&lear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // cboOutput
            // 
            this.cboOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutput.FormattingEnabled = true;
            this.cboOutput.Location = new System.Drawing.Point(94, 97);
            this.cboOutput.Name = "cboOutput";
            this.cboOutput.Size = new System.Drawing.Size(121, 21);
            this.cboOutput.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Output";
            // 
            // picMonday
            // 
            this.picMonday.Location = new System.Drawing.Point(19, 150);
            this.picMonday.Name = "picMonday";
            this.picMonday.Size = new System.Drawing.Size(32, 32);
            this.picMonday.TabIndex = 5;
            this.picMonday.TabStop = false;
            this.picMonday.Click += new System.EventHandler(this.clicked);
            // 
            // picTuesday
            // 
            this.picTuesday.Location = new System.Drawing.Point(83, 150);
            this.picTuesday.Name = "picTuesday";
            this.picTuesday.Size = new System.Drawing.Size(32, 32);
            this.picTuesday.TabIndex = 5;
            this.picTuesday.TabStop = false;
            this.picTuesday.Click += new System.EventHandler(this.clicked);
            // 
            // picWednesday
            // 
            this.picWednesday.Location = new System.Drawing.Point(147, 150);
            this.picWednesday.Name = "picWednesday";
            this.picWednesday.Size = new System.Drawing.Size(32, 32);
            this.picWednesday.TabIndex = 5;
            this.picWednesday.TabStop = false;
            this.picWednesday.Click += new System.EventHandler(this.clicked);
            // 
            // picThursday
            // 
            this.picThursday.Location = new System.Drawing.Point(211, 150);
            this.picThursday.Name = "picThursday";
            this.picThursday.Size = new System.Drawing.Size(32, 32);
            this.picThursday.TabIndex = 5;
            this.picThursday.TabStop = false;
            this.picThursday.Click += new System.EventHandler(this.clicked);
            // 
            // picFriday
            // 
            this.picFriday.Location = new System.Drawing.Point(275, 150);
            this.picFriday.Name = "picFriday";
            this.picFriday.Size = new System.Drawing.Size(32, 32);
            this.picFriday.TabIndex = 5;
            this.picFriday.TabStop = false;
            this.picFriday.Click += new System.EventHandler(this.clicked);
            // 
            // picSaturday
            // 
            this.picSaturday.Location = new System.Drawing.Point(339, 150);
            this.picSaturday.Name = "picSaturday";
            this.picSaturday.Size = new System.Drawing.Size(32, 32);
            this.picSaturday.TabIndex = 5;
            this.picSaturday.TabStop = false;
            this.picSaturday.Click += new System.EventHandler(this.clicked);
            // 
            // picSunday
            // 
            this.picSunday.Location = new System.Drawing.Point(403, 150);
            this.picSunday.Name = "picSunday";
            this.picSunday.Size = new System.Drawing.Size(32, 32);
            this.picSunday.TabIndex = 5;
            this.picSunday.TabStop = false;
            this.picSunday.Click += new System.EventHandler(this.clicked);
            // 
            // picWeekdays
            // 
            this.picWeekdays.Location = new System.Drawing.Point(467, 150);
            this.picWeekdays.Name = "picWeekdays";
            this.picWeekdays.Size = new System.Drawing.Size(32, 32);
            this.picWeekdays.TabIndex = 5;
            this.picWeekdays.TabStop = false;
            this.picWeekdays.Click += new System.EventHandler(this.clickedWeekdays);
            // 
            // txtWednesday
            // 
            this.txtWednesday.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWednesday.Location = new System.Drawing.Point(132, 134);
            this.txtWednesday.Name = "txtWednesday";
            this.txtWednesday.ReadOnly = true;
            this.txtWednesday.Size = new System.Drawing.Size(63, 13);
            this.txtWednesday.TabIndex = 6;
            this.txtWednesday.Text = "Wednesday";
            this.txtWednesday.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWednesday.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // txtTuesday
            // 
            this.txtTuesday.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTuesday.Location = new System.Drawing.Point(68, 134);
            this.txtTuesday.Name = "txtTuesday";
            this.txtTuesday.ReadOnly = true;
            this.txtTuesday.Size = new System.Drawing.Size(63, 13);
            this.txtTuesday.TabIndex = 5;
            this.txtTuesday.Text = "Tuesday";
            this.txtTuesday.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTuesday.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // txtMonday
            // 
            this.txtMonday.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMonday.Location = new System.Drawing.Point(4, 134);
            this.txtMonday.Name = "txtMonday";
            this.txtMonday.ReadOnly = true;
            this.txtMonday.Size = new System.Drawing.Size(63, 13);
            this.txtMonday.TabIndex = 4;
            this.txtMonday.Text = "Monday";
            this.txtMonday.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMonday.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // txtThursday
            // 
            this.txtThursday.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtThursday.Location = new System.Drawing.Point(198, 134);
            this.txtThursday.Name = "txtThursday";
            this.txtThursday.ReadOnly = true;
            this.txtThursday.Size = new System.Drawing.Size(63, 13);
            this.txtThursday.TabIndex = 7;
            this.txtThursday.Text = "Thursday";
            this.txtThursday.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtThursday.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // txtFriday
            // 
            this.txtFriday.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFriday.Location = new System.Drawing.Point(260, 134);
            this.txtFriday.Name = "txtFriday";
            this.txtFriday.ReadOnly = true;
            this.txtFriday.Size = new System.Drawing.Size(63, 13);
            this.txtFriday.TabIndex = 8;
            this.txtFriday.Text = "Friday";
            this.txtFriday.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFriday.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // txtSaturday
            // 
            this.txtSaturday.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSaturday.Location = new System.Drawing.Point(325, 134);
            this.txtSaturday.Name = "txtSaturday";
            this.txtSaturday.ReadOnly = true;
            this.txtSaturday.Size = new System.Drawing.Size(63, 13);
            this.txtSaturday.TabIndex = 9;
            this.txtSaturday.Text = "Saturday";
            this.txtSaturday.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSaturday.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // txtSunday
            // 
            this.txtSunday.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSunday.Location = new System.Drawing.Point(389, 134);
            this.txtSunday.Name = "txtSunday";
            this.txtSunday.ReadOnly = true;
            this.txtSunday.Size = new System.Drawing.Size(63, 13);
            this.txtSunday.TabIndex = 10;
            this.txtSunday.Text = "Sunday";
            this.txtSunday.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSunday.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // txtWeekdays
            // 
            this.txtWeekdays.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWeekdays.Location = new System.Drawing.Point(453, 134);
            this.txtWeekdays.Name = "txtWeekdays";
            this.txtWeekdays.ReadOnly = true;
            this.txtWeekdays.Size = new System.Drawing.Size(63, 13);
            this.txtWeekdays.TabIndex = 11;
            this.txtWeekdays.Text = "Weekdays";
            this.txtWeekdays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWeekdays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_KeyPress);
            // 
            // frmPopup
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(605, 238);
            this.ControlBox = false;
            this.Controls.Add(this.txtWeekdays);
            this.Controls.Add(this.txtSunday);
            this.Controls.Add(this.txtSaturday);
            this.Controls.Add(this.txtFriday);
            this.Controls.Add(this.txtThursday);
            this.Controls.Add(this.txtMonday);
            this.Controls.Add(this.txtTuesday);
            this.Controls.Add(this.txtWednesday);
            this.Controls.Add(this.picMonday);
            this.Controls.Add(this.picWeekdays);
            this.Controls.Add(this.picSunday);
            this.Controls.Add(this.picSaturday);
            this.Controls.Add(this.picFriday);
            this.Controls.Add(this.picThursday);
            this.Controls.Add(this.picWednesday);
            this.Controls.Add(this.picTuesday);
            this.Controls.Add(this.cboOutput);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpFinish);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "frmPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Event Details";
            this.Load += new System.EventHandler(this.frmPopup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picMonday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTuesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWednesday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThursday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFriday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSaturday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSunday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWeekdays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.ToolTip tooltip;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpFinish;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.ComboBox cboOutput;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox picMonday;
        private System.Windows.Forms.PictureBox picTuesday;
        private System.Windows.Forms.PictureBox picWednesday;
        private System.Windows.Forms.PictureBox picThursday;
        private System.Windows.Forms.PictureBox picFriday;
        private System.Windows.Forms.PictureBox picSaturday;
        private System.Windows.Forms.PictureBox picSunday;
        private System.Windows.Forms.PictureBox picWeekdays;
        private System.Windows.Forms.TextBox txtWednesday;
        private System.Windows.Forms.TextBox txtTuesday;
        private System.Windows.Forms.TextBox txtMonday;
        private System.Windows.Forms.TextBox txtThursday;
        private System.Windows.Forms.TextBox txtFriday;
        private System.Windows.Forms.TextBox txtSaturday;
        private System.Windows.Forms.TextBox txtSunday;
        private System.Windows.Forms.TextBox txtWeekdays;
    }
}
