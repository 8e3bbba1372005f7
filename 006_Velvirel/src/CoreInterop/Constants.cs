namespace CoreInterop
{
    /// <summary>
    /// The native forms of the CoreFunctions enums, as the engine declarations and the
    /// NativeMethods structs name them. Each is int-sized and holds the values of the
    /// CoreFunctions enum named beside it, so the two convert by a plain cast; no member is
    /// named here because no code refers to one.
    /// </summary>
    internal static class Constants
    {
        internal enum ColorMode : int { }        // CORE_MESSAGE_TYPE
        internal enum FieldType : int { }        // CORE_FAULT_SEVERITY
        internal enum ImageFormat : int { }      // CORE_APP_RETURN
        internal enum TrayState : int { }        // CORE_OS_PLATFORM
        internal enum Feature2 : int { }         // CORE_ADDITIONAL_DEBUG_TYPE
        internal enum Rotation : int { }         // CORE_LICENSED_FEATURES
        internal enum Alignment : int { }        // CORE_DRIVE_TYPE
        internal enum ErrorCategory : int { }    // CORE_CONFIG_FILE_OPTION_TYPE
        internal enum CutterMode : int { }       // CORE_COMMAND_LINE_OPTION_TYPE
        internal enum PaperSource : int { }      // CORE_NODE_TYPE
        internal enum PageFormat : int { }       // CORE_NODE_SYSINFO_TYPES
        internal enum Orientation : int { }      // CORE_DEVICE_TYPE
        internal enum LogLevel : int { }         // CORE_STOPSCRIPT_TYPE
        internal enum ConnectionState : int { }  // CORE_TPF
        internal enum DuplexMode : int { }       // CORE_CONFIG_MODE
        internal enum ResultCode : int { }       // CORE_PARAM_TYPE
        internal enum PrintQuality : int { }     // CORE_DESCRIPT_TEXT_TYPE
    }
}
