/*
 * Holds one display row of clock data: a name, an icon and an integer clock speed. Each property
 * setter raises PropertyChanged with that property's name, so views bound to the object refresh.
 * The string passed must match the property name exactly, or bound views miss the update.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Velvirel.Rennoria.Diagnostics.Models
{
    public class Clocks : INotifyPropertyChanged
    {
        private int _clockSpeed;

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
                // Raises the event on every set, even when the new value equals the old one.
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

        public int ClockSpeed
        {
            get
            {
                return _clockSpeed;
            }
            set
            {
                _clockSpeed = value;
                OnPropertyChanged("ClockSpeed");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Defaults: empty name from the field initializer, the unknown-sensor icon, and speed 0.
        /// </summary>
        public Clocks()
        {
            _icon = Rennoria.Properties.Resources.Icon_Sensor_Unknown;
            _clockSpeed = 0;
        }

        /// <summary>
        /// Writes the fields directly, so construction raises no PropertyChanged events.
        /// </summary>
        public Clocks(string NewName, int NewClock, Bitmap IconToUse)
        {
            _name = NewName;
            _icon = IconToUse;
            _clockSpeed = NewClock;
        }

        private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, and nothing is raised.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
