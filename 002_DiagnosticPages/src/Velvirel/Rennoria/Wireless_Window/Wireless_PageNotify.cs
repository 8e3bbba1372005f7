/*
 * The two binding lists that WirelessPage shows: adapter names for the combo box, and
 * Wireless_BindingInfo rows for the grid and chart. WirelessPageData.Load clears and refills them
 * in place, so the bound controls keep the same list objects. A setter replaces a whole list and
 * raises PropertyChanged only when the new list differs both by reference and by Equals.
 */
using Velvirel.Rennoria.Controls;
using System.ComponentModel;

namespace Velvirel.Rennoria.Wireless_Window
{
    public class Wireless_PageNotify : INotifyPropertyChanged
    {
        SortableBindingList<string> adapterList;
        SortableBindingList<Wireless_BindingInfo> channelList;
        PropertyChangedEventHandler propertyChanged;

        public Wireless_PageNotify()
        {
            // The lists are created here so the page can bind to them before the first Refresh;
            // the setters can later store null.
            channelList = new SortableBindingList<Wireless_BindingInfo>();
            adapterList = new SortableBindingList<string>();
        }

        public SortableBindingList<string> WirelessAdaptorList
        {
            get { return adapterList; }
            set
            {
                // Assigning the same list returns without raising anything.
                if (adapterList == value) return;
                if (adapterList == null || !adapterList.Equals(value))
                {
                    adapterList = value;
                    OnPropertyChanged(DiagnosticPages.ResourceLoader.GetString(61776));
                }
            }
        }

        public SortableBindingList<Wireless_BindingInfo> WirelessChannelList
        {
            get { return channelList; }
            set
            {
                if (channelList == value) return;
                if (channelList == null || !channelList.Equals(value))
                {
                    channelList = value;
                    OnPropertyChanged(DiagnosticPages.ResourceLoader.GetString(61815));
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
                    // The combined handler is stored only if no other thread changed the field in
                    // the meantime; otherwise the loop retries with the value CompareExchange
                    // returned.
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
