namespace SelteLor.Applications.Development.SourceCode.NewWebFile
{
	partial class FormMain
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.CheckBox checkSaveXhtml;
		private System.Windows.Forms.TextBox textboxPathsXhtml;
		private System.Windows.Forms.TextBox textboxPathsCss;
		private System.Windows.Forms.CheckBox checkSaveCss;
		private System.Windows.Forms.TextBox textboxPathsJavaScript;
		private System.Windows.Forms.CheckBox checkSaveJavaScript;
		private System.Windows.Forms.TextBox textboxPathsXml;
		private System.Windows.Forms.CheckBox checkSaveXml;
		private System.Windows.Forms.TextBox textboxPathsXslt;
		private System.Windows.Forms.CheckBox checkSaveXslt;
		private System.Windows.Forms.TextBox tboxPathsMaster;
		private System.Windows.Forms.TreeView treeComponents;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel labelStatus;
		private System.Windows.Forms.Panel panelPluginContents;
		private System.Windows.Forms.TextBox textboxOutput;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label labelOutputTitle;
		private System.Windows.Forms.LinkLabel linkOutputCopy;
		private System.Windows.Forms.Button btnMakeNewSnap;
		private System.Windows.Forms.TextBox textboxNewSnapName;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button buttonRemoveSnapshot;
		private System.Windows.Forms.ListBox listSavedSnaps;
		private System.Windows.Forms.CheckBox checkOverrideSnapshot;
		private System.Windows.Forms.Label labelSnapshotExists;
		private System.Windows.Forms.CheckBox checkSavePhp;
		private System.Windows.Forms.TextBox textboxPathsPhp;
		private System.Windows.Forms.Button btnSaveFiles;
		private System.Windows.Forms.ToolTip toolTip;

