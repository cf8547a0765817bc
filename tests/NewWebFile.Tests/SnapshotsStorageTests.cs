/*
 * Checks SnapshotsStorage against the real snaps folder beside the executable, cleared before each
 * test. The cases cover adding, saving and removing snaps, keeping the last used settings in
 * current.snap, and refusing snaps without an id. Snap builds an in-memory snapshot with a title
 * and named groups for them.
 */
using System;
using System.IO;
using System.Linq;
using SelteLor.Applications.Development.SourceCode.NewWebFile;
using Xunit;

namespace NewWebFile.Tests
{
    public class SnapshotsStorageTests
    {
        public SnapshotsStorageTests()
        {
            TestFolder.ClearSnaps();
        }

        static Snapshot Snap(string title, params string[] groups)
        {
            var snap = new Snapshot { Title = title };
            // Groups get only a name; nothing else is set on them.
            snap.Groups.AddRange(groups.Select(c => new SnapshotGroup { Name = c }));
            return snap;
        }

        [Fact]
        public void SnapsAreKeptAcrossAddSaveAndRemove()
        {
            var storage = new SnapshotsStorage();
            storage.Add(Snap("first", "XHTML", "CSS", "JavaScript"));
            storage.Add(Snap("second"));

            // A snap loaded back carries the id that Save and Remove need, unlike a newly built
            // one.
            var first = storage.LoadAll().Single(c => c.Title == "first");
            Assert.Equal(new[] { "XHTML", "CSS", "JavaScript" }, first.Groups.Select(c => c.Name));

            first.Groups.RemoveRange(1, 2);
            // Saving over the loaded snap shrinks its stored groups from three to one.
            storage.Save(first);
            Assert.Equal(new[] { "XHTML" }, storage.LoadAll().Single(c => c.Title == "first").Groups.Select(c => c.Name));

            storage.Remove(first);
            Assert.Equal(new[] { "second" }, storage.LoadAll().Select(c => c.Title));
        }

        [Fact]
        public void CurrentSnapIsSavedAndLoaded()
        {
            var storage = new SnapshotsStorage();
            storage.SaveCurrent(Snap("any", "XHTML", "CSS"));
            // The second save replaces the first, so only its single group remains.
            storage.SaveCurrent(Snap("any", "JavaScript"));

            var current = storage.LoadCurrent();

            // The loaded title is this fixed text, whatever title the saved snap had.
            Assert.Equal("Last used settings", current.Title);
            Assert.Equal("JavaScript", current.Groups.Single().Name);

            // The shorter snap leaves nothing of the longer one behind: the file is what a new file holds.
            storage.Add(Snap("any", "JavaScript"));
            string[] files = Directory.GetFiles(TestFolder.Snaps);
            // Exactly two files exist here, current.snap and the one Add wrote; Single fails
            // otherwise.
            Assert.Equal(File.ReadAllBytes(files.Single(c => Path.GetFileName(c) == "current.snap")), File.ReadAllBytes(files.Single(c => Path.GetFileName(c) != "current.snap")));
        }

        [Fact]
        public void SnapWithoutIdIsRefused()
        {
            var storage = new SnapshotsStorage();

            // A snap built in memory has no id, so both Save and Remove reject it with
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => storage.Save(Snap("new")));
            Assert.Throws<ArgumentException>(() => storage.Remove(Snap("new")));
        }
    }
}
