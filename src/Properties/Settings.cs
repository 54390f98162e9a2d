using System.Configuration;

namespace melvinix.Properties
{
    /// <summary>
    /// Application settings; the connection strings are read from the connectionStrings section of App.config.
    /// </summary>
    internal sealed class Settings
    {
        private static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        public string TelvoZoConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["TelvoZoConnectionString"].ConnectionString; }
        }
    }
}
