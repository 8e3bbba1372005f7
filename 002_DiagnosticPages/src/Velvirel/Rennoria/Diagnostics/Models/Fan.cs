/*
 * Holds one display row of fan data: a name, an icon and an integer fan speed. Every setter raises
 * PropertyChanged carrying the property's name as a literal string. Renaming a property without
 * updating that string would leave bound views showing stale values.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Velvirel.Rennoria.Diagnostics.Models
{
    public class Fan : INotifyPropertyChanged
    {
        private int _fanSpeed;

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
                // The event fires on each assignment, whether or not the value actually changed.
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

        public int FanSpeed
        {
            get
            {
                return _fanSpeed;
            }
            set
            {
                _fanSpeed = value;
                OnPropertyChanged("FanSpeed");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Defaults: empty name from the initializer, the unknown-sensor icon, and speed 0.
        /// </summary>
        public Fan()
        {
            _icon = Rennoria.Properties.Resources.Icon_Sensor_Unknown;
            _fanSpeed = 0;
        }

        /// <summary>
        /// Assigns the backing fields directly, so no change events fire while the object is built.
        /// </summary>
        public Fan(string NewName, int NewSpeed, Bitmap IconToUse)
        {
            _name = NewName;
            _icon = IconToUse;
            _fanSpeed = NewSpeed;
        }

        private void OnPropertyChanged(string propertyName)
        {
            // Skipped when nothing has subscribed, since the event field is then null.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
