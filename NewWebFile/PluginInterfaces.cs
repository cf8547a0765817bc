/*
 * Declares what a plugin exposes to the host, from metadata and settings to the text
 * GenerateOutput returns.
 */
using System.Windows.Forms;

namespace SelteLor.Applications.Development.SourceCode.NewWebFile
{
    public interface IPlugin
    {
        PluginMeta Meta { get; }
        object Options { get; set; }
        ApplicationEnvironment Context { set; }

        UserControl OptionsUserControl { get; }
        event SettingsChangedHandler SettingsChanged;

        string GenerateOutput();
    }

    public delegate void SettingsChangedHandler();
}
