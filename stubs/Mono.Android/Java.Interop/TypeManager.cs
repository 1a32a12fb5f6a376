// Stand-in for Mono.Android's Java.Interop.TypeManager: maps Java classes to the managed types that
// bind them, from [Register] attributes and from what each binding assembly's
// __TypeRegistrations.RegisterPackages() registers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {

    public static class TypeManager {

        static readonly object gate = new object ();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
        static readonly Dictionary<string, List<Type>> bound = new Dictionary<string, List<Type>> ();
        static readonly List<(string [] packages, Converter<string, Type> [] lookups)> packages = new List<(string [], Converter<string, Type> [])> ();

        public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
        {
            lock (gate)
                TypeManager.packages.Add ((packages, lookups));
        }

        /// <summary>Finds "javaType:Managed.Type, Assembly" in the mappings; null when absent.</summary>
        public static string LookupTypeMapping (string [] mappings, string javaType)
        {
            string prefix = javaType + ":";
            return mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal))?.Substring (prefix.Length);
        }

        internal static void ScanLoadedAssemblies ()
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
                Scan (assembly);
        }

        /// <summary>Indexes a binding assembly's bound types and runs its RegisterPackages once.</summary>
        internal static void Scan (Assembly assembly)
        {
            lock (gate) {
                if (!scanned.Add (assembly) || assembly.IsDynamic)
                    return;
                if (assembly != typeof (TypeManager).Assembly && !assembly.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android"))
                    return;
                foreach (var type in assembly.GetTypes ()) {
                    var register = type.GetCustomAttribute<RegisterAttribute> (false);
                    if (register == null)
                        continue;
                    if (!bound.TryGetValue (register.Name, out var types))
                        bound [register.Name] = types = new List<Type> ();
                    types.Add (type);
                }
                assembly.GetType ("Java.Interop.__TypeRegistrations")
                        ?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                        ?.Invoke (null, null);
            }
        }

        /// <summary>
        /// The most derived concrete managed type bound to the Java class that fits target, or null.
        /// </summary>
        internal static Type GetManagedType (string javaClass, Type target)
        {
            ScanLoadedAssemblies ();
            var candidates = new List<Type> ();
            lock (gate) {
                if (bound.TryGetValue (javaClass, out var types))
                    candidates.AddRange (types);
                int slash = javaClass.LastIndexOf ('/');
                string package = slash < 0 ? "" : javaClass.Substring (0, slash);
                foreach (var (names, lookups) in packages)
                    for (int i = 0; i < names.Length; i++)
                        if (names [i] == package && lookups [i] (javaClass) is Type found)
                            candidates.Add (found);
            }
            return candidates
                    .Where (t => !t.IsAbstract && !t.IsInterface && target.IsAssignableFrom (t))
                    .OrderByDescending (Depth)
                    .FirstOrDefault ();
        }

        static int Depth (Type type)
        {
            int depth = 0;
            for (var t = type; t != null; t = t.BaseType)
                depth++;
            return depth;
        }
    }
}
