/*
 * Drives the main window through its named controls, found by recursive search, to check the
 * output preview, file storing, snapshots and the restoring of last used settings. Each test
 * clears the snaps folder and opens a fresh window, pumping the message loop until the plugin tree
 * is filled and the status no longer starts with Loading. Because controls are reached by name,
 * renaming one in the form breaks these tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SelteLor.Applications.Development.SourceCode.NewWebFile;
using Xunit;

namespace NewWebFile.Tests
{
    /// <summary>The main window's jobs, driven through its controls (needs a display: run under xvfb-run).</summary>
    public class FormMainTests : IDisposable
    {
        readonly FormMain form;

        public FormMainTests()
        {
            // Clearing before opening means the window starts with no saved snaps and no
            // current.snap of last used settings.
            TestFolder.ClearSnaps();
            form = Open();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Runs pending window messages every 10 ms until the condition holds or the timeout
        /// passes. It returns silently on timeout, so a later assertion reports the failure.
        /// </summary>
        static void Pump(Func<bool> done, int milliseconds = 20000)
        {
            var deadline = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Shows a main window and waits until it has loaded the plugins and the last used settings.</summary>
        static FormMain Open()
        {
            var opened = new FormMain();
            opened.Show();
            var status = Find<StatusStrip>(opened, "statusStrip").Items["labelStatus"];
            Pump(() => Find<TreeView>(opened, "treeComponents").Nodes.Count > 0 && !status.Text.StartsWith("Loading"));
            // A further 300 ms of pumping lets events queued after loading settle before the test
            // acts.
            Pump(() => false, 300);
            return opened;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Single throws if the name matches no control, or more than one, anywhere below the
            // parent.
            return (T)parent.Controls.Find(name, true).Single();
        }

        T Find<T>(string name) where T : Control
        {
            return Find<T>(form, name);
        }

        static TreeNode Node(Form window, string title)
        {
            // Searches only the second level of the tree: type set nodes at the top, component
            // nodes beneath them.
            return Find<TreeView>(window, "treeComponents").Nodes.Cast<TreeNode>().SelectMany(c => c.Nodes.Cast<TreeNode>()).Single(c => c.Text == title);
        }

        [Fact]
        public void OutputFollowsTheSelectedComponentAndItsOptions()
        {
            var jquery = Node(form, "JQuery");
            jquery.Checked = true;
            // Selecting the checked node brings its output into textboxOutput, which the
            // assertions read.
            Find<TreeView>("treeComponents").SelectedNode = jquery;

            var output = Find<TextBox>("textboxOutput");
            Assert.StartsWith("/// <reference path=", output.Text);
            Assert.Contains("$(window).ready(function () {", output.Text);

            // Clearing the Visual Studio option drops the leading reference comment, so the output
            // starts at the ready handler.
            Find<CheckBox>("checkIncludeVisualStudio").Checked = false;
            Assert.StartsWith("$(window).ready(function () {", output.Text);
        }

        [Fact]
        public void StoreFileWritesNewFilesOnly()
        {
            // A fresh temporary folder, holding an existing index.html that must survive the save.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "index.html"), "old");

            Node(form, "JQuery").Checked = true;
            Find<TextBox>("tboxPathsMaster").Text = folder;
            Find<CheckBox>("checkSaveJavaScript").Checked = true;
            Find<CheckBox>("checkSaveXhtml").Checked = true;
            var javaScriptPath = Find<TextBox>("textboxPathsJavaScript");
            // Setting the master path fills the JavaScript path with g.js inside that folder.
            Assert.Equal(Path.Combine(folder, "g.js"), javaScriptPath.Text);
            // Chartreuse marks a path whose file does not exist yet and Salmon one that does, as
            // the colors before and after saving show.
            Assert.Equal(Color.Chartreuse, javaScriptPath.BackColor);
            Assert.Equal(Color.Salmon, Find<TextBox>("textboxPathsXhtml").BackColor);

            Find<Button>("btnSaveFiles").PerformClick();

            Assert.Contains("$(window).ready(function () {", File.ReadAllText(javaScriptPath.Text));
            Assert.Equal(Color.Salmon, javaScriptPath.BackColor);
            // The existing file keeps its content, so only new files are written.
            Assert.Equal("old", File.ReadAllText(Path.Combine(folder, "index.html")));

            // A file that cannot be written is reported and the other files are still stored.
            File.Delete(Path.Combine(folder, "index.html"));
            // A path inside a folder that does not exist makes that one write fail.
            javaScriptPath.Text = Path.Combine(folder, "missing", "g.js");
            Find<Button>("btnSaveFiles").PerformClick();
            // The failure is reported in the status label, and index.html, deleted above, is still
            // written.
            Assert.StartsWith("Failed to store " + javaScriptPath.Text, Find<StatusStrip>("statusStrip").Items["labelStatus"].Text);
            Assert.True(File.Exists(Path.Combine(folder, "index.html")));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SnapsAreMadeFlaggedAndDeleted()
        {
            var name = Find<TextBox>("textboxNewSnapName");
            var make = Find<Button>("btnMakeNewSnap");
            var list = Find<ListBox>("listSavedSnaps");

            name.Text = "page";
            make.PerformClick();
            Assert.Equal(new[] { "page" }, list.Items.Cast<Snapshot>().Select(c => c.Title));

            // Clearing and retyping the name raises a text change, which rechecks whether a snap
            // of that name exists.
            name.Text = string.Empty;
            name.Text = "page";
            Assert.True(Find<Label>("labelSnapshotExists").Visible);
            // An existing name disables the make button until overriding is checked.
            Assert.False(make.Enabled);
            Find<CheckBox>("checkOverrideSnapshot").Checked = true;
            Assert.True(make.Enabled);

            list.SelectedIndex = 0;
            Find<Button>("buttonRemoveSnapshot").PerformClick();
            Assert.Empty(list.Items);
            // Removing from the list also deletes the snap file, leaving the folder empty.
            Assert.Empty(Directory.GetFiles(TestFolder.Snaps));
        }

        [Fact]
        public void LastUsedSettingsAreRestoredOnTheNextStart()
        {
            var jquery = Node(form, "JQuery");
            // Both the type set node and the component node are checked, so both states can be
            // checked after the restart.
            jquery.Parent.Checked = true;
            jquery.Checked = true;
            Find<TreeView>("treeComponents").SelectedNode = jquery;
            Find<CheckBox>("checkIncludeVisualStudio").Checked = false;
            // Closing stores the last used settings that the reopened window must restore.
            form.Close();

            using (var reopened = Open())
            {
                var restored = Node(reopened, "JQuery");
                Assert.True(restored.Checked);
                Assert.True(restored.Parent.Checked);
                Find<TreeView>(reopened, "treeComponents").SelectedNode = restored;
                Assert.StartsWith("$(window).ready(", Find<TextBox>(reopened, "textboxOutput").Text);
                // The last used settings are not listed as a saved snap.
                Assert.Empty(Find<ListBox>(reopened, "listSavedSnaps").Items);
            }
        }
    }
}
