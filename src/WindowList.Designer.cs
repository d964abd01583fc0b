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
            this.ip = new System.Windows.Forms.GroupBox();
            this.iz = new System.Windows.Forms.NumericUpDown();
            this.opacityLabel = new System.Windows.Forms.Label();
            this.iy = new System.Windows.Forms.NumericUpDown();
            this.lineWidthLabel = new System.Windows.Forms.Label();
            this.iq = new System.Windows.Forms.TextBox();
            this.ir = new System.Windows.Forms.CheckBox();
            this.colorLabel = new System.Windows.Forms.Label();
            this.uriPosition = new System.Windows.Forms.TextBox();
            this.backColorLabel = new System.Windows.Forms.Label();
            this.timerInstance = new System.Windows.Forms.TextBox();
            this.captionInstance = new System.Windows.Forms.TextBox();
            this.otherColorLabel = new System.Windows.Forms.Label();
            this.transparencyLabel = new System.Windows.Forms.Label();
            this.ix = new System.Windows.Forms.CheckBox();
            this.otherImageGroupBox = new System.Windows.Forms.GroupBox();
            this.ip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iy)).BeginInit();
            this.otherImageGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ip
            // 
            this.ip.BackColor = System.Drawing.Color.White;
            this.ip.Controls.Add(this.iq);
            this.ip.Controls.Add(this.ir);
            this.ip.Controls.Add(this.colorLabel);
            this.ip.Controls.Add(this.uriPosition);
            this.ip.Controls.Add(this.backColorLabel);
            this.ip.Controls.Add(this.timerInstance);
            this.ip.Controls.Add(this.captionInstance);
            this.ip.Controls.Add(this.otherColorLabel);
            this.ip.Controls.Add(this.transparencyLabel);
            this.ip.Controls.Add(this.ix);
            this.ip.Location = new System.Drawing.Point(12, 12);
            this.ip.Name = "ip";
            this.ip.Size = new System.Drawing.Size(516, 59);
            this.ip.TabIndex = 0;
            this.ip.TabStop = false;
            this.ip.Text = "ドラッグ&ドロップイメージ";
            // 
            // iz
            // 
            this.iz.Location = new System.Drawing.Point(434, 13);
            this.iz.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.iz.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.iz.Name = "iz";
            this.iz.Size = new System.Drawing.Size(50, 19);
            this.iz.TabIndex = 3;
            this.iz.Value = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.iz.ValueChanged += new System.EventHandler(this.iz_ValueChanged);
            this.iz.MouseDown += new System.Windows.Forms.MouseEventHandler(this.iz_MouseDown);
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
            // iy
            // 
            this.iy.Location = new System.Drawing.Point(100, 13);
            this.iy.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.iy.Name = "iy";
            this.iy.Size = new System.Drawing.Size(50, 19);
            this.iy.TabIndex = 1;
            this.iy.ValueChanged += new System.EventHandler(this.iy_ValueChanged);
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
            // iq
            // 
            this.iq.Enabled = false;
            this.iq.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.iq.Location = new System.Drawing.Point(55, 11);
            this.iq.Name = "iq";
            this.iq.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.iq.Size = new System.Drawing.Size(455, 19);
            this.iq.TabIndex = 1;
            this.iq.TextChanged += new System.EventHandler(this.iq_TextChanged);
            // 
            // ir
            // 
            this.ir.AutoSize = true;
            this.ir.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ir.Location = new System.Drawing.Point(6, 13);
            this.ir.Name = "ir";
            this.ir.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ir.Size = new System.Drawing.Size(44, 16);
            this.ir.TabIndex = 3;
            this.ir.Text = "有効";
            this.ir.UseVisualStyleBackColor = true;
            this.ir.CheckedChanged += new System.EventHandler(this.ir_CheckedChanged);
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
            // uriPosition
            // 
            this.uriPosition.Enabled = false;
            this.uriPosition.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.uriPosition.Location = new System.Drawing.Point(55, 11);
            this.uriPosition.Name = "uriPosition";
            this.uriPosition.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.uriPosition.Size = new System.Drawing.Size(324, 19);
            this.uriPosition.TabIndex = 3;
            this.uriPosition.TabStop = false;
            this.uriPosition.TextChanged += new System.EventHandler(this.uriPosition_TextChanged);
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
            // timerInstance
            // 
            this.timerInstance.Enabled = false;
            this.timerInstance.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.timerInstance.Location = new System.Drawing.Point(55, 11);
            this.timerInstance.Name = "timerInstance";
            this.timerInstance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.timerInstance.Size = new System.Drawing.Size(455, 19);
            this.timerInstance.TabIndex = 2;
            this.timerInstance.Text = "Black";
            this.timerInstance.TextChanged += new System.EventHandler(this.timerInstance_TextChanged);
            // 
            // captionInstance
            // 
            this.captionInstance.Enabled = false;
            this.captionInstance.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.captionInstance.Location = new System.Drawing.Point(444, 11);
            this.captionInstance.Name = "captionInstance";
            this.captionInstance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.captionInstance.Size = new System.Drawing.Size(66, 19);
            this.captionInstance.TabIndex = 4;
            this.captionInstance.TextChanged += new System.EventHandler(this.captionInstance_TextChanged);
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
            // ix
            // 
            this.ix.AutoSize = true;
            this.ix.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ix.Location = new System.Drawing.Point(6, 13);
            this.ix.Name = "ix";
            this.ix.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ix.Size = new System.Drawing.Size(44, 16);
            this.ix.TabIndex = 1;
            this.ix.Text = "有効";
            this.ix.UseVisualStyleBackColor = true;
            this.ix.CheckedChanged += new System.EventHandler(this.ix_CheckedChanged);
            // 
            // otherImageGroupBox
            // 
            this.otherImageGroupBox.Controls.Add(this.iz);
            this.otherImageGroupBox.Controls.Add(this.lineWidthLabel);
            this.otherImageGroupBox.Controls.Add(this.opacityLabel);
            this.otherImageGroupBox.Controls.Add(this.iy);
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
            this.Controls.Add(this.ip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WindowList";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ドラッグ&ドロップウィンドウ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WindowList_FormClosing);
            this.Load += new System.EventHandler(this.WindowList_Load);
            this.ip.ResumeLayout(false);
            this.ip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iy)).EndInit();
            this.otherImageGroupBox.ResumeLayout(false);
            this.otherImageGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
