namespace Plugin.Xhtml.Globals
{
	partial class UserControlStylesheets
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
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
			this.checkIncludeLink = new System.Windows.Forms.CheckBox();
			this.checkIncludeData = new System.Windows.Forms.CheckBox();
			this.checkIncludeImport = new System.Windows.Forms.CheckBox();
			this.tboxStylesheetUrl = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkIncludeNotCompliant = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// checkIncludeLink
			// 
			this.checkIncludeLink.AutoSize = true;
			this.checkIncludeLink.Location = new System.Drawing.Point(96, 140);
			this.checkIncludeLink.Name = "checkIncludeLink";
			this.checkIncludeLink.Size = new System.Drawing.Size(134, 17);
			this.checkIncludeLink.TabIndex = 0;
			this.checkIncludeLink.Text = "Include a link to a CSS";
			this.checkIncludeLink.UseVisualStyleBackColor = true;
			this.checkIncludeLink.CheckedChanged += new System.EventHandler(this.checkIncludeLink_CheckedChanged);
			// 
			// checkIncludeData
			// 
			this.checkIncludeData.AutoSize = true;
			this.checkIncludeData.Location = new System.Drawing.Point(96, 183);
			this.checkIncludeData.Name = "checkIncludeData";
			this.checkIncludeData.Size = new System.Drawing.Size(138, 17);
			this.checkIncludeData.TabIndex = 1;
			this.checkIncludeData.Text = "Include direct CSS data";
			this.checkIncludeData.UseVisualStyleBackColor = true;
			this.checkIncludeData.CheckedChanged += new System.EventHandler(this.checkIncludeData_CheckedChanged);
			// 
			// checkIncludeImport
			// 
			this.checkIncludeImport.AutoSize = true;
			this.checkIncludeImport.Location = new System.Drawing.Point(116, 206);
			this.checkIncludeImport.Name = "checkIncludeImport";
			this.checkIncludeImport.Size = new System.Drawing.Size(118, 17);
			this.checkIncludeImport.TabIndex = 2;
			this.checkIncludeImport.Text = "Include an @import";
			this.checkIncludeImport.UseVisualStyleBackColor = true;
			this.checkIncludeImport.CheckedChanged += new System.EventHandler(this.checkIncludeImport_CheckedChanged);
			// 
			// tboxStylesheetUrl
			// 
			this.tboxStylesheetUrl.Location = new System.Drawing.Point(203, 157);
			this.tboxStylesheetUrl.Name = "tboxStylesheetUrl";
			this.tboxStylesheetUrl.Size = new System.Drawing.Size(100, 20);
			this.tboxStylesheetUrl.TabIndex = 3;
			this.tboxStylesheetUrl.TextChanged += new System.EventHandler(this.tboxStylesheetUrl_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(113, 160);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(84, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Stylesheet URL:";
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(309, 159);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(96, 17);
			this.checkBox1.TabIndex = 5;
			this.checkBox1.Text = "Use generated";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// checkIncludeNotCompliant
			// 
			this.checkIncludeNotCompliant.AutoSize = true;
			this.checkIncludeNotCompliant.Location = new System.Drawing.Point(96, 243);
			this.checkIncludeNotCompliant.Name = "checkIncludeNotCompliant";
			this.checkIncludeNotCompliant.Size = new System.Drawing.Size(274, 17);
			this.checkIncludeNotCompliant.TabIndex = 6;
			this.checkIncludeNotCompliant.Text = "Include a conditional CSS for not compliant browsers";
			this.checkIncludeNotCompliant.UseVisualStyleBackColor = true;
			this.checkIncludeNotCompliant.CheckedChanged += new System.EventHandler(this.checkIncludeNotCompliant_CheckedChanged);
			// 
			// UserControlStylesheets
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkIncludeNotCompliant);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tboxStylesheetUrl);
			this.Controls.Add(this.checkIncludeImport);
			this.Controls.Add(this.checkIncludeData);
			this.Controls.Add(this.checkIncludeLink);
			this.Name = "UserControlStylesheets";
			this.Size = new System.Drawing.Size(500, 400);
			this.Load += new System.EventHandler(this.UserControlStylesheets_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.CheckBox checkIncludeLink;
		private System.Windows.Forms.CheckBox checkIncludeData;
		private System.Windows.Forms.CheckBox checkIncludeImport;
		private System.Windows.Forms.TextBox tboxStylesheetUrl;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkIncludeNotCompliant;


	}
}
