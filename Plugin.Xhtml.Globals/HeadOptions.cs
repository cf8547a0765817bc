using System;

namespace Plugin.Xhtml.Globals
{
    /// <summary>
    /// User options for the Head class
    /// </summary>
    [Serializable]
    public class HeadOptions : SelteLor.Applications.Development.SourceCode.NewWebFile.PluginsOptions
    {
        /// <summary>
        /// Starts text values empty rather than null. Formatters that honour [Serializable] restore
        /// saved values without running this constructor.
        /// </summary>
        public HeadOptions()
        {
            Title = string.Empty;
            Encoding = EncodingType.WesternEurope;
            EncodingCustom = string.Empty;
        }

        public string Title { get; set; }

        /// <summary>
        /// Set the character being used in this file
        /// </summary>
        public EncodingType Encoding	{ get; set; }
        public string EncodingCustom { get; set; }
    }
}
