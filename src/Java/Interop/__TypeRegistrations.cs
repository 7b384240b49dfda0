/*
 * Supplies package registration and Java-to-managed type lookup for the Android type manager;
 * `RegisterPackages` passes two empty arrays, so it registers no packages.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

		static public void RegisterPackages ()
		{
			global::Android.Runtime.TypeManager.RegisterPackages (
					new string [] {
					},
					new Converter <string, Type> [] {
					});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// A null mapping result ends the lookup early with null.
			string typeName = global::Android.Runtime.TypeManager.LookupTypeMapping (mappings, javaType);
			if (typeName == null)
				return null;
			// `Type.GetType` can itself return null if the name cannot be loaded.
			return Type.GetType (typeName);
		}
	}
}
