/*
 * WinForms editor for the LayoutOptions that the base class exposes as Options. On Load it copies
 * the options into the controls with Loading set, so the change handlers fired by that copying
 * neither write back nor raise OnSettingsChanged. Afterwards each handler writes one option,
 * raises OnSettingsChanged, and enables or disables the panel or check box that depends on it. Two
 * clickable labels put a form tag text on the clipboard and show a status label, which the timer
 * hides after 2000 ms.
 */
using System;
using System.Windows.Forms;
using SelteLor.Applications.Development.SourceCode.NewWebFile;

namespace Plugin.Xhtml.Globals
{
    /// <summary>
    /// This is the user interface for the plugin options
    /// </summary>
    public class UserControlLayout : PluginsUserControl<LayoutOptions>
    {
        private System.ComponentModel.IContainer components;
        private RadioButton radioStencilLayouts;
        private RadioButton radioCustomLayout;
        private CheckBox checkIncludeHead;
        private CheckBox checkIncludeGet;
        private CheckBox checkIncludePost;
        private Panel panelCollection;
        private Label label3;
        private TextBox tboxLayoutTP1Details;
        private Label label2;
        private TextBox tboxLayoutTP1Title;
        private Label label1;
        private RadioButton radioLayoutTP1;
        private CheckBox checkLayoutFloatRight;
        private Label label5;
        private RadioButton radioLayoutFloat;
        private Label label4;
        private RadioButton radioLayoutMenu;
        private Label lblIncludeGet;
        private Label lblIncludePost;
        private Label lblCopied;
        private Timer timerCopiedStatus;
        private Panel panelCustom;
        private Panel panelTP1Options;
        private CheckBox checkIncludeLogo;

