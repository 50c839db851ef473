namespace AUI2_Package
{
    partial class PackageForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.resultLabel = new System.Windows.Forms.Label();
            this.resultListBox = new System.Windows.Forms.ListBox();
            this.sourcePathBtn = new System.Windows.Forms.Button();
            this.sourcePathText = new System.Windows.Forms.TextBox();
            this.sourcePathLabel = new System.Windows.Forms.Label();
            this.packageBtn = new System.Windows.Forms.Button();
            this.ShelterPanel = new System.Windows.Forms.Panel();
            this.ShelterLabel = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.ShelterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.Controls.Add(this.resultLabel);
            this.MainPanel.Controls.Add(this.resultListBox);
            this.MainPanel.Controls.Add(this.sourcePathBtn);
            this.MainPanel.Controls.Add(this.sourcePathText);
            this.MainPanel.Controls.Add(this.sourcePathLabel);
            this.MainPanel.Controls.Add(this.packageBtn);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(584, 441);
            this.MainPanel.TabIndex = 0;
            this.MainPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.MainPanel_Paint);
            // 
            // resultLabel
            // 
            this.resultLabel.AutoSize = true;
            this.resultLabel.Location = new System.Drawing.Point(20, 61);
            this.resultLabel.Name = "resultLabel";
            this.resultLabel.Size = new System.Drawing.Size(77, 12);
            this.resultLabel.TabIndex = 7;
            this.resultLabel.Text = "被替换的文件";
            // 
            // resultListBox
            // 
            this.resultListBox.FormattingEnabled = true;
            this.resultListBox.ItemHeight = 12;
            this.resultListBox.Location = new System.Drawing.Point(22, 86);
            this.resultListBox.Name = "resultListBox";
            this.resultListBox.Size = new System.Drawing.Size(533, 304);
            this.resultListBox.TabIndex = 6;
            // 
            // sourcePathBtn
            // 
            this.sourcePathBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(190)))), ((int)(((byte)(189)))));
            this.sourcePathBtn.FlatAppearance.BorderSize = 0;
            this.sourcePathBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sourcePathBtn.ForeColor = System.Drawing.Color.White;
            this.sourcePathBtn.Location = new System.Drawing.Point(480, 17);
            this.sourcePathBtn.Margin = new System.Windows.Forms.Padding(0);
            this.sourcePathBtn.Name = "sourcePathBtn";
            this.sourcePathBtn.Size = new System.Drawing.Size(75, 23);
            this.sourcePathBtn.TabIndex = 5;
            this.sourcePathBtn.Text = "浏览";
            this.sourcePathBtn.UseVisualStyleBackColor = false;
            this.sourcePathBtn.Click += new System.EventHandler(this.pathBtn_Click);
            // 
            // sourcePathText
            // 
            this.sourcePathText.Location = new System.Drawing.Point(120, 17);
            this.sourcePathText.Margin = new System.Windows.Forms.Padding(0);
            this.sourcePathText.Name = "sourcePathText";
            this.sourcePathText.Size = new System.Drawing.Size(350, 21);
            this.sourcePathText.TabIndex = 3;
            this.sourcePathText.Text = "Z:\\workspace\\Vendor\\WebProject";
            // 
            // sourcePathLabel
            // 
            this.sourcePathLabel.AutoSize = true;
            this.sourcePathLabel.Location = new System.Drawing.Point(20, 20);
            this.sourcePathLabel.Margin = new System.Windows.Forms.Padding(0);
            this.sourcePathLabel.Name = "sourcePathLabel";
            this.sourcePathLabel.Size = new System.Drawing.Size(53, 12);
            this.sourcePathLabel.TabIndex = 1;
            this.sourcePathLabel.Text = "项目路径";
            this.sourcePathLabel.Click += new System.EventHandler(this.sourcePathLabel_Click);
            // 
            // packageBtn
            // 
            this.packageBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(190)))), ((int)(((byte)(189)))));
            this.packageBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.packageBtn.FlatAppearance.BorderSize = 0;
            this.packageBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.packageBtn.Font = new System.Drawing.Font("Segoe UI Symbol", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.packageBtn.ForeColor = System.Drawing.Color.White;
            this.packageBtn.Location = new System.Drawing.Point(0, 405);
            this.packageBtn.Margin = new System.Windows.Forms.Padding(0);
            this.packageBtn.Name = "packageBtn";
            this.packageBtn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.packageBtn.Size = new System.Drawing.Size(584, 36);
            this.packageBtn.TabIndex = 0;
            this.packageBtn.Text = "添加注解";
            this.packageBtn.UseVisualStyleBackColor = false;
            this.packageBtn.Click += new System.EventHandler(this.packageBtn_Click);
            // 
            // ShelterPanel
            // 
            this.ShelterPanel.BackColor = System.Drawing.Color.White;
            this.ShelterPanel.Controls.Add(this.ShelterLabel);
            this.ShelterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShelterPanel.Location = new System.Drawing.Point(0, 0);
            this.ShelterPanel.Name = "ShelterPanel";
            this.ShelterPanel.Size = new System.Drawing.Size(584, 441);
            this.ShelterPanel.TabIndex = 8;
            // 
            // ShelterLabel
            // 
            this.ShelterLabel.AutoSize = true;
            this.ShelterLabel.Font = new System.Drawing.Font("微软雅黑", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ShelterLabel.Location = new System.Drawing.Point(119, 43);
            this.ShelterLabel.Name = "ShelterLabel";
            this.ShelterLabel.Size = new System.Drawing.Size(346, 62);
            this.ShelterLabel.TabIndex = 10;
            this.ShelterLabel.Text = "Please Wait …";
            this.ShelterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PackageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 441);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.ShelterPanel);
            this.MaximumSize = new System.Drawing.Size(600, 480);
            this.MinimumSize = new System.Drawing.Size(600, 480);
            this.Name = "PackageForm";
            this.Text = "AWEB IDE 注解升级器";
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ShelterPanel.ResumeLayout(false);
            this.ShelterPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Button packageBtn;
        private System.Windows.Forms.Label sourcePathLabel;
        private System.Windows.Forms.TextBox sourcePathText;
        private System.Windows.Forms.Button sourcePathBtn;
        private System.Windows.Forms.Panel ShelterPanel;
        private System.Windows.Forms.Label ShelterLabel;
        private System.Windows.Forms.Label resultLabel;
        private System.Windows.Forms.ListBox resultListBox;
    }
}
