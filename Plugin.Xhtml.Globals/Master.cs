/*
 * Root XHTML plugin with no parent component; it supplies a page skeleton as a format string for
 * other content to fill.
 */
using SelteLor.Applications.Development.SourceCode.NewWebFile;

namespace Plugin.Xhtml.Globals
{
	internal class Master : FormlessPlugin<PluginsOptions>, IPlugin
	{
		public PluginMeta Meta
		{
			get
			{
				
				return new PluginMeta
				{
					PluginName = "Xhtml.Master"
					, PluginTitle = "Root"
					, PluginTypeSet = TypeSetBase.XHTML
					, CannotBeRequired = false
					, ParentComponent = null
					, PositionInParent = null
				};
			}
		}

		public string GenerateOutput()
		{
			// Returns a composite format template: {0} goes before the html element, and {1} and
			// {2} fill head and body, each needing a trailing line break.
			return "{0}\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n  <head>\r\n{1}  </head>\r\n  <body>\r\n{2}  </body>\r\n</html>";

		}

		object IPlugin.Options { set { this.Options = value; } get { return this.Options; } }

		ApplicationEnvironment IPlugin.Context { set { Context = value; } }
	}
}