        /// <summary>
        /// True only while UserControlLayout_Load runs. Handlers test it so that filling the
        /// controls is not mistaken for user edits.
        /// </summary>
        bool Loading;

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns timerCopiedStatus, so disposing it also releases the timer.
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
            this.radioStencilLayouts = new System.Windows.Forms.RadioButton();
            this.radioCustomLayout = new System.Windows.Forms.RadioButton();
            this.checkIncludeHead = new System.Windows.Forms.CheckBox();
            this.checkIncludeGet = new System.Windows.Forms.CheckBox();
            this.checkIncludePost = new System.Windows.Forms.CheckBox();
            this.panelCollection = new System.Windows.Forms.Panel();
            this.panelTP1Options = new System.Windows.Forms.Panel();
            this.tboxLayoutTP1Details = new System.Windows.Forms.TextBox();
            this.tboxLayoutTP1Title = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkLayoutFloatRight = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.radioLayoutFloat = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.radioLayoutMenu = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.radioLayoutTP1 = new System.Windows.Forms.RadioButton();
            this.lblIncludeGet = new System.Windows.Forms.Label();
            this.lblIncludePost = new System.Windows.Forms.Label();
            this.lblCopied = new System.Windows.Forms.Label();
            this.timerCopiedStatus = new System.Windows.Forms.Timer(this.components);
            this.panelCustom = new System.Windows.Forms.Panel();
            this.checkIncludeLogo = new System.Windows.Forms.CheckBox();
            this.panelCollection.SuspendLayout();
            this.panelTP1Options.SuspendLayout();
            this.panelCustom.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioStencilLayouts
            // 
            this.radioStencilLayouts.AutoSize = true;
            this.radioStencilLayouts.Location = new System.Drawing.Point(12, 12);
            this.radioStencilLayouts.Name = "radioStencilLayouts";
            this.radioStencilLayouts.Size = new System.Drawing.Size(128, 17);
            this.radioStencilLayouts.TabIndex = 1;
            this.radioStencilLayouts.Text = "Layout from collection";
            this.radioStencilLayouts.UseVisualStyleBackColor = true;
            this.radioStencilLayouts.CheckedChanged += new System.EventHandler(this.radioStencilLayouts_CheckedChanged);
            // 
            // radioCustomLayout
            // 
            this.radioCustomLayout.AutoSize = true;
            this.radioCustomLayout.Checked = true;
            this.radioCustomLayout.Location = new System.Drawing.Point(12, 259);
            this.radioCustomLayout.Name = "radioCustomLayout";
            this.radioCustomLayout.Size = new System.Drawing.Size(91, 17);
            this.radioCustomLayout.TabIndex = 2;
            this.radioCustomLayout.TabStop = true;
            this.radioCustomLayout.Text = "Custom layout";
            this.radioCustomLayout.UseVisualStyleBackColor = true;
            this.radioCustomLayout.CheckedChanged += new System.EventHandler(this.radioCustomLayout_CheckedChanged);
            // 
            // checkIncludeHead
            // 
            this.checkIncludeHead.AutoSize = true;
            this.checkIncludeHead.Checked = true;
            this.checkIncludeHead.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIncludeHead.Location = new System.Drawing.Point(3, 3);
            this.checkIncludeHead.Name = "checkIncludeHead";
            this.checkIncludeHead.Size = new System.Drawing.Size(148, 17);
            this.checkIncludeHead.TabIndex = 3;
            this.checkIncludeHead.Text = "Include header and footer";
            this.checkIncludeHead.UseVisualStyleBackColor = true;
            this.checkIncludeHead.CheckedChanged += new System.EventHandler(this.checkIncludeHead_CheckedChanged);
            // 
            // checkIncludeGet
            // 
            this.checkIncludeGet.AutoSize = true;
            this.checkIncludeGet.Checked = true;
            this.checkIncludeGet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIncludeGet.Location = new System.Drawing.Point(3, 50);
            this.checkIncludeGet.Name = "checkIncludeGet";
            this.checkIncludeGet.Size = new System.Drawing.Size(109, 17);
            this.checkIncludeGet.TabIndex = 4;
            this.checkIncludeGet.Text = "Include GET form";
            this.checkIncludeGet.UseVisualStyleBackColor = true;
            this.checkIncludeGet.CheckedChanged += new System.EventHandler(this.checkIncludeGet_CheckedChanged);
            // 
            // checkIncludePost
            // 
            this.checkIncludePost.AutoSize = true;
            this.checkIncludePost.Location = new System.Drawing.Point(3, 73);
            this.checkIncludePost.Name = "checkIncludePost";
            this.checkIncludePost.Size = new System.Drawing.Size(116, 17);
            this.checkIncludePost.TabIndex = 5;
            this.checkIncludePost.Text = "Include POST form";
            this.checkIncludePost.UseVisualStyleBackColor = true;
            this.checkIncludePost.CheckedChanged += new System.EventHandler(this.checkIncludePost_CheckedChanged);
            // 
            // panelCollection
            // 
            this.panelCollection.Controls.Add(this.panelTP1Options);
            this.panelCollection.Controls.Add(this.checkLayoutFloatRight);
            this.panelCollection.Controls.Add(this.label5);
            this.panelCollection.Controls.Add(this.radioLayoutFloat);
            this.panelCollection.Controls.Add(this.label4);
            this.panelCollection.Controls.Add(this.radioLayoutMenu);
            this.panelCollection.Controls.Add(this.label1);
            this.panelCollection.Controls.Add(this.radioLayoutTP1);
            this.panelCollection.Enabled = false;
            this.panelCollection.Location = new System.Drawing.Point(27, 35);
            this.panelCollection.Name = "panelCollection";
            this.panelCollection.Size = new System.Drawing.Size(461, 218);
            this.panelCollection.TabIndex = 6;
            // 
            // panelTP1Options
            // 
            this.panelTP1Options.Controls.Add(this.tboxLayoutTP1Details);
            this.panelTP1Options.Controls.Add(this.tboxLayoutTP1Title);
            this.panelTP1Options.Controls.Add(this.label2);
            this.panelTP1Options.Controls.Add(this.label3);
            this.panelTP1Options.Location = new System.Drawing.Point(178, 3);
            this.panelTP1Options.Name = "panelTP1Options";
            this.panelTP1Options.Size = new System.Drawing.Size(283, 76);
            this.panelTP1Options.TabIndex = 11;
            // 
            // tboxLayoutTP1Details
            // 
            this.tboxLayoutTP1Details.Location = new System.Drawing.Point(49, 26);
            this.tboxLayoutTP1Details.Multiline = true;
            this.tboxLayoutTP1Details.Name = "tboxLayoutTP1Details";
            this.tboxLayoutTP1Details.Size = new System.Drawing.Size(227, 47);
            this.tboxLayoutTP1Details.TabIndex = 4;
            this.tboxLayoutTP1Details.TextChanged += new System.EventHandler(this.tboxLayoutTP1Details_TextChanged);
            // 
            // tboxLayoutTP1Title
            // 
            this.tboxLayoutTP1Title.Location = new System.Drawing.Point(49, 0);
            this.tboxLayoutTP1Title.Name = "tboxLayoutTP1Title";
            this.tboxLayoutTP1Title.Size = new System.Drawing.Size(154, 20);
            this.tboxLayoutTP1Title.TabIndex = 2;
            this.tboxLayoutTP1Title.TextChanged += new System.EventHandler(this.tboxLayoutTP1Title_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Title:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Details:";
            // 
            // checkLayoutFloatRight
            // 
            this.checkLayoutFloatRight.AutoSize = true;
            this.checkLayoutFloatRight.Enabled = false;
            this.checkLayoutFloatRight.Location = new System.Drawing.Point(28, 194);
            this.checkLayoutFloatRight.Name = "checkLayoutFloatRight";
            this.checkLayoutFloatRight.Size = new System.Drawing.Size(143, 17);
            this.checkLayoutFloatRight.TabIndex = 10;
            this.checkLayoutFloatRight.Text = "Include right side column";
            this.checkLayoutFloatRight.UseVisualStyleBackColor = true;
            this.checkLayoutFloatRight.CheckedChanged += new System.EventHandler(this.checkLayoutFloatRight_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(25, 176);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 28);
            this.label5.TabIndex = 9;
            this.label5.Text = "Two or three columns page.";
            // 
            // radioLayoutFloat
            // 
            this.radioLayoutFloat.AutoSize = true;
            this.radioLayoutFloat.Location = new System.Drawing.Point(21, 156);
            this.radioLayoutFloat.Name = "radioLayoutFloat";
            this.radioLayoutFloat.Size = new System.Drawing.Size(53, 17);
            this.radioLayoutFloat.TabIndex = 8;
            this.radioLayoutFloat.TabStop = true;
            this.radioLayoutFloat.Text = "Floats";
            this.radioLayoutFloat.UseVisualStyleBackColor = true;
            this.radioLayoutFloat.CheckedChanged += new System.EventHandler(this.radioLayoutFloat_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(25, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 28);
            this.label4.TabIndex = 7;
            this.label4.Text = "Includes a top menu to be customized with CSS.";
            // 
            // radioLayoutMenu
            // 
            this.radioLayoutMenu.AutoSize = true;
            this.radioLayoutMenu.Location = new System.Drawing.Point(21, 96);
            this.radioLayoutMenu.Name = "radioLayoutMenu";
            this.radioLayoutMenu.Size = new System.Drawing.Size(119, 17);
            this.radioLayoutMenu.TabIndex = 6;
            this.radioLayoutMenu.TabStop = true;
            this.radioLayoutMenu.Text = "Page with top menu";
            this.radioLayoutMenu.UseVisualStyleBackColor = true;
            this.radioLayoutMenu.CheckedChanged += new System.EventHandler(this.radioLayoutMenu_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(25, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 28);
            this.label1.TabIndex = 1;
            this.label1.Text = "Layout used for Technology previews.";
            // 
            // radioLayoutTP1
            // 
            this.radioLayoutTP1.AutoSize = true;
            this.radioLayoutTP1.Checked = true;
            this.radioLayoutTP1.Location = new System.Drawing.Point(21, 3);
            this.radioLayoutTP1.Name = "radioLayoutTP1";
            this.radioLayoutTP1.Size = new System.Drawing.Size(45, 17);
            this.radioLayoutTP1.TabIndex = 0;
            this.radioLayoutTP1.TabStop = true;
            this.radioLayoutTP1.Text = "TP1";
            this.radioLayoutTP1.UseVisualStyleBackColor = true;
            this.radioLayoutTP1.CheckedChanged += new System.EventHandler(this.radioLayoutTP1_CheckedChanged);
            // 
            // lblIncludeGet
            // 
            this.lblIncludeGet.AutoSize = true;
            this.lblIncludeGet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblIncludeGet.ForeColor = System.Drawing.Color.Navy;
            this.lblIncludeGet.Location = new System.Drawing.Point(138, 50);
            this.lblIncludeGet.Name = "lblIncludeGet";
            this.lblIncludeGet.Size = new System.Drawing.Size(280, 13);
            this.lblIncludeGet.TabIndex = 7;
            this.lblIncludeGet.Text = "<form ... enctype=\"application/x-www-form-urlencoded\"/>";
            this.lblIncludeGet.Click += new System.EventHandler(this.lblIncludeGet_Click);
            // 
            // lblIncludePost
            // 
            this.lblIncludePost.AutoSize = true;
            this.lblIncludePost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblIncludePost.ForeColor = System.Drawing.Color.Navy;
            this.lblIncludePost.Location = new System.Drawing.Point(138, 74);
            this.lblIncludePost.Name = "lblIncludePost";
            this.lblIncludePost.Size = new System.Drawing.Size(201, 13);
            this.lblIncludePost.TabIndex = 8;
            this.lblIncludePost.Text = "<form ... enctype=\"multipart/form-data\"/>";
            this.lblIncludePost.Click += new System.EventHandler(this.lblIncludePost_Click);
            // 
            // lblCopied
            // 
            this.lblCopied.AutoSize = true;
            this.lblCopied.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblCopied.Location = new System.Drawing.Point(390, 375);
            this.lblCopied.Name = "lblCopied";
            this.lblCopied.Size = new System.Drawing.Size(98, 13);
            this.lblCopied.TabIndex = 9;
            this.lblCopied.Text = "Copied to clipboard";
            this.lblCopied.Visible = false;
            // 
            // timerCopiedStatus
            // 
            this.timerCopiedStatus.Interval = 2000;
            this.timerCopiedStatus.Tick += new System.EventHandler(this.timerCopiedStatus_Tick);
            // 
            // panelCustom
            // 
            this.panelCustom.Controls.Add(this.checkIncludeLogo);
            this.panelCustom.Controls.Add(this.checkIncludeHead);
            this.panelCustom.Controls.Add(this.checkIncludeGet);
            this.panelCustom.Controls.Add(this.lblIncludePost);
            this.panelCustom.Controls.Add(this.checkIncludePost);
            this.panelCustom.Controls.Add(this.lblIncludeGet);
            this.panelCustom.Location = new System.Drawing.Point(27, 279);
            this.panelCustom.Name = "panelCustom";
            this.panelCustom.Size = new System.Drawing.Size(461, 93);
            this.panelCustom.TabIndex = 10;
            // 
            // checkIncludeLogo
            // 
            this.checkIncludeLogo.AutoSize = true;
            this.checkIncludeLogo.Location = new System.Drawing.Point(28, 26);
            this.checkIncludeLogo.Name = "checkIncludeLogo";
            this.checkIncludeLogo.Size = new System.Drawing.Size(199, 17);
            this.checkIncludeLogo.TabIndex = 9;
            this.checkIncludeLogo.Text = "Include link to the company logotype";
            this.checkIncludeLogo.UseVisualStyleBackColor = true;
            this.checkIncludeLogo.CheckedChanged += new System.EventHandler(this.checkIncludeLogo_CheckedChanged);
            // 
            // UserControlLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelCustom);
            this.Controls.Add(this.lblCopied);
            this.Controls.Add(this.panelCollection);
            this.Controls.Add(this.radioCustomLayout);
            this.Controls.Add(this.radioStencilLayouts);
            this.Name = "UserControlLayout";
            this.Size = new System.Drawing.Size(494, 392);
            this.Load += new System.EventHandler(this.UserControlLayout_Load);
            this.panelCollection.ResumeLayout(false);
            this.panelCollection.PerformLayout();
            this.panelTP1Options.ResumeLayout(false);
            this.panelTP1Options.PerformLayout();
            this.panelCustom.ResumeLayout(false);
            this.panelCustom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public UserControlLayout() : base()
        {
            // Options is not read here. The controls are filled from it in the Load handler.
            InitializeComponent();
        }

        private void UserControlLayout_Load(object sender, EventArgs e)
        {
            // Must be set before any control is touched, because each assignment below can raise a
            // CheckedChanged or TextChanged handler.
            Loading = true;

            // initialize the layout section
            radioCustomLayout.Checked = Options.Environment == EnvironmentType.CustomLayout;
            radioStencilLayouts.Checked = Options.Environment == EnvironmentType.LayoutFromCollection;

            // The panels are enabled directly here, since the handlers that normally do this skip
            // their work while Loading is true.
            panelCollection.Enabled = radioStencilLayouts.Checked;
            panelCustom.Enabled = radioCustomLayout.Checked;

            radioLayoutTP1.Checked = Options.CollectionLayout == CollectionLayouts.TP1;
            radioLayoutMenu.Checked = Options.CollectionLayout == CollectionLayouts.Menu;
            radioLayoutFloat.Checked = Options.CollectionLayout == CollectionLayouts.Floats;

            // Set from the radio state just assigned, so the TP1 fields are editable only when TP1
            // is the selected collection layout.
            panelTP1Options.Enabled = radioLayoutTP1.Checked;
            tboxLayoutTP1Title.Text = Options.TP1Title;
            tboxLayoutTP1Details.Text = Options.TP1Details;
            checkLayoutFloatRight.Checked = Options.FloatRight;

            checkIncludeHead.Checked = Options.IncludeHead;
            checkIncludeGet.Checked = Options.IncludeGet;
            checkIncludePost.Checked = Options.IncludePost;
            checkIncludeLogo.Checked = Options.IncludeLogo;

            // Repeats the handlers' dependencies: the logo box follows the header box, and the
            // right-column box follows the Floats radio.
            checkIncludeLogo.Enabled = checkIncludeHead.Checked;
            checkLayoutFloatRight.Enabled = radioLayoutFloat.Checked;

            // Cleared last, so only later user changes reach Options.
            Loading = false;
        }

        /// <summary>
        /// Handle the layout addition user actions
        /// </summary>
        #region event handling
        private void radioStencilLayouts_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                // CheckedChanged fires for both the radio being checked and the one being cleared,
                // so only the newly checked radio acts. The other radio's handler makes the
                // opposite switch.
                if (radioStencilLayouts.Checked)
                {
                    Options.Environment = EnvironmentType.LayoutFromCollection;

                    panelCollection.Enabled = true;
                    panelCustom.Enabled = false;

                    OnSettingsChanged();
                }
            }
        }

        private void radioCustomLayout_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                if (radioCustomLayout.Checked)
                {
                    Options.Environment = EnvironmentType.CustomLayout;

                    panelCollection.Enabled = false;
                    panelCustom.Enabled = true;

                    OnSettingsChanged();
                }
            }
        }

