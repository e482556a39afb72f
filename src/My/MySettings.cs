/*
 * Keeps user-scoped settings, here the caption editor window's location with a default of 0, 0.
 * Default wraps a single instance with Synchronized so access is serialized across threads, and
 * Program saves it once the main form has closed.
 */
namespace SubtitlesOffset.My
{
    using System.Configuration;
    using System.Drawing;

    internal sealed class MySettings : ApplicationSettingsBase
    {
        private static readonly MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

        public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0, 0")]
        public Point CaptionEditorFormLocation
        {
            get
            {
                return (Point)this["CaptionEditorFormLocation"];
            }
            set
            {
                this["CaptionEditorFormLocation"] = value;
            }
        }
    }
}
