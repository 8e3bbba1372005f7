/*
 * The data behind SmartPage: one binding list of drive names for the combo box and one of
 * SMART_Binding_Info rows for the grid. CoreSMARTAdapterInterface adds to these lists in place.
 * The setters, which replace a whole list, raise PropertyChanged only for a different list. Event
 * subscription uses the same compare-and-exchange loop as SMART_Binding_Info.
 */
using Velvirel.Rennoria.Controls;
using System.ComponentModel;

namespace Velvirel.Rennoria.SMART_Window
{
    public class SMART_Model : INotifyPropertyChanged
    {
        SortableBindingList<string> deviceList;
        SortableBindingList<SMART_Binding_Info> smartList;
        PropertyChangedEventHandler propertyChanged;

        public SMART_Model()
        {
            // Both lists exist from construction, so the page can bind to them before any data
            // arrives; only a setter can later put null there.
            smartList = new SortableBindingList<SMART_Binding_Info>();
            deviceList = new SortableBindingList<string>();
        }

        public SortableBindingList<string> SmartDeviceList
        {
            get { return deviceList; }
            set
            {
                // Assigning the same reference returns at once; otherwise the value is stored and
                // announced unless Equals reports the current list equal to it.
                if (deviceList == value) return;
                if (deviceList == null || !deviceList.Equals(value))
                {
                    deviceList = value;
                    OnPropertyChanged(DiagnosticPages.ResourceLoader.GetString(62003));
                }
            }
        }

        public SortableBindingList<SMART_Binding_Info> ViewSmartList
        {
            get { return smartList; }
            set
            {
                if (smartList == value) return;
                if (smartList == null || !smartList.Equals(value))
                {
                    smartList = value;
                    OnPropertyChanged(DiagnosticPages.ResourceLoader.GetString(62034));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = propertyChanged;
                PropertyChangedEventHandler before;
                do
                {
                    before = handler;
                    // The loop retries until no other add or remove has changed the field between
                    // the read and the exchange.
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
                    PropertyChangedEventHandler after = System.Delegate.Remove(before, value) as PropertyChangedEventHandler;
                    handler = System.Threading.Interlocked.CompareExchange(
                        ref propertyChanged, after, before);
                } while (handler != before);
            }
        }

        void OnPropertyChanged(string propertyName)
        {
            // Nothing is raised when there are no subscribers.
            if (propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
