/*
 * Hooks the current AppDomain's assembly resolution so that a request for one fixed assembly name
 * is served by loading the DLL from a configured folder. Touching the class, even setting Path,
 * runs the static constructor that registers the handler, and Path should be set before resolution
 * happens because Resolver loads whatever m_path holds.
 */
using System.Reflection;
using System;
using System.Globalization;

namespace c {
    internal sealed class CInterfaceAssemblyResolver {
        static private string m_path = null;
        static private AssemblyName m_assemblyName = null;

        static public string Path {
            get { return m_path; }
            // Stores the folder plus a backslash and the fixed DLL file name, so the getter
            // returns the full file path rather than the folder that was assigned.
            set { m_path = value + "\\NationalInstruments.LabVIEW240.dll"; }
        }

        public static Assembly Resolver(Object unused, ResolveEventArgs args) {
            Assembly assembly = null;
            try {
                String assemblyToResolve = args.Name;
                if (!String.IsNullOrEmpty(assemblyToResolve)) {
                    assemblyToResolve = assemblyToResolve.Trim();
                    string assemblyNameLowerCase = assemblyToResolve.ToLower(CultureInfo.InvariantCulture);
                    // Compares only the name's prefix, ignoring case, so a full display name with
                    // version and culture still matches; any other name leaves assembly null.
                    if (String.Compare(assemblyNameLowerCase, 0, "nationalinstruments.labview240", 0, "nationalinstruments.labview240".Length, true, CultureInfo.InvariantCulture) == 0) {
                        assembly = Assembly.LoadFrom(m_path);
                    }
                }
            } catch (Exception) {
                // A failed load, such as a null path or missing file, returns null instead of
                // throwing out of the event.
                assembly = null;
            }
            return assembly;
        }

        static CInterfaceAssemblyResolver() {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(Resolver);
        }
    } // class CInterfaceAssemblyResolver
} // namespace c
