/*
 * Holds one temperature row (a name, an icon bitmap and an integer temperature) for data binding,
 * raising PropertyChanged from every setter. A setter assigns its backing field before notifying,
 * and notifies even when the value is unchanged, so a handler always sees the new value.
 */
using System.ComponentModel;
using System.Drawing;
using DiagnosticPages;
using Res = Velvirel.Rennoria.Properties.Resources;


namespace Velvirel.Rennoria.Diagnostics.Models
{
    public class Temperatures : INotifyPropertyChanged
    {
        private string _Name;
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
                // The property name passed here comes from ResourceLoader.GetText, so it has to match
                // the bound member name for a binding to update.
                this.OnPropertyChanged(ResourceLoader.GetText(30090));
            }
        }

        private Bitmap _DeviceIcon;
        public Bitmap RowIcon
        {
            get
            {
                return this._DeviceIcon;
            }
            set
            {
                this._DeviceIcon = value;
                this.OnPropertyChanged(ResourceLoader.GetText(82480));
            }
        }

        private int _Temp;
        /// <summary>
        /// Temperature is a plain int with no unit conversion or bounds, so zero or negative
        /// readings are kept as given.
        /// </summary>
        public int Temperature
        {
            get
            {
                return this._Temp;
            }
            set
            {
                this._Temp = value;
                this.OnPropertyChanged(ResourceLoader.GetText(11137));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string name)
        {
            if(this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Defaults are an empty name, the unknown-sensor icon and zero; no handler can be attached
        /// yet, so these notifications reach nobody.
        /// </summary>
        public Temperatures()
        {
            this.Name = "";
            this.RowIcon = Res.Icon_Sensor_Unknown;
            this.Temperature = 0;
        }

        /// <summary>
        /// Arguments pass through the setters unchecked, so null or out-of-range values are kept.
        /// </summary>
        public Temperatures(string NewName, int NewTemp, Bitmap IconToUse)
        {
            this.Name = NewName;
            this.RowIcon = IconToUse;
            this.Temperature = NewTemp;
        }
    }
}
