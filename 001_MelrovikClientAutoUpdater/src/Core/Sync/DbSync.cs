/*
 * Defines a void callback type that takes one Exception argument.
 */
using System;

namespace Melrovik.Client.AutoUpdater.Core.Sync
{
    public delegate void UpgradeSyncErrorDelegate(Exception ex);
}
