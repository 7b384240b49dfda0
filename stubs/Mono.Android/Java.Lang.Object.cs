// Stand-in for Mono.Android's Java.Lang.Object: a managed peer holding a global reference to its
// Java object.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	public abstract class Object {
		protected Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public abstract JniPeerMembers JniPeerMembers { get; }

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			Handle = Jni.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jni.DeleteLocalRef (value);
		}

		/// <summary>Wraps handle in a new T through T's (IntPtr, JniHandleOwnership) constructor.</summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : Object
		{
			if (handle == IntPtr.Zero)
				return null;
			return (T) Activator.CreateInstance (typeof (T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}
	}
}
