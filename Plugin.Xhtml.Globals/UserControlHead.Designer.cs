namespace Plugin.Xhtml.Globals
{
    partial class UserControlHead
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitle = new System.Windows.Forms.Label();
            this.tboxTitle = new System.Windows.Forms.TextBox();
            this.labelEncoding = new System.Windows.Forms.Label();
            this.comboEncoding = new System.Windows.Forms.ComboBox();
            this.tboxEncodingCustom = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(96, 143);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(30, 13);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "Title:";
            // 
            // tboxTitle
            // 
            this.tboxTitle.Location = new System.Drawing.Point(160, 140);
            this.tboxTitle.Name = "tboxTitle";
            this.tboxTitle.Size = new System.Drawing.Size(240, 20);
            this.tboxTitle.TabIndex = 1;
            this.tboxTitle.TextChanged += new System.EventHandler(this.tboxTitle_TextChanged);
            // 
            // labelEncoding
            // 
            this.labelEncoding.AutoSize = true;
            this.labelEncoding.Location = new System.Drawing.Point(96, 176);
            this.labelEncoding.Name = "labelEncoding";
            this.labelEncoding.Size = new System.Drawing.Size(55, 13);
            this.labelEncoding.TabIndex = 2;
            this.labelEncoding.Text = "Encoding:";
            // 
            // comboEncoding
            // 
            this.comboEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEncoding.Items.AddRange(new object[] {
            "Western Europe (iso-8859-1)",
            "Unicode (utf-8)",
            "Custom"});
            this.comboEncoding.Location = new System.Drawing.Point(160, 173);
            this.comboEncoding.Name = "comboEncoding";
            this.comboEncoding.Size = new System.Drawing.Size(160, 21);
            this.comboEncoding.TabIndex = 3;
            this.comboEncoding.SelectedIndexChanged += new System.EventHandler(this.comboEncoding_SelectedIndexChanged);
            // 
            // tboxEncodingCustom
            // 
            this.tboxEncodingCustom.Location = new System.Drawing.Point(326, 173);
            this.tboxEncodingCustom.Name = "tboxEncodingCustom";
            this.tboxEncodingCustom.Size = new System.Drawing.Size(74, 20);
            this.tboxEncodingCustom.TabIndex = 4;
            this.tboxEncodingCustom.TextChanged += new System.EventHandler(this.tboxEncodingCustom_TextChanged);
            // 
            // UserControlHead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tboxEncodingCustom);
            this.Controls.Add(this.comboEncoding);
            this.Controls.Add(this.labelEncoding);
            this.Controls.Add(this.tboxTitle);
            this.Controls.Add(this.labelTitle);
            this.Name = "UserControlHead";
            this.Size = new System.Drawing.Size(500, 400);
            this.Load += new System.EventHandler(this.UserControlHead_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.TextBox tboxTitle;
        private System.Windows.Forms.Label labelEncoding;
        private System.Windows.Forms.ComboBox comboEncoding;
        private System.Windows.Forms.TextBox tboxEncodingCustom;
    }
}
