/*
 * Keeps snapshots of settings as gzip-compressed BinaryFormatter files in a "Snaps" folder beside
 * the executing assembly, and builds component lists from plugins found in DLLs in that assembly's
 * directory. SnapshotsStorage maps a snapshot's id to a "<guid>.snap" file name, and the fixed
 * "current.snap" holds the last used settings. Ids are not serialized, so LoadAll restores them
 * from file names. LoadPlugins fills TypeSets with one Component per plugin type, grouped by
 * type-set title, and GenerateOutput then reads TypeSets, starting from each set's root component.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace SelteLor.Applications.Development.SourceCode.NewWebFile {

    /// <summary>
    /// Each snapshot lives in one file named after its id, and every path here is derived from
    /// SnapshotsPath.
    /// </summary>
    public class SnapshotsStorage {

        /// <summary>
        /// This is recomputed from the executing assembly's location on every access and is not
        /// cached.
        /// </summary>
        private string SnapshotsPath {
            get {
                return Path.Combine( Path.GetDirectoryName( Assembly.GetExecutingAssembly().Location ), "Snaps" );
            }
        }

        private string CurrentSnapshotShortName {
            get {
                return "current";
            }
        }

        private string CurrentSnapshotPath {
            get {
                return Path.Combine( this.SnapshotsPath, this.CurrentSnapshotShortName + ".snap" );
            }
        }

        /// <summary>
        /// The fresh Guid is used only for the file name and is not written to snapshot.id, so the
        /// id becomes known only after LoadAll reads the file back. Because createNew is true,
        /// File.Open throws instead of overwriting if the name already exists.
        /// </summary>
        public void Add( Snapshot snapshot ) {
            this.Save( Path.Combine( this.SnapshotsPath, Guid.NewGuid().ToString() + ".snap" ), snapshot, true );
        }

        /// <summary>
        /// An empty id means there is no guid-named file to target, as with a snapshot returned by
        /// LoadCurrent or one that was only passed to Add.
        /// </summary>
        public void Save( Snapshot snapshot ) {
            if( snapshot.id == Guid.Empty ) {
                throw new ArgumentException( "The snapshot has no id.", "snapshot" );
            }
            this.Save( Path.Combine( this.SnapshotsPath, snapshot.id.ToString() + ".snap" ), snapshot );
        }

        public void SaveCurrent( Snapshot snapshot ) {
            this.Save( this.CurrentSnapshotPath, snapshot );
        }

        /// <summary>
        /// Load opens the file with FileMode.Open, so this throws when current.snap does not exist
        /// yet. Clearing the id makes Save and Remove reject this snapshot, so it cannot overwrite
        /// or delete a named file.
        /// </summary>
        public Snapshot LoadCurrent() {

            var snapshot = this.Load( this.CurrentSnapshotPath );
            snapshot.Title = "Last used settings";
            snapshot.id = Guid.Empty;

            return snapshot;
        }

        /// <summary>
        /// This is an iterator, so the folder is created and files are listed only when enumeration
        /// starts, and each file is deserialized as the caller reaches it.
        /// </summary>
        public IEnumerable<Snapshot> LoadAll() {
            if( !Directory.Exists( this.SnapshotsPath ) ) {
                Directory.CreateDirectory( this.SnapshotsPath );
            }

            string[] files = Directory.GetFiles( this.SnapshotsPath, "*.snap" );
            foreach( string fileName in files ) {
                //  Пропускать файл с последними настройками не нужно. Это - задача объекта,
                //  который использует данный метод.
                if( File.Exists( fileName ) ) {
                    Snapshot loadedSnap = this.Load( fileName );

                    // For "X.snap", shortName is X. Every file other than current.snap must be
                    // named by a Guid, or the Guid constructor throws FormatException
                    // mid-enumeration. current.snap keeps Guid.Empty from deserialization.
                    string shortName = Path.GetFileNameWithoutExtension( fileName );
                    if( shortName != this.CurrentSnapshotShortName ) {
                        loadedSnap.id = new Guid( shortName );
                    }

                    yield return loadedSnap;
                }
            }
        }

        public void Remove( Snapshot snapshot ) {
            if( snapshot.id == Guid.Empty ) {
                throw new ArgumentException( "The snapshot has no id.", "snapshot" );
            }
            // A missing file is not an error here, because File.Delete does nothing if the file is
            // absent.
            string fileName = Path.Combine( this.SnapshotsPath, snapshot.id.ToString() + ".snap" );
            File.Delete( fileName );
        }

        /// <summary>
        /// The stream order is the reverse of Save: the file is read through gzip decompression and
        /// then the formatter. The two methods must stay in step or files become unreadable.
        /// </summary>
        private Snapshot Load( string fileName ) {
            Snapshot snapshot;

            using( var fileStream = File.Open( fileName, FileMode.Open ) ) {
                using( var zipStream = new System.IO.Compression.GZipStream( fileStream, System.IO.Compression.CompressionMode.Decompress ) ) {
                    var binFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    snapshot = (Snapshot)binFormatter.Deserialize( zipStream );
                }
            }
            return snapshot;
        }

        /// <summary>
        /// FileMode.Create truncates an existing file. Disposing the GZipStream before the
        /// FileStream writes the gzip trailer before the file closes.
        /// </summary>
        private void Save( string fileName, Snapshot snapshot, bool createNew = false ) {
            if( !Directory.Exists( this.SnapshotsPath ) ) {
                Directory.CreateDirectory( this.SnapshotsPath );
            }
            using( var fileStream = File.Open( fileName, createNew ? FileMode.CreateNew : FileMode.Create ) ) {
                using( var zipStream = new System.IO.Compression.GZipStream( fileStream, System.IO.Compression.CompressionMode.Compress ) ) {
                    var binFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    binFormatter.Serialize( zipStream, snapshot );
                }
            }
        }

    }

    /// <summary>
    /// Because id is NonSerialized, a deserialized Snapshot always comes back with Guid.Empty until
    /// LoadAll assigns it.
    /// </summary>
    [Serializable]
    public class Snapshot {

        [NonSerialized]
        internal Guid id;

        public String Title { get; set; }
        public List<SnapshotGroup> Groups { get; private set; }

        public Snapshot()
            : this( Guid.Empty ) {
        }

        internal Snapshot( Guid id ) {
            this.id = id;
            this.Title = String.Empty;
            this.Groups = new List<SnapshotGroup>();
        }

        /// <summary>
        /// This gives lists a fallback label when Title is null or empty.
        /// </summary>
        public override string ToString() {
            if( String.IsNullOrEmpty( this.Title ) ) {
                return "Untitled snap";
            }
            return this.Title;
        }
    }

    [Serializable]
    public class SnapshotGroup {
        public String Name { get; set; }
        public String FileName { get; set; }
        public List<SnapshotItem> Items { get; private set; }

        public SnapshotGroup() {
            this.Name = String.Empty;
            this.FileName = String.Empty;
            this.Items = new List<SnapshotItem>();
        }

    }

    [Serializable]
    public class SnapshotItem {
        public String Name { get; set; }
        /// <summary>
        /// Whatever object is stored here must itself be serializable, or Save fails. It defaults
        /// to an empty string.
        /// </summary>
        public Object Options { get; set; }

        public SnapshotItem() {
            this.Name = String.Empty;
            this.Options = String.Empty;
        }

    }

    public class Component {

        public Component() {
            this.Requirements = new List<String>();
        }

        /// <summary>
        /// Requirements receives a copy of the plugin's list, so later changes to either list do
        /// not affect the other.
        /// </summary>
        public Component( IPlugin pluginInstance )
            : this() {
            this.Name = pluginInstance.Meta.PluginName;
            this.Title = pluginInstance.Meta.PluginTitle;
            this.CannotBeRequired = pluginInstance.Meta.CannotBeRequired;
            this.ParentComponent = pluginInstance.Meta.ParentComponent;
            this.PositionInParent = pluginInstance.Meta.PositionInParent;

            this.Plugin = pluginInstance;
            this.Requirements.AddRange( pluginInstance.Meta.Requirements );
        }

        public IPlugin Plugin { get; set; }

        public String Name { get; set; }

        public String Title { get; set; }

        public List<String> Requirements { get; private set; }

        public Boolean CannotBeRequired { get; set; }

        public String ParentComponent { get; set; }

        public Int32? PositionInParent { get; set; }

        /// <summary>
        /// Enabled defaults to false, so GenerateOutput ignores a component until something sets
        /// this.
        /// </summary>
        public Boolean Enabled { get; set; }

    }

    public class TypeSet {

        public TypeSet() {
            this.Components = new List<Component>();
        }

        public TypeSet( string title ) : this(){
            this.Title = title;
        }

        public string Title { get; set; }

        public List<Component> Components { get; private set; }

    }

    public partial class Data {

        public delegate void LPStateHandler( String pluginName );

        public event LPStateHandler OnLoadPluginsState;

        public delegate void LPErrorHandler( String dllFileName, Exception e );

        public event LPErrorHandler OnLoadPluginsError;

        public List<TypeSet> TypeSets;

        public Data() {
            this.TypeSets = new List<TypeSet>();
        }

        /// <summary>
        /// Each TypeSet title becomes a key, and Dictionary.Add would throw on a repeated title.
        /// LoadPlugins avoids this by adding a set only when its title is new. A set with zero
        /// roots, or with more than one, maps to an empty string.
        /// </summary>
        public Dictionary<string, string> GenerateOutput() {

            var results = new Dictionary<string, string>();

            foreach( TypeSet ts in this.TypeSets ) {

                var result = String.Empty;
                // A root is enabled and has no requirements. For example, if A is enabled with
                // none, B is disabled with none, and C is enabled and requires A, only A
                // qualifies, so Count is 1 and generation starts at A.
                var curTopComponents = from c in ts.Components where c.Requirements.Count == 0 && c.Enabled select c;

                if( curTopComponents.Count() == 1 ) {
                    var curTopComponent = curTopComponents.Single();
                    result = this.RecursiveGenerate( ts, curTopComponent );
                }

                results.Add( ts.Title, result );

            }

            return results;
        }

        /// <summary>
        /// This scans every DLL in the executable's directory and looks up the IPlugin interface by
        /// full name, ignoring case. Each implementing type is created through its parameterless
        /// constructor. An exception anywhere in one DLL ends work on that DLL and is reported,
        /// while components it already added remain and the loop moves on to the next file.
        /// </summary>
        public void LoadPlugins() {
            string pathToExe = Path.GetDirectoryName( Assembly.GetExecutingAssembly().Location );
            foreach( var dllFileFullPath in Directory.GetFiles( pathToExe, "*.dll" ) ) {
                if( File.Exists( dllFileFullPath ) ) {
                    try {
                        Assembly pluginAssembly = System.Reflection.Assembly.LoadFile( dllFileFullPath );
                        foreach( Type type in pluginAssembly.GetTypes() ) {
                            Type pluginInterface = type.GetInterface( "SelteLor.Applications.Development.SourceCode.NewWebFile.IPlugin", true );
                            if( pluginInterface != null ) {
                                var pluginInstance = (IPlugin)Activator.CreateInstance( type );

                                // This is raised after the instance exists but before it is filed,
                                // once per plugin type found.
                                if( this.OnLoadPluginsState != null ) {
                                    this.OnLoadPluginsState( pluginInstance.Meta.PluginName );
                                }

                                var pluginTypeSet = pluginInstance.Meta.PluginTypeSet.ToString();
                                // Creating the set first guarantees that Single below finds
                                // exactly one match.
                                if( !TypeSets.Exists( c => c.Title == pluginTypeSet ) ) {
                                    TypeSets.Add( new TypeSet( pluginTypeSet ) );
                                }

                                var newPluginComponent = new Component( pluginInstance );

                                TypeSets.Where( c => c.Title == pluginTypeSet ).Single().Components.Add( newPluginComponent );
                                
                            }
                        }
                    }
                    catch( Exception ex ) {

                        // Only the file name is passed, not the full path, together with the
                        // exception that stopped that DLL.
                        if( this.OnLoadPluginsError != null ) {
                            this.OnLoadPluginsError( Path.GetFileName( dllFileFullPath ), ex );
                        }

                    }
                }
            }
        }

    }

}
