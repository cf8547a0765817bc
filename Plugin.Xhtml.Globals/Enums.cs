/*
 * Option enumerations for the layout source, predefined collection layouts and character encoding
 * choice.
 */
namespace Plugin.Xhtml.Globals
{
	public enum EnvironmentType
	{
		LayoutFromCollection
		, CustomLayout
	}

	public enum CollectionLayouts
	{
		TP1
		, Menu
		, Floats
	}

	public enum EncodingType
	{
		WesternEurope
		, Utf8
		, Custom
	}

}
