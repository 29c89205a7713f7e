/*
 * Carries one settable long, LastVersion, for the updater.
 */
namespace HouseClient.Updater
{
    public class UpdaterConfig
    {
        public long LastVersion { get; set; }
    }
}
