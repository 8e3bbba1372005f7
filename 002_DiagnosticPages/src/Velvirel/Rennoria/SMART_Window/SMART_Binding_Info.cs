/*
 * A single SMART attribute row held as strings, bound through SMART_Model.ViewSmartList to the
 * page's grid. Each setter stores its value and raises PropertyChanged, even when the value is
 * unchanged, with a property name read from ResourceLoader. The event's add and remove use a
 * compare-and-exchange loop so that concurrent subscriptions are not lost.
 */
namespace Velvirel.Rennoria.SMART_Window
{
    using DiagnosticPages;
    using Velvirel.Rennoria.Controls;
    using System.ComponentModel;

    public class SMART_Binding_Info : INotifyPropertyChanged
    {
        public SMART_Binding_Info() { }

        public string ID
        {
            get { return id; }
            // The name comes from ResourceLoader on every set, so each notification costs one
            // lookup.
            set { id = value; OnPropertyChanged(ResourceLoader.GetString(61914)); }
        }

        public string Name
        {
            get { return name; }
            set { name = value; OnPropertyChanged(ResourceLoader.GetString(30090)); }
        }

        public string Current
        {
            get { return current; }
            set { current = value; OnPropertyChanged(ResourceLoader.GetString(61919)); }
        }

        public string DeviceCode
        {
            get { return deviceCode; }
            set { deviceCode = value; OnPropertyChanged(ResourceLoader.GetString(61934)); }
        }

        public string Worse
        {
            get { return worse; }
            set { worse = value; OnPropertyChanged(ResourceLoader.GetString(61955)); }
        }

        public string Threshold
        {
            get { return threshold; }
            set { threshold = value; OnPropertyChanged(ResourceLoader.GetString(61966)); }
        }

        public string Raw
        {
            get { return raw; }
            set { raw = value; OnPropertyChanged(ResourceLoader.GetString(61985)); }
        }

        public string Flags
        {
            get { return flags; }
            set { flags = value; OnPropertyChanged(ResourceLoader.GetString(61992)); }
        }

        public string Status
        {
            get { return status; }
            set { status = value; OnPropertyChanged(ResourceLoader.GetString(27691)); }
        }

        /// <summary>
        /// Each value starts null until its setter runs; UpdateSMARTInfo sets all of them except
        /// DeviceCode.
        /// </summary>
        string current, deviceCode, id, name, raw, threshold, worse, status, flags;

        PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Each attempt combines the handler with a snapshot of the field. CompareExchange stores
        /// the result only if the field still holds that snapshot; otherwise it returns the newer
        /// value, and the loop retries with it, so a concurrent add or remove is never overwritten.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = propertyChanged;
                PropertyChangedEventHandler before;
                do
                {
                    before = handler;
                    PropertyChangedEventHandler after = System.Delegate.Combine(before, value) as PropertyChangedEventHandler;
                    handler = System.Threading.Interlocked.CompareExchange(
                        ref propertyChanged, after, before);
                } while (handler != before);
            }
            remove
            {
                PropertyChangedEventHandler handler = propertyChanged;
                PropertyChangedEventHandler before;
                do
                {
                    before = handler;
                    // This is the same loop as add, but with Delegate.Remove; removing a handler
                    // that was never subscribed leaves the list unchanged.
                    PropertyChangedEventHandler after = System.Delegate.Remove(before, value) as PropertyChangedEventHandler;
                    handler = System.Threading.Interlocked.CompareExchange(
                        ref propertyChanged, after, before);
                } while (handler != before);
            }
        }

        /// <summary>
        /// With no subscribers nothing is raised, so rows filled before they are bound cost no
        /// events.
        /// </summary>
        void OnPropertyChanged(string propertyName)
        {
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
