using System;
using System.Text;
using SelteLor.Applications.Development.SourceCode.NewWebFile;
using System.Windows.Forms;

// Do not change the class namespace
namespace Plugin.JavaScript.Globals
{
    /// <summary>
    /// JavaScript plugin options.
    /// </summary>
    /// The options must be serializable so use the attribute.
    [Serializable]
    public class JQueryOptions : PluginsOptions
    {
        /// <summary>
        /// JavaScript plugin options.
        /// </summary>
        public JQueryOptions()
        {
            // The IntelliSense reference is included unless switched off.
            IncludeVisualStudioComment = true;
        }

        /// <summary>
        /// If true will include documentation for IntelliSense.
        /// </summary>
        public bool IncludeVisualStudioComment { get; set; }
    }

    /// <summary>
    /// JavaScript plugin class.
    /// </summary>
    public class JQuery : Plugin<JQueryOptions, UserControlJQuery>, IPlugin
    {
        /// <summary>
        /// JQuery class constructor.
        /// </summary>
        public JQuery()
        {
            options = new JQueryOptions();
        }

        #region IPlugin Members

        /// <summary>
        /// Creates the meta data for the plugin UI in the web application.
        /// </summary>
        public PluginMeta Meta
        {
            get
            {
                // A new object is built on every read. PluginName becomes the component Name used
                // as tree tag, snapshot item name and requirement key, so renaming it orphans
                // saved snapshots. Both parent fields are null, so this component is never placed
                // in another's slot.
                return new PluginMeta
                           {
                               PluginName = "Css.JQuery",
                               PluginTitle = "JQuery",
                               PluginTypeSet = TypeSetBase.JavaScript,
                               CannotBeRequired = false,
                               ParentComponent = null,
                               PositionInParent = null
                           };
            }
        }

        /// <summary>
        /// Called to get the text that will be written to the page.
        /// </summary>
        /// <returns>Text that will be written to the web page.</returns>
        public string GenerateOutput()
        {
            StringBuilder output = new StringBuilder();

            if (options.IncludeVisualStudioComment)
            {
                // AppendLine after Environment.NewLine leaves a blank line after the reference.
                output.AppendLine("/// <reference path=\"http://ajax.googleapis.com/ajax/libs/jquery/1.4.2/jquery.min.js\" />" + Environment.NewLine);
            }

            // The braces are doubled because the host passes this text through String.Format,
            // which turns them into single braces.
            output.AppendLine("$(window).ready(function () {{\r\n    // Put here the code to execute when the page is ready.\r\n}});");

            return output.ToString();
        }

        /// <summary>
        /// IPlugin member. Must be implemented.
        /// </summary>
        object IPlugin.Options
        {
            get
            {
                return Options;
            }
            set
            {
                // Snapshots restore options through this setter with the object read from the
                // file.
                Options = value;
            }
        }

        /// <summary>
        /// IPlugin member. Must be implemented.
        /// </summary>
        ApplicationEnvironment IPlugin.Context
        {
            set
            {
                // The host sets a new context each time this component is selected in the tree.
                Context = value;
            }
        }

        #endregion
    }
}
