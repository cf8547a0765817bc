/*
 * Checks the output of the Head, Doctype and Layout plugins directly, and of the whole page as
 * Root composes it. Single-plugin results go through Formatted, which applies String.Format with
 * one empty argument, as the page does when slot {0} has no child. This turns escaped braces back
 * into single ones and makes any {0} vanish.
 */
using System;
using System.Linq;
using Plugin.Xhtml.Globals;
using SelteLor.Applications.Development.SourceCode.NewWebFile;
using Xunit;

namespace NewWebFile.Tests
{
    public class XhtmlPluginsTests
    {
        /// <summary>A plugin's output as the page carries it: through String.Format, its slots empty.</summary>
        static string Formatted(IPlugin plugin)
        {
            // Only {0} gets an argument, so an unescaped {1} would throw FormatException; the
            // Layout test relies on this to show its title's braces are escaped.
            return string.Format(plugin.GenerateOutput(), string.Empty);
        }

        [Fact]
        public void HeadWritesTheCharsetOfEachEncodingAndTheTitle()
        {
            var head = new Head();
            // The ampersand and braces test both halves of Encode: "Q&A {0}" must come out as
            // "Q&amp;A {0}", not with the slot swallowed.
            head.options.Title = "Q&A {0}";
            // The default encoding gives iso-8859-1, and the stylesheet slot at the end is empty.
            Assert.Equal("    <meta http-equiv=\"Content-Type\" content=\"text/html; charset=iso-8859-1\" />\r\n    <title>Q&amp;A {0}</title>\r\n", Formatted(head));

            head.options.Encoding = EncodingType.Utf8;
            Assert.Contains("charset=utf-8\"", Formatted(head));

            head.options.Encoding = EncodingType.Custom;
            head.options.EncodingCustom = "koi8-r";
            Assert.Contains("charset=koi8-r\"", Formatted(head));
        }

        [Fact]
        public void DoctypeWritesOneDeclarationForEachVariant()
        {
            var doctype = new Doctype();
            // Enum.GetValues returns the variants in value order, so the list is indexed by (int)
            // variant below.
            var declarations = Enum.GetValues(typeof(DoctypeVariant)).Cast<DoctypeVariant>().Select(c =>
            {
                doctype.options.CurrentDoctype = c;
                return Formatted(doctype);
            }).ToList();

            // Eight distinct texts mean no two variants share a declaration.
            Assert.Equal(8, declarations.Distinct().Count());
            Assert.All(declarations, c => Assert.StartsWith("<!DOCTYPE ", c));
            Assert.Equal("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">", declarations[(int)DoctypeVariant.Xhtml11]);
            Assert.Contains("html4/strict.dtd", declarations[(int)DoctypeVariant.Html4Strict]);
            Assert.Contains("xhtml-mobile12.dtd", declarations[(int)DoctypeVariant.XhtmlMobile12]);
        }

        [Fact]
        public void LayoutFromTheCollectionWritesTheChosenLayout()
        {
            var layout = new Layout();
            layout.options.Environment = EnvironmentType.LayoutFromCollection;
            // The angle brackets are HTML-encoded, and {1}, which would make Formatted throw if
            // left unescaped, comes back as written.
            layout.options.TP1Title = "<Preview> {1}";
            layout.options.TP1Details = "Details";
            Assert.Equal("    <h1>&lt;Preview&gt; {1}</h1>\r\n    <p>Details</p>\r\n", Formatted(layout));

            layout.options.CollectionLayout = CollectionLayouts.Menu;
            Assert.Contains("<ul id=\"menu\">", Formatted(layout));

            layout.options.CollectionLayout = CollectionLayouts.Floats;
            Assert.Contains("float: left", Formatted(layout));
            // The right column appears only once FloatRight is set.
            Assert.DoesNotContain("float: right", Formatted(layout));
            layout.options.FloatRight = true;
            Assert.Contains("float: right", Formatted(layout));
        }

        [Fact]
        public void CustomLayoutWritesTheChosenParts()
        {
            var layout = new Layout();
            // A new Layout's defaults give the custom branch with header, GET form and footer, but
            // no logo and no POST form.
            Assert.Equal("    <div id=\"header\">\r\n    </div>\r\n"
                         + "    <form action=\"\" method=\"get\" enctype=\"application/x-www-form-urlencoded\">\r\n    </form>\r\n"
                         + "    <div id=\"footer\">\r\n    </div>\r\n", Formatted(layout));

            layout.options.IncludeLogo = true;
            layout.options.IncludePost = true;
            layout.options.IncludeGet = false;
            string output = Formatted(layout);
            Assert.Contains("<img src=\"logo.png\"", output);
            Assert.Contains("<form action=\"\" method=\"post\" enctype=\"multipart/form-data\">", output);
            Assert.DoesNotContain("method=\"get\"", output);

            // Without IncludeHead both header and footer go, even with IncludeLogo still set.
            layout.options.IncludeHead = false;
            Assert.Equal("    <form action=\"\" method=\"post\" enctype=\"multipart/form-data\">\r\n    </form>\r\n", Formatted(layout));
        }

        [Fact]
        public void RootComposesTheWholePage()
        {
            var data = new Data();
            data.LoadPlugins();
            var xhtml = data.TypeSets.Single(c => c.Title == "XHTML");
            // The XHTML type set loads exactly these five components.
            Assert.Equal(new[] { "Doctype", "Head", "Layout", "Root", "Stylesheets" }, xhtml.Components.Select(c => c.Title).OrderBy(c => c));
            xhtml.Components.ForEach(c => c.Enabled = true);

            string page = data.GenerateOutput()["XHTML"];

            // With every component enabled, the page opens with the XHTML 1.1 declaration, the
            // Doctype default.
            Assert.StartsWith("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\"", page);
            string head = page.Substring(page.IndexOf("<head>"), page.IndexOf("</head>") - page.IndexOf("<head>"));
            // The stylesheet link right after the title shows the Stylesheets output filling
            // Head's {0} slot.
            Assert.Contains("<title></title>\r\n    <link rel=\"stylesheet\" href=\"g.css\" type=\"text/css\" />\r\n", head);
            string body = page.Substring(page.IndexOf("<body>"), page.IndexOf("</body>") - page.IndexOf("<body>"));
            Assert.Contains("<div id=\"header\">", body);
            Assert.EndsWith("</html>", page);
        }
    }
}
