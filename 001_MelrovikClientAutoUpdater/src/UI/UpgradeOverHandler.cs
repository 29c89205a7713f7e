/*
 * Declares a callback delegate for the updater UI that takes no parameters and returns nothing.
 */
namespace Melrovik.Client.AutoUpdater.UI
{
    public delegate void UpgradeOverHandler();
}
