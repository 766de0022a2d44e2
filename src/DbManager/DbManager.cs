/*
 * Supplies a storage object and loads the server configuration from a text file.
 */
using Common.Model;

namespace DbManager;

public class DbManager
{
    public static void Instance(ref DbManager accountingLeadgerEntry, ref DbManager serverConfig)
    {
        // Both references end up pointing to one shared instance.
        accountingLeadgerEntry = serverConfig = new DbManager();
    }

    public ServerConfigModel GetServerConfig()
    {
        // The file name is relative to the working directory, and surrounding whitespace is
        // trimmed.
        return new ServerConfigModel { ConfigFilePath = File.ReadAllText("ServerConfig.txt").Trim() };
    }
}
