/*
 * Windows Forms editor for stylesheet options. On load it copies each option into its control;
 * afterwards each user edit writes back to Options and raises OnSettingsChanged. The Loading flag
 * keeps these two phases apart.
 */
using System;
using System.Windows.Forms;
using SelteLor.Applications.Development.SourceCode.NewWebFile;

namespace Plugin.Xhtml.Globals
{
	public partial class UserControlStylesheets : PluginsUserControl<StylesheetsOptions>
	{
		public UserControlStylesheets()
		{
			InitializeComponent();
		}

		/// <summary>
		/// True only during the Load handler, because setting Checked or Text in code raises the
		/// change handlers, which must not write back then.
		/// </summary>
		private bool Loading;

		private void UserControlStylesheets_Load(object sender, EventArgs e)
		{
			this.Loading = true;

			this.checkIncludeLink.Checked = this.Options.IncludeLink;
			this.checkIncludeData.Checked = this.Options.IncludeData;
			this.checkIncludeImport.Checked = this.Options.IncludeImport;
			this.tboxStylesheetUrl.Text = this.Options.StylesheetUrl;
			this.checkIncludeNotCompliant.Checked = this.Options.IncludeNotCompliant;

			this.Loading = false;
		}

		#region Includes

		private void checkIncludeLink_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.Loading)
			{
				this.Options.IncludeLink = this.checkIncludeLink.Checked;
				this.OnSettingsChanged();
			}

			// Runs even while loading, so the URL box's enabled state follows the link option.
			this.tboxStylesheetUrl.Enabled = this.checkIncludeLink.Checked;
		}

		private void checkIncludeData_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.Loading)
			{
				this.Options.IncludeData = this.checkIncludeData.Checked;
				this.OnSettingsChanged();
			}
			// Import is editable only while direct data is included; disabling it leaves the
			// stored IncludeImport value untouched.
			this.checkIncludeImport.Enabled = this.checkIncludeData.Checked;
			
		}

		private void checkIncludeImport_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.Loading)
			{
				this.Options.IncludeImport = this.checkIncludeImport.Checked;
				this.OnSettingsChanged();
			}
		}

		#endregion

		#region Links

		private void tboxStylesheetUrl_TextChanged(object sender, EventArgs e)
		{
			if (!this.Loading)
			{
				this.Options.StylesheetUrl = this.tboxStylesheetUrl.Text;
				this.OnSettingsChanged();
			}
		}

		#endregion

		private void checkIncludeNotCompliant_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.Loading)
			{
				this.Options.IncludeNotCompliant = this.checkIncludeNotCompliant.Checked;
				this.OnSettingsChanged();
			}
		}
	}
}
