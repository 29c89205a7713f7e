/*
 * Trace message levels Info, Warn and Error, with values 0, 1 and 2.
 */
using System.Diagnostics;
namespace Melrovik.Client.AutoUpdater
{
    public enum TraceLevel
    {
        Info,
        Warn,
        Error,
    }
}
