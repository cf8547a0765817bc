/*
 * Lets the user pick the doctype variant from a drop-down whose item order matches DoctypeVariant,
 * writing the choice into the options and calling OnSettingsChanged.
 */
using System;
using SelteLor.Applications.Development.SourceCode.NewWebFile;

namespace Plugin.Xhtml.Globals
{
	public partial class UserControlDoctype : PluginsUserControl<DoctypeOptions>
	{
		public UserControlDoctype()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Set while Load fills the combo, so the SelectedIndexChanged it raises neither writes
		/// back nor reports a settings change.
		/// </summary>
		private bool Loading;

		private void UserControlDoctype_Load(object sender, EventArgs e)
		{
			this.Loading = true;

			this.comboDoctype.SelectedIndex = (int)this.Options.CurrentDoctype;

			this.Loading = false;
		}

		private void comboDoctype_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this.Loading)
			{
				this.Options.CurrentDoctype = (DoctypeVariant)this.comboDoctype.SelectedIndex;
				this.OnSettingsChanged();
			}
		}
	}
}
