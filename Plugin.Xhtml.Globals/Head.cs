using System.Web;
using SelteLor.Applications.Development.SourceCode.NewWebFile;

namespace Plugin.Xhtml.Globals
{
    /// <summary>
    /// Generate the head elements: content type and title, then the stylesheets
    /// </summary>
    public class Head : Plugin<HeadOptions, UserControlHead>, IPlugin
    {
        public PluginMeta Meta
        {
            get
            {
                PluginMeta meta = new PluginMeta
                {
                    PluginName = "Xhtml.Head",
                    PluginTitle = "Head",
                    PluginTypeSet = TypeSetBase.XHTML,
                    CannotBeRequired = false,
                    ParentComponent = "Xhtml.Master",
                    PositionInParent = 1
                };
                meta.Requirements.Add("Xhtml.Master");
                return meta;
            }
        }

        public Head()
        {
            this.options = new HeadOptions();
        }

        /// <summary>
        /// The content type meta line and the title; the stylesheets fill {0}
        /// </summary>
        public string GenerateOutput()
        {
            // Any encoding value other than Utf8 or Custom falls back to iso-8859-1. Custom text
            // is encoded like the title because it lands inside an attribute value.
            string charset = this.options.Encoding == EncodingType.Utf8 ? "utf-8"
                : this.options.Encoding == EncodingType.Custom ? Encode(this.options.EncodingCustom)
                : "iso-8859-1";

            // The trailing {0} is left for the stylesheets, which sit under Head at position 0.
            // This is why the title goes through Encode.
            return "    <meta http-equiv=\"Content-Type\" content=\"text/html; charset=" + charset + "\" />\r\n"
                   + "    <title>" + Encode(this.options.Title) + "</title>\r\n{0}";
        }

        /// <summary>
        /// HTML-encodes the text that the user typed, its braces doubled since every output passes through String.Format
        /// </summary>
        internal static string Encode(string text)
        {
            // HtmlEncode yields no braces, so doubling them afterwards is enough: "a{b}" becomes
            // "a{{b}}", which String.Format prints back as "a{b}".
            return HttpUtility.HtmlEncode(text).Replace("{", "{{").Replace("}", "}}");
        }

        object IPlugin.Options { get { return base.Options; } set { base.Options = value; } }
        ApplicationEnvironment IPlugin.Context { set { base.Context = value; } }
    }
}
