// Stand-in for Java.Interop: finds the wrappers' Java classes and methods and calls them through
// JNI on this machine's JVM, which it starts once a process.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Java.Interop {

	public record struct JniObjectReference (IntPtr Handle);

	public record struct JniArgumentValue (IntPtr Value);

	public record JniType (JniObjectReference PeerReference);

	/// <summary>A Java class's members, by the wrappers' "name.signature" ids ("signature" for a constructor).</summary>
	public unsafe class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (new JniObjectReference (Jni.FindClass (jniPeerTypeName)));
			ManagedPeerType = managedPeerType;
		}

		public JniType JniPeerType { get; }

		public Type ManagedPeerType { get; }

		// Instance and static methods differ by their names, so this one object serves as both.
		public JniPeerMembers InstanceMethods => this;

		public JniPeerMembers StaticMethods => this;

		IntPtr Class => JniPeerType.PeerReference.Handle;

		IntPtr Method (string id, bool isStatic)
		{
			int dot = id.IndexOf ('.');
			fixed (byte* name = Jni.Utf8 (dot < 0 ? "<init>" : id.Substring (0, dot)), signature = Jni.Utf8 (id.Substring (dot + 1)))
				return Jni.Check (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Jni.Functions [isStatic ? 113 : 33]) (Jni.Env, Class, name, signature));
		}

		public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args) =>
			new (Jni.Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Jni.Functions [116]) (Jni.Env, Class, Method (id, true), args)));

		public JniObjectReference InvokeNonvirtualObjectMethod (string id, Java.Lang.Object self, JniArgumentValue* args) =>
			new (Jni.Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>) Jni.Functions [66]) (Jni.Env, self.Handle, Class, Method (id, false), args)));

		public bool InvokeNonvirtualBooleanMethod (string id, Java.Lang.Object self, JniArgumentValue* args) =>
			Jni.Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, byte>) Jni.Functions [69]) (Jni.Env, self.Handle, Class, Method (id, false), args)) != 0;

		/// <summary>Allocates the Java object; FinishCreateInstance then runs its constructor.</summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue [] args) =>
			new (Jni.Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Jni.Functions [27]) (Jni.Env, Class)));

		public void FinishCreateInstance (string constructorSignature, Java.Lang.Object self, JniArgumentValue [] args)
		{
			var method = Method (constructorSignature, false);
			fixed (JniArgumentValue* values = args)
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>) Jni.Functions [93]) (Jni.Env, self.Handle, Class, method, values);
			Jni.Check (0);
		}
	}

	/// <summary>The JVM of this process and the JNI calls on it.</summary>
	static unsafe class Jni {
		struct Option {
			public IntPtr String, ExtraInfo;
		}

		struct InitArgs {
			public int Version, OptionCount;
			public Option* Options;
			public byte IgnoreUnrecognized;
		}

		static readonly IntPtr vm;

		[ThreadStatic]
		static IntPtr env;

		/// <summary>Starts the JVM with the jars beside the assemblies as its class path, then, as
		/// Android's runtime does, registers the loaded assemblies' Java packages.</summary>
		static Jni ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				var java = new FileInfo (Environment.GetEnvironmentVariable ("PATH").Split (':').Select (dir => Path.Combine (dir, "java")).First (File.Exists));
				home = Path.GetDirectoryName (Path.GetDirectoryName ((java.ResolveLinkTarget (true) ?? java).FullName));
			}
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, InitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (Path.Combine (home, "lib/server/libjvm.so")), "JNI_CreateJavaVM");
			var option = new Option { String = Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + string.Join (":", Directory.GetFiles (AppContext.BaseDirectory, "*.jar"))) };
			var args = new InitArgs { Version = 0x00010008, OptionCount = 1, Options = &option };
			IntPtr created, createdEnv;
			if (create (&created, &createdEnv, &args) != 0)
				throw new InvalidOperationException ("The JVM in " + home + " did not start.");
			vm = created;
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
				assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
		}

		/// <summary>This thread's JNIEnv, attaching the thread to the JVM the first time.</summary>
		internal static IntPtr Env {
			get {
				if (env == IntPtr.Zero) {
					IntPtr attached;
					((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [4]) (vm, &attached, IntPtr.Zero);
					env = attached;
				}
				return env;
			}
		}

		internal static IntPtr* Functions => *(IntPtr**) Env;

		internal static byte [] Utf8 (string value) => Encoding.UTF8.GetBytes (value + "\0");

		/// <summary>Turns a pending Java exception, which it prints and clears, into a managed one.</summary>
		internal static T Check<T> (T result)
		{
			if (((delegate* unmanaged<IntPtr, byte>) Functions [228]) (Env) == 0)
				return result;
			((delegate* unmanaged<IntPtr, void>) Functions [16]) (Env);
			throw new InvalidOperationException ("A Java exception was thrown; see standard error.");
		}

		internal static IntPtr FindClass (string name)
		{
			fixed (byte* utf8 = Utf8 (name)) {
				var local = Check (((delegate* unmanaged<IntPtr, byte*, IntPtr>) Functions [6]) (Env, utf8));
				var global = NewGlobalRef (local);
				DeleteLocalRef (local);
				return global;
			}
		}

		internal static IntPtr NewGlobalRef (IntPtr reference) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Functions [21]) (Env, reference);

		internal static void DeleteLocalRef (IntPtr reference) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Functions [23]) (Env, reference);

		internal static IntPtr NewString (string value)
		{
			fixed (byte* utf8 = Utf8 (value))
				return ((delegate* unmanaged<IntPtr, byte*, IntPtr>) Functions [167]) (Env, utf8);
		}
	}
}
