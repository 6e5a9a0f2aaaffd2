/*
 * Exposes the Java Node.HashVersion enum to managed code: its constants V1 and V2, lookup by name,
 * and the full list of values. Each access crosses JNI through the _members cache. The constants
 * are read from Java static fields on every get, and no managed copies are kept.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Database.Snapshot {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='Node.HashVersion']"
	[global::Android.Runtime.Register ("com/google/firebase/database/snapshot/Node$HashVersion", DoNotGenerateAcw=true)]
	public sealed class NodeHashVersion : global::Java.Lang.Enum {

		/// <summary>
		/// This reads the static field afresh through JNI on each access; V2 below differs only in
		/// the field name in its id.
		/// </summary>
		[global::Android.Runtime.Register ("V1")]
		public static global::Firebase.Database.Snapshot.NodeHashVersion V1 {
			get {
				const string __id = "V1.Lcom/google/firebase/database/snapshot/Node$HashVersion;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.NodeHashVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("V2")]
		public static global::Firebase.Database.Snapshot.NodeHashVersion V2 {
			get {
				const string __id = "V2.Lcom/google/firebase/database/snapshot/Node$HashVersion;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.NodeHashVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Although declared after V1 and V2, this static readonly initializer runs before any
		/// static member of the type is first used, so those getters always find it set.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/snapshot/Node$HashVersion", typeof (NodeHashVersion));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Being internal, this constructor cannot be called from outside this assembly; wrappers
		/// come from the runtime wrapping existing Java enum objects.
		/// </summary>
		internal NodeHashVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/google/firebase/database/snapshot/Node$HashVersion;", "")]
		public static unsafe global::Firebase.Database.Snapshot.NodeHashVersion ValueOf (string? i)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/google/firebase/database/snapshot/Node$HashVersion;";
			// NewString copies i into a Java string held as a local reference; the finally deletes
			// it, so repeated calls do not pile up local references.
			var native_i = JNIEnv.NewString (i);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_i);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Java's valueOf either returns a constant or throws (IllegalArgumentException for
				// an unknown name, NullPointerException for null), which is why the result is
				// marked non-null. For example, ValueOf("V2") yields the same constant the V2
				// property reads.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.NodeHashVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_i);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/google/firebase/database/snapshot/Node$HashVersion;", "")]
		public static unsafe global::Firebase.Database.Snapshot.NodeHashVersion[] Values ()
		{
			const string __id = "values.()[Lcom/google/firebase/database/snapshot/Node$HashVersion;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed NodeHashVersion[] from the Java array in the enum's
			// declaration order and, through TransferLocalRef, takes over deleting the array
			// reference.
			return (global::Firebase.Database.Snapshot.NodeHashVersion[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Firebase.Database.Snapshot.NodeHashVersion));
		}
	}
}
