/*
 * Gives plugins a typed options object and a host environment; Plugin builds its settings control
 * from type T2 and hands it the current options and change handlers.
 */
using System;

namespace SelteLor.Applications.Development.SourceCode.NewWebFile
{

    [Serializable()]
    public abstract class PluginsOptions
    {
    }

    public abstract class BasePlugin<T1>
        where T1 : PluginsOptions
    {
        public T1 options;
        public ApplicationEnvironment context;

        public abstract event SettingsChangedHandler SettingsChanged;
        public abstract System.Windows.Forms.UserControl OptionsUserControl { get; }
        
        public object Options
        {
            get { return options; }
            // A value that is not a T1 throws InvalidCastException, while null is accepted.
            set { options = (T1)value; }
        }

        public ApplicationEnvironment Context
        {
            set { context = value; }
        }
    }

    public abstract class Plugin<T1, T2> : BasePlugin<T1>
        where T1 : PluginsOptions
        where T2 : PluginsUserControl<T1>, new()
    {
        public override event SettingsChangedHandler SettingsChanged;

        public override System.Windows.Forms.UserControl OptionsUserControl
        {
            get
            {
                // Each read builds a new control, and it gets only the handlers subscribed at this
                // moment, because the delegate is passed as a snapshot.
                T2 c = new T2();
                c.Options = options;
                c.InitSettingsChanged(SettingsChanged);
                return c;
            }
        }
    }
}
