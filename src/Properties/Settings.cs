using System;
using System.ComponentModel;
using System.Reflection;

namespace PriveLio.Properties
{
    /// <summary>
    /// Mono's data bindings follow a data source's property through a "&lt;name&gt;Changed" event, not
    /// through INotifyPropertyChanged, so the settings that bound controls show raise one when set.
    /// </summary>
    internal sealed partial class Settings
    {
        public event EventHandler VSTD_SELFChanged, SHOW_TBSChanged, SHOW_CMDChanged, VP_FILLXChanged;

        protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(sender, e);
            var changed = GetType().GetField(e.PropertyName + "Changed", BindingFlags.NonPublic | BindingFlags.Instance);
            var handler = changed == null ? null : (EventHandler)changed.GetValue(this);
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
