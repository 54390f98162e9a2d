using System.Configuration;

namespace MelvinixDataLib
{
    /// <summary>
    /// Connection settings of this branch's database, read from the connectionStrings section of App.config.
    /// </summary>
    public sealed class ConnectionSettings
    {
        private static readonly ConnectionSettings defaultInstance = new ConnectionSettings();

        public static ConnectionSettings Default
        {
            get { return defaultInstance; }
        }

        public string NewDataSQLConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["NewDataSQLConnectionString"].ConnectionString; }
        }
    }
}
