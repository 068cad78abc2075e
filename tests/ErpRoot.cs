using System.Diagnostics;
using System.IO;
using Xunit;

// The parts read one install root from the process-wide registry, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>One install root for the whole run, laid out by the ERP install stand-in.</summary>
    public static class ErpRoot
    {
        static readonly string root = Path.Combine(Path.GetTempPath(), "erp-tests-" + Process.GetCurrentProcess().Id);

        /// <summary>Points the registry at the run's install root (again) and returns it.</summary>
        public static string Install()
        {
            return ErpInstall.Program.Install(root, "16.0");
        }
    }
}
