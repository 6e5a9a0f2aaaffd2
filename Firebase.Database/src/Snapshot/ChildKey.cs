/*
 * Wraps the Java ChildKey class, so .NET code can read its four static keys, build a key from a
 * string, read it back as a string or int, and compare keys. Instance members invoke the Java
 * method by its JNI signature through the _members peer table and convert the result. Static
 * getters wrap the returned object as a peer that takes over its local reference. For each virtual
 * member, a delegate cached by a Get...Handler method, together with an n_ callback, lets Java
 * calls reach a .NET override: the callback rewraps raw handles without taking ownership and
 * converts the result back to a JNI value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Database.Snapshot {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildKey']"
	[global::Android.Runtime.Register ("com/google/firebase/database/snapshot/ChildKey", DoNotGenerateAcw=true)]
	public class ChildKey : global::Java.Lang.Object, global::Java.Lang.IComparable {

		/// <summary>
		/// Handle of the Java ChildKey class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, pairing the Java ChildKey
		/// class with this managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ChildKey; transfer says whether the peer owns or only borrows the
		/// reference.
		/// </summary>
		protected ChildKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildKey']/method[@name='getInfoKey' and count(parameter)=0]"
		public static unsafe global::Firebase.Database.Snapshot.ChildKey InfoKey {
			// Each read calls the static Java getter again and wraps the result; this class keeps
			// no copy of it.
			[Register ("getInfoKey", "()Lcom/google/firebase/database/snapshot/ChildKey;", "")]
			get {
				const string __id = "getInfoKey.()Lcom/google/firebase/database/snapshot/ChildKey;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		/// <summary>
		/// Cached delegate for Java calls into isInt, created once by GetIsIntHandler.
		/// </summary>
		static Delegate cb_isInt;
		#pragma warning disable 0169
		static Delegate GetIsIntHandler ()
		{
			if (cb_isInt == null)
				cb_isInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInt);
			return cb_isInt;
		}

		/// <summary>
		/// Wraps the Java receiver with DoNotTransfer and returns the managed IsInt, so a .NET
		/// override answers Java callers.
		/// </summary>
		static bool n_IsInt (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.ChildKey __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInt;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildKey']/method[@name='isInt' and count(parameter)=0]"
		protected virtual unsafe bool IsInt {
			// Protected, so only subclasses read it from .NET, though Java still reaches an
			// override through n_IsInt.
			[Register ("isInt", "()Z", "GetIsIntHandler")]
			get {
				const string __id = "isInt.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for isPriorityChildName, built on first request and then reused.
		/// </summary>
		static Delegate cb_isPriorityChildName;
		#pragma warning disable 0169
		static Delegate GetIsPriorityChildNameHandler ()
		{
			if (cb_isPriorityChildName == null)
				cb_isPriorityChildName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPriorityChildName);
			return cb_isPriorityChildName;
		}

		/// <summary>
		/// Receiver handle is borrowed, not owned, since Java keeps its reference for the duration
		/// of the call.
		/// </summary>
		static bool n_IsPriorityChildName (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.ChildKey __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPriorityChildName;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildKey']/method[@name='isPriorityChildName' and count(parameter)=0]"
		public virtual unsafe bool IsPriorityChildName {
			// Virtual Java dispatch through _members, so a Java subclass override also takes
			// effect.
			[Register ("isPriorityChildName", "()Z", "GetIsPriorityChildNameHandler")]
			get {
				const string __id = "isPriorityChildName.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildKey']/method[@name='getMaxName' and count(parameter)=0]"
		public static unsafe global::Firebase.Database.Snapshot.ChildKey MaxName {
			// Static getter; the wrapped result owns the local reference that Java returned.
			[Register ("getMaxName", "()Lcom/google/firebase/database/snapshot/ChildKey;", "")]
			get {
				const string __id = "getMaxName.()Lcom/google/firebase/database/snapshot/ChildKey;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildKey']/method[@name='getMinName' and count(parameter)=0]"
		public static unsafe global::Firebase.Database.Snapshot.ChildKey MinName {
			// Same pattern as MaxName: static call with no arguments, result wrapped with
			// TransferLocalRef.
			[Register ("getMinName", "()Lcom/google/firebase/database/snapshot/ChildKey;", "")]
			get {
				const string __id = "getMinName.()Lcom/google/firebase/database/snapshot/ChildKey;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildKey']/method[@name='getPriorityKey' and count(parameter)=0]"
		public static unsafe global::Firebase.Database.Snapshot.ChildKey PriorityKey {
			// Same static-getter pattern, calling getPriorityKey.
			[Register ("getPriorityKey", "()Lcom/google/firebase/database/snapshot/ChildKey;", "")]
			get {
				const string __id = "getPriorityKey.()Lcom/google/firebase/database/snapshot/ChildKey;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		static Delegate cb_asString;
		#pragma warning disable 0169
		static Delegate GetAsStringHandler ()
		{
			if (cb_asString == null)
				cb_asString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsString);
			return cb_asString;
		}

		/// <summary>
		/// NewString copies the managed string into a new Java string local reference, which Java
		/// receives as the return value.
		/// </summary>
		static IntPtr n_AsString (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.ChildKey __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AsString ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildKey']/method[@name='asString' and count(parameter)=0]"
		[Register ("asString", "()Ljava/lang/String;", "GetAsStringHandler")]
		public virtual unsafe string AsString ()
		{
			const string __id = "asString.()Ljava/lang/String;";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the Java string to .NET and, with TransferLocalRef, releases
				// the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for compareTo(ChildKey), separate from the compareTo(Object) one below.
		/// </summary>
		static Delegate cb_compareTo_Lcom_google_firebase_database_snapshot_ChildKey_;
		#pragma warning disable 0169
		static Delegate GetCompareTo_Lcom_google_firebase_database_snapshot_ChildKey_Handler ()
		{
			if (cb_compareTo_Lcom_google_firebase_database_snapshot_ChildKey_ == null)
				cb_compareTo_Lcom_google_firebase_database_snapshot_ChildKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Lcom_google_firebase_database_snapshot_ChildKey_);
			return cb_compareTo_Lcom_google_firebase_database_snapshot_ChildKey_;
		}

		static int n_CompareTo_Lcom_google_firebase_database_snapshot_ChildKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			global::Firebase.Database.Snapshot.ChildKey __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Firebase.Database.Snapshot.ChildKey other = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_other, JniHandleOwnership.DoNotTransfer);
			return __this.CompareTo (other);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildKey']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey']]"
		[Register ("compareTo", "(Lcom/google/firebase/database/snapshot/ChildKey;)I", "GetCompareTo_Lcom_google_firebase_database_snapshot_ChildKey_Handler")]
		public virtual unsafe int CompareTo (global::Firebase.Database.Snapshot.ChildKey p0)
		{
			const string __id = "compareTo.(Lcom/google/firebase/database/snapshot/ChildKey;)I";

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null key is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java comparison has returned, so its handle stays
				// valid.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildKey']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromString", "(Ljava/lang/String;)Lcom/google/firebase/database/snapshot/ChildKey;", "")]
		public static unsafe global::Firebase.Database.Snapshot.ChildKey FromString (string p0)
		{
			// The .NET string is copied into a Java local reference before the call; the finally
			// below deletes it whether the call returns or throws.
			var p0_ = JNIEnv.NewString (p0);
			const string __id = "fromString.(Ljava/lang/String;)Lcom/google/firebase/database/snapshot/ChildKey;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The new key's local reference is handed to the returned ChildKey peer.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (p0_);
			}
		}

		static Delegate cb_intValue;
		#pragma warning disable 0169
		static Delegate GetIntValueHandler ()
		{
			if (cb_intValue == null)
				cb_intValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_IntValue);
			return cb_intValue;
		}

		/// <summary>
		/// Returns the managed IntValue to Java, so a .NET override answers Java calls.
		/// </summary>
		static int n_IntValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Firebase.Database.Snapshot.ChildKey __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntValue ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildKey']/method[@name='intValue' and count(parameter)=0]"
		[Register ("intValue", "()I", "GetIntValueHandler")]
		protected virtual unsafe int IntValue ()
		{
			// Protected like IsInt; calls the Java intValue method through virtual dispatch.
			const string __id = "intValue.()I";

			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the compareTo(Object) overload that backs Java.Lang.IComparable.
		/// </summary>
		static Delegate cb_compareTo_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Ljava_lang_Object_);
			return cb_compareTo_Ljava_lang_Object_;
		}

		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rhs)
		{
			global::Firebase.Database.Snapshot.ChildKey __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object rhs = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_rhs, JniHandleOwnership.DoNotTransfer);
			return __this.CompareTo (rhs);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.snapshot']/class[@name='ChildKey']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object p0)
		{
			const string __id = "compareTo.(Ljava/lang/Object;)I";

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Keeps p0 alive until the call returns, as the ChildKey overload does.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Peer table for the Java ChildKey class, shared by every member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/snapshot/ChildKey", typeof (ChildKey));
	}
}
