/*
 * Describes plugins and their host: PluginMeta holds a plugin's name, type set, requirements and
 * placement, FormlessPlugin is a plugin with no settings control, and ApplicationEnvironment
 * carries version numbers, a master directory and a file name map.
 */
using System;
using System.Collections.Generic;

namespace SelteLor.Applications.Development.SourceCode.NewWebFile
{
    public enum TypeSetBase
    {
        XHTML,
        CSS,
        JavaScript,
        XML,
        XSLT
    }

    public class PluginMeta
    {
        public PluginMeta()
        {
            // Requirements is created here and cannot be replaced from outside, so callers add to
            // this list.
            this.Requirements = new List<string>();
        }

        public string PluginName { get; set; }
        public string PluginTitle { get; set; }
        public TypeSetBase PluginTypeSet { get; set; }
        public List<string> Requirements { get; private set; }
        public bool CannotBeRequired { get; set; }
        public string ParentComponent { get; set; }
        public int? PositionInParent { get; set; }
    }

    public abstract class FormlessPlugin<T1> : BasePlugin<T1>
        where T1 : PluginsOptions
    {
        public override event SettingsChangedHandler SettingsChanged;

        public override System.Windows.Forms.UserControl OptionsUserControl
        {
            // Callers get null here instead of a control, so they must check before showing
            // settings.
            get { return null; }
        }
    }

    public class ApplicationEnvironment
    {
        public ApplicationEnvironment()
        {
            this.FileNames = new System.Collections.Generic.Dictionary<string, string>();
        }

        public ApplicationEnvironment(Version version, string masterDirectory)
            : this()
        {
            // Build and Revision are copied as they are, so they are -1 when the Version was
            // created without them.
            this.ApplicationVersionMajor = version.Major;
            this.ApplicationVersionMinor = version.Minor;
            this.ApplicationVersionBuild = version.Build;
            this.ApplicationVersionRevision = version.Revision;
            this.MasterDirectory = masterDirectory;
        }

        public string MasterDirectory { get; set; }
        public Dictionary<string,string> FileNames { get; private set; }
        public int ApplicationVersionMajor { get; set; }
        public int ApplicationVersionMinor { get; set; }
        public int ApplicationVersionBuild { get; set; }
        public int ApplicationVersionRevision { get; set; }
    }
}
