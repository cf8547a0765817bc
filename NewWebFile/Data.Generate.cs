using System;
using System.Linq;

namespace SelteLor.Applications.Development.SourceCode.NewWebFile {

    public partial class Data {

        /// <summary>
        /// The component's output with each slot {n} filled by its enabled child at position n (empty where that child is disabled).
        /// </summary>
        private string RecursiveGenerate( TypeSet ts, Component component ) {
            // Only children that name this component as parent and have a position fill slots; a
            // child with no position is never output.
            var children = ts.Components.Where( c => c.ParentComponent == component.Name && c.PositionInParent.HasValue ).ToList();
            // The slot count is the highest position plus one, so positions 0 and 3 give four
            // slots, and the two unused ones become empty strings.
            var slots = new object[children.Count == 0 ? 0 : children.Max( c => c.PositionInParent.Value ) + 1];

            for( int i = 0; i < slots.Length; i++ ) {
                var child = children.FirstOrDefault( c => c.PositionInParent == i && c.Enabled );
                slots[i] = child != null ? this.RecursiveGenerate( ts, child ) : String.Empty;
            }

            // The plugin output is a composite format string, so any literal brace in it must be
            // doubled.
            return String.Format( component.Plugin.GenerateOutput(), slots );
        }

    }

}
