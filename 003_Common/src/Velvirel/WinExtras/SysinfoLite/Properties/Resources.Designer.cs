namespace Velvirel.WinExtras.SysinfoLite.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Velvirel.WinExtras.SysinfoLite.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Drawing.Bitmap DisplayAdapter {
            get {
                object obj = ResourceManager.GetObject("DisplayAdapter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string IecExbiPrefix {
            get {
                return ResourceManager.GetString("IecExbiPrefix", resourceCulture);
            }
        }
        
        public static string IecGibiPrefix {
            get {
                return ResourceManager.GetString("IecGibiPrefix", resourceCulture);
            }
        }
        
        public static string IecKibiPrefix {
            get {
                return ResourceManager.GetString("IecKibiPrefix", resourceCulture);
            }
        }
        
        public static string IecMebiPrefix {
            get {
                return ResourceManager.GetString("IecMebiPrefix", resourceCulture);
            }
        }
        
        public static string IecPebiPrefix {
            get {
                return ResourceManager.GetString("IecPebiPrefix", resourceCulture);
            }
        }
        
        public static string IecTebiPrefix {
            get {
                return ResourceManager.GetString("IecTebiPrefix", resourceCulture);
            }
        }
        
        public static string IecYobiPrefix {
            get {
                return ResourceManager.GetString("IecYobiPrefix", resourceCulture);
            }
        }
        
        public static string IecZebiPrefix {
            get {
                return ResourceManager.GetString("IecZebiPrefix", resourceCulture);
            }
        }
        
        public static string PciDevices {
            get {
                return ResourceManager.GetString("PciDevices", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap ProcessorIcon {
            get {
                object obj = ResourceManager.GetObject("ProcessorIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string SIAttoPrefix {
            get {
                return ResourceManager.GetString("SIAttoPrefix", resourceCulture);
            }
        }
        
        public static string SIExaPrefix {
            get {
                return ResourceManager.GetString("SIExaPrefix", resourceCulture);
            }
        }
        
        public static string SIFemtoPrefix {
            get {
                return ResourceManager.GetString("SIFemtoPrefix", resourceCulture);
            }
        }
        
        public static string SIGigaPrefix {
            get {
                return ResourceManager.GetString("SIGigaPrefix", resourceCulture);
            }
        }
        
        public static string SIKiloPrefix {
            get {
                return ResourceManager.GetString("SIKiloPrefix", resourceCulture);
            }
        }
        
        public static string SIMegaPrefix {
            get {
                return ResourceManager.GetString("SIMegaPrefix", resourceCulture);
            }
        }
        
        public static string SIMicroPrefix {
            get {
                return ResourceManager.GetString("SIMicroPrefix", resourceCulture);
            }
        }
        
        public static string SIMilliPrefix {
            get {
                return ResourceManager.GetString("SIMilliPrefix", resourceCulture);
            }
        }
        
        public static string SINanoPrefix {
            get {
                return ResourceManager.GetString("SINanoPrefix", resourceCulture);
            }
        }
        
        public static string SIPetaPrefix {
            get {
                return ResourceManager.GetString("SIPetaPrefix", resourceCulture);
            }
        }
        
        public static string SIPicoPrefix {
            get {
                return ResourceManager.GetString("SIPicoPrefix", resourceCulture);
            }
        }
        
        public static string SITeraPrefix {
            get {
                return ResourceManager.GetString("SITeraPrefix", resourceCulture);
            }
        }
        
        public static string SIYoctoPrefix {
            get {
                return ResourceManager.GetString("SIYoctoPrefix", resourceCulture);
            }
        }
        
        public static string SIYottaPrefix {
            get {
                return ResourceManager.GetString("SIYottaPrefix", resourceCulture);
            }
        }
        
        public static string SIZeptoPrefix {
            get {
                return ResourceManager.GetString("SIZeptoPrefix", resourceCulture);
            }
        }
        
        public static string SIZettaPrefix {
            get {
                return ResourceManager.GetString("SIZettaPrefix", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap SpeakerIcon {
            get {
                object obj = ResourceManager.GetObject("SpeakerIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_BiosIcon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_BiosIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_CDDriveIcon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_CDDriveIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_EarthConnectionIcon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_EarthConnectionIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_Flash_Icon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_Flash_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_FloppyDriveIcon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_FloppyDriveIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_HardDiskIcon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_HardDiskIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_KeyboardIcon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_KeyboardIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_ModemIcon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_ModemIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_MonitorIcon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_MonitorIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_MouseIcon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_MouseIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_PciCardIcon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_PciCardIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_PciNetworkCardIcon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_PciNetworkCardIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_PrinterIcon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_PrinterIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_SerialConnectorIcon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_SerialConnectorIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_SSD_Icon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_SSD_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_SSHD_Icon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_SSHD_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemInfo_USB_Icon {
            get {
                object obj = ResourceManager.GetObject("SystemInfo_USB_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemMotherboard {
            get {
                object obj = ResourceManager.GetObject("SystemMotherboard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap SystemRam {
            get {
                object obj = ResourceManager.GetObject("SystemRam", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
