namespace WinPEImageCreator.Dism
{
    public class DismEnumerations
    {
        /// <summary>
        /// The DismLogLevel enumeration contains values that specify the Dism log level for messages.
        /// </summary>
        public enum DismLogLevel
        {
            LogErrors,
            LogErrorsWarnings,
            LogErrorsWarningsInfo
        };
        /// <summary>
        /// Contains the values that specify how to mount an image in the Dism::MountImage method.
        /// </summary>
        public enum DismImageIdentifier
        {
            DismImageIndex,
            DismImageName
        };
    }
}
