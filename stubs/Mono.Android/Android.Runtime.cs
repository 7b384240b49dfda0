// Stand-in for Mono.Android's Android.Runtime: the members the binding calls.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime {

	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name, string signature = null, string connector = null)
		{
		}

		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class TypeManager {
		/// <summary>What each assembly's __TypeRegistrations gave when the runtime started.</summary>
		public static readonly List<(string [] Packages, Converter<string, Type> [] Lookups)> Registrations = new ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (Registrations)
				Registrations.Add ((packages, lookups));
		}

		/// <summary>Finds javaType's managed type name in mappings of "javaType:managedTypeName".</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var mapping in mappings)
				if (mapping.StartsWith (javaType + ":", StringComparison.Ordinal))
					return mapping.Substring (javaType.Length + 1);
			return null;
		}
	}
}
