/*
 * Writes the page body markup from the layout options, as the XHTML plugin at slot 2 of
 * Xhtml.Master, after the doctype and head. GenerateOutput takes one of two branches: a fixed
 * layout picked from a collection, or a custom layout built from separate header, form and footer
 * switches. Only user-typed text, the TP1 title and details, goes through Head.Encode, which
 * HTML-encodes it and doubles its braces so the parent's String.Format leaves it intact. The fixed
 * markup has no braces to escape.
 */
using System.Text;
using SelteLor.Applications.Development.SourceCode.NewWebFile;

namespace Plugin.Xhtml.Globals
{
    /// <summary>
    /// Generate the body markup: a custom layout or a layout from the collection
    /// </summary>
    public class Layout : Plugin<LayoutOptions, UserControlLayout>, IPlugin
    {
        public PluginMeta Meta
        {
            get
            {
                PluginMeta meta = new PluginMeta
                {
                    PluginName = "Xhtml.Layout",
                    PluginTitle = "Layout",
                    PluginTypeSet = TypeSetBase.XHTML,
                    CannotBeRequired = false,
                    ParentComponent = "Xhtml.Master",
                    PositionInParent = 2
                };
                meta.Requirements.Add("Xhtml.Master");
                return meta;
            }
        }

        public Layout()
        {
            this.options = new LayoutOptions();
        }

        public string GenerateOutput()
        {
            StringBuilder output = new StringBuilder();

            // Any other Environment value takes the custom branch; with a new Layout's defaults
            // that yields a header, a GET form and a footer.
            if (this.options.Environment == EnvironmentType.LayoutFromCollection)
            {
                // A CollectionLayout value with no case here leaves the output empty.
                switch (this.options.CollectionLayout)
                {
                    case CollectionLayouts.TP1:
                        // A title such as "<Preview> {1}" becomes "&lt;Preview&gt; {{1}}", which
                        // the parent's String.Format turns back into a literal {1} instead of
                        // throwing for a missing argument.
                        output.Append("    <h1>" + Head.Encode(this.options.TP1Title) + "</h1>\r\n");
                        output.Append("    <p>" + Head.Encode(this.options.TP1Details) + "</p>\r\n");
                        break;

                    case CollectionLayouts.Menu:
                        output.Append("    <ul id=\"menu\">\r\n      <li><a href=\"#\">Home</a></li>\r\n      <li><a href=\"#\">About</a></li>\r\n    </ul>\r\n");
                        output.Append("    <div id=\"content\">\r\n    </div>\r\n");
                        break;

                    // The left column always comes first; the right column is added only with
                    // FloatRight; the content div always comes last.
                    case CollectionLayouts.Floats:
                        output.Append("    <div id=\"left\" style=\"float: left; width: 25%;\">\r\n    </div>\r\n");
                        if (this.options.FloatRight)
                            output.Append("    <div id=\"right\" style=\"float: right; width: 25%;\">\r\n    </div>\r\n");
                        output.Append("    <div id=\"content\">\r\n    </div>\r\n");
                        break;
                }
            }
            else
            {
                // IncludeHead governs both this header and the footer below, so they appear or
                // vanish together; IncludeLogo has effect only inside the header.
                if (this.options.IncludeHead)
                    output.Append("    <div id=\"header\">\r\n"
                                  + (this.options.IncludeLogo ? "      <a href=\"/\"><img src=\"logo.png\" alt=\"Logo\" /></a>\r\n" : string.Empty)
                                  + "    </div>\r\n");

                if (this.options.IncludeGet)
                    output.Append("    <form action=\"\" method=\"get\" enctype=\"application/x-www-form-urlencoded\">\r\n    </form>\r\n");

                if (this.options.IncludePost)
                    output.Append("    <form action=\"\" method=\"post\" enctype=\"multipart/form-data\">\r\n    </form>\r\n");

                if (this.options.IncludeHead)
                    output.Append("    <div id=\"footer\">\r\n    </div>\r\n");
            }

            // Empty when every custom part is switched off.
            return output.ToString();
        }

        object IPlugin.Options { get { return base.Options; } set { base.Options = value; } }
        ApplicationEnvironment IPlugin.Context { set { base.Context = value; } }
    }
}
