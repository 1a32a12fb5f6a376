/*
 * Passes empty package and converter lists to TypeManager.RegisterPackages, and resolves a Java
 * type name through a string mapping table to a loaded managed Type.
 */
using System;

namespace Java.Interop {

    partial class __TypeRegistrations {

        public static void RegisterPackages ()
        {
            TypeManager.RegisterPackages (
                    new string[] {
                    },
                    new Converter<string, Type>[] {
                    });
        }

        static Type Lookup (string[] mappings, string javaType)
        {
            var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
            // When no mapping is found, null is returned and Type.GetType is skipped.
            if (managedType == null)
                return null;
            return Type.GetType (managedType);
        }
    }
}
