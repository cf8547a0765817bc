/*
 * Lets a settings control hold typed options and call the change handlers its plugin passed in.
 */
using System.Windows.Forms;

namespace SelteLor.Applications.Development.SourceCode.NewWebFile
{
    public class PluginsUserControl<T1> : UserControl
        where T1 : PluginsOptions
    {
        private SettingsChangedHandler _settingsChanged;

        public T1 Options { get; set; }

        public event SettingsChangedHandler SettingsChanged
        {
            add { this._settingsChanged += value; }
            remove { this._settingsChanged -= value; }
        }

        public void InitSettingsChanged(SettingsChangedHandler settingsChanged)
        {
            // This assignment replaces any handlers already added through SettingsChanged instead
            // of adding to them.
            this._settingsChanged = settingsChanged;
        }

        public void OnSettingsChanged()
        {
            // With no handler set, raising the event does nothing.
            if (this._settingsChanged != null)
            {
                this._settingsChanged();
            }
        }
    }
}