        private void radioLayoutTP1_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                if (radioLayoutTP1.Checked)
                {
                    Options.CollectionLayout = CollectionLayouts.TP1;
                }

                // This runs on uncheck as well, which disables the TP1 fields when Menu or Floats
                // is picked. A switch between layouts therefore raises OnSettingsChanged from both
                // radios involved.
                panelTP1Options.Enabled = radioLayoutTP1.Checked;

                OnSettingsChanged();
            }
        }

        private void radioLayoutMenu_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                if (radioLayoutMenu.Checked)
                {
                    Options.CollectionLayout = CollectionLayouts.Menu;
                }

                OnSettingsChanged();
            }
        }

        private void radioLayoutFloat_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                if (radioLayoutFloat.Checked)
                {
                    Options.CollectionLayout = CollectionLayouts.Floats;
                }

                // As with TP1, this also runs on uncheck, so the right-column box is disabled when
                // another layout is picked. Options.FloatRight keeps its value.
                checkLayoutFloatRight.Enabled = radioLayoutFloat.Checked;

                OnSettingsChanged();
            }
        }

        private void tboxLayoutTP1Title_TextChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                // Runs on every keystroke, writing the whole text back each time.
                Options.TP1Title = tboxLayoutTP1Title.Text;
                OnSettingsChanged();
            }
        }

        private void tboxLayoutTP1Details_TextChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Options.TP1Details = tboxLayoutTP1Details.Text;
                OnSettingsChanged();
            }
        }

        private void checkLayoutFloatRight_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Options.FloatRight = checkLayoutFloatRight.Checked;
                OnSettingsChanged();
            }
        }

        private void checkIncludeHead_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Options.IncludeHead = checkIncludeHead.Checked;
                OnSettingsChanged();
            }

            // This sits outside the Loading check, so it also runs when Load sets the header box.
            // IncludeLogo keeps its stored value while the box is disabled.
            checkIncludeLogo.Enabled = checkIncludeHead.Checked;
        }

        private void checkIncludeGet_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Options.IncludeGet = checkIncludeGet.Checked;
                OnSettingsChanged();
            }
        }

        private void checkIncludePost_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Options.IncludePost = checkIncludePost.Checked;
                OnSettingsChanged();
            }
        }

        private void lblIncludeGet_Click(object sender, EventArgs e)
        {
            // The copied text adds action and method and has no angle brackets, unlike the label's
            // text.
            Clipboard.SetText("form action=\"\" method=\"get\" enctype=\"application/x-www-form-urlencoded\"");

            lblCopied.Visible = true;
            // The label stays visible until the timer's first Tick, 2000 ms later.
            timerCopiedStatus.Enabled = true;
        }

        private void lblIncludePost_Click(object sender, EventArgs e)
        {
            Clipboard.SetText("form action=\"\" method=\"post\" enctype=\"multipart/form-data\"");

            lblCopied.Visible = true;
            timerCopiedStatus.Enabled = true;
        }

        private void timerCopiedStatus_Tick(object sender, EventArgs e)
        {
            // Disabling the timer on its first Tick makes each click produce a single hide.
            lblCopied.Visible = false;
            timerCopiedStatus.Enabled = false;
        }

        private void checkIncludeLogo_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                Options.IncludeLogo = checkIncludeLogo.Checked;
                OnSettingsChanged();
            }
        }
        #endregion

    }
}
