/*
 * Exercises Data end to end: loading the plugins found beside the executable into type sets, and
 * generating each type set's output by filling parent slots with enabled children. The cases cover
 * disabled children leaving empty slots, a disabled root or two enabled top components giving
 * empty output, and JQuery's braces surviving String.Format.
 */
using System.Linq;
using Plugin.JavaScript.Globals;
using SelteLor.Applications.Development.SourceCode.NewWebFile;
using Xunit;

namespace NewWebFile.Tests
{
    public class DataTests
    {
        [Fact]
        public void LoadPluginsFindsThePluginsBesideTheExe()
        {
            var data = new Data();
            data.LoadPlugins();

            var javaScript = data.TypeSets.Single(c => c.Title == "JavaScript");
            Assert.Contains(javaScript.Components, c => c.Title == "JQuery");
            Assert.Contains(data.TypeSets.Single(c => c.Title == "XHTML").Components, c => c.Name == "Xhtml.Master");
        }

        [Fact]
        public void GenerateOutputFillsSlotsWithEnabledChildrenOnly()
        {
            var data = new Data();
            data.LoadPlugins();
            var xhtml = data.TypeSets.Single(c => c.Title == "XHTML");
            // Only Root and Head enabled: the head slot gets the meta line and an empty title,
            // while the doctype, layout and stylesheet slots stay empty.
            xhtml.Components.ForEach(c => c.Enabled = c.Title == "Root" || c.Title == "Head");

            Assert.Equal("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n  <head>\r\n"
                         + "    <meta http-equiv=\"Content-Type\" content=\"text/html; charset=iso-8859-1\" />\r\n    <title></title>\r\n"
                         + "  </head>\r\n  <body>\r\n  </body>\r\n</html>", data.GenerateOutput()["XHTML"]);

            // With Root disabled nothing is generated, even though every child is enabled.
            xhtml.Components.ForEach(c => c.Enabled = c.Title != "Root");
            Assert.Equal(string.Empty, data.GenerateOutput()["XHTML"]);
        }

        [Fact]
        public void GenerateOutputIsEmptyWithTwoEnabledTopComponents()
        {
            var data = new Data();
            var typeSet = new TypeSet("JavaScript");
            // Two enabled components, neither placed under a parent, yield empty output rather
            // than either one's text.
            typeSet.Components.Add(new Component(new JQuery()) { Enabled = true });
            typeSet.Components.Add(new Component(new JQuery()) { Enabled = true });
            data.TypeSets.Add(typeSet);

            Assert.Equal(string.Empty, data.GenerateOutput()["JavaScript"]);
        }

        [Fact]
        public void JQueryOutputHasSingleBraces()
        {
            var data = new Data();
            data.LoadPlugins();
            data.TypeSets.Single(c => c.Title == "JavaScript").Components.Single(c => c.Title == "JQuery").Enabled = true;

            string output = data.GenerateOutput()["JavaScript"];

            Assert.Contains("$(window).ready(function () {\r\n", output);
            Assert.Contains("jquery.min.js", output);
            // Doubled braces in the result would mean an escape was left in place after
            // formatting.
            Assert.DoesNotContain("{{", output);
        }
    }
}
