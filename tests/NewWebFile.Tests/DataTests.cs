using System;
using System.Linq;
using SelteLor.Applications.Development.SourceCode.NewWebFile;
using Xunit;

namespace NewWebFile.Tests
{
    public class DataTests
    {
        /// <summary>A component whose output is a fixed format text.</summary>
        class FormatPlugin : FormlessPlugin<PluginsOptions>, IPlugin
        {
            public string Output;
            public PluginMeta Meta { get { return new PluginMeta(); } }
            public string GenerateOutput() { return Output; }
        }

        static Component Part(string name, string output, string parent = null, int? position = null, bool enabled = true)
        {
            var component = new Component { Name = name, ParentComponent = parent, PositionInParent = position, Enabled = enabled, Plugin = new FormatPlugin { Output = output } };
            if (parent != null)
            {
                component.Requirements.Add("Top");
            }
            return component;
        }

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
            var typeSet = new TypeSet("XHTML");
            typeSet.Components.AddRange(new[]
            {
                Part("Top", "<{0}|{1}|{2}>"),
                Part("Middle", "[{0}]", "Top", 0),
                Part("Inner", "{{in}}", "Middle", 0),
                Part("Off", "off", "Top", 1, false),
                Part("Last", "last", "Top", 2)
            });
            data.TypeSets.Add(typeSet);

            Assert.Equal("<[{in}]||last>", data.GenerateOutput()["XHTML"]);

            typeSet.Components[0].Enabled = false;
            Assert.Equal(string.Empty, data.GenerateOutput()["XHTML"]);
        }

        [Fact]
        public void GenerateOutputIsEmptyWithTwoEnabledTopComponents()
        {
            var data = new Data();
            var typeSet = new TypeSet("CSS");
            typeSet.Components.AddRange(new[] { Part("One", "one"), Part("Two", "two") });
            data.TypeSets.Add(typeSet);

            Assert.Equal(string.Empty, data.GenerateOutput()["CSS"]);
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
            Assert.DoesNotContain("{{", output);
        }
    }
}
