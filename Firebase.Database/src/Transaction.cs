/*
 * Wraps the Java Transaction class, its Handler callback interface and its Result class, so .NET
 * code can call into Java and Java can call back into .NET. A call from .NET names the Java method
 * by a JNI signature string, packs its arguments into a stack array and runs the method through
 * the shared _members peer table. The returned local reference becomes a managed peer that takes
 * ownership of it. Calls from Java go through delegates that the Get...Handler methods create once
 * and cache; these are named as connectors in the Register attributes, and each n_ callback
 * rewraps raw handles before calling the managed member. IHandlerInvoker wraps a Java object that
 * implements Handler and looks up method IDs on that object's own runtime class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Database {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.database']/class[@name='Transaction']"
	[global::Android.Runtime.Register ("com/google/firebase/database/Transaction", DoNotGenerateAcw=true)]
	public class Transaction : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java Transaction class, resolved through _members; inside IHandlerInvoker
		/// the name class_ref refers to that type's own instance field instead.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared peer table, so base-class calls resolve methods against the Java
		/// Transaction class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding was registered for, read from _members rather than
		/// from the wrapped object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, paired with ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this peer takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected Transaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// constructor
		[Register (".ctor", "()V", "")]
		public unsafe Transaction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object exists before this constructor runs, and
			// then no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the no-argument Java constructor, used as the lookup key by all
			// three creation calls below.
			const string __id = "()V";

			// StartCreateInstance builds the Java object, SetHandle takes over the returned local
			// reference, and FinishCreateInstance completes the pairing; the three must run in
			// this order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// method
		[Register ("abort", "()Lcom/google/firebase/database/Transaction$Result;", "")]
		public static unsafe global::Firebase.Database.Transaction.Result Abort ()
		{
			// Static Java abort() takes no arguments, so null is passed for the argument array.
			const string __id = "abort.()Lcom/google/firebase/database/Transaction$Result;";

			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the returned local reference to the Result peer, which
				// then owns it.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Transaction.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// method
		[Register ("success", "(Lcom/google/firebase/database/MutableData;)Lcom/google/firebase/database/Transaction$Result;", "")]
		public static unsafe global::Firebase.Database.Transaction.Result Success (global::Firebase.Database.MutableData p0)
		{
			// Signature string picks the one-argument static success method taking MutableData.
			const string __id = "success.(Lcom/google/firebase/database/MutableData;)Lcom/google/firebase/database/Transaction$Result;";

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null MutableData is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Transaction.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle is not
				// released while Java is using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Peer table for the Java Transaction class, shared by every member above for class lookup
		/// and for invoking methods by signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/Transaction", typeof (Transaction));
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.firebase.database']/class[@name='Transaction']/interface[@name='Handler']"
		[Register ("com/google/firebase/database/Transaction$Handler", "", "Firebase.Database.Transaction/IHandlerInvoker")]
		public interface IHandler : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='Transaction']/interface[@name='Handler']/method[@name='doTransaction' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.MutableData']]"
			[Register ("doTransaction", "(Lcom/google/firebase/database/MutableData;)Lcom/google/firebase/database/Transaction$Result;", "GetDoTransaction_Lcom_google_firebase_database_MutableData_Handler:Firebase.Database.Transaction/IHandlerInvoker, Xamarin.Firebase.Database")]
			global::Firebase.Database.Transaction.Result DoTransaction (global::Firebase.Database.MutableData p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='Transaction']/interface[@name='Handler']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='com.google.firebase.database.DatabaseError'] and parameter[2][@type='boolean'] and parameter[3][@type='com.google.firebase.database.DataSnapshot']]"
			[Register ("onComplete", "(Lcom/google/firebase/database/DatabaseError;ZLcom/google/firebase/database/DataSnapshot;)V", "GetOnComplete_Lcom_google_firebase_database_DatabaseError_ZLcom_google_firebase_database_DataSnapshot_Handler:Firebase.Database.Transaction/IHandlerInvoker, Xamarin.Firebase.Database")]
			void OnComplete (global::Firebase.Database.DatabaseError p0, bool p1, global::Firebase.Database.DataSnapshot p2);

		}

		/// <summary>
		/// Binds this invoker to the Java Handler interface; DoNotGenerateAcw means no Java wrapper
		/// class is produced for it.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/firebase/database/Transaction$Handler", DoNotGenerateAcw=true)]
		internal class IHandlerInvoker : global::Java.Lang.Object, IHandler {

			/// <summary>
			/// Separate peer table for the Handler interface, used for the type check in Validate
			/// and for ThresholdType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/Transaction$Handler", typeof (IHandlerInvoker));

			/// <summary>
			/// Handle of the Handler interface class, used only by Validate for the instance check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer classes, returns the instance field: the runtime class of the
			/// wrapped object, not the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class, created in the constructor and
			/// deleted in Dispose; method IDs below are looked up on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base GetObject so callers get the result typed as IHandler.
			/// </summary>
			public static new IHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IHandler> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor stores the handle, so an object that is not a
				// Handler fails here with both class names in the message.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.firebase.database.Transaction.Handler"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once and zeroes it, so a repeated Dispose
				// does not delete it twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global one that
				// outlives the current JNI frame, then the local one is released.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for Java calls into doTransaction, shared by all invokers and created on
			/// first request.
			/// </summary>
			static Delegate cb_doTransaction_Lcom_google_firebase_database_MutableData_;
			IntPtr id_doTransaction_Lcom_google_firebase_database_MutableData_;
			public unsafe global::Firebase.Database.Transaction.Result DoTransaction (global::Firebase.Database.MutableData p0)
			{
				// Method ID is looked up on the first call and cached in this instance for later
				// calls.
				if (id_doTransaction_Lcom_google_firebase_database_MutableData_ == IntPtr.Zero)
					id_doTransaction_Lcom_google_firebase_database_MutableData_ = JNIEnv.GetMethodID (class_ref, "doTransaction", "(Lcom/google/firebase/database/MutableData;)Lcom/google/firebase/database/Transaction$Result;");
				var __args = stackalloc JValue [1];
				__args[0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls doTransaction on the wrapped Java object; the returned local reference is
				// handed to the new Result peer.
				var __rm = JNIEnv.CallObjectMethod  (Handle, id_doTransaction_Lcom_google_firebase_database_MutableData_, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Transaction.Result> (__rm, JniHandleOwnership.TransferLocalRef);
			}

			#pragma warning disable 0169
			/// <summary>
			/// Makes the Java-to-.NET delegate for doTransaction on first request and returns the
			/// same cached delegate afterwards.
			/// </summary>
			static Delegate GetDoTransaction_Lcom_google_firebase_database_MutableData_Handler ()
			{
				if (cb_doTransaction_Lcom_google_firebase_database_MutableData_ == null)
					cb_doTransaction_Lcom_google_firebase_database_MutableData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DoTransaction_Lcom_google_firebase_database_MutableData_);
				return cb_doTransaction_Lcom_google_firebase_database_MutableData_;
			}

			/// <summary>
			/// Both incoming handles are wrapped with DoNotTransfer because Java still owns them;
			/// the managed Result goes back to Java as a fresh local reference.
			/// </summary>
			static IntPtr n_DoTransaction_Lcom_google_firebase_database_MutableData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Firebase.Database.Transaction.IHandler __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Transaction.IHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Firebase.Database.MutableData p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.MutableData> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DoTransaction (p0));
			}
			#pragma warning restore 0169

			static Delegate cb_onComplete_Lcom_google_firebase_database_DatabaseError_ZLcom_google_firebase_database_DataSnapshot_;
			IntPtr id_onComplete_Lcom_google_firebase_database_DatabaseError_ZLcom_google_firebase_database_DataSnapshot_;
			public unsafe void OnComplete (global::Firebase.Database.DatabaseError p0, bool p1, global::Firebase.Database.DataSnapshot p2)
			{
				// onComplete method ID is cached per instance in the same way as doTransaction's.
				if (id_onComplete_Lcom_google_firebase_database_DatabaseError_ZLcom_google_firebase_database_DataSnapshot_ == IntPtr.Zero)
					id_onComplete_Lcom_google_firebase_database_DatabaseError_ZLcom_google_firebase_database_DataSnapshot_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/google/firebase/database/DatabaseError;ZLcom/google/firebase/database/DataSnapshot;)V");
				// Three slots: the DatabaseError handle, the boolean, and the DataSnapshot handle,
				// each null object sent as a zero handle.
				var __args = stackalloc JValue [3];
				__args[0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args[1] = new JValue (p1);
				__args[2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onComplete_Lcom_google_firebase_database_DatabaseError_ZLcom_google_firebase_database_DataSnapshot_, __args);
			}

			#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the delegate that lets Java invoke a managed OnComplete.
			/// </summary>
			static Delegate GetOnComplete_Lcom_google_firebase_database_DatabaseError_ZLcom_google_firebase_database_DataSnapshot_Handler ()
			{
				if (cb_onComplete_Lcom_google_firebase_database_DatabaseError_ZLcom_google_firebase_database_DataSnapshot_ == null)
					cb_onComplete_Lcom_google_firebase_database_DatabaseError_ZLcom_google_firebase_database_DataSnapshot_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_OnComplete_Lcom_google_firebase_database_DatabaseError_ZLcom_google_firebase_database_DataSnapshot_);
				return cb_onComplete_Lcom_google_firebase_database_DatabaseError_ZLcom_google_firebase_database_DataSnapshot_;
			}

			/// <summary>
			/// Rewraps the error and snapshot handles without taking ownership; the boolean arrives
			/// as a plain value and needs no conversion.
			/// </summary>
			static void n_OnComplete_Lcom_google_firebase_database_DatabaseError_ZLcom_google_firebase_database_DataSnapshot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
			{
				global::Firebase.Database.Transaction.IHandler __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Transaction.IHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Firebase.Database.DatabaseError p0 = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseError> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Firebase.Database.DataSnapshot p2 = global::Java.Lang.Object.GetObject<global::Firebase.Database.DataSnapshot> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0, p1, p2);
			}
			#pragma warning restore 0169

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.database']/class[@name='Transaction']/class[@name='Result']"
		[global::Android.Runtime.Register ("com/google/firebase/database/Transaction$Result", DoNotGenerateAcw=true)]
		public class Result : global::Java.Lang.Object {

			/// <summary>
			/// Handle of the Java Transaction$Result class, resolved through this nested type's own
			/// _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Result; Abort, Success and DoTransaction produce instances
			/// through GetObject.
			/// </summary>
			protected Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_isSuccess;
			#pragma warning disable 0169
			/// <summary>
			/// Creates the isSuccess callback delegate once, so a .NET subclass overriding
			/// IsSuccess can answer Java callers.
			/// </summary>
			static Delegate GetIsSuccessHandler ()
			{
				if (cb_isSuccess == null)
					cb_isSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSuccess);
				return cb_isSuccess;
			}

			static bool n_IsSuccess (IntPtr jnienv, IntPtr native__this)
			{
				// Wraps the Java receiver without taking ownership, then reads the possibly
				// overridden managed IsSuccess.
				global::Firebase.Database.Transaction.Result __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Transaction.Result> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSuccess;
			}
			#pragma warning restore 0169

			static Delegate cb_getNode;
			#pragma warning disable 0169
			static Delegate GetGetNodeHandler ()
			{
				if (cb_getNode == null)
					cb_getNode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNode);
				return cb_getNode;
			}

			/// <summary>
			/// Returns the managed Node to Java as a new local reference, since Java expects one it
			/// can release itself.
			/// </summary>
			static IntPtr n_GetNode (IntPtr jnienv, IntPtr native__this)
			{
				global::Firebase.Database.Transaction.Result __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Transaction.Result> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Node);
			}
			#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='Transaction']/class[@name='Result']/method[@name='isSuccess' and count(parameter)=0]"
			public virtual unsafe bool IsSuccess {
				[Register ("isSuccess", "()Z", "GetIsSuccessHandler")]
				get {
					const string __id = "isSuccess.()Z";
					// Virtual Java dispatch, so an overriding Java subclass's isSuccess is the one
					// that runs.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='Transaction']/class[@name='Result']/method[@name='getNode' and count(parameter)=0]"
			public virtual unsafe global::Firebase.Database.Snapshot.INode Node {
				[Register ("getNode", "()Lcom/google/firebase/database/snapshot/Node;", "GetGetNodeHandler")]
				get {
					const string __id = "getNode.()Lcom/google/firebase/database/snapshot/Node;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Node local reference as an INode peer that takes
					// ownership of it.
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Peer table for the Java Result class, backing IsSuccess, Node and the threshold
			/// properties.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/Transaction$Result", typeof (Result));
		}

	}
}
