/*
 * Holds the doctype a plugin should emit; new instances start at Xhtml11, one of eight HTML 4 and
 * XHTML variants.
 */
using System;
using SelteLor.Applications.Development.SourceCode.NewWebFile;

namespace Plugin.Xhtml.Globals
{
	[Serializable]
	public class DoctypeOptions : PluginsOptions
	{
		public DoctypeOptions()
		{
			this.CurrentDoctype = DoctypeVariant.Xhtml11;
		}

		public DoctypeVariant CurrentDoctype { get; set; }
	}

	public enum DoctypeVariant
	{
		Html4Strict
		, Html4Transitional
		, Html4Frameset
		, Xhtml1Strict
		, Xhtml1Transitional
		, Xhtml1Frameset
		, Xhtml11
		, XhtmlMobile12
	}
}
