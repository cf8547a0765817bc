/*
 * Windows Forms control exposing one check box for the JQueryOptions IncludeVisualStudioComment
 * flag. On load it copies the option into the box; on a user toggle it writes the box back to the
 * option and calls OnSettingsChanged.
 */
using System;
using System.Windows.Forms;
using SelteLor.Applications.Development.SourceCode.NewWebFile;

// Do not change the class namespace
namespace Plugin.JavaScript.Globals
{
    /// <summary>
    /// JavaScript's user control.
    /// </summary>
    public class UserControlJQuery : PluginsUserControl<JQueryOptions>
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox checkIncludeVisualStudio;
        /// <summary>
        /// True only inside the load handler, so the CheckedChanged fired by the initial assignment
        /// is not treated as a user edit.
        /// </summary>
        private bool Loading;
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
            this.checkIncludeVisualStudio = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkIncludeVisualStudio
            // 
            this.checkIncludeVisualStudio.AutoSize = true;
            this.checkIncludeVisualStudio.Location = new System.Drawing.Point(129, 192);
            this.checkIncludeVisualStudio.Name = "checkIncludeVisualStudio";
            this.checkIncludeVisualStudio.Size = new System.Drawing.Size(243, 17);
            this.checkIncludeVisualStudio.TabIndex = 0;
            this.checkIncludeVisualStudio.Text = "Include Visual Studio comment for IntelliSense";
            this.checkIncludeVisualStudio.UseVisualStyleBackColor = true;
            this.checkIncludeVisualStudio.CheckedChanged += new System.EventHandler(this.checkIncludeVisualStudio_CheckedChanged);
            // 
            // UserControlJQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkIncludeVisualStudio);
            this.Name = "UserControlJQuery";
            this.Size = new System.Drawing.Size(500, 400);
            this.Load += new System.EventHandler(this.UserControlJQuery_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="UserControlJQuery"/> class.
        /// </summary>
        public UserControlJQuery()
        {
            InitializeComponent();
        }

        private void UserControlJQuery_Load(object sender, EventArgs e)
        {
            Loading = true;
            // Assigning a different Checked value fires CheckedChanged synchronously, for example
            // false to true when the option defaults to true.
            this.checkIncludeVisualStudio.Checked = this.Options.IncludeVisualStudioComment;
            Loading = false;
        }

        private void checkIncludeVisualStudio_CheckedChanged(object sender, EventArgs e)
        {
            if (!Loading)
            {
                this.Options.IncludeVisualStudioComment = this.checkIncludeVisualStudio.Checked;
                // Called after the write, so the option already holds the new value.
                this.OnSettingsChanged();
            }
        }
    }
}
