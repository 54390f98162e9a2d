using System;

namespace MelvinixCore
{
    /// <summary>
    /// Access to the central group database.
    /// </summary>
    public static class clsDashBoard
    {
        /// <summary>
        /// Returns the central database's connection string from the settings; isAvailable tells
        /// whether its host and port ("Data Source=host,port;...") accept a connection.
        /// </summary>
        public static string GetConnection(ref bool isAvailable)
        {
            string Connection = global::melvinix.Properties.Settings.Default.TelvoZoConnectionString;
            try
            {
                isAvailable = GalviZa.clsBranchInventory.IsPortOpen(Connection);
            }
            catch (Exception)
            {
                isAvailable = false;
            }
            return Connection;
        }
    }
}
