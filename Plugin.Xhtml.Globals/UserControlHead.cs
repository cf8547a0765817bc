/*
 * Binds the head options to a title box, an encoding drop-down and a custom encoding box. Load
 * copies the options into the controls while the Loading flag is set; each later edit writes its
 * value back into the options and calls OnSettingsChanged. The drop-down items must stay in
 * EncodingType order, since the index is cast to and from the enum.
 */
using System;
using SelteLor.Applications.Development.SourceCode.NewWebFile;

namespace Plugin.Xhtml.Globals
{
    /// <summary>
    /// This is the user interface for the Head options
    /// </summary>
    public partial class UserControlHead : PluginsUserControl<HeadOptions>
    {
        public UserControlHead()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True only during Load, so change events raised by filling the controls are not taken as
        /// user edits.
        /// </summary>
        private bool Loading;

        private void UserControlHead_Load(object sender, EventArgs e)
        {
            this.Loading = true;

            this.tboxTitle.Text = this.Options.Title;
            this.comboEncoding.SelectedIndex = (int)this.Options.Encoding;
            this.tboxEncodingCustom.Text = this.Options.EncodingCustom;
            // The custom box is editable only for the Custom encoding; its text stays in the
            // options even when another encoding is chosen.
            this.tboxEncodingCustom.Enabled = this.Options.Encoding == EncodingType.Custom;

            this.Loading = false;
        }

        private void tboxTitle_TextChanged(object sender, EventArgs e)
        {
            if (!this.Loading)
            {
                this.Options.Title = this.tboxTitle.Text;
                this.OnSettingsChanged();
            }
        }

        private void comboEncoding_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.Loading)
            {
                this.Options.Encoding = (EncodingType)this.comboEncoding.SelectedIndex;
                this.OnSettingsChanged();
            }

            // Runs even while loading, so the custom box's enabled state always follows the
            // current selection.
            this.tboxEncodingCustom.Enabled = this.comboEncoding.SelectedIndex == (int)EncodingType.Custom;
        }

        private void tboxEncodingCustom_TextChanged(object sender, EventArgs e)
        {
            if (!this.Loading)
            {
                this.Options.EncodingCustom = this.tboxEncodingCustom.Text;
                this.OnSettingsChanged();
            }
        }
    }
}
