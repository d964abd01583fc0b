namespace WHDownloader
{
    partial class WindowList
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.dragDropImageGroupBox = new System.Windows.Forms.GroupBox();
            this.opacityUpDown = new System.Windows.Forms.NumericUpDown();
            this.opacityLabel = new System.Windows.Forms.Label();
            this.lineWidthUpDown = new System.Windows.Forms.NumericUpDown();
            this.lineWidthLabel = new System.Windows.Forms.Label();
            this.colorTextBox = new System.Windows.Forms.TextBox();
            this.backColorCheckBox = new System.Windows.Forms.CheckBox();
            this.colorLabel = new System.Windows.Forms.Label();
            this.otherBackColorTextBox = new System.Windows.Forms.TextBox();
            this.backColorLabel = new System.Windows.Forms.Label();
            this.otherColorTextBox = new System.Windows.Forms.TextBox();
            this.backColorTextBox = new System.Windows.Forms.TextBox();
            this.otherColorLabel = new System.Windows.Forms.Label();
            this.transparencyLabel = new System.Windows.Forms.Label();
            this.colorCheckBox = new System.Windows.Forms.CheckBox();
            this.otherImageGroupBox = new System.Windows.Forms.GroupBox();
            this.dragDropImageGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opacityUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineWidthUpDown)).BeginInit();
            this.otherImageGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // dragDropImageGroupBox
            // 
            this.dragDropImageGroupBox.BackColor = System.Drawing.Color.White;
            this.dragDropImageGroupBox.Controls.Add(this.colorTextBox);
            this.dragDropImageGroupBox.Controls.Add(this.backColorCheckBox);
            this.dragDropImageGroupBox.Controls.Add(this.colorLabel);
            this.dragDropImageGroupBox.Controls.Add(this.otherBackColorTextBox);
            this.dragDropImageGroupBox.Controls.Add(this.backColorLabel);
            this.dragDropImageGroupBox.Controls.Add(this.otherColorTextBox);
            this.dragDropImageGroupBox.Controls.Add(this.backColorTextBox);
            this.dragDropImageGroupBox.Controls.Add(this.otherColorLabel);
            this.dragDropImageGroupBox.Controls.Add(this.transparencyLabel);
            this.dragDropImageGroupBox.Controls.Add(this.colorCheckBox);
            this.dragDropImageGroupBox.Location = new System.Drawing.Point(12, 12);
            this.dragDropImageGroupBox.Name = "dragDropImageGroupBox";
            this.dragDropImageGroupBox.Size = new System.Drawing.Size(516, 59);
            this.dragDropImageGroupBox.TabIndex = 0;
            this.dragDropImageGroupBox.TabStop = false;
            this.dragDropImageGroupBox.Text = "ドラッグ&ドロップイメージ";
            // 
            // opacityUpDown
            // 
            this.opacityUpDown.Location = new System.Drawing.Point(434, 13);
            this.opacityUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.opacityUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.opacityUpDown.Name = "opacityUpDown";
            this.opacityUpDown.Size = new System.Drawing.Size(50, 19);
            this.opacityUpDown.TabIndex = 3;
            this.opacityUpDown.Value = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.opacityUpDown.ValueChanged += new System.EventHandler(this.opacityUpDown_ValueChanged);
            this.opacityUpDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opacityUpDown_MouseDown);
            // 
            // opacityLabel
            // 
            this.opacityLabel.AutoSize = true;
            this.opacityLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.opacityLabel.ForeColor = System.Drawing.Color.Black;
            this.opacityLabel.Location = new System.Drawing.Point(372, 17);
            this.opacityLabel.Name = "opacityLabel";
            this.opacityLabel.Size = new System.Drawing.Size(58, 12);
            this.opacityLabel.TabIndex = 0;
            this.opacityLabel.Text = "透過度(&R):";
            // 
            // lineWidthUpDown
            // 
            this.lineWidthUpDown.Location = new System.Drawing.Point(100, 13);
            this.lineWidthUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lineWidthUpDown.Name = "lineWidthUpDown";
            this.lineWidthUpDown.Size = new System.Drawing.Size(50, 19);
            this.lineWidthUpDown.TabIndex = 1;
            this.lineWidthUpDown.ValueChanged += new System.EventHandler(this.lineWidthUpDown_ValueChanged);
            // 
            // lineWidthLabel
            // 
            this.lineWidthLabel.AutoSize = true;
            this.lineWidthLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lineWidthLabel.ForeColor = System.Drawing.Color.Black;
            this.lineWidthLabel.Location = new System.Drawing.Point(6, 17);
            this.lineWidthLabel.Name = "lineWidthLabel";
            this.lineWidthLabel.Size = new System.Drawing.Size(90, 12);
            this.lineWidthLabel.TabIndex = 0;
            this.lineWidthLabel.Text = "ラインの太さ(&W):";
            // 
            // colorTextBox
            // 
            this.colorTextBox.Enabled = false;
            this.colorTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colorTextBox.Location = new System.Drawing.Point(55, 11);
            this.colorTextBox.Name = "colorTextBox";
            this.colorTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colorTextBox.Size = new System.Drawing.Size(455, 19);
            this.colorTextBox.TabIndex = 1;
            this.colorTextBox.TextChanged += new System.EventHandler(this.colorTextBox_TextChanged);
            // 
            // backColorCheckBox
            // 
            this.backColorCheckBox.AutoSize = true;
            this.backColorCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.backColorCheckBox.Location = new System.Drawing.Point(6, 13);
            this.backColorCheckBox.Name = "backColorCheckBox";
            this.backColorCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.backColorCheckBox.Size = new System.Drawing.Size(44, 16);
            this.backColorCheckBox.TabIndex = 3;
            this.backColorCheckBox.Text = "有効";
            this.backColorCheckBox.UseVisualStyleBackColor = true;
            this.backColorCheckBox.CheckedChanged += new System.EventHandler(this.backColorCheckBox_CheckedChanged);
            // 
            // colorLabel
            // 
            this.colorLabel.AutoSize = true;
            this.colorLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colorLabel.Location = new System.Drawing.Point(6, 14);
            this.colorLabel.Name = "colorLabel";
            this.colorLabel.Size = new System.Drawing.Size(38, 12);
            this.colorLabel.TabIndex = 0;
            this.colorLabel.Text = "色(&T):";
            // 
            // otherBackColorTextBox
            // 
            this.otherBackColorTextBox.Enabled = false;
            this.otherBackColorTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.otherBackColorTextBox.Location = new System.Drawing.Point(55, 11);
            this.otherBackColorTextBox.Name = "otherBackColorTextBox";
            this.otherBackColorTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.otherBackColorTextBox.Size = new System.Drawing.Size(324, 19);
            this.otherBackColorTextBox.TabIndex = 3;
            this.otherBackColorTextBox.TabStop = false;
            this.otherBackColorTextBox.TextChanged += new System.EventHandler(this.otherBackColorTextBox_TextChanged);
            // 
            // backColorLabel
            // 
            this.backColorLabel.AutoSize = true;
            this.backColorLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.backColorLabel.Location = new System.Drawing.Point(385, 14);
            this.backColorLabel.Name = "backColorLabel";
            this.backColorLabel.Size = new System.Drawing.Size(63, 12);
            this.backColorLabel.TabIndex = 0;
            this.backColorLabel.Text = "背景色(&E):";
            // 
            // otherColorTextBox
            // 
            this.otherColorTextBox.Enabled = false;
            this.otherColorTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.otherColorTextBox.Location = new System.Drawing.Point(55, 11);
            this.otherColorTextBox.Name = "otherColorTextBox";
            this.otherColorTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.otherColorTextBox.Size = new System.Drawing.Size(455, 19);
            this.otherColorTextBox.TabIndex = 2;
            this.otherColorTextBox.Text = "Black";
            this.otherColorTextBox.TextChanged += new System.EventHandler(this.otherColorTextBox_TextChanged);
            // 
            // backColorTextBox
            // 
            this.backColorTextBox.Enabled = false;
            this.backColorTextBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.backColorTextBox.Location = new System.Drawing.Point(444, 11);
            this.backColorTextBox.Name = "backColorTextBox";
            this.backColorTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.backColorTextBox.Size = new System.Drawing.Size(66, 19);
            this.backColorTextBox.TabIndex = 4;
            this.backColorTextBox.TextChanged += new System.EventHandler(this.backColorTextBox_TextChanged);
            // 
            // otherColorLabel
            // 
            this.otherColorLabel.AutoSize = true;
            this.otherColorLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.otherColorLabel.Location = new System.Drawing.Point(6, 14);
            this.otherColorLabel.Name = "otherColorLabel";
            this.otherColorLabel.Size = new System.Drawing.Size(38, 12);
            this.otherColorLabel.TabIndex = 0;
            this.otherColorLabel.Text = "色(&C):";
            // 
            // transparencyLabel
            // 
            this.transparencyLabel.AutoSize = true;
            this.transparencyLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.transparencyLabel.Location = new System.Drawing.Point(385, 14);
            this.transparencyLabel.Name = "transparencyLabel";
            this.transparencyLabel.Size = new System.Drawing.Size(58, 12);
            this.transparencyLabel.TabIndex = 0;
            this.transparencyLabel.Text = "透過度(&R):";
            // 
            // colorCheckBox
            // 
            this.colorCheckBox.AutoSize = true;
            this.colorCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.colorCheckBox.Location = new System.Drawing.Point(6, 13);
            this.colorCheckBox.Name = "colorCheckBox";
            this.colorCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colorCheckBox.Size = new System.Drawing.Size(44, 16);
            this.colorCheckBox.TabIndex = 1;
            this.colorCheckBox.Text = "有効";
            this.colorCheckBox.UseVisualStyleBackColor = true;
            this.colorCheckBox.CheckedChanged += new System.EventHandler(this.colorCheckBox_CheckedChanged);
            // 
            // otherImageGroupBox
            // 
            this.otherImageGroupBox.Controls.Add(this.opacityUpDown);
            this.otherImageGroupBox.Controls.Add(this.lineWidthLabel);
            this.otherImageGroupBox.Controls.Add(this.opacityLabel);
            this.otherImageGroupBox.Controls.Add(this.lineWidthUpDown);
            this.otherImageGroupBox.Location = new System.Drawing.Point(12, 218);
            this.otherImageGroupBox.Name = "otherImageGroupBox";
            this.otherImageGroupBox.Size = new System.Drawing.Size(516, 38);
            this.otherImageGroupBox.TabIndex = 1;
            this.otherImageGroupBox.TabStop = false;
            this.otherImageGroupBox.Text = "その他のイメージ";
            // 
            // WindowList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(538, 265);
            this.Controls.Add(this.otherImageGroupBox);
            this.Controls.Add(this.dragDropImageGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WindowList";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ドラッグ&ドロップウィンドウ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WindowList_FormClosing);
            this.Load += new System.EventHandler(this.WindowList_Load);
            this.dragDropImageGroupBox.ResumeLayout(false);
            this.dragDropImageGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opacityUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineWidthUpDown)).EndInit();
            this.otherImageGroupBox.ResumeLayout(false);
            this.otherImageGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
