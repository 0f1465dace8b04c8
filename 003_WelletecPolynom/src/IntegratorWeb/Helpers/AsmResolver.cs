using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using System.Threading;

namespace Welletec.Polynom.IntegratorWeb.Helpers
{
    /// <summary>
    /// Loads the managed dependencies (PLM API, tools, object model) from the folder of the
    /// integrator assemblies when the host program, whose folder is searched first, lacks them.
    /// </summary>
    public static class AsmResolver
    {
        private static int subscribed;

        /// <summary>
        /// Hooks assembly resolution of the load context that holds the integrator. Later calls do
        /// nothing.
        /// </summary>
        public static void DoSubscribe()
        {
            if (Interlocked.Exchange(ref subscribed, 1) == 1)
            {
                return;
            }

            var context = AssemblyLoadContext.GetLoadContext(typeof(AsmResolver).Assembly) ?? AssemblyLoadContext.Default;
            context.Resolving += Resolve;
        }

        private static Assembly Resolve(AssemblyLoadContext context, AssemblyName name)
        {
            var folder = Path.GetDirectoryName(typeof(AsmResolver).Assembly.Location);
            if (string.IsNullOrEmpty(folder) || string.IsNullOrEmpty(name.Name))
            {
                return null;
            }

            var file = Path.Combine(folder, name.Name + ".dll");
            return File.Exists(file) ? context.LoadFromAssemblyPath(file) : null;
        }
    }
}
