using System;

namespace DiagnosticPages
{
    /// <summary>
    /// How the program was started: the launch type that picks the first page, and whether the
    /// main window is shown in full. Main sets both from its command line.
    /// </summary>
    internal static class StartupState
    {
        public enum ThemeLevel
        {
            LaunchType_Normal,
            LaunchType_Resume,
            LaunchType_AnalyseEAD,
            LaunchType_MonitorRennoria,
            LaunchType_Unknown,
        }

        public enum DisplayMode
        {
            Full,
            Standard,
        }

        public static ThemeLevel CurrentLevel = ThemeLevel.LaunchType_Normal;

        private static DisplayMode mode = DisplayMode.Full;

        /// <summary>
        /// Reads the command line: a launch type and a display mode named by their member names
        /// (as "/Resume" or "-Standard"); an empty command line leaves Normal and Full, any other
        /// word gives an unknown launch type.
        /// </summary>
        public static void SetFromCommandLine(string[] cmdline)
        {
            CurrentLevel = ThemeLevel.LaunchType_Normal;
            mode = DisplayMode.Full;
            foreach (string arg in cmdline)
            {
                string name = arg.TrimStart('/', '-');
                if (Enum.TryParse(name, true, out DisplayMode displayMode) && Enum.IsDefined(typeof(DisplayMode), displayMode))
                    mode = displayMode;
                else if (Enum.TryParse("LaunchType_" + name, true, out ThemeLevel level) && Enum.IsDefined(typeof(ThemeLevel), level))
                    CurrentLevel = level;
                else
                    CurrentLevel = ThemeLevel.LaunchType_Unknown;
            }
        }

        public static bool HasMode(DisplayMode displayMode)
        {
            return mode == displayMode;
        }

        public static DisplayMode CurrentMode()
        {
            return mode;
        }

        /// <summary>
        /// The home page says it has finished building; nothing here waits for that.
        /// </summary>
        public static void NotifyPageReady()
        {
        }

        /// <summary>
        /// Forgets the launch type once it has been acted on, so a later start page is the normal one.
        /// </summary>
        public static void Cleanup()
        {
            CurrentLevel = ThemeLevel.LaunchType_Normal;
        }
    }
}
