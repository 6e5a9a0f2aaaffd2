/*
 * Exposes the Java database location path type to C#. Constructors build one from child keys, a
 * path string or a list of strings. Every property and method forwards to the Java member named by
 * its JNI signature through the shared _members table. Object results come back as managed peers
 * that take over the returned local reference, null arguments go to Java as null references, and
 * GC.KeepAlive holds each argument until the call ends. Each n_ method runs the other way: Java
 * reaches it through the delegate its Get...Handler builds, and it returns the virtual member's
 * result as a new local reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Database.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']"
	[global::Android.Runtime.Register ("com/google/firebase/database/core/Path", DoNotGenerateAcw=true)]
	public class Path : global::Java.Lang.Object, global::Java.Lang.IComparable, global::Java.Lang.IIterable {
		/// <summary>
		/// Binds the JNI class name to this managed type. Every instance and static call below
		/// looks up its Java method here by the name-and-signature string it passes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/core/Path", typeof (Path));

		/// <summary>
		/// Handle of the Java class, taken from _members; ThresholdClass returns the same value.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected Path (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/constructor[@name='Path' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey...']]"
		[global::Android.Runtime.Register (".ctor", "([Lcom/google/firebase/database/snapshot/ChildKey;)V", "")]
		public unsafe Path (params global::Firebase.Database.Snapshot.ChildKey[] childKeys) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// The peer is already bound to a Java object, so construction stops here and no second
			// instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Copies the managed keys into a new Java ChildKey array held as a local reference.
			// Because of params, even a single key goes through this array.
			IntPtr native_childKeys = JNIEnv.NewArray (childKeys);	
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_childKeys);
				// StartCreateInstance returns the new object's local reference and SetHandle hands
				// it to this peer. Only then does FinishCreateInstance run with the same signature
				// and arguments, so the peer is already bound during that step.
				var __r = _members.InstanceMethods.StartCreateInstance ("([Lcom/google/firebase/database/snapshot/ChildKey;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Lcom/google/firebase/database/snapshot/ChildKey;)V", this, __args);
			} finally {
				// When an array was given, the Java array is copied back into childKeys so the
				// managed array holds what the Java array holds, and then the array's local
				// reference is freed.
				if (childKeys != null) {
					JNIEnv.CopyArray (native_childKeys, childKeys);
					JNIEnv.DeleteLocalRef (native_childKeys);
				}
				// Keeps childKeys, and the peers in it, reachable until the Java constructor has
				// returned.
				GC.KeepAlive (childKeys);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/constructor[@name='Path' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Path (string pathString) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// Same early exit as the ChildKey constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converts the string to a Java string local reference, which the finally block
			// deletes whether or not construction succeeds.
			IntPtr native_pathString = JNIEnv.NewString (pathString);	
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathString);
				// The signature selects the Java constructor that takes one String.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathString);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/constructor[@name='Path' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe Path (global::System.Collections.Generic.IList<string?>? pathList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// Same early exit as the other constructors.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converts the list to a java.util.List local reference for the Java constructor.
			IntPtr native_pathList = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (pathList);	
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathList);
				// Same two-step creation as the other constructors, selected by the java.util.List
				// signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathList);
				// Holds pathList until the Java constructor has read the list.
				GC.KeepAlive (pathList);
			}
		}

		/// <summary>
		/// Static delegate cache for Java calls into getBack. Register names GetGetBackHandler as
		/// the connector that supplies it, and each overridable member below follows the same
		/// pattern.
		/// </summary>
		static Delegate? cb_getBack;
#pragma warning disable 0169
		static Delegate GetGetBackHandler ()
		{
			// Created on first request only; later requests return the same delegate.
			if (cb_getBack == null)
				cb_getBack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBack);
			return cb_getBack;
		}

		static IntPtr n_GetBack (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed Path for the Java reference without taking ownership, since Java
			// still owns it.
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual Back, so Java receives a subclass override's result, as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.Back);
		}
#pragma warning restore 0169

		/// <summary>
		/// Register ties this getter to Java getBack and its connector, so an override in a managed
		/// subclass can be reached from Java.
		/// </summary>
		public virtual unsafe global::Firebase.Database.Snapshot.ChildKey Back {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/method[@name='getBack' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBack", "()Lcom/google/firebase/database/snapshot/ChildKey;", "GetGetBackHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot, and _members
				// looks the method up by it.
				const string __id = "getBack.()Lcom/google/firebase/database/snapshot/ChildKey;";
				try {
					// Calls getBack virtually on the Java object with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// With TransferLocalRef the returned peer takes over the local reference, so
					// nothing else needs to delete it.
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static property: each read calls getEmptyPath on the Java class. Its Register entry has
		/// no connector, so it cannot be overridden.
		/// </summary>
		public static unsafe global::Firebase.Database.Core.Path EmptyPath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/method[@name='getEmptyPath' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEmptyPath", "()Lcom/google/firebase/database/core/Path;", "")]
			get {
				const string __id = "getEmptyPath.()Lcom/google/firebase/database/core/Path;";
				try {
					// Invoked through StaticMethods with no arguments, then wrapped as a Path peer
					// that owns the returned local reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getFront;
#pragma warning disable 0169
		static Delegate GetGetFrontHandler ()
		{
			if (cb_getFront == null)
				cb_getFront = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFront);
			return cb_getFront;
		}

		static IntPtr n_GetFront (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Front);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same call shape as Back, but against getFront; the result is annotated as possibly null.
		/// </summary>
		public virtual unsafe global::Firebase.Database.Snapshot.ChildKey? Front {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/method[@name='getFront' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFront", "()Lcom/google/firebase/database/snapshot/ChildKey;", "GetGetFrontHandler")]
			get {
				const string __id = "getFront.()Lcom/google/firebase/database/snapshot/ChildKey;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_isEmpty;
#pragma warning disable 0169
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
			return cb_isEmpty;
		}

		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			// Java still owns native__this, hence DoNotTransfer; the ! asserts that a peer is
			// found.
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual IsEmpty, so a managed override answers Java's isEmpty.
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsEmpty {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/method[@name='isEmpty' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";
				try {
					// The boolean result needs no conversion, so it is returned as is.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getParent;
#pragma warning disable 0169
		static Delegate GetGetParentHandler ()
		{
			if (cb_getParent == null)
				cb_getParent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParent);
			return cb_getParent;
		}

		static IntPtr n_GetParent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Parent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getParent and wraps the result; the result is annotated as possibly null.
		/// </summary>
		public virtual unsafe global::Firebase.Database.Core.Path? Parent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/method[@name='getParent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getParent", "()Lcom/google/firebase/database/core/Path;", "GetGetParentHandler")]
			get {
				const string __id = "getParent.()Lcom/google/firebase/database/core/Path;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_asList;
#pragma warning disable 0169
		static Delegate GetAsListHandler ()
		{
			if (cb_asList == null)
				cb_asList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsList);
			return cb_asList;
		}

		static IntPtr n_AsList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the IList returned by the managed AsList into a java.util.List local
			// reference for the Java caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.AsList ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/method[@name='asList' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asList", "()Ljava/util/List;", "GetAsListHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<string?>? AsList ()
		{
			const string __id = "asList.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.List in a JavaList<string>, which takes over the
				// local reference.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Child has two overloads, one taking a Path and one taking a ChildKey, each with its own
		/// signature, delegate and native entry point.
		/// </summary>
		static Delegate? cb_child_Lcom_google_firebase_database_core_Path_;
#pragma warning disable 0169
		static Delegate GetChild_Lcom_google_firebase_database_core_Path_Handler ()
		{
			if (cb_child_Lcom_google_firebase_database_core_Path_ == null)
				cb_child_Lcom_google_firebase_database_core_Path_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Child_Lcom_google_firebase_database_core_Path_);
			return cb_child_Lcom_google_firebase_database_core_Path_;
		}

		static IntPtr n_Child_Lcom_google_firebase_database_core_Path_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// No null-forgiving operator here: the argument may resolve to null and is passed on
			// to Child as it is.
			var path = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (native_path, JniHandleOwnership.DoNotTransfer);
			// Calls the Path overload of Child, since path is typed Path.
			return JNIEnv.ToLocalJniHandle (__this.Child (path));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/method[@name='child' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.core.Path']]"
		[global::Android.Runtime.Register ("child", "(Lcom/google/firebase/database/core/Path;)Lcom/google/firebase/database/core/Path;", "GetChild_Lcom_google_firebase_database_core_Path_Handler")]
		public virtual unsafe global::Firebase.Database.Core.Path? Child (global::Firebase.Database.Core.Path? path)
		{
			const string __id = "child.(Lcom/google/firebase/database/core/Path;)Lcom/google/firebase/database/core/Path;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// For example, Child(null) sends IntPtr.Zero, which Java receives as a null Path.
				__args [0] = new JniArgumentValue ((path == null) ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's peer alive until Java returns, so its handle is not
				// released during the call.
				GC.KeepAlive (path);
			}
		}

		static Delegate? cb_child_Lcom_google_firebase_database_snapshot_ChildKey_;
#pragma warning disable 0169
		static Delegate GetChild_Lcom_google_firebase_database_snapshot_ChildKey_Handler ()
		{
			if (cb_child_Lcom_google_firebase_database_snapshot_ChildKey_ == null)
				cb_child_Lcom_google_firebase_database_snapshot_ChildKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Child_Lcom_google_firebase_database_snapshot_ChildKey_);
			return cb_child_Lcom_google_firebase_database_snapshot_ChildKey_;
		}

		static IntPtr n_Child_Lcom_google_firebase_database_snapshot_ChildKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_child)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var child = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (native_child, JniHandleOwnership.DoNotTransfer);
			// child is a ChildKey, so the ChildKey overload of Child is chosen.
			return JNIEnv.ToLocalJniHandle (__this.Child (child));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/method[@name='child' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey']]"
		[global::Android.Runtime.Register ("child", "(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/core/Path;", "GetChild_Lcom_google_firebase_database_snapshot_ChildKey_Handler")]
		public virtual unsafe global::Firebase.Database.Core.Path? Child (global::Firebase.Database.Snapshot.ChildKey? child)
		{
			const string __id = "child.(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/core/Path;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling as the Path overload, but the signature selects the Java child
				// method that takes a ChildKey.
				__args [0] = new JniArgumentValue ((child == null) ? IntPtr.Zero : ((global::Java.Lang.Object) child).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (child);
			}
		}

		/// <summary>
		/// Path has two CompareTo overloads; this one takes another Path, and the other takes any
		/// Java object.
		/// </summary>
		static Delegate? cb_compareTo_Lcom_google_firebase_database_core_Path_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Lcom_google_firebase_database_core_Path_Handler ()
		{
			if (cb_compareTo_Lcom_google_firebase_database_core_Path_ == null)
				cb_compareTo_Lcom_google_firebase_database_core_Path_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Lcom_google_firebase_database_core_Path_);
			return cb_compareTo_Lcom_google_firebase_database_core_Path_;
		}

		static int n_CompareTo_Lcom_google_firebase_database_core_Path_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var other = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (native_other, JniHandleOwnership.DoNotTransfer);
			// other is typed Path, so this call binds to the Path overload, not the Object one.
			return __this.CompareTo (other);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.core.Path']]"
		[global::Android.Runtime.Register ("compareTo", "(Lcom/google/firebase/database/core/Path;)I", "GetCompareTo_Lcom_google_firebase_database_core_Path_Handler")]
		public virtual unsafe int CompareTo (global::Firebase.Database.Core.Path? other)
		{
			const string __id = "compareTo.(Lcom/google/firebase/database/core/Path;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// Returns Java's compareTo result as is: its sign gives the order, and no range is
				// checked here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (other);
			}
		}

		static Delegate? cb_contains_Lcom_google_firebase_database_core_Path_;
#pragma warning disable 0169
		static Delegate GetContains_Lcom_google_firebase_database_core_Path_Handler ()
		{
			if (cb_contains_Lcom_google_firebase_database_core_Path_ == null)
				cb_contains_Lcom_google_firebase_database_core_Path_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Lcom_google_firebase_database_core_Path_);
			return cb_contains_Lcom_google_firebase_database_core_Path_;
		}

		static bool n_Contains_Lcom_google_firebase_database_core_Path_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var other = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (native_other, JniHandleOwnership.DoNotTransfer);
			// Reads the managed Contains, so an override decides the answer Java gets.
			return __this.Contains (other);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.core.Path']]"
		[global::Android.Runtime.Register ("contains", "(Lcom/google/firebase/database/core/Path;)Z", "GetContains_Lcom_google_firebase_database_core_Path_Handler")]
		public virtual unsafe bool Contains (global::Firebase.Database.Core.Path? other)
		{
			const string __id = "contains.(Lcom/google/firebase/database/core/Path;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
				// Java's boolean answer is returned unchanged; a null other is sent as a null
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (other);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/method[@name='getRelative' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.core.Path'] and parameter[2][@type='com.google.firebase.database.core.Path']]"
		[global::Android.Runtime.Register ("getRelative", "(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/core/Path;)Lcom/google/firebase/database/core/Path;", "")]
		public static unsafe global::Firebase.Database.Core.Path? GetRelative (global::Firebase.Database.Core.Path? @base, global::Firebase.Database.Core.Path? descendant)
		{
			// Static method taking two paths. Both handles go into one two-slot argument block in
			// the order base then descendant, which must match the signature. Its Register entry
			// has no connector.
			const string __id = "getRelative.(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/core/Path;)Lcom/google/firebase/database/core/Path;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// For example, GetRelative(null, d) sends IntPtr.Zero in slot 0 and d's handle in
				// slot 1.
				__args [0] = new JniArgumentValue ((@base == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @base).Handle);
				__args [1] = new JniArgumentValue ((descendant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) descendant).Handle);
				// Static call, so no instance is passed, only the class and the two arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay reachable until the static call has returned.
				GC.KeepAlive (@base);
				GC.KeepAlive (descendant);
			}
		}

		static Delegate? cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
			return cb_iterator;
		}

		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java the iterator returned by the managed Iterator as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/method[@name='iterator' and count(parameter)=0]"
		[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
		public virtual unsafe global::Java.Util.IIterator? Iterator ()
		{
			const string __id = "iterator.()Ljava/util/Iterator;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.Iterator as an IIterator peer that owns the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_popFront;
#pragma warning disable 0169
		static Delegate GetPopFrontHandler ()
		{
			if (cb_popFront == null)
				cb_popFront = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PopFront);
			return cb_popFront;
		}

		static IntPtr n_PopFront (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed PopFront result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.PopFront ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/method[@name='popFront' and count(parameter)=0]"
		[global::Android.Runtime.Register ("popFront", "()Lcom/google/firebase/database/core/Path;", "GetPopFrontHandler")]
		public virtual unsafe global::Firebase.Database.Core.Path? PopFront ()
		{
			// Calls popFront and wraps the returned Path; the result is annotated as possibly
			// null.
			const string __id = "popFront.()Lcom/google/firebase/database/core/Path;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed Size result straight to Java as a JNI int.
			return __this.Size ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/method[@name='size' and count(parameter)=0]"
		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			const string __id = "size.()I";
			try {
				// The integer result from Java's size is returned without conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_wireFormat;
#pragma warning disable 0169
		static Delegate GetWireFormatHandler ()
		{
			if (cb_wireFormat == null)
				cb_wireFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_WireFormat);
			return cb_wireFormat;
		}

		static IntPtr n_WireFormat (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string into a new Java string local reference for the caller.
			return JNIEnv.NewString (__this.WireFormat ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/method[@name='wireFormat' and count(parameter)=0]"
		[global::Android.Runtime.Register ("wireFormat", "()Ljava/lang/String;", "GetWireFormatHandler")]
		public virtual unsafe string WireFormat ()
		{
			const string __id = "wireFormat.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString turns the Java string into a .NET string and frees the local
				// reference; the result is declared non-null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_compareTo_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Ljava_lang_Object_);
			return cb_compareTo_Ljava_lang_Object_;
		}

		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rhs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var rhs = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_rhs, JniHandleOwnership.DoNotTransfer);
			// rhs is typed Java.Lang.Object, so overload resolution picks
			// CompareTo(Java.Lang.Object), matching the Java method that was called.
			return __this.CompareTo (rhs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Path']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object? rhs)
		{
			// Accepts any Java object; what a non-Path argument does is left to the Java
			// compareTo(Object).
			const string __id = "compareTo.(Ljava/lang/Object;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object only reads the handle; a null rhs becomes a null
				// reference.
				__args [0] = new JniArgumentValue ((rhs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rhs).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (rhs);
			}
		}

	}
}
