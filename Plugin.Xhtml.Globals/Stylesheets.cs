/*
 * Builds the stylesheet markup for the page head. GenerateOutput reads the current
 * StylesheetsOptions and concatenates up to three fragments: a link element, an inline style
 * block, and an IE conditional comment. Meta describes the plugin to the host, placing it at
 * position 0 under Xhtml.Head and listing Xhtml.Master and Xhtml.Head as requirements. The
 * explicit IPlugin members forward Options and Context to the base Plugin class.
 */
using System.Collections.Generic;
using System.Web;
using SelteLor.Applications.Development.SourceCode.NewWebFile;


namespace Plugin.Xhtml.Globals
{
    /// <summary>
    /// Generate stylesheets elements 
    /// </summary>
    public class Stylesheets : Plugin<StylesheetsOptions, UserControlStylesheets>, IPlugin
    {
        /// <summary>
        /// A new PluginMeta is built on every get, so changes made to a returned instance are not
        /// kept.
        /// </summary>
        public PluginMeta Meta
        {
            get
            {
                PluginMeta meta = new PluginMeta
                {
                    PluginName = "Xhtml.Stylesheets",
                    PluginTitle = "Stylesheets",
                    PluginTypeSet = TypeSetBase.XHTML,
                    CannotBeRequired = false,
                    ParentComponent = "Xhtml.Head",
                    PositionInParent = 0
                };
                meta.Requirements.AddRange(new[] { "Xhtml.Master", "Xhtml.Head" });
                return meta;
            }
        }


        public Stylesheets()
        {
            // Starts from the StylesheetsOptions defaults, which IPlugin.Options can replace with
            // another options object.
            this.options = new StylesheetsOptions();
        }
#region output
        /// <summary>
        /// Do whatever the plugin should do based on the state 
        /// of the plugin's options
        /// </summary>
        public string GenerateOutput()
        {
            // Each enabled fragment appends its own four-space-indented lines ending in CRLF. With
            // all flags off, the result is an empty string.
            string output = string.Empty;

            if (this.options.IncludeLink)
                output += "    <link rel=\"stylesheet\" href=\"" + HttpUtility.HtmlEncode(this.options.StylesheetUrl)
                          + "\" type=\"text/css\" />\r\n";

            // The style block holds an @import only when IncludeImport is also set. Otherwise it
            // is an empty style element. The URL is HTML-encoded here as in the link, so a&b.css
            // is written as a&amp;b.css.
            if (this.options.IncludeData)
                output += string.Format("    <style type=\"text/css\">\r\n{0}    </style>\r\n",
                    this.options.IncludeImport ? "@import url(\"" + HttpUtility.HtmlEncode(this.options.StylesheetUrl) + "\");\r\n"
                    : string.Empty);

            // The conditional comment always points at notcompliant.css, whatever StylesheetUrl
            // says.
            if (this.options.IncludeNotCompliant)
                output += "    <!--[if IE]>\r\n      <link rel=\"stylesheet\" type=\"text/css\" href=\"notcompliant.css\" />\r\n    <![endif]-->\r\n";

            return output;
        }
        #endregion

        object IPlugin.Options { get { return base.Options; } set { base.Options = value; } }
        ApplicationEnvironment IPlugin.Context { set { base.Context = value; } }
    }
}
