/*
 * Wraps a Java class so C# code can ask whether an auto-start permission is available and request
 * it, passing an Android Context across JNI. Every member resolves its Java method through the
 * shared static `_members` table, keyed by the Java class name. `Instance` gets the Java singleton
 * through a static call. `GetAutoStartPermission` and `IsAutoStartPermissionAvailable` then run on
 * that object and return Java booleans. The nested `Companion` wraps the Java `$Companion` class
 * with its own members table and exposes the same singleton through an instance call.
 */
using System;
using Android.Runtime;

namespace Com.Obrano.Autostarter {

	[global::Android.Runtime.Register ("com/obrano/autostarter/AutoStartPermissionHelper", DoNotGenerateAcw=true)]
	public sealed class AutoStartPermissionHelper : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base `class_ref` and returns the JNI class handle resolved by this type's own
		/// `_members`.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base `Java.Lang.Object` this binding's Java class handle.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base object the managed type registered in `_members`.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; `transfer` decides whether the wrapper takes
		/// ownership of that handle.
		/// </summary>
		internal AutoStartPermissionHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each method ID is looked up by name and signature through this table, so the class
		/// string must match the Java class name exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obrano/autostarter/AutoStartPermissionHelper", typeof (global::Com.Obrano.Autostarter.AutoStartPermissionHelper));

		public static unsafe global::Com.Obrano.Autostarter.AutoStartPermissionHelper Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obrano.autostarter']/class[@name='AutoStartPermissionHelper']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/obrano/autostarter/AutoStartPermissionHelper;", "")]
			get {
				// Calls the static Java `getInstance` with no arguments. `TransferLocalRef` gives
				// the returned local reference to `GetObject`, which produces the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Obrano.Autostarter.AutoStartPermissionHelper> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/obrano/autostarter/AutoStartPermissionHelper;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obrano.autostarter']/class[@name='AutoStartPermissionHelper']/method[@name='getAutoStartPermission' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAutoStartPermission", "(Landroid/content/Context;)Z", "")]
		public unsafe bool GetAutoStartPermission (global::Android.Content.Context context)
		{
			// The ID joins the Java method name with its JNI signature: one Context argument and a
			// `Z` (boolean) result.
			const string __id = "getAutoStartPermission.(Landroid/content/Context;)Z";
			try {
				// A one-slot argument buffer on the stack, valid only for this call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context is passed as `IntPtr.Zero`, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps `context` reachable until the native call has finished using its handle.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obrano.autostarter']/class[@name='AutoStartPermissionHelper']/method[@name='isAutoStartPermissionAvailable' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isAutoStartPermissionAvailable", "(Landroid/content/Context;)Z", "")]
		public unsafe bool IsAutoStartPermissionAvailable (global::Android.Content.Context context)
		{
			// Same calling pattern as `GetAutoStartPermission`, with a different Java method name.
			const string __id = "isAutoStartPermissionAvailable.(Landroid/content/Context;)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Binds the nested Java class `AutoStartPermissionHelper$Companion`.
		/// </summary>
		[global::Android.Runtime.Register ("com/obrano/autostarter/AutoStartPermissionHelper$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate members table, keyed by the nested class name, so method IDs resolve
			/// against `$Companion` and not the outer class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obrano/autostarter/AutoStartPermissionHelper$Companion", typeof (global::Com.Obrano.Autostarter.AutoStartPermissionHelper.Companion));

			public unsafe global::Com.Obrano.Autostarter.AutoStartPermissionHelper Instance {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.obrano.autostarter']/class[@name='AutoStartPermissionHelper.Companion']/method[@name='getInstance' and count(parameter)=0]"
				[Register ("getInstance", "()Lcom/obrano/autostarter/AutoStartPermissionHelper;", "")]
				get {
					const string __id = "getInstance.()Lcom/obrano/autostarter/AutoStartPermissionHelper;";
					// Unlike the outer `Instance`, `getInstance` here is an instance method on the
					// companion object, so it is invoked with `this`.
					return global::Java.Lang.Object.GetObject<global::Com.Obrano.Autostarter.AutoStartPermissionHelper> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
