/*
 * Stores five user-scoped string lists through the .NET application settings: thresholds, delays,
 * polarity, and positive and negative patterns. Each property reads and writes its value by key
 * through the base indexer. One shared instance is reached through MySettingsProperty.Settings.
 */
using System.Collections.Specialized;
using System.Configuration;

namespace GardeVia.My
{
    // User-scoped settings with no default: each is null until the program first saves it.
    internal sealed class MySettings : ApplicationSettingsBase
    {
        [UserScopedSetting()]
        public StringCollection Setting_Thresh
        {
            // The key must match a declared setting name, because the base indexer looks the
            // setting up by that name and throws for an unknown one.
            get { return (StringCollection)this["Setting_Thresh"]; }
            set { this["Setting_Thresh"] = value; }
        }

        [UserScopedSetting()]
        public StringCollection Setting_Delay
        {
            get { return (StringCollection)this["Setting_Delay"]; }
            set { this["Setting_Delay"] = value; }
        }

        [UserScopedSetting()]
        public StringCollection Setting_Polarity
        {
            get { return (StringCollection)this["Setting_Polarity"]; }
            set { this["Setting_Polarity"] = value; }
        }

        [UserScopedSetting()]
        public StringCollection Setting_Patterns_pos
        {
            get { return (StringCollection)this["Setting_Patterns_pos"]; }
            set { this["Setting_Patterns_pos"] = value; }
        }

        [UserScopedSetting()]
        public StringCollection Setting_Patterns_neg
        {
            get { return (StringCollection)this["Setting_Patterns_neg"]; }
            set { this["Setting_Patterns_neg"] = value; }
        }
    }

    internal static class MySettingsProperty
    {
        /// <summary>
        /// Created once. Program saves it after the main window closes, and the tests reset every
        /// list to null before each test.
        /// </summary>
        internal static MySettings Settings { get; } = new MySettings();
    }
}
