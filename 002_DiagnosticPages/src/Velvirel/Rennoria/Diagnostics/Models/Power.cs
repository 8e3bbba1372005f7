/*
 * Holds one display row of power data: a name, an icon and a float power value. Each setter stores
 * the value and then raises PropertyChanged named after the property, so data-bound views update.
 * The string literals must stay in step with the property names.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Velvirel.Rennoria.Diagnostics.Models
{
    public class Power : INotifyPropertyChanged
    {
        private float _devicePower;

        private Bitmap _icon;

        private string _name = "";

        public Bitmap RowIcon
        {
            get
            {
                return _icon;
            }
            set
            {
                // Raised on every set, including when the same value is assigned again.
                _icon = value;
                OnPropertyChanged("RowIcon");
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public float DevicePower
        {
            get
            {
                return _devicePower;
            }
            set
            {
                _devicePower = value;
                OnPropertyChanged("DevicePower");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Defaults: empty name from the initializer, the unknown-sensor icon, and power 0f.
        /// </summary>
        public Power()
        {
            _icon = Rennoria.Properties.Resources.Icon_Sensor_Unknown;
            _devicePower = 0f;
        }

        /// <summary>
        /// Sets the backing fields directly, bypassing the setters, so no events are raised.
        /// </summary>
        public Power(string NewName, float NewPower, Bitmap IconToUse)
        {
            _name = NewName;
            _icon = IconToUse;
            _devicePower = NewPower;
        }

        private void OnPropertyChanged(string propertyName)
        {
            // No handler attached means the event is null, and the call is skipped.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