		#region Windows Form Designer generated code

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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Panel panel1;
			System.Windows.Forms.Panel panel5;
			System.Windows.Forms.Label label3;
			System.Windows.Forms.Label label2;
			System.Windows.Forms.Panel panel4;
			System.Windows.Forms.Label label9;
			System.Windows.Forms.Label label8;
			System.Windows.Forms.Label label4;
			System.Windows.Forms.Label label5;
			System.Windows.Forms.Label label6;
			System.Windows.Forms.Label label7;
			System.Windows.Forms.Panel panel3;
			System.Windows.Forms.Panel panel2;
			this.textboxNewSnapName = new System.Windows.Forms.TextBox();
			this.btnMakeNewSnap = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.checkOverrideSnapshot = new System.Windows.Forms.CheckBox();
			this.button6 = new System.Windows.Forms.Button();
			this.labelSnapshotExists = new System.Windows.Forms.Label();
			this.listSavedSnaps = new System.Windows.Forms.ListBox();
			this.buttonRemoveSnapshot = new System.Windows.Forms.Button();
			this.btnSaveFiles = new System.Windows.Forms.Button();
			this.checkSavePhp = new System.Windows.Forms.CheckBox();
			this.textboxPathsPhp = new System.Windows.Forms.TextBox();
			this.checkSaveXslt = new System.Windows.Forms.CheckBox();
			this.checkSaveXhtml = new System.Windows.Forms.CheckBox();
			this.textboxPathsXhtml = new System.Windows.Forms.TextBox();
			this.checkSaveCss = new System.Windows.Forms.CheckBox();
			this.textboxPathsCss = new System.Windows.Forms.TextBox();
			this.tboxPathsMaster = new System.Windows.Forms.TextBox();
			this.checkSaveJavaScript = new System.Windows.Forms.CheckBox();
			this.textboxPathsXslt = new System.Windows.Forms.TextBox();
			this.textboxPathsJavaScript = new System.Windows.Forms.TextBox();
			this.checkSaveXml = new System.Windows.Forms.CheckBox();
			this.textboxPathsXml = new System.Windows.Forms.TextBox();
			this.linkOutputCopy = new System.Windows.Forms.LinkLabel();
			this.labelOutputTitle = new System.Windows.Forms.Label();
			this.treeComponents = new System.Windows.Forms.TreeView();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.labelStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.panelPluginContents = new System.Windows.Forms.Panel();
			this.textboxOutput = new System.Windows.Forms.TextBox();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			label1 = new System.Windows.Forms.Label();
			panel1 = new System.Windows.Forms.Panel();
			panel5 = new System.Windows.Forms.Panel();
			label3 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			panel4 = new System.Windows.Forms.Panel();
			label9 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			panel3 = new System.Windows.Forms.Panel();
			panel2 = new System.Windows.Forms.Panel();
			panel1.SuspendLayout();
			panel5.SuspendLayout();
			panel4.SuspendLayout();
			panel3.SuspendLayout();
			panel2.SuspendLayout();
			this.statusStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.ForeColor = System.Drawing.Color.White;
			label1.Location = new System.Drawing.Point(25, 31);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(85, 13);
			label1.TabIndex = 2;
			label1.Text = "Master directory:";
			// 
			// panel1
			// 
			panel1.BackColor = System.Drawing.Color.DimGray;
			panel1.Controls.Add(panel5);
			panel1.Controls.Add(panel4);
			panel1.Controls.Add(this.btnSaveFiles);
			panel1.Controls.Add(this.checkSavePhp);
			panel1.Controls.Add(this.textboxPathsPhp);
			panel1.Controls.Add(label4);
			panel1.Controls.Add(this.checkSaveXslt);
			panel1.Controls.Add(this.checkSaveXhtml);
			panel1.Controls.Add(this.textboxPathsXhtml);
			panel1.Controls.Add(label1);
			panel1.Controls.Add(this.checkSaveCss);
			panel1.Controls.Add(this.textboxPathsCss);
			panel1.Controls.Add(this.tboxPathsMaster);
			panel1.Controls.Add(this.checkSaveJavaScript);
			panel1.Controls.Add(this.textboxPathsXslt);
			panel1.Controls.Add(this.textboxPathsJavaScript);
			panel1.Controls.Add(this.checkSaveXml);
			panel1.Controls.Add(this.textboxPathsXml);
			panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			panel1.Location = new System.Drawing.Point(0, 480);
			panel1.Margin = new System.Windows.Forms.Padding(0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(1159, 210);
			panel1.TabIndex = 17;
			// 
			// panel5
			// 
			panel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			panel5.Controls.Add(this.textboxNewSnapName);
			panel5.Controls.Add(label2);
			panel5.Controls.Add(label3);
			panel5.Controls.Add(this.btnMakeNewSnap);
			panel5.Controls.Add(this.button5);
			panel5.Controls.Add(this.checkOverrideSnapshot);
			panel5.Controls.Add(this.button6);
			panel5.Controls.Add(this.labelSnapshotExists);
			panel5.Location = new System.Drawing.Point(664, 6);
			panel5.Name = "panel5";
			panel5.Size = new System.Drawing.Size(243, 204);
			panel5.TabIndex = 32;
			// 
			// textboxNewSnapName
			// 
			this.textboxNewSnapName.Location = new System.Drawing.Point(79, 27);
			this.textboxNewSnapName.Name = "textboxNewSnapName";
			this.textboxNewSnapName.Size = new System.Drawing.Size(159, 20);
			this.textboxNewSnapName.TabIndex = 15;
			this.textboxNewSnapName.TextChanged += new System.EventHandler(this.TextboxNewSnapName_TextChanged);
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.ForeColor = System.Drawing.Color.White;
			label3.Location = new System.Drawing.Point(9, 30);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(64, 13);
			label3.TabIndex = 14;
			label3.Text = "Snap name:";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.ForeColor = System.Drawing.Color.Orange;
			label2.Location = new System.Drawing.Point(9, 5);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(86, 13);
			label2.TabIndex = 13;
			label2.Text = "Make new snap:";
			// 
			// btnMakeNewSnap
			// 
			this.btnMakeNewSnap.Location = new System.Drawing.Point(163, 76);
			this.btnMakeNewSnap.Name = "btnMakeNewSnap";
			this.btnMakeNewSnap.Size = new System.Drawing.Size(75, 23);
			this.btnMakeNewSnap.TabIndex = 16;
			this.btnMakeNewSnap.Text = "Make snap";
			this.btnMakeNewSnap.UseVisualStyleBackColor = true;
			this.btnMakeNewSnap.Click += new System.EventHandler(this.ButtonMakeNewSnap_Click);
			// 
			// button5
			// 
			this.button5.Enabled = false;
			this.button5.Location = new System.Drawing.Point(165, 167);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(75, 23);
			this.button5.TabIndex = 22;
			this.button5.Text = "Export...";
			this.button5.UseVisualStyleBackColor = true;
			// 
			// checkOverrideSnapshot
			// 
			this.checkOverrideSnapshot.AutoSize = true;
			this.checkOverrideSnapshot.ForeColor = System.Drawing.Color.White;
			this.checkOverrideSnapshot.Location = new System.Drawing.Point(134, 53);
			this.checkOverrideSnapshot.Name = "checkOverrideSnapshot";
			this.checkOverrideSnapshot.Size = new System.Drawing.Size(66, 17);
			this.checkOverrideSnapshot.TabIndex = 27;
			this.checkOverrideSnapshot.Text = "Override";
			this.checkOverrideSnapshot.UseVisualStyleBackColor = true;
			this.checkOverrideSnapshot.Visible = false;
			this.checkOverrideSnapshot.CheckedChanged += new System.EventHandler(this.CheckOverrideSnapshot_CheckedChanged);
			// 
			// button6
			// 
			this.button6.Enabled = false;
			this.button6.Location = new System.Drawing.Point(82, 167);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(75, 23);
			this.button6.TabIndex = 23;
			this.button6.Text = "Import...";
			this.button6.UseVisualStyleBackColor = true;
			// 
			// labelSnapshotExists
			// 
			this.labelSnapshotExists.AutoSize = true;
			this.labelSnapshotExists.ForeColor = System.Drawing.Color.White;
			this.labelSnapshotExists.Location = new System.Drawing.Point(9, 54);
			this.labelSnapshotExists.Name = "labelSnapshotExists";
			this.labelSnapshotExists.Size = new System.Drawing.Size(119, 13);
			this.labelSnapshotExists.TabIndex = 26;
			this.labelSnapshotExists.Text = "This snap already exists";
			this.labelSnapshotExists.Visible = false;
			// 
			// panel4
			// 
			panel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			panel4.Controls.Add(label9);
			panel4.Controls.Add(label8);
			panel4.Controls.Add(this.listSavedSnaps);
			panel4.Controls.Add(this.buttonRemoveSnapshot);
			panel4.Location = new System.Drawing.Point(932, 11);
			panel4.Name = "panel4";
			panel4.Size = new System.Drawing.Size(215, 192);
			panel4.TabIndex = 31;
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.ForeColor = System.Drawing.Color.White;
			label9.Location = new System.Drawing.Point(111, 0);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(106, 13);
			label9.TabIndex = 21;
			label9.Text = "Double click to apply";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.ForeColor = System.Drawing.Color.Orange;
			label8.Location = new System.Drawing.Point(3, 0);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(60, 13);
			label8.TabIndex = 17;
			label8.Text = "Load snap:";
			// 
			// listSavedSnaps
			// 
			this.listSavedSnaps.FormattingEnabled = true;
			this.listSavedSnaps.Location = new System.Drawing.Point(6, 22);
			this.listSavedSnaps.Name = "listSavedSnaps";
			this.listSavedSnaps.Size = new System.Drawing.Size(206, 134);
			this.listSavedSnaps.TabIndex = 18;
			this.listSavedSnaps.DoubleClick += new System.EventHandler(this.ListSavedSnaps_DoubleClick);
			// 
			// buttonRemoveSnapshot
			// 
			this.buttonRemoveSnapshot.Location = new System.Drawing.Point(165, 162);
			this.buttonRemoveSnapshot.Name = "buttonRemoveSnapshot";
			this.buttonRemoveSnapshot.Size = new System.Drawing.Size(47, 23);
			this.buttonRemoveSnapshot.TabIndex = 20;
			this.buttonRemoveSnapshot.Text = "Delete";
			this.buttonRemoveSnapshot.UseVisualStyleBackColor = true;
			this.buttonRemoveSnapshot.Click += new System.EventHandler(this.ButtonRemoveSnapshot_Click);
			// 
			// btnSaveFiles
			// 
			this.btnSaveFiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnSaveFiles.Enabled = false;
			this.btnSaveFiles.Location = new System.Drawing.Point(583, 182);
			this.btnSaveFiles.Name = "btnSaveFiles";
			this.btnSaveFiles.Size = new System.Drawing.Size(75, 23);
			this.btnSaveFiles.TabIndex = 30;
			this.btnSaveFiles.Text = "Store files";
			this.toolTip.SetToolTip(this.btnSaveFiles, "This will store the selected items as files");
			this.btnSaveFiles.UseVisualStyleBackColor = true;
			this.btnSaveFiles.Click += new System.EventHandler(this.ButtonSaveFiles_Click);
			// 
			// checkSavePhp
			// 
			this.checkSavePhp.AutoSize = true;
			this.checkSavePhp.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkSavePhp.ForeColor = System.Drawing.Color.White;
			this.checkSavePhp.Location = new System.Drawing.Point(39, 186);
			this.checkSavePhp.Name = "checkSavePhp";
			this.checkSavePhp.Size = new System.Drawing.Size(92, 17);
			this.checkSavePhp.TabIndex = 28;
			this.checkSavePhp.Text = "Save PHP file";
			this.checkSavePhp.UseVisualStyleBackColor = true;
			this.checkSavePhp.CheckedChanged += new System.EventHandler(this.PathsCheckboxes_CheckedChanged);
			// 
			// textboxPathsPhp
			// 
			this.textboxPathsPhp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.textboxPathsPhp.Enabled = false;
			this.textboxPathsPhp.Location = new System.Drawing.Point(137, 184);
			this.textboxPathsPhp.Name = "textboxPathsPhp";
			this.textboxPathsPhp.Size = new System.Drawing.Size(440, 20);
			this.textboxPathsPhp.TabIndex = 29;
			this.textboxPathsPhp.TextChanged += new System.EventHandler(this.PathsTextboxes_TextChanged);
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.ForeColor = System.Drawing.Color.Orange;
			label4.Location = new System.Drawing.Point(8, 11);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(63, 13);
			label4.TabIndex = 12;
			label4.Text = "Output files:";
			// 
			// checkSaveXslt
			// 
			this.checkSaveXslt.AutoSize = true;
			this.checkSaveXslt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkSaveXslt.ForeColor = System.Drawing.Color.White;
			this.checkSaveXslt.Location = new System.Drawing.Point(34, 160);
			this.checkSaveXslt.Name = "checkSaveXslt";
			this.checkSaveXslt.Size = new System.Drawing.Size(97, 17);
			this.checkSaveXslt.TabIndex = 9;
			this.checkSaveXslt.Text = "Save XSLT file";
			this.checkSaveXslt.UseVisualStyleBackColor = true;
			this.checkSaveXslt.CheckedChanged += new System.EventHandler(this.PathsCheckboxes_CheckedChanged);
			// 
			// checkSaveXhtml
			// 
			this.checkSaveXhtml.AutoSize = true;
			this.checkSaveXhtml.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkSaveXhtml.ForeColor = System.Drawing.Color.White;
			this.checkSaveXhtml.Location = new System.Drawing.Point(24, 56);
			this.checkSaveXhtml.Name = "checkSaveXhtml";
			this.checkSaveXhtml.Size = new System.Drawing.Size(107, 17);
			this.checkSaveXhtml.TabIndex = 0;
			this.checkSaveXhtml.Text = "Save XHTML file";
			this.checkSaveXhtml.UseVisualStyleBackColor = true;
			this.checkSaveXhtml.CheckedChanged += new System.EventHandler(this.PathsCheckboxes_CheckedChanged);
			// 
			// textboxPathsXhtml
			// 
			this.textboxPathsXhtml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.textboxPathsXhtml.Enabled = false;
			this.textboxPathsXhtml.Location = new System.Drawing.Point(137, 54);
			this.textboxPathsXhtml.Name = "textboxPathsXhtml";
			this.textboxPathsXhtml.Size = new System.Drawing.Size(440, 20);
			this.textboxPathsXhtml.TabIndex = 1;
			this.textboxPathsXhtml.TextChanged += new System.EventHandler(this.PathsTextboxes_TextChanged);
			// 
			// checkSaveCss
			// 
			this.checkSaveCss.AutoSize = true;
			this.checkSaveCss.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkSaveCss.ForeColor = System.Drawing.Color.White;
			this.checkSaveCss.Location = new System.Drawing.Point(40, 82);
			this.checkSaveCss.Name = "checkSaveCss";
			this.checkSaveCss.Size = new System.Drawing.Size(91, 17);
			this.checkSaveCss.TabIndex = 3;
			this.checkSaveCss.Text = "Save CSS file";
			this.checkSaveCss.UseVisualStyleBackColor = true;
			this.checkSaveCss.CheckedChanged += new System.EventHandler(this.PathsCheckboxes_CheckedChanged);
			// 
			// textboxPathsCss
			// 
			this.textboxPathsCss.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.textboxPathsCss.Enabled = false;
			this.textboxPathsCss.Location = new System.Drawing.Point(137, 80);
			this.textboxPathsCss.Name = "textboxPathsCss";
			this.textboxPathsCss.Size = new System.Drawing.Size(440, 20);
			this.textboxPathsCss.TabIndex = 4;
			this.textboxPathsCss.TextChanged += new System.EventHandler(this.PathsTextboxes_TextChanged);
			// 
			// tboxPathsMaster
			// 
			this.tboxPathsMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tboxPathsMaster.Location = new System.Drawing.Point(116, 28);
			this.tboxPathsMaster.Name = "tboxPathsMaster";
			this.tboxPathsMaster.Size = new System.Drawing.Size(440, 20);
			this.tboxPathsMaster.TabIndex = 11;
			this.tboxPathsMaster.TextChanged += new System.EventHandler(this.TextboxPathsMaster_TextChanged);
			// 
			// checkSaveJavaScript
			// 
			this.checkSaveJavaScript.AutoSize = true;
			this.checkSaveJavaScript.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkSaveJavaScript.ForeColor = System.Drawing.Color.White;
			this.checkSaveJavaScript.Location = new System.Drawing.Point(11, 108);
			this.checkSaveJavaScript.Name = "checkSaveJavaScript";
			this.checkSaveJavaScript.Size = new System.Drawing.Size(120, 17);
			this.checkSaveJavaScript.TabIndex = 5;
			this.checkSaveJavaScript.Text = "Save JavaScript file";
			this.checkSaveJavaScript.UseVisualStyleBackColor = true;
			this.checkSaveJavaScript.CheckedChanged += new System.EventHandler(this.PathsCheckboxes_CheckedChanged);
			// 
			// textboxPathsXslt
			// 
			this.textboxPathsXslt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.textboxPathsXslt.Enabled = false;
			this.textboxPathsXslt.Location = new System.Drawing.Point(137, 158);
			this.textboxPathsXslt.Name = "textboxPathsXslt";
			this.textboxPathsXslt.Size = new System.Drawing.Size(440, 20);
			this.textboxPathsXslt.TabIndex = 10;
			this.textboxPathsXslt.TextChanged += new System.EventHandler(this.PathsTextboxes_TextChanged);
			// 
			// textboxPathsJavaScript
			// 
			this.textboxPathsJavaScript.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.textboxPathsJavaScript.Enabled = false;
			this.textboxPathsJavaScript.Location = new System.Drawing.Point(137, 106);
			this.textboxPathsJavaScript.Name = "textboxPathsJavaScript";
			this.textboxPathsJavaScript.Size = new System.Drawing.Size(440, 20);
			this.textboxPathsJavaScript.TabIndex = 6;
			this.textboxPathsJavaScript.TextChanged += new System.EventHandler(this.PathsTextboxes_TextChanged);
			// 
			// checkSaveXml
			// 
			this.checkSaveXml.AutoSize = true;
			this.checkSaveXml.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkSaveXml.ForeColor = System.Drawing.Color.White;
			this.checkSaveXml.Location = new System.Drawing.Point(39, 134);
			this.checkSaveXml.Name = "checkSaveXml";
			this.checkSaveXml.Size = new System.Drawing.Size(92, 17);
			this.checkSaveXml.TabIndex = 7;
			this.checkSaveXml.Text = "Save XML file";
			this.checkSaveXml.UseVisualStyleBackColor = true;
			this.checkSaveXml.CheckedChanged += new System.EventHandler(this.PathsCheckboxes_CheckedChanged);
			// 
			// textboxPathsXml
			// 
			this.textboxPathsXml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.textboxPathsXml.Enabled = false;
			this.textboxPathsXml.Location = new System.Drawing.Point(137, 132);
			this.textboxPathsXml.Name = "textboxPathsXml";
			this.textboxPathsXml.Size = new System.Drawing.Size(440, 20);
			this.textboxPathsXml.TabIndex = 8;
			this.textboxPathsXml.TextChanged += new System.EventHandler(this.PathsTextboxes_TextChanged);
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.BackColor = System.Drawing.Color.DarkMagenta;
			label5.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label5.ForeColor = System.Drawing.Color.White;
			label5.Location = new System.Drawing.Point(22, 14);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(159, 12);
			label5.TabIndex = 19;
			label5.Text = "Contoso Studio";
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.BackColor = System.Drawing.Color.DarkMagenta;
			label6.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label6.ForeColor = System.Drawing.Color.White;
			label6.Location = new System.Drawing.Point(18, 29);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(194, 25);
			label6.TabIndex = 20;
			label6.Text = "New web file tool";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.BackColor = System.Drawing.Color.DarkMagenta;
			label7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label7.ForeColor = System.Drawing.Color.White;
			label7.Location = new System.Drawing.Point(176, 50);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(33, 18);
			label7.TabIndex = 21;
			label7.Text = "2.0";
			// 
			// panel3
			// 
			panel3.Controls.Add(this.linkOutputCopy);
			panel3.Controls.Add(this.labelOutputTitle);
			panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			panel3.Location = new System.Drawing.Point(0, 0);
			panel3.Margin = new System.Windows.Forms.Padding(0);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(447, 25);
			panel3.TabIndex = 16;
			// 
			// linkOutputCopy
			// 
			this.linkOutputCopy.ActiveLinkColor = System.Drawing.Color.Navy;
			this.linkOutputCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.linkOutputCopy.AutoSize = true;
			this.linkOutputCopy.LinkColor = System.Drawing.Color.Navy;
			this.linkOutputCopy.Location = new System.Drawing.Point(360, 2);
			this.linkOutputCopy.Name = "linkOutputCopy";
			this.linkOutputCopy.Size = new System.Drawing.Size(89, 13);
			this.linkOutputCopy.TabIndex = 17;
			this.linkOutputCopy.TabStop = true;
			this.linkOutputCopy.Text = "Copy to clipboard";
			this.linkOutputCopy.VisitedLinkColor = System.Drawing.Color.Navy;
			this.linkOutputCopy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkOutputCopy_LinkClicked);
			// 
			// labelOutputTitle
			// 
			this.labelOutputTitle.AutoSize = true;
			this.labelOutputTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelOutputTitle.Location = new System.Drawing.Point(3, 2);
			this.labelOutputTitle.Name = "labelOutputTitle";
			this.labelOutputTitle.Size = new System.Drawing.Size(181, 13);
			this.labelOutputTitle.TabIndex = 16;
			this.labelOutputTitle.Text = "Select an item in the left panel";
			// 
			// panel2
			// 
			panel2.BackColor = System.Drawing.Color.DarkMagenta;
			panel2.Controls.Add(label6);
			panel2.Controls.Add(label5);
			panel2.Controls.Add(label7);
			panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			panel2.Location = new System.Drawing.Point(0, 0);
			panel2.Margin = new System.Windows.Forms.Padding(0);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(1159, 80);
			panel2.TabIndex = 24;
			// 
			// treeComponents
			// 
			this.treeComponents.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeComponents.CheckBoxes = true;
			this.treeComponents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeComponents.FullRowSelect = true;
			this.treeComponents.Location = new System.Drawing.Point(6, 6);
			this.treeComponents.Name = "treeComponents";
			this.treeComponents.ShowLines = false;
			this.treeComponents.Size = new System.Drawing.Size(168, 388);
			this.treeComponents.TabIndex = 12;
			this.treeComponents.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeComponents_BeforeCheck);
			this.treeComponents.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TreeComponents_AfterCheck);
			this.treeComponents.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeComponents_AfterSelect);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.labelStatus});
			this.statusStrip.Location = new System.Drawing.Point(0, 690);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(1159, 22);
			this.statusStrip.TabIndex = 13;
			this.statusStrip.Text = "statusStrip1";
			// 
			// labelStatus
			// 
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(39, 17);
			this.labelStatus.Text = "Ready";
			// 
			// panelPluginContents
			// 
			this.panelPluginContents.AutoScroll = true;
			this.panelPluginContents.BackColor = System.Drawing.SystemColors.Window;
			this.panelPluginContents.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPluginContents.Location = new System.Drawing.Point(0, 0);
			this.panelPluginContents.Name = "panelPluginContents";
			this.panelPluginContents.Size = new System.Drawing.Size(512, 400);
			this.panelPluginContents.TabIndex = 14;
			// 
			// textboxOutput
			// 
			this.textboxOutput.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textboxOutput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textboxOutput.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textboxOutput.Location = new System.Drawing.Point(3, 28);
			this.textboxOutput.Multiline = true;
			this.textboxOutput.Name = "textboxOutput";
			this.textboxOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textboxOutput.Size = new System.Drawing.Size(441, 357);
			this.textboxOutput.TabIndex = 15;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Window;
			this.splitContainer1.Panel1.Controls.Add(this.treeComponents);
			this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.panelPluginContents);
			this.splitContainer1.Size = new System.Drawing.Size(696, 400);
			this.splitContainer1.SplitterDistance = 180;
			this.splitContainer1.TabIndex = 22;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.splitContainer2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(panel2, 0, 0);
			this.tableLayoutPanel1.Controls.Add(panel1, 0, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 210F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1159, 690);
			this.tableLayoutPanel1.TabIndex = 23;
			// 
			// splitContainer2
			// 
			this.splitContainer2.BackColor = System.Drawing.Color.SteelBlue;
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 80);
			this.splitContainer2.Margin = new System.Windows.Forms.Padding(0);
			this.splitContainer2.Name = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Window;
			this.splitContainer2.Panel2.Controls.Add(this.tableLayoutPanel2);
			this.splitContainer2.Panel2.Padding = new System.Windows.Forms.Padding(6);
			this.splitContainer2.Size = new System.Drawing.Size(1159, 400);
			this.splitContainer2.SplitterDistance = 696;
			this.splitContainer2.TabIndex = 24;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.textboxOutput, 0, 1);
			this.tableLayoutPanel2.Controls.Add(panel3, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 6);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(447, 388);
			this.tableLayoutPanel2.TabIndex = 17;
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(1159, 712);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.statusStrip);
			this.MinimumSize = new System.Drawing.Size(1175, 750);
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "New web file tool";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
			this.Load += new System.EventHandler(this.FormMain_Load);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			panel5.ResumeLayout(false);
			panel5.PerformLayout();
			panel4.ResumeLayout(false);
			panel4.PerformLayout();
			panel3.ResumeLayout(false);
			panel3.PerformLayout();
			panel2.ResumeLayout(false);
			panel2.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
			this.splitContainer2.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
