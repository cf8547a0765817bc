/*
 * Serializable options read by Stylesheets.GenerateOutput. Each Include flag switches one output
 * fragment on, and StylesheetUrl feeds both the link and the @import.
 */
using System;

namespace Plugin.Xhtml.Globals
{
    /// <summary>
    /// User options for the Stylesheets class
    /// </summary>
    [Serializable]
    public class StylesheetsOptions : SelteLor.Applications.Development.SourceCode.NewWebFile.PluginsOptions
    {
        public StylesheetsOptions()
        {
            // With these defaults, only a link to g.css is produced.
            IncludeLink = true;
            StylesheetUrl = "g.css";
            IncludeData = false;
            IncludeImport = false;
            IncludeNotCompliant = false;
        }

        public bool IncludeLink { get; set; }
        public string StylesheetUrl { get; set; }
        public bool IncludeData { get; set; }
        public bool IncludeImport { get; set; }
        public bool IncludeNotCompliant { get; set; }
    }
}
