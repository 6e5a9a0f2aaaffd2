/*
 * Wraps a Java query-spec object so managed code can build one from a path and query parameters,
 * or from a path and a string-keyed map, and then read back its path, parameters, index and its
 * default and all-data flags. Every member forwards to the Java peer through the shared _members
 * table, which finds each Java method by its JNI signature string. Arguments travel as raw JNI
 * handles, with null becoming a zero handle. Each returned Java reference is wrapped as a managed
 * peer that takes over the local reference. The class is sealed, so no member has a
 * Java-to-managed callback path.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Database.Core.View
{

	[Register ("com/google/firebase/database/core/view/QuerySpec", DoNotGenerateAcw=true)]
	public sealed class QuerySpec : global::Java.Lang.Object {
		/// <summary>
		/// Shared per-class JNI lookup table; every member below finds its Java method through the
		/// id string it passes, so each id must match the Java name and signature exactly or the
		/// lookup fails when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/core/view/QuerySpec", typeof (QuerySpec));

		/// <summary>
		/// Raw handle of the Java class held by _members; the new modifier hides an inherited
		/// member of the same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base peer which Java class and managed type this
		/// wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java reference; j says whether this wrapper takes over the handle
		/// (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		internal QuerySpec (IntPtr i, JniHandleOwnership j) : base (i, j) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QuerySpec']/constructor[@name='QuerySpec' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.core.Path'] and parameter[2][@type='com.google.firebase.database.core.view.QueryParams']]"
		[Register (".ctor", "(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/core/view/QueryParams;)V", "")]
		public unsafe QuerySpec (global::Firebase.Database.Core.Path p0, global::Firebase.Database.Core.View.QueryParams p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this object is already bound to a Java instance, as when
			// Java-side construction activates the managed peer, so a second Java object must not
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two-slot argument buffer on the stack; a null path or params is sent as a zero
				// handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// StartCreateInstance yields the Java instance, SetHandle binds it to this wrapper
				// and takes over the local reference, and FinishCreateInstance completes
				// construction with the same signature and arguments; the three steps must run in
				// this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/core/view/QueryParams;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/core/view/QueryParams;)V", this, __args);
			} finally {
				// Only raw handles were passed, so the managed wrappers are kept reachable until
				// the Java call has returned; otherwise they could be collected and their handles
				// released mid-call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		public unsafe global::Firebase.Database.Snapshot.Index? Index {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QuerySpec']/method[@name='getIndex' and count(parameter)=0]"
			[Register ("getIndex", "()Lcom/google/firebase/database/snapshot/Index;", "")]
			
			get {
				const string __id = "getIndex.()Lcom/google/firebase/database/snapshot/Index;";
				// TransferLocalRef lets the returned wrapper own and release the local reference;
				// a zero handle from Java gives null, hence the nullable type.
				return global::Java.Lang.Object.GetObject<Firebase.Database.Snapshot.Index>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool IsDefault {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QuerySpec']/method[@name='isDefault' and count(parameter)=0]"
			[Register ("isDefault", "()Z", "")]
			
			get {
				const string __id = "isDefault.()Z";
				// Nothing is cached on the managed side, so each read crosses into Java.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public unsafe global::Firebase.Database.Core.View.QueryParams? Params {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QuerySpec']/method[@name='getParams' and count(parameter)=0]"
			[Register ("getParams", "()Lcom/google/firebase/database/core/view/QueryParams;", "")]
			
			get {
				const string __id = "getParams.()Lcom/google/firebase/database/core/view/QueryParams;";
				// Same pattern as Index: a new wrapper takes over the returned local reference, or
				// the result is null when Java returns null.
				return global::Java.Lang.Object.GetObject<Firebase.Database.Core.View.QueryParams>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Firebase.Database.Core.Path? Path {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QuerySpec']/method[@name='getPath' and count(parameter)=0]"
			[Register ("getPath", "()Lcom/google/firebase/database/core/Path;", "")]
			
			get {
				const string __id = "getPath.()Lcom/google/firebase/database/core/Path;";
				return global::Java.Lang.Object.GetObject<Firebase.Database.Core.Path>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QuerySpec']/method[@name='defaultQueryAtPath' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.core.Path']]"
		[Register ("defaultQueryAtPath", "(Lcom/google/firebase/database/core/Path;)Lcom/google/firebase/database/core/view/QuerySpec;", "")]
		public static unsafe global::Firebase.Database.Core.View.QuerySpec DefaultQueryAtPath (global::Firebase.Database.Core.Path p0)
		{
			// Static Java call, so no instance handle is passed; the ! declares the wrapped result
			// non-null to callers.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __id = "defaultQueryAtPath.(Lcom/google/firebase/database/core/Path;)Lcom/google/firebase/database/core/view/QuerySpec;";
				return global::Java.Lang.Object.GetObject<Firebase.Database.Core.View.QuerySpec>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QuerySpec']/method[@name='fromPathAndQueryObject' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.core.Path'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("fromPathAndQueryObject", "(Lcom/google/firebase/database/core/Path;Ljava/util/Map;)Lcom/google/firebase/database/core/view/QuerySpec;", "")]
		public static unsafe global::Firebase.Database.Core.View.QuerySpec FromPathAndQueryObject (global::Firebase.Database.Core.Path p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1)
		{
			// The managed dictionary becomes a new local Java map reference before the call. It is
			// released in finally whether or not the call throws, so an exception does not leak
			// it.
			var native_p1 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __id = "fromPathAndQueryObject.(Lcom/google/firebase/database/core/Path;Ljava/util/Map;)Lcom/google/firebase/database/core/view/QuerySpec;";
				return global::Java.Lang.Object.GetObject<Firebase.Database.Core.View.QuerySpec>(_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the converted map handle is deleted; p0's handle belongs to its own
				// wrapper, so it is kept alive rather than freed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QuerySpec']/method[@name='loadsAllData' and count(parameter)=0]"
		[Register ("loadsAllData", "()Z", "")]
		public unsafe bool LoadsAllData ()
		{
			const string __id = "loadsAllData.()Z";
			// Asks the Java object on every call; the answer is not stored.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

	}
}
