namespace Plugin.Xhtml.Globals
{
	partial class UserControlDoctype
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
			this.labelDoctype = new System.Windows.Forms.Label();
			this.comboDoctype = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// labelDoctype
			// 
			this.labelDoctype.AutoSize = true;
			this.labelDoctype.Location = new System.Drawing.Point(96, 143);
			this.labelDoctype.Name = "labelDoctype";
			this.labelDoctype.Size = new System.Drawing.Size(84, 13);
			this.labelDoctype.TabIndex = 0;
			this.labelDoctype.Text = "Document type:";
			// 
			// comboDoctype
			// 
			this.comboDoctype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboDoctype.Items.AddRange(new object[] {
			"HTML 4.01 Strict",
			"HTML 4.01 Transitional",
			"HTML 4.01 Frameset",
			"XHTML 1.0 Strict",
			"XHTML 1.0 Transitional",
			"XHTML 1.0 Frameset",
			"XHTML 1.1",
			"XHTML Mobile 1.2"});
			this.comboDoctype.Location = new System.Drawing.Point(186, 140);
			this.comboDoctype.Name = "comboDoctype";
			this.comboDoctype.Size = new System.Drawing.Size(180, 21);
			this.comboDoctype.TabIndex = 1;
			this.comboDoctype.SelectedIndexChanged += new System.EventHandler(this.comboDoctype_SelectedIndexChanged);
			// 
			// UserControlDoctype
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.comboDoctype);
			this.Controls.Add(this.labelDoctype);
			this.Name = "UserControlDoctype";
			this.Size = new System.Drawing.Size(500, 400);
			this.Load += new System.EventHandler(this.UserControlDoctype_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label labelDoctype;
		private System.Windows.Forms.ComboBox comboDoctype;
	}
}
