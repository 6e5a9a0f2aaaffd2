/*
 * Wraps a Java object that holds the settings of a database query: an ordering index, optional
 * start and end bounds each made of a value node and a child key, and an optional limit with a
 * direction. It also converts these settings to and from a wire map and JSON. Each property asks
 * the Java object for one setting on every read, with nothing cached on the managed side. EndAt,
 * StartAt, OrderBy, LimitToFirst and LimitToLast pass new settings and hand back the QueryParams
 * the Java method returns, so calls can be chained, while FromQueryObject builds settings from a
 * map. The class is sealed and registers no callback handlers, so its calls only run Java code and
 * never come back into managed code.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Firebase.Database.Core.View
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']"
	[global::Android.Runtime.Register ("com/google/firebase/database/core/view/QueryParams", DoNotGenerateAcw=true)]
	public sealed class QueryParams : global::Java.Lang.Object {

		/// <summary>
		/// Ties the Java class to this type; the static field, constructor and every method call
		/// below resolve through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/core/view/QueryParams", typeof (QueryParams));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/field[@name='DEFAULT_PARAMS']"
		[Register ("DEFAULT_PARAMS")]
		public static global::Firebase.Database.Core.View.QueryParams DefaultParams {
			// Reads the Java static field on every access rather than keeping it in a managed
			// field, and the wrapper takes over the returned local reference.
			get {
				const string __id = "DEFAULT_PARAMS.Lcom/google/firebase/database/core/view/QueryParams;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.QueryParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base member of the same name so this type reports the handle of its own Java
		/// class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so outside code gets wrapped instances only from this class's methods and
		/// properties or from the runtime.
		/// </summary>
		internal QueryParams (IntPtr i, JniHandleOwnership j) : base (i, j) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/constructor[@name='QueryParams' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe QueryParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached when the Java object exists before its managed peer,
			// and building a second one would leave this wrapper pointing at the wrong object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The constructor takes no arguments, so no argument array is passed. Because the
			// class is sealed, the runtime type is always QueryParams, and the Java object created
			// is the plain Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='hasAnchoredLimit' and count(parameter)=0]"
		public unsafe bool HasAnchoredLimit {
			[Register ("hasAnchoredLimit", "()Z", "")]
			get {
				// This and the other boolean getters below each make one Java call with no
				// arguments, so a read shows the Java object's state at the time of that read.
				const string __id = "hasAnchoredLimit.()Z";

				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='hasEnd' and count(parameter)=0]"
		public unsafe bool HasEnd {
			[Register ("hasEnd", "()Z", "")]
			get {
				const string __id = "hasEnd.()Z";

				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='hasLimit' and count(parameter)=0]"
		public unsafe bool HasLimit {
			[Register ("hasLimit", "()Z", "")]
			get {
				const string __id = "hasLimit.()Z";

				// Use this getter with Limit: Limit gives only the number, and this getter tells
				// whether a limit is set at all.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='hasStart' and count(parameter)=0]"
		public unsafe bool HasStart {
			[Register ("hasStart", "()Z", "")]
			get {
				const string __id = "hasStart.()Z";

				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='getIndex' and count(parameter)=0]"
		public unsafe global::Firebase.Database.Snapshot.Index Index {
			[Register ("getIndex", "()Lcom/google/firebase/database/snapshot/Index;", "")]
			get {
				const string __id = "getIndex.()Lcom/google/firebase/database/snapshot/Index;";

				// The result is wrapped as the Index type, and the wrapper takes over the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.Index> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='getIndexEndName' and count(parameter)=0]"
		public unsafe global::Firebase.Database.Snapshot.ChildKey IndexEndName {
			[Register ("getIndexEndName", "()Lcom/google/firebase/database/snapshot/ChildKey;", "")]
			get {
				const string __id = "getIndexEndName.()Lcom/google/firebase/database/snapshot/ChildKey;";

				// The end bound is read in two parts, a child key here and a value node in
				// IndexEndValue, each through a separate Java call.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='getIndexEndValue' and count(parameter)=0]"
		public unsafe global::Firebase.Database.Snapshot.INode IndexEndValue {
			[Register ("getIndexEndValue", "()Lcom/google/firebase/database/snapshot/Node;", "")]
			get {
				const string __id = "getIndexEndValue.()Lcom/google/firebase/database/snapshot/Node;";

				// INode is an interface type, so GetObject returns an interface wrapper over
				// whatever Java object implements it.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='getIndexStartName' and count(parameter)=0]"
		public unsafe global::Firebase.Database.Snapshot.ChildKey IndexStartName {
			[Register ("getIndexStartName", "()Lcom/google/firebase/database/snapshot/ChildKey;", "")]
			get {
				const string __id = "getIndexStartName.()Lcom/google/firebase/database/snapshot/ChildKey;";

				// The start bound is read in the same two parts as the end bound, key here and
				// value in IndexStartValue.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='getIndexStartValue' and count(parameter)=0]"
		public unsafe global::Firebase.Database.Snapshot.INode IndexStartValue {
			[Register ("getIndexStartValue", "()Lcom/google/firebase/database/snapshot/Node;", "")]
			get {
				const string __id = "getIndexStartValue.()Lcom/google/firebase/database/snapshot/Node;";

				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='isDefault' and count(parameter)=0]"
		public unsafe bool IsDefault {
			[Register ("isDefault", "()Z", "")]
			get {
				const string __id = "isDefault.()Z";

				// IsDefault is a separate Java call from DefaultParams; a caller learns whether
				// these settings count as the default by calling it rather than by comparing
				// wrappers.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='isValid' and count(parameter)=0]"
		public unsafe bool IsValid {
			[Register ("isValid", "()Z", "")]
			get {
				const string __id = "isValid.()Z";

				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='isViewFromLeft' and count(parameter)=0]"
		public unsafe bool IsViewFromLeft {
			[Register ("isViewFromLeft", "()Z", "")]
			get {
				const string __id = "isViewFromLeft.()Z";

				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='getLimit' and count(parameter)=0]"
		public unsafe int Limit {
			[Register ("getLimit", "()I", "")]
			get {
				const string __id = "getLimit.()I";

				// The limit comes back as a 32-bit Java int with no conversion.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='getNodeFilter' and count(parameter)=0]"
		public unsafe global::Firebase.Database.Core.View.Filter.INodeFilter NodeFilter {
			[Register ("getNodeFilter", "()Lcom/google/firebase/database/core/view/filter/NodeFilter;", "")]
			get {
				const string __id = "getNodeFilter.()Lcom/google/firebase/database/core/view/filter/NodeFilter;";

				// Returns the filter as an interface wrapper over the Java object.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.Filter.INodeFilter> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='getWireProtocolParams' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? WireProtocolParams {
			[Register ("getWireProtocolParams", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getWireProtocolParams.()Ljava/util/Map;";

				// FromJniHandle gives the Java Map back as an IDictionary with string keys and
				// Java object values, taking over the local reference.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='endAt' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.snapshot.Node'] and parameter[2][@type='com.google.firebase.database.snapshot.ChildKey']]"
		[Register ("endAt", "(Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/core/view/QueryParams;", "")]
		public unsafe global::Firebase.Database.Core.View.QueryParams EndAt (global::Firebase.Database.Snapshot.INode? i, global::Firebase.Database.Snapshot.ChildKey? j)
		{
			// The value node and child key together form the end bound, and either one may be
			// null, which reaches Java as a zero handle. The finally block keeps both wrappers
			// alive until the Java call has returned, so neither Java reference is freed while it
			// is still in use.
			const string __id = "endAt.(Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/core/view/QueryParams;";
			try {
				var __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue ((i == null) ? IntPtr.Zero : ((global::Java.Lang.Object) i).Handle);
				__args [1] = new Java.Interop.JniArgumentValue ((j == null) ? IntPtr.Zero : ((global::Java.Lang.Object) j).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The caller receives whatever QueryParams the Java method returns, wrapped with
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.QueryParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (i);
				global::System.GC.KeepAlive (j);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='fromQueryObject' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("fromQueryObject", "(Ljava/util/Map;)Lcom/google/firebase/database/core/view/QueryParams;", "")]
		public static unsafe global::Firebase.Database.Core.View.QueryParams? FromQueryObject (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? i)
		{
			// ToLocalJniHandle turns the dictionary into a Java map local reference, which the
			// finally block releases after the call. KeepAlive covers the case where the
			// dictionary is itself a wrapper over a Java object. The result is typed nullable.
			IntPtr native_i = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (i);
			try {
				var __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_i);
				// fromQueryObject is a static Java method, so it is called on the class through
				// StaticMethods rather than on an instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromQueryObject.(Ljava/util/Map;)Lcom/google/firebase/database/core/view/QueryParams;", __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.QueryParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_i);
				global::System.GC.KeepAlive (i);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='limitToFirst' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("limitToFirst", "(I)Lcom/google/firebase/database/core/view/QueryParams;", "")]
		public unsafe global::Firebase.Database.Core.View.QueryParams LimitToFirst (int i)
		{
			const string __id = "limitToFirst.(I)Lcom/google/firebase/database/core/view/QueryParams;";

			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			// The count reaches Java unchanged, with no managed range check, so a count of 0 or a
			// negative count is handled only by the Java side.
			__args [0] = new Java.Interop.JniArgumentValue (i);
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.QueryParams> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='limitToLast' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("limitToLast", "(I)Lcom/google/firebase/database/core/view/QueryParams;", "")]
		public unsafe global::Firebase.Database.Core.View.QueryParams LimitToLast (int i)
		{
			const string __id = "limitToLast.(I)Lcom/google/firebase/database/core/view/QueryParams;";

			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			__args [0] = new Java.Interop.JniArgumentValue (i);
			// Takes the same count as LimitToFirst and calls the Java method for the other end of
			// the ordering.
			return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.QueryParams> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='loadsAllData' and count(parameter)=0]"
		[Register ("loadsAllData", "()Z", "")]
		public unsafe bool LoadsAllData ()
		{
			const string __id = "loadsAllData.()Z";

			// Makes a single Java call with no arguments and returns the Java boolean directly.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='orderBy' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.snapshot.Index']]"
		[Register ("orderBy", "(Lcom/google/firebase/database/snapshot/Index;)Lcom/google/firebase/database/core/view/QueryParams;", "")]
		public unsafe global::Firebase.Database.Core.View.QueryParams OrderBy (global::Firebase.Database.Snapshot.Index? i)
		{
			const string __id = "orderBy.(Lcom/google/firebase/database/snapshot/Index;)Lcom/google/firebase/database/core/view/QueryParams;";
			try {
				var __args = stackalloc Java.Interop.JniArgumentValue [1];
				// A null index reaches Java as a zero handle, and the finally block keeps the
				// wrapper alive until the call has returned.
				__args [0] = new Java.Interop.JniArgumentValue ((i == null) ? IntPtr.Zero : ((global::Java.Lang.Object) i).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.QueryParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (i);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='startAt' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.snapshot.Node'] and parameter[2][@type='com.google.firebase.database.snapshot.ChildKey']]"
		[Register ("startAt", "(Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/core/view/QueryParams;", "")]
		public unsafe global::Firebase.Database.Core.View.QueryParams StartAt (global::Firebase.Database.Snapshot.INode? i, global::Firebase.Database.Snapshot.ChildKey? j)
		{
			// Builds the start bound from a value node and a child key, with the same null
			// handling and keep-alive rule as EndAt.
			const string __id = "startAt.(Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/core/view/QueryParams;";
			try {
				var __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue ((i == null) ? IntPtr.Zero : ((global::Java.Lang.Object) i).Handle);
				__args [1] = new Java.Interop.JniArgumentValue ((j == null) ? IntPtr.Zero : ((global::Java.Lang.Object) j).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.QueryParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (i);
				global::System.GC.KeepAlive (j);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core.view']/class[@name='QueryParams']/method[@name='toJSON' and count(parameter)=0]"
		[Register ("toJSON", "()Ljava/lang/String;", "")]
		public unsafe string? ToJSON ()
		{
			const string __id = "toJSON.()Ljava/lang/String;";

			// Reads the Java string result into a managed string and releases the local reference;
			// the result is typed nullable.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
