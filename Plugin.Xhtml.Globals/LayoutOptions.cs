/*
 * Holds the serializable layout choices that UserControlLayout fills its controls from on Load and
 * writes back as the user edits them. The constructor sets the starting values.
 */
using System;
namespace Plugin.Xhtml.Globals
{

    /// <summary>
    /// User options for the Layout class
    /// </summary> 
    [Serializable]
    public class LayoutOptions : SelteLor.Applications.Development.SourceCode.NewWebFile.PluginsOptions
    {
        public LayoutOptions()
        {
            // These defaults match the designer's initial state in UserControlLayout: custom
            // layout, the TP1 radio, header and GET form checked, POST and logo unchecked.
            Environment = EnvironmentType.CustomLayout;
            CollectionLayout = CollectionLayouts.TP1;
            TP1Title = string.Empty;
            TP1Details = string.Empty;
            FloatRight = false;
            IncludeHead = true;
            IncludeGet = true;
            IncludePost = false;
            IncludeLogo = false;
        }
        public EnvironmentType Environment { get; set; }
        public CollectionLayouts CollectionLayout { get; set; } 
        /// <summary>
        /// TP1Title and TP1Details are editable only while the TP1 collection layout is selected,
        /// and FloatRight only while Floats is selected.
        /// </summary>
        public string TP1Title	{ get; set; }
        public string TP1Details	{ get; set; }
        public bool FloatRight		{ get; set; }
        public bool IncludeHead		{ get; set; }
        public bool IncludeGet		{ get; set; }
        public bool IncludePost		{ get; set; }
        public bool IncludeLogo		{ get; set; }
    }
}
