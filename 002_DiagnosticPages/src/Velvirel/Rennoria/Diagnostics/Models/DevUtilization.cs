/*
 * Holds one device utilization row (a name, an icon bitmap and an integer utilization) and raises
 * PropertyChanged from each setter so data-bound views can refresh. Each setter stores the value
 * first and then notifies, even when the new value equals the old one, so an observer always reads
 * the updated field.
 */
using System.ComponentModel;
using System.Drawing;
using DiagnosticPages;
using Res = Velvirel.Rennoria.Properties.Resources;


namespace Velvirel.Rennoria.Diagnostics.Models
{
    public class DevUtilization : INotifyPropertyChanged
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
                // name for bindings to refresh.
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

        private int _Util;
        /// <summary>
        /// No range check is made, so any int, negative included, is stored and notified.
        /// </summary>
        public int Utilization
        {
            get
            {
                return this._Util;
            }
            set
            {
                this._Util = value;
                this.OnPropertyChanged(ResourceLoader.GetText(82556));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check lets the setters run when nothing is subscribed, as happens during
        /// construction.
        /// </summary>
        private void OnPropertyChanged(string name)
        {
            if(this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        public DevUtilization()
        {
            this.Name = "";
            this.RowIcon = Res.Icon_Sensor_Unknown;
            this.Utilization = 0;
        }

        /// <summary>
        /// Values go through the setters, so a null icon is stored unchanged.
        /// </summary>
        public DevUtilization(string NewName, int NewUtil, Bitmap IconToUse)
        {
            this.Name = NewName;
            this.RowIcon = IconToUse;
            this.Utilization = NewUtil;
        }
    }
}
