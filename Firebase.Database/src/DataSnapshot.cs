/*
 * Wraps the Java DataSnapshot for read-only access to one location's data: its key, value and
 * priority, the reference it came from, its children and their count, and checks for existence or
 * for a named child. Every read takes the same path. The managed member passes a
 * name-plus-signature id and any JNI arguments to the shared _members table, which makes a virtual
 * Java call. The returned local reference then goes to a new wrapper or is copied into a string
 * and freed. String arguments are copied into local references that are deleted in finally, and
 * object arguments are kept alive with GC.KeepAlive until the call returns. The cb_ fields,
 * handlers and n_ callbacks serve the reverse direction, routing a Java call on a managed subclass
 * to its override.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Firebase.Database
{
    [global::Android.Runtime.RegisterAttribute("com/google/firebase/database/DataSnapshot", DoNotGenerateAcw = true)]
    public class DataSnapshot : global::Java.Lang.Object
    {

        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Shared by all snapshots. Its method lookups are keyed by strings such as
        /// getChildrenCount.()J, where J marks a long return, so a key must change whenever the
        /// Java signature it names changes.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/google/firebase/database/DataSnapshot", typeof(DataSnapshot));

        /// <summary>
        /// This is the only constructor, so managed code never creates a snapshot here. Snapshots
        /// are only wrapped when a Java method returns one, as Child does below.
        /// </summary>
        protected DataSnapshot(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Each cb_ field caches the delegate that its Get...Handler method creates on first use.
        /// The Register attribute on the matching member names that handler, so the runtime can
        /// fetch the callback when it registers a Java override.
        /// </summary>
        static Delegate? cb_getChildren;

        static Delegate GetGetChildrenHandler()
        {
            if (cb_getChildren is null)
                cb_getChildren = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetChildren));
            return cb_getChildren;
        }

        static IntPtr n_GetChildren(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed Children as a local reference to its Java peer, which is the
            // object handle the JNI caller expects for an Iterable.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Firebase.Database.DataSnapshot>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Children);
        }

        public virtual unsafe global::Java.Lang.IIterable? Children
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DataSnapshot']/method[@name='getChildren' and count(parameter)=0]"
            [Register("getChildren", "()Ljava/lang/Iterable;", "GetGetChildrenHandler")]
            get
            {
                const string __id = "getChildren.()Ljava/lang/Iterable;";
                // The Java Iterable is wrapped as IIterable with no element type, so each child
                // arrives as a Java object that the caller must cast. A null result gives null.
                return Java.Lang.Object.GetObject<Java.Lang.IIterable>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getChildrenCount;

        static Delegate GetGetChildrenCountHandler()
        {
            if (cb_getChildrenCount is null)
                cb_getChildrenCount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetChildrenCount));
            return cb_getChildrenCount;
        }

        static long n_GetChildrenCount(IntPtr jnienv, IntPtr native__this)
        {
            // The long passes straight back to Java, and a primitive return needs no reference
            // handling.
            return Java.Lang.Object.GetObject<Firebase.Database.DataSnapshot>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ChildrenCount;
        }

        public virtual unsafe long ChildrenCount
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DataSnapshot']/method[@name='getChildrenCount' and count(parameter)=0]"
            [Register("getChildrenCount", "()J", "GetGetChildrenCountHandler")]
            get
            {
                const string __id = "getChildrenCount.()J";
                // The count is a Java long, so the Int64 call is used. On the managed side this is
                // a single call, with no need to walk Children.
                return _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
            }
        }

        static Delegate? cb_hasChildren;

        static Delegate GetHasChildrenHandler()
        {
            if (cb_hasChildren is null)
                cb_hasChildren = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_HasChildren));
            return cb_hasChildren;
        }

        static bool n_HasChildren(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Firebase.Database.DataSnapshot>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasChildren;
        }

        public virtual unsafe bool HasChildren
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DataSnapshot']/method[@name='hasChildren' and count(parameter)=0]"
            [Register("hasChildren", "()Z", "GetHasChildrenHandler")]
            get
            {
                const string __id = "hasChildren.()Z";
                // HasChildren and ChildrenCount are separate Java calls. This one returns a single
                // boolean rather than a number.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        static Delegate? cb_getKey;

        static Delegate GetGetKeyHandler()
        {
            if (cb_getKey is null)
                cb_getKey = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetKey));
            return cb_getKey;
        }

        static IntPtr n_GetKey(IntPtr jnienv, IntPtr native__this)
        {
            // A null Key from the managed side becomes a null Java string reference.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Firebase.Database.DataSnapshot>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Key);
        }

        public virtual unsafe string? Key
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DataSnapshot']/method[@name='getKey' and count(parameter)=0]"
            [Register("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
            get
            {
                const string __id = "getKey.()Ljava/lang/String;";
                // GetString copies the Java string and, because of TransferLocalRef, deletes the
                // local reference afterwards.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getPriority;

        static Delegate GetGetPriorityHandler()
        {
            if (cb_getPriority is null)
                cb_getPriority = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPriority));
            return cb_getPriority;
        }

        static IntPtr n_GetPriority(IntPtr jnienv, IntPtr native__this)
        {
            // Priority is an untyped object on both sides, so it passes through as a peer handle
            // with no conversion.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Firebase.Database.DataSnapshot>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Priority);
        }

        public virtual unsafe global::Java.Lang.Object? Priority
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DataSnapshot']/method[@name='getPriority' and count(parameter)=0]"
            [Register("getPriority", "()Ljava/lang/Object;", "GetGetPriorityHandler")]
            get
            {
                const string __id = "getPriority.()Ljava/lang/Object;";
                // Declared as Java.Lang.Object because the Java getter returns Object. Callers
                // must test its runtime type before converting it.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getRef;

        static Delegate GetGetRefHandler()
        {
            if (cb_getRef is null)
                cb_getRef = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetRef));
            return cb_getRef;
        }

        static IntPtr n_GetRef(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Firebase.Database.DataSnapshot>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Ref);
        }

        public virtual unsafe Firebase.Database.DatabaseReference? Ref
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DataSnapshot']/method[@name='getRef' and count(parameter)=0]"
            [Register("getRef", "()Lcom/google/firebase/database/DatabaseReference;", "GetGetRefHandler")]
            get
            {
                const string __id = "getRef.()Lcom/google/firebase/database/DatabaseReference;";
                // The DatabaseReference wrapper takes over the returned local reference.
                return Java.Lang.Object.GetObject<Firebase.Database.DatabaseReference>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getValue;

        static Delegate GetGetValueHandler()
        {
            if (cb_getValue is null)
                cb_getValue = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetValue));
            return cb_getValue;
        }

        static IntPtr n_GetValue(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Firebase.Database.DataSnapshot>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Value);
        }

        public virtual unsafe global::Java.Lang.Object? Value
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DataSnapshot']/method[@name='getValue' and count(parameter)=0]"
            [Register("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
            get
            {
                const string __id = "getValue.()Ljava/lang/Object;";
                // This is the untyped counterpart of the GetValue overloads below. The result is
                // whatever object the Java getValue() returns, wrapped as Java.Lang.Object.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_child_Ljava_lang_String_;

        static Delegate GetChild_Ljava_lang_String_Handler()
        {
            if (cb_child_Ljava_lang_String_ is null)
                cb_child_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Child_Ljava_lang_String_));
            return cb_child_Ljava_lang_String_;
        }

        static IntPtr n_Child_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
        {
            // native__this and native_path both belong to the JNI caller, so they are read with
            // DoNotTransfer and never deleted here. Only the returned snapshot becomes a new local
            // reference.
            Firebase.Database.DataSnapshot __this = Java.Lang.Object.GetObject<Firebase.Database.DataSnapshot>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Child(path));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DataSnapshot']/method[@name='child' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("child", "(Ljava/lang/String;)Lcom/google/firebase/database/DataSnapshot;", "GetChild_Ljava_lang_String_Handler")]
        public virtual unsafe Firebase.Database.DataSnapshot? Child(string? p0)
        {
            // The path is copied into a Java string, which is needed only for this call. The
            // finally block deletes that local reference even if child throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                const string __id = "child.(Ljava/lang/String;)Lcom/google/firebase/database/DataSnapshot;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // A new snapshot wrapper owns the returned reference, and a null result stays
                // null.
                return global::Java.Lang.Object.GetObject<Firebase.Database.DataSnapshot>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        static Delegate? cb_exists;

        static Delegate GetExistsHandler()
        {
            if (cb_exists is null)
                cb_exists = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_Exists));
            return cb_exists;
        }

        static bool n_Exists(IntPtr jnienv, IntPtr native__this)
        {
            // Calls Exists on the managed peer, so a managed override answers Java's exists().
            return Java.Lang.Object.GetObject<Firebase.Database.DataSnapshot>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Exists();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DataSnapshot']/method[@name='exists' and count(parameter)=0]"
        [Register("exists", "()Z", "GetExistsHandler")]
        public virtual unsafe bool Exists()
        {
            const string __id = "exists.()Z";
            // A single boolean JNI call with no arguments. Unlike Value, it brings none of the
            // stored data into managed code.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
        }

        static Delegate? cb_getValue_Z;

        static Delegate GetGetValue_ZHandler()
        {
            if (cb_getValue_Z is null)
                cb_getValue_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_GetValue_Z));
            return cb_getValue_Z;
        }

        /// <summary>
        /// JNI delivers the Java boolean as a bool, matching the Z in the delegate type's name, and
        /// it is forwarded to GetValue(bool).
        /// </summary>
        static IntPtr n_GetValue_Z(IntPtr jnienv, IntPtr native__this, bool useExportFormat)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Firebase.Database.DataSnapshot>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetValue(useExportFormat));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DataSnapshot']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("getValue", "(Z)Ljava/lang/Object;", "GetGetValue_ZHandler")]
        public virtual unsafe global::Java.Lang.Object? GetValue(bool p0)
        {
            const string __id = "getValue.(Z)Ljava/lang/Object;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The flag is the only argument and takes one stack slot. The result is untyped, as
            // with Value.
            __args[0] = new JniArgumentValue(p0);
            return Java.Lang.Object.GetObject<Java.Lang.Object>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Several overloads share the Java name getValue, so each cb_ field and handler is named
        /// after its JNI parameter type to keep them apart.
        /// </summary>
        static Delegate? cb_getValue_Lcom_google_firebase_database_GenericTypeIndicator_;

        static Delegate GetGetValue_Lcom_google_firebase_database_GenericTypeIndicator_Handler()
        {
            if (cb_getValue_Lcom_google_firebase_database_GenericTypeIndicator_ is null)
                cb_getValue_Lcom_google_firebase_database_GenericTypeIndicator_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetValue_Lcom_google_firebase_database_GenericTypeIndicator_));
            return cb_getValue_Lcom_google_firebase_database_GenericTypeIndicator_;
        }

        static IntPtr n_GetValue_Lcom_google_firebase_database_GenericTypeIndicator_(IntPtr jnienv, IntPtr native__this, IntPtr native_t)
        {
            Firebase.Database.DataSnapshot __this = Java.Lang.Object.GetObject<Firebase.Database.DataSnapshot>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The indicator argument is looked up without taking ownership. A Java null becomes a
            // null t, which is passed on unchanged.
            Firebase.Database.GenericTypeIndicator? t = Java.Lang.Object.GetObject<Firebase.Database.GenericTypeIndicator>(native_t, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetValue(t));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DataSnapshot']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.GenericTypeIndicator&lt;T&gt;']]"
        [Register("getValue", "(Lcom/google/firebase/database/GenericTypeIndicator;)Ljava/lang/Object;", "GetGetValue_Lcom_google_firebase_database_GenericTypeIndicator_Handler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
        public virtual unsafe global::Java.Lang.Object? GetValue(global::Firebase.Database.GenericTypeIndicator? p0)
        {
            try
            {
                // The Java type parameter T is erased at the JNI level, which is why the signature
                // returns Object and this method returns Java.Lang.Object. The caller converts the
                // result to the type the indicator describes.
                const string __id = "getValue.(Lcom/google/firebase/database/GenericTypeIndicator;)Ljava/lang/Object;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the indicator wrapper alive until getValue has returned, so its Java
                // handle stays valid during the call.
                GC.KeepAlive(p0);
            }
        }

        static Delegate? cb_getValue_Ljava_lang_Class_;

        static Delegate GetGetValue_Ljava_lang_Class_Handler()
        {
            if (cb_getValue_Ljava_lang_Class_ is null)
                cb_getValue_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetValue_Ljava_lang_Class_));
            return cb_getValue_Ljava_lang_Class_;
        }

        static IntPtr n_GetValue_Ljava_lang_Class_(IntPtr jnienv, IntPtr native__this, IntPtr native_valueType)
        {
            Firebase.Database.DataSnapshot __this = Java.Lang.Object.GetObject<Firebase.Database.DataSnapshot>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Java.Lang.Class? valueType = Java.Lang.Object.GetObject<Java.Lang.Class>(native_valueType, JniHandleOwnership.DoNotTransfer);
            // Forwards the Java Class argument, wrapped without taking ownership, to the managed
            // GetValue(Class) override.
            return JNIEnv.ToLocalJniHandle(__this.GetValue(valueType!));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DataSnapshot']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
        [Register("getValue", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetValue_Ljava_lang_Class_Handler")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
        public virtual unsafe global::Java.Lang.Object? GetValue(global::Java.Lang.Class p0)
        {
            try
            {
                // T is erased here too. For example, passing the Class for java.lang.String still
                // returns a Java.Lang.Object, which the caller must cast.
                const string __id = "getValue.(Ljava/lang/Class;)Ljava/lang/Object;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        static Delegate? cb_hasChild_Ljava_lang_String_;

        static Delegate GetHasChild_Ljava_lang_String_Handler()
        {
            if (cb_hasChild_Ljava_lang_String_ is null)
                cb_hasChild_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_HasChild_Ljava_lang_String_));
            return cb_hasChild_Ljava_lang_String_;
        }

        static bool n_HasChild_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
        {
            Firebase.Database.DataSnapshot __this = Java.Lang.Object.GetObject<Firebase.Database.DataSnapshot>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
            return __this.HasChild(path);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DataSnapshot']/method[@name='hasChild' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("hasChild", "(Ljava/lang/String;)Z", "GetHasChild_Ljava_lang_String_Handler")]
        public virtual unsafe bool HasChild(string? p0)
        {
            // The path string becomes a local reference that is freed in finally. The boolean
            // result needs no wrapping, so nothing else is released.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                const string __id = "hasChild.(Ljava/lang/String;)Z";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

    }
}
