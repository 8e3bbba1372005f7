/*
 * Holds one voltage row (a name, an icon bitmap and a float voltage) and notifies bound views
 * through PropertyChanged whenever a property is set. Each setter writes its field and then raises
 * the event with a name from ResourceLoader.GetText, without comparing against the old value.
 */
using System.ComponentModel;
using System.Drawing;
using DiagnosticPages;
using Res = Velvirel.Rennoria.Properties.Resources;


namespace Velvirel.Rennoria.Diagnostics.Models
{
    public class Volts : INotifyPropertyChanged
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
                // The notified name comes from ResourceLoader.GetText and must match the bound member
                // name for the binding to update.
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

        private float _Volts;
        /// <summary>
        /// Voltage is a float, unlike the int readings in the utilization and temperature rows, and
        /// is stored without rounding or bounds.
        /// </summary>
        public float Voltage
        {
            get
            {
                return this._Volts;
            }
            set
            {
                this._Volts = value;
                this.OnPropertyChanged(ResourceLoader.GetText(82579));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check skips raising when no handler is attached, which is always the case
        /// inside both constructors.
        /// </summary>
        private void OnPropertyChanged(string name)
        {
            if(this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public Volts()
        {
            this.Name = "";
            this.RowIcon = Res.Icon_Sensor_Unknown;
            this.Voltage = 0;
        }

        /// <summary>
        /// Sets name, icon, then voltage through the setters; nothing validates the inputs.
        /// </summary>
        public Volts(string NewName, float NewVolts, Bitmap IconToUse)
        {
            this.Name = NewName;
            this.RowIcon = IconToUse;
            this.Voltage = NewVolts;
        }
    }
}
