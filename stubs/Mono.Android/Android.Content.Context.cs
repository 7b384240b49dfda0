// Stand-in for the phone's Context: makes the Java android.content.Context of ../android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {

	public class Context : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));

		/// <summary>A phone of this brand, with these comma-separated "package/activity" installed.</summary>
		public Context (string brand, string activities) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
			var __args = new [] { new JniArgumentValue (Jni.NewString (brand)), new JniArgumentValue (Jni.NewString (activities)) };
			SetHandle (_members.InstanceMethods.StartCreateInstance (__id, GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}
