/*
 * Produces the document type declaration for the chosen HTML or XHTML variant, as one plugin of
 * the XHTML type set. Its Meta places it at slot 0 of Xhtml.Master, so its text comes first in the
 * page. GenerateOutput looks the declaration up from the options' current variant. The options
 * object is created in the constructor and exposed to the host through the explicit IPlugin
 * members.
 */
using System.Collections.Generic;
using SelteLor.Applications.Development.SourceCode.NewWebFile;

namespace Plugin.Xhtml.Globals
{
	/// <summary>
	/// Generate the document type declaration
	/// </summary>
	public class Doctype : Plugin<DoctypeOptions, UserControlDoctype>, IPlugin
	{
		/// <summary>
		/// Eight entries, one per variant; a variant without an entry would make the indexer in
		/// GenerateOutput throw KeyNotFoundException. No text here contains braces, so each passes
		/// unchanged through the String.Format the parent applies.
		/// </summary>
		static readonly Dictionary<DoctypeVariant, string> Declarations = new Dictionary<DoctypeVariant, string>
		{
			{ DoctypeVariant.Html4Strict, "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01//EN\" \"http://www.w3.org/TR/html4/strict.dtd\">" },
			{ DoctypeVariant.Html4Transitional, "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\" \"http://www.w3.org/TR/html4/loose.dtd\">" },
			{ DoctypeVariant.Html4Frameset, "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Frameset//EN\" \"http://www.w3.org/TR/html4/frameset.dtd\">" },
			{ DoctypeVariant.Xhtml1Strict, "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">" },
			{ DoctypeVariant.Xhtml1Transitional, "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">" },
			{ DoctypeVariant.Xhtml1Frameset, "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Frameset//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-frameset.dtd\">" },
			{ DoctypeVariant.Xhtml11, "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">" },
			{ DoctypeVariant.XhtmlMobile12, "<!DOCTYPE html PUBLIC \"-//WAPFORUM//DTD XHTML Mobile 1.2//EN\" \"http://www.openmobilealliance.org/tech/DTD/xhtml-mobile12.dtd\">" }
		};

		/// <summary>
		/// Each read builds a new PluginMeta, so adding to Requirements affects only the returned
		/// instance.
		/// </summary>
		public PluginMeta Meta
		{
			get
			{
				PluginMeta meta = new PluginMeta
				{
					PluginName = "Xhtml.Doctype"
					, PluginTitle = "Doctype"
					, PluginTypeSet = TypeSetBase.XHTML
					, CannotBeRequired = false
					, ParentComponent = "Xhtml.Master"
					, PositionInParent = 0
				};
				meta.Requirements.Add("Xhtml.Master");
				return meta;
			}
		}

		public Doctype()
		{
			this.options = new DoctypeOptions();
		}

		public string GenerateOutput()
		{
			// The option control casts the combo box index straight to DoctypeVariant, so the
			// combo items must stay in enum order for this lookup to match what the user picked.
			return Declarations[this.options.CurrentDoctype];
		}

		/// <summary>
		/// Explicit IPlugin members forward to the generic base, so code holding only IPlugin
		/// reaches the same options and context.
		/// </summary>
		object IPlugin.Options { get { return base.Options; } set { base.Options = value; } }
		ApplicationEnvironment IPlugin.Context { set { base.Context = value; } }
	}
}
