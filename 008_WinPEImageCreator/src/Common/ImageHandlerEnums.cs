/*
 * Holds the numeric constants passed as DISM mount, unmount and session flags, plus the return
 * codes that the image-handling code compares against. FromFunc turns the int returned by a native
 * wrapper into one of those codes, so callers can switch on named values instead of raw numbers.
 */
namespace WinPEImageCreator.Common
{
    public static class ImageHandlerEnums
    {
        // image mount flags
        public const uint DISM_MOUNT_READWRITE = 0x00000000;
        /// <summary>
        /// Mount flags are bits combined with OR; read-write is the zero value above, so it only
        /// means that this read-only bit is clear.
        /// </summary>
        public const uint DISM_MOUNT_READONLY = 0x00000001;
        public const uint DISM_MOUNT_OPTIMIZE = 0x00000002;
        public const uint DISM_MOUNT_CHECK_INTEGRITY = 0x00000004;

        // image unmount flags
        public const uint DISM_COMMIT_IMAGE = 0x00000000;
        /// <summary>
        /// Commit is the zero value above and discard sets the low bit, while options that apply
        /// only on commit sit in the high 16 bits covered by DISM_COMMIT_MASK, e.g. commit with
        /// integrity is 0x00010000.
        /// </summary>
        public const uint DISM_DISCARD_IMAGE = 0x00000001;
        public const uint DISM_COMMIT_MASK = 0xFFFF0000;
        public const uint DISM_COMMIT_GENERATE_INTEGRITY = 0x00010000;
        public const uint DISM_COMMIT_APPEND = 0x00020000;

        // session options
        public const uint DISM_SESSION_DEFAULT = 0;

        // image return codes
        public enum IMAGE_RETURN_CODES : uint
        {
            NO_ERR = 0,
            /// <summary>
            /// All bits set, so an int result of -1 maps to SKIP_STEP.
            /// </summary>
            SKIP_STEP = 0xFFFFFFFF,
            ERR_FUNC = 0x00000001,
            ERR_FUNC_ALTERNATE = 0x00000002,
            ERR_EXCEPTION = 0x00000009,
            ERR_UNKNOWN = 0x0000000A,
            ERROR_REQUIRE_ELEVATION = 0x800702E4,
            DISMAPI_E_BUSY = 0x800F0902,
            DISMAPI_E_DISMAPI_NOT_INITIALIZED = 0xC0040001,
            DISMAPI_E_INVALID_DISM_SESSION = 0xC0040004,
            DISMAPI_E_INVALID_IMAGE_INDEX = 0xC0040005,
            DISMAPI_E_INVALID_IMAGE_NAME = 0xC0040006,
            DISMAPI_E_LOGGING_DISABLED = 0xC0040009,
            DISMAPI_E_MUST_SPECIFY_ONLINE_IMAGE = 0xC004000E,
            DISMAPI_E_NEEDS_REMOUNT = 0xC1510114,
            DISMAPI_E_OPEN_HANDLES_UNABLE_TO_MOUNT_IMAGE_PATH = 0xC004000B,
            DISMAPI_E_OPEN_HANDLES_UNABLE_TO_REMOUNT_IMAGE_PATH = 0xC004000C,
            DISMAPI_E_OPEN_HANDLES_UNABLE_TO_UNMOUNT_IMAGE_PATH = 0xC004000A,
            DISMAPI_E_OPEN_SESSION_HANDLES = 0xC0040003,
            DISMAPI_E_PARENT_FEATURE_DISABLED = 0xC004000D,
            DISMAPI_E_SHUTDOWN_IN_PROGRESS = 0xC0040002,
            DISMAPI_E_UNABLE_TO_UNMOUNT_IMAGE_PATH = 0xC0040007,
            DISMAPI_E_UNKNOWN_FEATURE = 0x800F080C,
            DISMAPI_E_IMAGE_ALREADY_MOUNTED = 0xC1420127,
            DISMAPI_E_UNABLE_TO_UNOUNT_OPEN_FILES = 0xC1420117,
            DISMAPI_E_PACKAGE_NOT_APPLICABLE = 0x800F081E,
            DISMAPI_E_PACKAGE_NOT_FOUND = 0x80070002,
            DISMAPI_E_PACKAGE_NOT_COMPATIBLE = 0x80070003,
            DISMAPI_E_DRIVER_PACKAGE_NOT_SIGNED = 0x80070032,
            DISMAPI_E_DRIVER_PACKAGE_NOT_COMPATIBLE = 0xE0000100,
            DISMAPI_E_DRIVER_PACKAGE_PARAMETER_INCORRECT = 0x80070057,
            DISMAPI_E_DRIVER_PACKAGE_OPENFAILURE = 0x8007065E,
        }
        /// <summary>
        /// Reinterprets the int bits as uint, so negative HRESULTs match their hex entries: an int
        /// whose bits are 0x800702E4 becomes ERROR_REQUIRE_ELEVATION, 1 becomes ERR_FUNC, and 5,
        /// which is not defined, falls back to ERR_UNKNOWN.
        /// </summary>
        public static IMAGE_RETURN_CODES FromFunc(int Return)
        {
            IMAGE_RETURN_CODES returnCode = IMAGE_RETURN_CODES.ERR_UNKNOWN;
            uint RC = (uint)Return;
            // IsDefined receives the uint rather than the int because it requires a value of the
            // enum's underlying type and throws for any other type.
            if (System.Enum.IsDefined(typeof(IMAGE_RETURN_CODES), RC))
            {
                returnCode = (IMAGE_RETURN_CODES)RC;
            }
            return returnCode;
        }
    }
}
