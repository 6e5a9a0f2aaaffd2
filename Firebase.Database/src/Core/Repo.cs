/*
 * Exposes a Java repository object of the realtime database client to managed code as a peer
 * class, forwarding each member to the Java method or field with the same name. A managed call
 * packs its arguments into JNI values, turning null objects into null references and collections
 * into temporary Java collections. It then invokes the Java member through the shared static
 * `_members` table, keyed by name and JNI signature. In the other direction, when a managed
 * subclass overrides a virtual member, Java calls land in a static `n_` callback. That callback
 * recovers the managed peer and calls the virtual member, so the override runs. Instances are only
 * created around existing Java objects through the handle constructor, and every call depends on
 * `_members` being initialized when the type loads.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Firebase.Database.Core
{
    /// <summary>
    /// Binds this class to the Java class path given here; with `DoNotGenerateAcw` set, no Java
    /// callable wrapper is produced for `Repo` itself, so Java only sees the existing Java class
    /// and its own implementation.
    /// </summary>
    [Register("com/google/firebase/database/core/Repo", DoNotGenerateAcw = true)]
    public class Repo : Java.Lang.Object
    {
        /// <summary>
        /// Maps the Java instance field `dataUpdateCount` straight onto a C# property, so reads and
        /// writes touch the field without calling any Java method.
        /// </summary>
        [Register("dataUpdateCount")]
        public long DataUpdateCount
        {
            get
            {
                // The key `"dataUpdateCount.J"` is the field name followed by its JNI type
                // descriptor, where `J` means a 64-bit long; a mismatch with the Java field's real
                // type would make the lookup fail at run time.
                return _members.InstanceFields.GetInt64Value("dataUpdateCount.J", this);
            }
            set
            {
                // Writes the long straight into the Java field of this object; the change is
                // visible to Java code at once because no managed copy of the value is kept.
                _members.InstanceFields.SetValue("dataUpdateCount.J", this, value);
            }
        }

        /// <summary>
        /// Gives the JNI handle of the bound Java class, taken from the same `_members` table every
        /// member call uses, so it stays valid for as long as the type is loaded.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime the single static member table for this class, so all field and method
        /// lookups on any `Repo` instance share one cache of IDs.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Reports the Java class used as the threshold. A managed subclass that calls a base
        /// member then reaches the Java implementation through a nonvirtual call, instead of
        /// looping back into its own override.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Pairs with `ThresholdClass`: when the runtime type of the instance differs from this
        /// managed type, calls on `_members` dispatch nonvirtually to the Java method, so an
        /// override can call the base without recursion.
        /// </summary>
        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The only constructor wraps an existing Java object. `j` tells the runtime whether to
        /// take over the given reference or leave it with the caller, which is why managed code
        /// cannot create a fresh Java `Repo` through this class.
        /// </summary>
        protected Repo(IntPtr i, JniHandleOwnership j) : base(i, j)
        {
        }

        /// <summary>
        /// Caches the marshaling delegate for `getDatabase`, so it is built at most once per
        /// process instead of on every native registration.
        /// </summary>
        static Delegate cb_getDatabase;
#pragma warning disable 0169
        /// <summary>
        /// Named in the `Register` attribute of the getter below; the runtime calls it by that name
        /// when it registers native methods for a Java subclass of a managed type derived from
        /// `Repo`.
        /// </summary>
        static Delegate GetGetDatabaseHandler()
        {
            // `JNINativeWrapper.CreateDelegate` wraps `n_GetDatabase` so that a managed exception
            // thrown inside it goes through the runtime's exception handling instead of unwinding
            // raw across Java frames.
            if (cb_getDatabase == null)
                cb_getDatabase = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDatabase);
            return cb_getDatabase;
        }

        /// <summary>
        /// Entry point for Java calls into a managed override: it looks up the managed peer without
        /// taking ownership of the Java reference (`DoNotTransfer`), reads the virtual `Database`
        /// property, and returns a new local reference that Java takes over.
        /// </summary>
        static IntPtr n_GetDatabase(IntPtr jnienv, IntPtr native__this)
        {
            // `ToLocalJniHandle` turns the managed result back into a JNI local reference; if
            // `Database` returns null, Java receives a null reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Database);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='getDatabase' and count(parameter)=0]"
        public virtual unsafe global::Firebase.Database.FirebaseDatabase Database
        {
            // The attribute sits on the getter because the Java member is the method
            // `getDatabase()`; the descriptor `()L...;` says it takes no arguments and returns an
            // object of that class.
            [Register("getDatabase", "()Lcom/google/firebase/database/FirebaseDatabase;", "GetGetDatabaseHandler")]
            get
            {
                // `TransferLocalRef` makes the returned wrapper take ownership of the local
                // reference the JNI call produced. The runtime then releases that reference, so it
                // does not pile up in the local reference table.
                return global::Java.Lang.Object.GetObject<global::Firebase.Database.FirebaseDatabase>(_members.InstanceMethods.InvokeVirtualObjectMethod("getDatabase.()Lcom/google/firebase/database/FirebaseDatabase;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the `getRepoInfo` callback, filled lazily by the handler below on
        /// first registration.
        /// </summary>
        static Delegate cb_getRepoInfo;
#pragma warning disable 0169
        /// <summary>
        /// Looked up by the name given in the `Register` attribute of `RepoInfo`; it creates the
        /// callback delegate on first use and returns the cached one after that.
        /// </summary>
        static Delegate GetGetRepoInfoHandler()
        {
            if (cb_getRepoInfo == null)
                cb_getRepoInfo = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRepoInfo);
            return cb_getRepoInfo;
        }

        /// <summary>
        /// Routes a Java call to `getRepoInfo` on a managed subclass into the virtual `RepoInfo`
        /// property, following the same ownership rules as `n_GetDatabase`.
        /// </summary>
        static IntPtr n_GetRepoInfo(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RepoInfo);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='getRepoInfo' and count(parameter)=0]"
        public virtual unsafe global::Firebase.Database.Core.RepoInfo RepoInfo
        {
            // The descriptor promises Java a `RepoInfo` object, so an override must return a
            // `RepoInfo` peer or null.
            [Register("getRepoInfo", "()Lcom/google/firebase/database/core/RepoInfo;", "GetGetRepoInfoHandler")]
            get
            {
                // Calls Java's `getRepoInfo()` with no arguments (`null` argument pointer) and
                // wraps the result, taking over the local reference it returned.
                return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.RepoInfo>(_members.InstanceMethods.InvokeVirtualObjectMethod("getRepoInfo.()Lcom/google/firebase/database/core/RepoInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the callback for `getServerTime`; its delegate type returns `long` rather than
        /// `IntPtr` because the Java method returns a primitive.
        /// </summary>
        static Delegate cb_getServerTime;
#pragma warning disable 0169
        static Delegate GetGetServerTimeHandler()
        {
            // The `Func<IntPtr, IntPtr, long>` shape is the JNI environment, the `this` reference
            // and a `long` result, matching the Java descriptor `()J`.
            if (cb_getServerTime == null)
                cb_getServerTime = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetServerTime);
            return cb_getServerTime;
        }

        /// <summary>
        /// A primitive long passes straight back to Java, so unlike the object-returning callbacks
        /// no local reference has to be created.
        /// </summary>
        static long n_GetServerTime(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ServerTime;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='getServerTime' and count(parameter)=0]"
        public virtual unsafe long ServerTime
        {
            // `J` in `()J` is the JNI code for a 64-bit long, which maps directly onto C# `long`.
            [Register("getServerTime", "()J", "GetGetServerTimeHandler")]
            get
            {
                // `InvokeVirtualInt64Method` returns the Java long as is; no wrapping or reference
                // handling is needed because no object crosses the boundary.
                return _members.InstanceMethods.InvokeVirtualInt64Method("getServerTime.()J", this, null);
            }
        }

        /// <summary>
        /// Delegate cache for the `addEventCallback` callback; each Java overload or method gets
        /// its own field because each has a distinct native signature.
        /// </summary>
        static Delegate cb_addEventCallback_Lcom_google_firebase_database_core_EventRegistration_;
#pragma warning disable 0169
        /// <summary>
        /// Builds an `Action` delegate because the Java method returns `void`; the three `IntPtr`
        /// parameters are the environment, `this` and the registration argument.
        /// </summary>
        static Delegate GetAddEventCallback_Lcom_google_firebase_database_core_EventRegistration_Handler()
        {
            if (cb_addEventCallback_Lcom_google_firebase_database_core_EventRegistration_ == null)
                cb_addEventCallback_Lcom_google_firebase_database_core_EventRegistration_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddEventCallback_Lcom_google_firebase_database_core_EventRegistration_);
            return cb_addEventCallback_Lcom_google_firebase_database_core_EventRegistration_;
        }

        /// <summary>
        /// Turns both JNI references into managed peers without taking ownership, since Java still
        /// owns them for the length of the call, then calls the virtual `AddEventCallback` so a
        /// managed override receives the registration.
        /// </summary>
        static void n_AddEventCallback_Lcom_google_firebase_database_core_EventRegistration_(IntPtr jnienv, IntPtr native__this, IntPtr native_eventRegistration)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // If Java passes a null reference, `GetObject` yields null and the override receives a
            // null `eventRegistration`.
            global::Firebase.Database.Core.EventRegistration eventRegistration = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.EventRegistration>(native_eventRegistration, JniHandleOwnership.DoNotTransfer);
            __this.AddEventCallback(eventRegistration);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='addEventCallback' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.core.EventRegistration']]"
        [Register("addEventCallback", "(Lcom/google/firebase/database/core/EventRegistration;)V", "GetAddEventCallback_Lcom_google_firebase_database_core_EventRegistration_Handler")]
        public virtual unsafe void AddEventCallback(global::Firebase.Database.Core.EventRegistration eventRegistration)
        {
            // The member key joins the Java method name and its JNI descriptor with a dot;
            // `_members` resolves the method ID from this exact string, so it must match the
            // `Register` attribute.
            const string __id = "addEventCallback.(Lcom/google/firebase/database/core/EventRegistration;)V";
            try {
                // Argument slots live on the stack for just this call, so nothing has to be freed
                // afterwards; the array length must equal the parameter count in the descriptor.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null registration is sent as a zero handle, which Java receives as `null`; any
                // other value passes the handle of its Java peer.
                __args [0] = new JniArgumentValue(eventRegistration == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventRegistration).Handle);
                // Dispatch goes through `_members`, which chooses a virtual or a nonvirtual JNI
                // call based on the threshold type, so a managed override that calls
                // `base.AddEventCallback` reaches the Java code.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the managed peer reachable until the JNI call has returned, so the garbage
                // collector cannot finalize it and release the handle that was passed to Java.
                GC.KeepAlive (eventRegistration);
            }
        }

        /// <summary>
        /// Callback cache for `getValue`, whose delegate has an `IntPtr` return because the Java
        /// method returns a task object.
        /// </summary>
        static Delegate cb_getValue_Lcom_google_firebase_database_Query_;
#pragma warning disable 0169
        static Delegate GetGetValue_Lcom_google_firebase_database_Query_Handler()
        {
            if (cb_getValue_Lcom_google_firebase_database_Query_ == null)
                cb_getValue_Lcom_google_firebase_database_Query_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetValue_Lcom_google_firebase_database_Query_);
            return cb_getValue_Lcom_google_firebase_database_Query_;
        }

        /// <summary>
        /// Handles Java calls to `getValue` on a managed subclass: it wraps the query reference,
        /// calls the virtual `GetValue`, and hands the resulting task back to Java.
        /// </summary>
        static IntPtr n_GetValue_Lcom_google_firebase_database_Query_(IntPtr jnienv, IntPtr native__this, IntPtr native_query)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.Query query = global::Java.Lang.Object.GetObject<global::Firebase.Database.Query>(native_query, JniHandleOwnership.DoNotTransfer);
            // The managed task is turned into a fresh local reference that Java owns once the
            // callback returns; a null task becomes a Java `null`.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.GetValue(query));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.Query']]"
        [Register("getValue", "(Lcom/google/firebase/database/Query;)Lcom/google/android/gms/tasks/Task;", "GetGetValue_Lcom_google_firebase_database_Query_Handler")]
        public virtual unsafe global::Android.Gms.Tasks.Task GetValue(global::Firebase.Database.Query query)
        {
            const string __id = "getValue.(Lcom/google/firebase/database/Query;)Lcom/google/android/gms/tasks/Task;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(query == null ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
                // `__rm` holds a JNI object reference produced by the call; its handle is passed
                // on at once so the local reference is not left unmanaged.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The wrapper takes over the returned local reference; if Java returned null,
                // `GetObject` returns null and so does this method.
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps `query` reachable until after the Java call, even though the method no
                // longer uses it once its handle has been copied into `__args`.
                GC.KeepAlive (query);
            }
        }

        /// <summary>
        /// Cache for the two-argument `keepSynced` overload; the suffix `_Z` mirrors the trailing
        /// `Z` (boolean) in its JNI descriptor.
        /// </summary>
        static Delegate cb_keepSynced_Lcom_google_firebase_database_core_view_QuerySpec_Z;
#pragma warning disable 0169
        static Delegate GetKeepSynced_Lcom_google_firebase_database_core_view_QuerySpec_ZHandler()
        {
            // The delegate carries a C# `bool` for the JNI boolean parameter, matching
            // `(L...QuerySpec;Z)V`.
            if (cb_keepSynced_Lcom_google_firebase_database_core_view_QuerySpec_Z == null)
                cb_keepSynced_Lcom_google_firebase_database_core_view_QuerySpec_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool>)n_KeepSynced_Lcom_google_firebase_database_core_view_QuerySpec_Z);
            return cb_keepSynced_Lcom_google_firebase_database_core_view_QuerySpec_Z;
        }

        /// <summary>
        /// Converts only the object argument; `keep` arrives already as a C# `bool` and is passed
        /// straight to the virtual overload.
        /// </summary>
        static void n_KeepSynced_Lcom_google_firebase_database_core_view_QuerySpec_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_query, bool keep)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.Core.View.QuerySpec query = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.QuerySpec>(native_query, JniHandleOwnership.DoNotTransfer);
            __this.KeepSynced(query, keep);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='keepSynced' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.core.view.QuerySpec'] and parameter[2][@type='boolean']]"
        [Register("keepSynced", "(Lcom/google/firebase/database/core/view/QuerySpec;Z)V", "GetKeepSynced_Lcom_google_firebase_database_core_view_QuerySpec_ZHandler")]
        public virtual unsafe void KeepSynced(global::Firebase.Database.Core.View.QuerySpec query, bool keep)
        {
            const string __id = "keepSynced.(Lcom/google/firebase/database/core/view/QuerySpec;Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(query == null ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
                // Primitive arguments are stored by value in the slot, so unlike object arguments
                // they need no `GC.KeepAlive`.
                __args [1] = new JniArgumentValue(keep);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (query);
            }
        }

        /// <summary>
        /// Separate cache for the three-argument `keepSynced` overload; sharing a field with the
        /// two-argument one would register the wrong native shape under one of the signatures.
        /// </summary>
        static Delegate cb_keepSynced_Lcom_google_firebase_database_core_view_QuerySpec_ZZ;
#pragma warning disable 0169
        static Delegate GetKeepSynced_Lcom_google_firebase_database_core_view_QuerySpec_ZZHandler()
        {
            // Its delegate has two `bool` parameters to match the `ZZ` in the descriptor.
            if (cb_keepSynced_Lcom_google_firebase_database_core_view_QuerySpec_ZZ == null)
                cb_keepSynced_Lcom_google_firebase_database_core_view_QuerySpec_ZZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool, bool>)n_KeepSynced_Lcom_google_firebase_database_core_view_QuerySpec_ZZ);
            return cb_keepSynced_Lcom_google_firebase_database_core_view_QuerySpec_ZZ;
        }

        /// <summary>
        /// Both booleans come through unchanged, and only the `QuerySpec` reference is turned into
        /// a managed peer before the virtual call.
        /// </summary>
        static void n_KeepSynced_Lcom_google_firebase_database_core_view_QuerySpec_ZZ(IntPtr jnienv, IntPtr native__this, IntPtr native_query, bool keep, bool skipDedup)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.Core.View.QuerySpec query = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.View.QuerySpec>(native_query, JniHandleOwnership.DoNotTransfer);
            __this.KeepSynced(query, keep, skipDedup);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='keepSynced' and count(parameter)=3 and parameter[1][@type='com.google.firebase.database.core.view.QuerySpec'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
        [Register("keepSynced", "(Lcom/google/firebase/database/core/view/QuerySpec;ZZ)V", "GetKeepSynced_Lcom_google_firebase_database_core_view_QuerySpec_ZZHandler")]
        public virtual unsafe void KeepSynced(global::Firebase.Database.Core.View.QuerySpec query, bool keep, bool skipDedup)
        {
            const string __id = "keepSynced.(Lcom/google/firebase/database/core/view/QuerySpec;ZZ)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue(query == null ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
                __args [1] = new JniArgumentValue(keep);
                // `skipDedup` goes in slot 2; swapping it with `keep` would compile but change the
                // meaning of the Java call, since both slots are booleans.
                __args [2] = new JniArgumentValue(skipDedup);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Only `query` needs keeping alive; the two booleans were copied into the slots by
                // value.
                GC.KeepAlive (query);
            }
        }

        /// <summary>
        /// Cache for the argument-free `onConnect` callback.
        /// </summary>
        static Delegate cb_onConnect;
#pragma warning disable 0169
        static Delegate GetOnConnectHandler()
        {
            if (cb_onConnect == null)
                cb_onConnect = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnConnect);
            return cb_onConnect;
        }

        /// <summary>
        /// A Java call to `onConnect` on a managed subclass lands here, and the virtual `OnConnect`
        /// runs on the peer found for `native__this`.
        /// </summary>
        static void n_OnConnect(IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnConnect();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='onConnect' and count(parameter)=0]"
        [Register("onConnect", "()V", "GetOnConnectHandler")]
        public virtual unsafe void OnConnect()
        {
            const string __id = "onConnect.()V";
            try {
                // With no arguments, the argument pointer is `null`; the `finally` has nothing to
                // keep alive because no managed object's handle was passed.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cache for `onConnectionStatus`, whose one boolean parameter gives the `_Z` suffix.
        /// </summary>
        static Delegate cb_onConnectionStatus_Z;
#pragma warning disable 0169
        static Delegate GetOnConnectionStatus_ZHandler()
        {
            if (cb_onConnectionStatus_Z == null)
                cb_onConnectionStatus_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_OnConnectionStatus_Z);
            return cb_onConnectionStatus_Z;
        }

        /// <summary>
        /// Passes the JNI boolean straight through as `connectionOk` to the virtual method.
        /// </summary>
        static void n_OnConnectionStatus_Z(IntPtr jnienv, IntPtr native__this, bool connectionOk)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnConnectionStatus(connectionOk);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='onConnectionStatus' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("onConnectionStatus", "(Z)V", "GetOnConnectionStatus_ZHandler")]
        public virtual unsafe void OnConnectionStatus(bool connectionOk)
        {
            const string __id = "onConnectionStatus.(Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The single slot holds the boolean by value, matching `(Z)V`.
                __args [0] = new JniArgumentValue(connectionOk);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cache for the `onDataUpdate` callback; the delegate has four parameters after the
        /// environment and `this` pointers: the list, the message, the boolean and the nullable
        /// long.
        /// </summary>
        static Delegate cb_onDataUpdate_Ljava_util_List_Ljava_lang_Object_ZLjava_lang_Long_;
#pragma warning disable 0169
        static Delegate GetOnDataUpdate_Ljava_util_List_Ljava_lang_Object_ZLjava_lang_Long_Handler()
        {
            if (cb_onDataUpdate_Ljava_util_List_Ljava_lang_Object_ZLjava_lang_Long_ == null)
                cb_onDataUpdate_Ljava_util_List_Ljava_lang_Object_ZLjava_lang_Long_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>)n_OnDataUpdate_Ljava_util_List_Ljava_lang_Object_ZLjava_lang_Long_);
            return cb_onDataUpdate_Ljava_util_List_Ljava_lang_Object_ZLjava_lang_Long_;
        }

        /// <summary>
        /// Turns each Java argument into a managed view without taking ownership: the segment list
        /// becomes an `IList&lt;string&gt;`, the message a plain Java object, and the optional tag
        /// a boxed `Java.Lang.Long` that may be null.
        /// </summary>
        static void n_OnDataUpdate_Ljava_util_List_Ljava_lang_Object_ZLjava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_pathSegments, IntPtr native_message, bool isMerge, IntPtr native_optTag)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // `FromJniHandle` wraps the Java list, so reads through `pathSegments` go back to the
            // Java list during the call.
            global::System.Collections.Generic.IList<string> pathSegments = Android.Runtime.JavaList<string>.FromJniHandle(native_pathSegments, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object message = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_message, JniHandleOwnership.DoNotTransfer);
            // The tag is a boxed Java `Long` rather than a primitive, so a missing tag arrives as
            // `null` instead of a sentinel number.
            global::Java.Lang.Long optTag = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(native_optTag, JniHandleOwnership.DoNotTransfer);
            __this.OnDataUpdate(pathSegments, message, isMerge, optTag);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='onDataUpdate' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.Long']]"
        [Register("onDataUpdate", "(Ljava/util/List;Ljava/lang/Object;ZLjava/lang/Long;)V", "GetOnDataUpdate_Ljava_util_List_Ljava_lang_Object_ZLjava_lang_Long_Handler")]

        public virtual unsafe void OnDataUpdate(global::System.Collections.Generic.IList<string> pathSegments, global::Java.Lang.Object message, bool isMerge, global::Java.Lang.Long optTag)
        {
            // The descriptor uses raw `Ljava/util/List;` because JNI signatures carry no generic
            // types; the `string` element type exists only on the managed side.
            const string __id = "onDataUpdate.(Ljava/util/List;Ljava/lang/Object;ZLjava/lang/Long;)V";

            // Gets a local JNI reference to a Java list holding the segments before entering
            // `try`, because the argument slots need that handle.
            var native_pathSegments = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(pathSegments);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue(native_pathSegments);
                // `message` is any Java object; null passes as a Java null reference, otherwise
                // its peer handle.
                __args [1] = new JniArgumentValue(message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
                __args [2] = new JniArgumentValue(isMerge);
                // For a missing tag, pass `null` here; Java then receives a null `Long`, not zero.
                __args [3] = new JniArgumentValue(optTag == null ? IntPtr.Zero : ((global::Java.Lang.Object) optTag).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Deletes the list reference created for this call, so repeated updates do not
                // fill the local reference table of the current JNI frame.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pathSegments);
            // Keeps the managed list alive until the Java call is done, in case the Java list
            // reference was tied to it.
            GC.KeepAlive (pathSegments);
                GC.KeepAlive (message);
                GC.KeepAlive (optTag);
            }
        }

        /// <summary>
        /// Cache for the argument-free `onDisconnect` callback, which returns nothing.
        /// </summary>
        static Delegate cb_onDisconnect;
#pragma warning disable 0169
        static Delegate GetOnDisconnectHandler()
        {
            if (cb_onDisconnect == null)
                cb_onDisconnect = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnDisconnect);
            return cb_onDisconnect;
        }

        /// <summary>
        /// Forwards a Java `onDisconnect` call on a managed subclass to the virtual `OnDisconnect`.
        /// </summary>
        static void n_OnDisconnect(IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnDisconnect();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='onDisconnect' and count(parameter)=0]"
        [Register("onDisconnect", "()V", "GetOnDisconnectHandler")]
        public virtual unsafe void OnDisconnect()
        {
            const string __id = "onDisconnect.()V";
            try {
                // Invoked with a null argument pointer to match `()V`; no references are created,
                // so the empty `finally` has nothing to release.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cache for `onDisconnectCancel`; the `$` in `DatabaseReference$CompletionListener` inside
        /// the descriptor marks a nested Java type and shows up as `_` in this field's name.
        /// </summary>
        static Delegate cb_onDisconnectCancel_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_DatabaseReference_CompletionListener_;
#pragma warning disable 0169
        static Delegate GetOnDisconnectCancel_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Handler()
        {
            if (cb_onDisconnectCancel_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ == null)
                cb_onDisconnectCancel_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnDisconnectCancel_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_DatabaseReference_CompletionListener_);
            return cb_onDisconnectCancel_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_DatabaseReference_CompletionListener_;
        }

        /// <summary>
        /// Wraps the path and the completion listener from Java without taking ownership, then
        /// calls the virtual `OnDisconnectCancel`.
        /// </summary>
        static void n_OnDisconnectCancel_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_DatabaseReference_CompletionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_onComplete)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.Core.Path path = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path>(native_path, JniHandleOwnership.DoNotTransfer);
            // The listener arrives as the bound managed interface `ICompletionListener`; a null
            // Java reference gives a null listener.
            global::Firebase.Database.DatabaseReference.ICompletionListener onComplete = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference.ICompletionListener>(native_onComplete, JniHandleOwnership.DoNotTransfer);
            __this.OnDisconnectCancel(path, onComplete);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='onDisconnectCancel' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.core.Path'] and parameter[2][@type='com.google.firebase.database.DatabaseReference.CompletionListener']]"
        [Register("onDisconnectCancel", "(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/DatabaseReference$CompletionListener;)V", "GetOnDisconnectCancel_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Handler")]
        public virtual unsafe void OnDisconnectCancel(global::Firebase.Database.Core.Path path, global::Firebase.Database.DatabaseReference.ICompletionListener onComplete)
        {
            // The descriptor uses the binary nested-type name with `$`, which is what JNI method
            // lookup expects, even though the managed type is written
            // `DatabaseReference.ICompletionListener`.
            const string __id = "onDisconnectCancel.(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/DatabaseReference$CompletionListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(path == null ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
                // The interface value is cast to `Java.Lang.Object` to reach its JNI handle; that
                // cast needs the listener to be a Java-backed object, such as a class derived from
                // `Java.Lang.Object`.
                __args [1] = new JniArgumentValue(onComplete == null ? IntPtr.Zero : ((global::Java.Lang.Object) onComplete).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both the path and the listener are kept alive until Java has taken its own
                // reference during the call.
                GC.KeepAlive (path);
                GC.KeepAlive (onComplete);
            }
        }

        /// <summary>
        /// Cache for `onDisconnectSetValue`, whose delegate takes three object references after the
        /// environment and `this`.
        /// </summary>
        static Delegate cb_onDisconnectSetValue_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_DatabaseReference_CompletionListener_;
#pragma warning disable 0169
        static Delegate GetOnDisconnectSetValue_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Handler()
        {
            if (cb_onDisconnectSetValue_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ == null)
                cb_onDisconnectSetValue_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_OnDisconnectSetValue_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_DatabaseReference_CompletionListener_);
            return cb_onDisconnectSetValue_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_DatabaseReference_CompletionListener_;
        }

        /// <summary>
        /// Builds managed peers for the path, the node value and the listener, then calls the
        /// virtual `OnDisconnectSetValue`.
        /// </summary>
        static void n_OnDisconnectSetValue_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_DatabaseReference_CompletionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_newValue, IntPtr native_onComplete)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.Core.Path path = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path>(native_path, JniHandleOwnership.DoNotTransfer);
            // The value arrives as the bound `INode` interface, matching the Java parameter type
            // `snapshot/Node`.
            global::Firebase.Database.Snapshot.INode newValue = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode>(native_newValue, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.DatabaseReference.ICompletionListener onComplete = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference.ICompletionListener>(native_onComplete, JniHandleOwnership.DoNotTransfer);
            __this.OnDisconnectSetValue(path, newValue, onComplete);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='onDisconnectSetValue' and count(parameter)=3 and parameter[1][@type='com.google.firebase.database.core.Path'] and parameter[2][@type='com.google.firebase.database.snapshot.Node'] and parameter[3][@type='com.google.firebase.database.DatabaseReference.CompletionListener']]"
        [Register("onDisconnectSetValue", "(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/DatabaseReference$CompletionListener;)V", "GetOnDisconnectSetValue_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Handler")]
        public virtual unsafe void OnDisconnectSetValue(global::Firebase.Database.Core.Path path, global::Firebase.Database.Snapshot.INode newValue, global::Firebase.Database.DatabaseReference.ICompletionListener onComplete)
        {
            // The three parameters go in the order path, node, listener; `__args` must follow that
            // order or Java gets references of the wrong types.
            const string __id = "onDisconnectSetValue.(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/DatabaseReference$CompletionListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue(path == null ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
                // For example, `OnDisconnectSetValue(p, null, null)` sends the handle of `p` and
                // two null references.
                __args [1] = new JniArgumentValue(newValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) newValue).Handle);
                __args [2] = new JniArgumentValue(onComplete == null ? IntPtr.Zero : ((global::Java.Lang.Object) onComplete).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // All three object arguments stay reachable until the JNI call returns.
                GC.KeepAlive (path);
                GC.KeepAlive (newValue);
                GC.KeepAlive (onComplete);
            }
        }

        /// <summary>
        /// Cache for `onDisconnectUpdate`, whose delegate carries four object references: path,
        /// child map, listener and raw update map.
        /// </summary>
        static Delegate cb_onDisconnectUpdate_Lcom_google_firebase_database_core_Path_Ljava_util_Map_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetOnDisconnectUpdate_Lcom_google_firebase_database_core_Path_Ljava_util_Map_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Ljava_util_Map_Handler()
        {
            if (cb_onDisconnectUpdate_Lcom_google_firebase_database_core_Path_Ljava_util_Map_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Ljava_util_Map_ == null)
                cb_onDisconnectUpdate_Lcom_google_firebase_database_core_Path_Ljava_util_Map_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_OnDisconnectUpdate_Lcom_google_firebase_database_core_Path_Ljava_util_Map_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Ljava_util_Map_);
            return cb_onDisconnectUpdate_Lcom_google_firebase_database_core_Path_Ljava_util_Map_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Ljava_util_Map_;
        }

        /// <summary>
        /// Wraps both Java maps as managed dictionaries without taking ownership and passes them
        /// with the path and listener to the virtual `OnDisconnectUpdate`.
        /// </summary>
        static void n_OnDisconnectUpdate_Lcom_google_firebase_database_core_Path_Ljava_util_Map_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_newChildren, IntPtr native_listener, IntPtr native_unParsedUpdates)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.Core.Path path = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path>(native_path, JniHandleOwnership.DoNotTransfer);
            // The child map is typed `Path` to `INode` on the managed side only; at the JNI level
            // it is a plain `java.util.Map`.
            global::System.Collections.Generic.IDictionary<global::Firebase.Database.Core.Path, global::Firebase.Database.Snapshot.INode> newChildren = Android.Runtime.JavaDictionary<global::Firebase.Database.Core.Path, global::Firebase.Database.Snapshot.INode>.FromJniHandle(native_newChildren, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.DatabaseReference.ICompletionListener listener = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference.ICompletionListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            // The second map holds string keys with arbitrary Java values, matching the
            // `Map<String, Object>` named in the metadata reference.
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> unParsedUpdates = Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native_unParsedUpdates, JniHandleOwnership.DoNotTransfer);
            __this.OnDisconnectUpdate(path, newChildren, listener, unParsedUpdates);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='onDisconnectUpdate' and count(parameter)=4 and parameter[1][@type='com.google.firebase.database.core.Path'] and parameter[2][@type='java.util.Map&lt;com.google.firebase.database.core.Path, com.google.firebase.database.snapshot.Node&gt;'] and parameter[3][@type='com.google.firebase.database.DatabaseReference.CompletionListener'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register("onDisconnectUpdate", "(Lcom/google/firebase/database/core/Path;Ljava/util/Map;Lcom/google/firebase/database/DatabaseReference$CompletionListener;Ljava/util/Map;)V", "GetOnDisconnectUpdate_Lcom_google_firebase_database_core_Path_Ljava_util_Map_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Ljava_util_Map_Handler")]

        public virtual unsafe void OnDisconnectUpdate(global::Firebase.Database.Core.Path path, global::System.Collections.Generic.IDictionary<global::Firebase.Database.Core.Path, global::Firebase.Database.Snapshot.INode> newChildren, global::Firebase.Database.DatabaseReference.ICompletionListener listener, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> unParsedUpdates)
        {
            const string __id = "onDisconnectUpdate.(Lcom/google/firebase/database/core/Path;Ljava/util/Map;Lcom/google/firebase/database/DatabaseReference$CompletionListener;Ljava/util/Map;)V";

            // Gets a local JNI reference to a Java map for `newChildren` before the `try`, because
            // slot 1 needs it.
            var native_newChildren = global::Android.Runtime.JavaDictionary<global::Firebase.Database.Core.Path, global::Firebase.Database.Snapshot.INode>.ToLocalJniHandle(newChildren);

            // Does the same for `unParsedUpdates`; both references are created here and owned by
            // this method until the `finally` deletes them.
            var native_unParsedUpdates = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(unParsedUpdates);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue(path == null ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
                // Slot 1 takes the map reference itself rather than a peer handle, because the
                // dictionary was turned into a local reference above.
                __args [1] = new JniArgumentValue(native_newChildren);
                __args [2] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                __args [3] = new JniArgumentValue(native_unParsedUpdates);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both map references are deleted after the call, one per `ToLocalJniHandle`
                // above, so neither stays behind in the local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newChildren);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_unParsedUpdates);
            // The managed inputs are then kept alive up to this point so their Java counterparts
            // stay valid for the whole call.
            GC.KeepAlive (path);
                GC.KeepAlive (newChildren);
                GC.KeepAlive (listener);
                GC.KeepAlive (unParsedUpdates);
            }
        }

        /// <summary>
        /// Cache for `onRangeMergeUpdate`, taking two Java lists and a nullable tag.
        /// </summary>
        static Delegate cb_onRangeMergeUpdate_Ljava_util_List_Ljava_util_List_Ljava_lang_Long_;
#pragma warning disable 0169
        static Delegate GetOnRangeMergeUpdate_Ljava_util_List_Ljava_util_List_Ljava_lang_Long_Handler()
        {
            if (cb_onRangeMergeUpdate_Ljava_util_List_Ljava_util_List_Ljava_lang_Long_ == null)
                cb_onRangeMergeUpdate_Ljava_util_List_Ljava_util_List_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_OnRangeMergeUpdate_Ljava_util_List_Ljava_util_List_Ljava_lang_Long_);
            return cb_onRangeMergeUpdate_Ljava_util_List_Ljava_util_List_Ljava_lang_Long_;
        }

        /// <summary>
        /// Wraps the path segments as strings and the merges as bound `RangeMerge` objects, then
        /// calls the virtual `OnRangeMergeUpdate`.
        /// </summary>
        static void n_OnRangeMergeUpdate_Ljava_util_List_Ljava_util_List_Ljava_lang_Long_(IntPtr jnienv, IntPtr native__this, IntPtr native_pathSegments, IntPtr native_merges, IntPtr native_tagNumber)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<string> pathSegments = Android.Runtime.JavaList<string>.FromJniHandle(native_pathSegments, JniHandleOwnership.DoNotTransfer);
            // Each list element is turned into a `RangeMerge` peer as it is read through the
            // wrapper.
            global::System.Collections.Generic.IList<global::Firebase.Database.Connection.RangeMerge> merges = Android.Runtime.JavaList<global::Firebase.Database.Connection.RangeMerge>.FromJniHandle(native_merges, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Long tagNumber = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(native_tagNumber, JniHandleOwnership.DoNotTransfer);
            __this.OnRangeMergeUpdate(pathSegments, merges, tagNumber);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='onRangeMergeUpdate' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='java.util.List&lt;com.google.firebase.database.connection.RangeMerge&gt;'] and parameter[3][@type='java.lang.Long']]"
        [Register("onRangeMergeUpdate", "(Ljava/util/List;Ljava/util/List;Ljava/lang/Long;)V", "GetOnRangeMergeUpdate_Ljava_util_List_Ljava_util_List_Ljava_lang_Long_Handler")]
        public virtual unsafe void OnRangeMergeUpdate(global::System.Collections.Generic.IList<string> pathSegments, global::System.Collections.Generic.IList<global::Firebase.Database.Connection.RangeMerge> merges, global::Java.Lang.Long tagNumber)
        {
            // The raw `Ljava/util/List;` in the descriptor covers both list parameters; element
            // types are not checked at the JNI level.
            const string __id = "onRangeMergeUpdate.(Ljava/util/List;Ljava/util/List;Ljava/lang/Long;)V";

            // Local Java list reference for the path segments, released in `finally`.
            var native_pathSegments = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(pathSegments);

            // Local Java list reference for the merges, also released in `finally` after the call.
            var native_merges = global::Android.Runtime.JavaList<global::Firebase.Database.Connection.RangeMerge>.ToLocalJniHandle(merges);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue(native_pathSegments);
                __args [1] = new JniArgumentValue(native_merges);
                // `tagNumber` is a boxed Java `Long`, so a missing tag is sent as a null
                // reference.
                __args [2] = new JniArgumentValue(tagNumber == null ? IntPtr.Zero : ((global::Java.Lang.Object) tagNumber).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // The two list references are deleted in the same order they were created; neither
                // is used after the call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pathSegments);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_merges);
            GC.KeepAlive (pathSegments);
                GC.KeepAlive (merges);
                GC.KeepAlive (tagNumber);
            }
        }

        /// <summary>
        /// Cache for the two-argument `onServerInfoUpdate` overload, one key and one value.
        /// </summary>
        static Delegate cb_onServerInfoUpdate_Lcom_google_firebase_database_snapshot_ChildKey_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetOnServerInfoUpdate_Lcom_google_firebase_database_snapshot_ChildKey_Ljava_lang_Object_Handler()
        {
            if (cb_onServerInfoUpdate_Lcom_google_firebase_database_snapshot_ChildKey_Ljava_lang_Object_ == null)
                cb_onServerInfoUpdate_Lcom_google_firebase_database_snapshot_ChildKey_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnServerInfoUpdate_Lcom_google_firebase_database_snapshot_ChildKey_Ljava_lang_Object_);
            return cb_onServerInfoUpdate_Lcom_google_firebase_database_snapshot_ChildKey_Ljava_lang_Object_;
        }

        /// <summary>
        /// Converts the key to a `ChildKey` peer and the value to a plain Java object before
        /// calling the virtual overload.
        /// </summary>
        static void n_OnServerInfoUpdate_Lcom_google_firebase_database_snapshot_ChildKey_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.Snapshot.ChildKey key = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildKey>(native_key, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_value, JniHandleOwnership.DoNotTransfer);
            __this.OnServerInfoUpdate(key, value);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='onServerInfoUpdate' and count(parameter)=2 and parameter[1][@type='com.google.firebase.database.snapshot.ChildKey'] and parameter[2][@type='java.lang.Object']]"
        [Register("onServerInfoUpdate", "(Lcom/google/firebase/database/snapshot/ChildKey;Ljava/lang/Object;)V", "GetOnServerInfoUpdate_Lcom_google_firebase_database_snapshot_ChildKey_Ljava_lang_Object_Handler")]
        public virtual unsafe void OnServerInfoUpdate(global::Firebase.Database.Snapshot.ChildKey key, global::Java.Lang.Object value)
        {
            // Single-entry form of the server-info update; the map form below is a separate Java
            // overload with its own descriptor and callback.
            const string __id = "onServerInfoUpdate.(Lcom/google/firebase/database/snapshot/ChildKey;Ljava/lang/Object;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(key == null ? IntPtr.Zero : ((global::Java.Lang.Object) key).Handle);
                // The value is any Java object, so managed callers must pass a Java-backed value,
                // such as `Java.Lang.String` or `Java.Lang.Long`, not a raw C# string or number.
                __args [1] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (key);
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Cache for the map-taking `onServerInfoUpdate` overload; its field name differs from the
        /// key-value one by the parameter suffix, so the two registrations stay apart.
        /// </summary>
        static Delegate cb_onServerInfoUpdate_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetOnServerInfoUpdate_Ljava_util_Map_Handler()
        {
            if (cb_onServerInfoUpdate_Ljava_util_Map_ == null)
                cb_onServerInfoUpdate_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnServerInfoUpdate_Ljava_util_Map_);
            return cb_onServerInfoUpdate_Ljava_util_Map_;
        }

        /// <summary>
        /// Wraps the Java map of updates as a managed dictionary and calls the virtual map
        /// overload.
        /// </summary>
        static void n_OnServerInfoUpdate_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_updates)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Values stay as `Java.Lang.Object`, so an override must unwrap them into .NET types
            // itself.
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> updates = Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native_updates, JniHandleOwnership.DoNotTransfer);
            __this.OnServerInfoUpdate(updates);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='onServerInfoUpdate' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register("onServerInfoUpdate", "(Ljava/util/Map;)V", "GetOnServerInfoUpdate_Ljava_util_Map_Handler")]
        public virtual unsafe void OnServerInfoUpdate(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> updates)
        {
            // Map form: one `Map` argument and a `void` return, as `(Ljava/util/Map;)V` shows.
            const string __id = "onServerInfoUpdate.(Ljava/util/Map;)V";

            // The managed dictionary is turned into a local Java map reference that this method
            // owns until `finally`.
            var native_updates = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(updates);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(native_updates);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the map reference after the call, then keeps `updates` alive until this
                // point.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_updates);
            GC.KeepAlive (updates);
            }
        }

        /// <summary>
        /// Cache for `postEvent`, which takes a single `Runnable`.
        /// </summary>
        static Delegate cb_postEvent_Ljava_lang_Runnable_;
#pragma warning disable 0169
        static Delegate GetPostEvent_Ljava_lang_Runnable_Handler()
        {
            if (cb_postEvent_Ljava_lang_Runnable_ == null)
                cb_postEvent_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_PostEvent_Ljava_lang_Runnable_);
            return cb_postEvent_Ljava_lang_Runnable_;
        }

        /// <summary>
        /// Wraps the Java runnable as the bound `IRunnable` interface and passes it to the virtual
        /// `PostEvent`.
        /// </summary>
        static void n_PostEvent_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_r)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IRunnable r = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable>(native_r, JniHandleOwnership.DoNotTransfer);
            __this.PostEvent(r);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='postEvent' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
        [Register("postEvent", "(Ljava/lang/Runnable;)V", "GetPostEvent_Ljava_lang_Runnable_Handler")]
        public virtual unsafe void PostEvent(global::Java.Lang.IRunnable r)
        {
            // Takes a Java runnable; managed callers usually supply a `Java.Lang.Runnable` or
            // another `Java.Lang.Object` that implements `IRunnable`, since a handle is needed.
            const string __id = "postEvent.(Ljava/lang/Runnable;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null runnable is passed as a Java null reference.
                __args [0] = new JniArgumentValue(r == null ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (r);
            }
        }

        /// <summary>
        /// Cache for the argument-free `purgeOutstandingWrites` callback.
        /// </summary>
        static Delegate cb_purgeOutstandingWrites;
#pragma warning disable 0169
        static Delegate GetPurgeOutstandingWritesHandler()
        {
            if (cb_purgeOutstandingWrites == null)
                cb_purgeOutstandingWrites = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_PurgeOutstandingWrites);
            return cb_purgeOutstandingWrites;
        }

        /// <summary>
        /// Forwards a Java call on a managed subclass to the virtual `PurgeOutstandingWrites`.
        /// </summary>
        static void n_PurgeOutstandingWrites(IntPtr jnienv, IntPtr native__this)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PurgeOutstandingWrites();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='purgeOutstandingWrites' and count(parameter)=0]"
        [Register("purgeOutstandingWrites", "()V", "GetPurgeOutstandingWritesHandler")]
        public virtual unsafe void PurgeOutstandingWrites()
        {
            const string __id = "purgeOutstandingWrites.()V";
            try {
                // Takes no arguments, so the null argument pointer matches `()V` and nothing needs
                // keeping alive.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cache for `removeEventCallback`, the counterpart of `addEventCallback` with the same
        /// parameter type.
        /// </summary>
        static Delegate cb_removeEventCallback_Lcom_google_firebase_database_core_EventRegistration_;
#pragma warning disable 0169
        static Delegate GetRemoveEventCallback_Lcom_google_firebase_database_core_EventRegistration_Handler()
        {
            if (cb_removeEventCallback_Lcom_google_firebase_database_core_EventRegistration_ == null)
                cb_removeEventCallback_Lcom_google_firebase_database_core_EventRegistration_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveEventCallback_Lcom_google_firebase_database_core_EventRegistration_);
            return cb_removeEventCallback_Lcom_google_firebase_database_core_EventRegistration_;
        }

        /// <summary>
        /// Same conversion as the add callback: wrap the registration without taking ownership,
        /// then call the virtual `RemoveEventCallback`.
        /// </summary>
        static void n_RemoveEventCallback_Lcom_google_firebase_database_core_EventRegistration_(IntPtr jnienv, IntPtr native__this, IntPtr native_eventRegistration)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.Core.EventRegistration eventRegistration = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.EventRegistration>(native_eventRegistration, JniHandleOwnership.DoNotTransfer);
            __this.RemoveEventCallback(eventRegistration);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='removeEventCallback' and count(parameter)=1 and parameter[1][@type='com.google.firebase.database.core.EventRegistration']]"
        [Register("removeEventCallback", "(Lcom/google/firebase/database/core/EventRegistration;)V", "GetRemoveEventCallback_Lcom_google_firebase_database_core_EventRegistration_Handler")]
        public virtual unsafe void RemoveEventCallback(global::Firebase.Database.Core.EventRegistration eventRegistration)
        {
            // Uses the same descriptor shape as `AddEventCallback` but a different method name, so
            // `_members` resolves a different method ID.
            const string __id = "removeEventCallback.(Lcom/google/firebase/database/core/EventRegistration;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(eventRegistration == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventRegistration).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the registration's managed peer alive until Java has received its handle.
                GC.KeepAlive (eventRegistration);
            }
        }

        /// <summary>
        /// Cache for `scheduleDelayed`; the trailing `J` in the name marks the long delay
        /// parameter.
        /// </summary>
        static Delegate cb_scheduleDelayed_Ljava_lang_Runnable_J;
#pragma warning disable 0169
        static Delegate GetScheduleDelayed_Ljava_lang_Runnable_JHandler()
        {
            // The delegate takes the runnable as an `IntPtr` and the delay as a C# `long`,
            // matching `(Ljava/lang/Runnable;J)V`.
            if (cb_scheduleDelayed_Ljava_lang_Runnable_J == null)
                cb_scheduleDelayed_Ljava_lang_Runnable_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, long>)n_ScheduleDelayed_Ljava_lang_Runnable_J);
            return cb_scheduleDelayed_Ljava_lang_Runnable_J;
        }

        /// <summary>
        /// Passes the JNI long `millis` through unchanged with the wrapped runnable to the virtual
        /// `ScheduleDelayed`.
        /// </summary>
        static void n_ScheduleDelayed_Ljava_lang_Runnable_J(IntPtr jnienv, IntPtr native__this, IntPtr native_r, long millis)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IRunnable r = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable>(native_r, JniHandleOwnership.DoNotTransfer);
            __this.ScheduleDelayed(r, millis);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='scheduleDelayed' and count(parameter)=2 and parameter[1][@type='java.lang.Runnable'] and parameter[2][@type='long']]"
        [Register("scheduleDelayed", "(Ljava/lang/Runnable;J)V", "GetScheduleDelayed_Ljava_lang_Runnable_JHandler")]
        public virtual unsafe void ScheduleDelayed(global::Java.Lang.IRunnable r, long millis)
        {
            const string __id = "scheduleDelayed.(Ljava/lang/Runnable;J)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue(r == null ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
                // The delay is stored as a 64-bit value, so the full range of C# `long` reaches
                // Java without narrowing.
                __args [1] = new JniArgumentValue(millis);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (r);
            }
        }

        /// <summary>
        /// Cache for `scheduleNow`, which has the same one-runnable shape as `postEvent` but a
        /// different Java method.
        /// </summary>
        static Delegate cb_scheduleNow_Ljava_lang_Runnable_;
#pragma warning disable 0169
        static Delegate GetScheduleNow_Ljava_lang_Runnable_Handler()
        {
            if (cb_scheduleNow_Ljava_lang_Runnable_ == null)
                cb_scheduleNow_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ScheduleNow_Ljava_lang_Runnable_);
            return cb_scheduleNow_Ljava_lang_Runnable_;
        }

        /// <summary>
        /// Wraps the runnable and calls the virtual `ScheduleNow` on the managed peer.
        /// </summary>
        static void n_ScheduleNow_Ljava_lang_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_r)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.IRunnable r = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable>(native_r, JniHandleOwnership.DoNotTransfer);
            __this.ScheduleNow(r);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='scheduleNow' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
        [Register("scheduleNow", "(Ljava/lang/Runnable;)V", "GetScheduleNow_Ljava_lang_Runnable_Handler")]
        public virtual unsafe void ScheduleNow(global::Java.Lang.IRunnable r)
        {
            // Differs from `PostEvent` only in the Java method it names; both send a single
            // runnable handle.
            const string __id = "scheduleNow.(Ljava/lang/Runnable;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(r == null ? IntPtr.Zero : ((global::Java.Lang.Object) r).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (r);
            }
        }

        /// <summary>
        /// Cache for `setHijackHash`, whose one boolean parameter gives the `_Z` suffix.
        /// </summary>
        static Delegate cb_setHijackHash_Z;
#pragma warning disable 0169
        static Delegate GetSetHijackHash_ZHandler()
        {
            if (cb_setHijackHash_Z == null)
                cb_setHijackHash_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetHijackHash_Z);
            return cb_setHijackHash_Z;
        }

        /// <summary>
        /// Passes the boolean through to the virtual `SetHijackHash`.
        /// </summary>
        static void n_SetHijackHash_Z(IntPtr jnienv, IntPtr native__this, bool hijackHash)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetHijackHash(hijackHash);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='setHijackHash' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setHijackHash", "(Z)V", "GetSetHijackHash_ZHandler")]
        public virtual unsafe void SetHijackHash(bool hijackHash)
        {
            const string __id = "setHijackHash.(Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The flag is copied into the slot by value; with no object arguments, the
                // `finally` has nothing to keep alive.
                __args [0] = new JniArgumentValue(hijackHash);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cache for `setValue`, whose delegate takes path, node and listener references after the
        /// environment and `this`.
        /// </summary>
        static Delegate cb_setValue_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_DatabaseReference_CompletionListener_;
#pragma warning disable 0169
        static Delegate GetSetValue_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Handler()
        {
            if (cb_setValue_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ == null)
                cb_setValue_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_DatabaseReference_CompletionListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_SetValue_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_DatabaseReference_CompletionListener_);
            return cb_setValue_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_DatabaseReference_CompletionListener_;
        }

        /// <summary>
        /// Wraps the path, the node and the listener without taking ownership, then calls the
        /// virtual `SetValue`.
        /// </summary>
        static void n_SetValue_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_DatabaseReference_CompletionListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_newValueUnresolved, IntPtr native_onComplete)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.Core.Path path = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path>(native_path, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.Snapshot.INode newValueUnresolved = global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.INode>(native_newValueUnresolved, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.DatabaseReference.ICompletionListener onComplete = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference.ICompletionListener>(native_onComplete, JniHandleOwnership.DoNotTransfer);
            __this.SetValue(path, newValueUnresolved, onComplete);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='setValue' and count(parameter)=3 and parameter[1][@type='com.google.firebase.database.core.Path'] and parameter[2][@type='com.google.firebase.database.snapshot.Node'] and parameter[3][@type='com.google.firebase.database.DatabaseReference.CompletionListener']]"
        [Register("setValue", "(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/DatabaseReference$CompletionListener;)V", "GetSetValue_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Handler")]
        public virtual unsafe void SetValue(global::Firebase.Database.Core.Path path, global::Firebase.Database.Snapshot.INode newValueUnresolved, global::Firebase.Database.DatabaseReference.ICompletionListener onComplete)
        {
            // The descriptor shape matches `onDisconnectSetValue`, but the method name differs, so
            // the two resolve to separate Java methods.
            const string __id = "setValue.(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/snapshot/Node;Lcom/google/firebase/database/DatabaseReference$CompletionListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue(path == null ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
                // A null node is sent as a Java null reference; how Java treats that is up to the
                // Java implementation.
                __args [1] = new JniArgumentValue(newValueUnresolved == null ? IntPtr.Zero : ((global::Java.Lang.Object) newValueUnresolved).Handle);
                __args [2] = new JniArgumentValue(onComplete == null ? IntPtr.Zero : ((global::Java.Lang.Object) onComplete).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // All three managed arguments stay reachable until the call has returned.
                GC.KeepAlive (path);
                GC.KeepAlive (newValueUnresolved);
                GC.KeepAlive (onComplete);
            }
        }

        /// <summary>
        /// Cache for `startTransaction`, whose delegate ends in a `bool` for the `applyLocally`
        /// flag.
        /// </summary>
        static Delegate cb_startTransaction_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_Transaction_Handler_Z;
#pragma warning disable 0169
        static Delegate GetStartTransaction_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_Transaction_Handler_ZHandler()
        {
            if (cb_startTransaction_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_Transaction_Handler_Z == null)
                cb_startTransaction_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_Transaction_Handler_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_StartTransaction_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_Transaction_Handler_Z);
            return cb_startTransaction_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_Transaction_Handler_Z;
        }

        /// <summary>
        /// Wraps the path and the transaction handler, then passes `applyLocally` through unchanged
        /// to the virtual `StartTransaction`.
        /// </summary>
        static void n_StartTransaction_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_Transaction_Handler_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_handler, bool applyLocally)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.Core.Path path = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path>(native_path, JniHandleOwnership.DoNotTransfer);
            // The handler arrives as the bound interface for the nested Java type
            // `Transaction$Handler`.
            global::Firebase.Database.Transaction.IHandler handler = global::Java.Lang.Object.GetObject<global::Firebase.Database.Transaction.IHandler>(native_handler, JniHandleOwnership.DoNotTransfer);
            __this.StartTransaction(path, handler, applyLocally);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='startTransaction' and count(parameter)=3 and parameter[1][@type='com.google.firebase.database.core.Path'] and parameter[2][@type='com.google.firebase.database.Transaction.Handler'] and parameter[3][@type='boolean']]"
        [Register("startTransaction", "(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/Transaction$Handler;Z)V", "GetStartTransaction_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_Transaction_Handler_ZHandler")]
        public virtual unsafe void StartTransaction(global::Firebase.Database.Core.Path path, global::Firebase.Database.Transaction.IHandler handler, bool applyLocally)
        {
            // Three parameters in descriptor order: path, handler, boolean; `__args` must follow
            // that order.
            const string __id = "startTransaction.(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/Transaction$Handler;Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue(path == null ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
                __args [1] = new JniArgumentValue(handler == null ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
                // The boolean goes last, by value, so only the path and handler need keeping alive
                // below.
                __args [2] = new JniArgumentValue(applyLocally);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (path);
                GC.KeepAlive (handler);
            }
        }

        /// <summary>
        /// Cache for `updateChildren`, whose delegate takes path, compound write, listener and raw
        /// update map.
        /// </summary>
        static Delegate cb_updateChildren_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_CompoundWrite_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetUpdateChildren_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_CompoundWrite_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Ljava_util_Map_Handler()
        {
            if (cb_updateChildren_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_CompoundWrite_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Ljava_util_Map_ == null)
                cb_updateChildren_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_CompoundWrite_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_UpdateChildren_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_CompoundWrite_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Ljava_util_Map_);
            return cb_updateChildren_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_CompoundWrite_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Ljava_util_Map_;
        }

        /// <summary>
        /// Wraps the path, the `CompoundWrite`, the listener and the raw update map, then calls the
        /// virtual `UpdateChildren`.
        /// </summary>
        static void n_UpdateChildren_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_CompoundWrite_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_updates, IntPtr native_onComplete, IntPtr native_unParsedUpdates)
        {
            global::Firebase.Database.Core.Repo __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Repo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.Core.Path path = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.Path>(native_path, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.Core.CompoundWrite updates = global::Java.Lang.Object.GetObject<global::Firebase.Database.Core.CompoundWrite>(native_updates, JniHandleOwnership.DoNotTransfer);
            global::Firebase.Database.DatabaseReference.ICompletionListener onComplete = global::Java.Lang.Object.GetObject<global::Firebase.Database.DatabaseReference.ICompletionListener>(native_onComplete, JniHandleOwnership.DoNotTransfer);
            // The raw map is wrapped as a string-keyed dictionary of Java values, without taking
            // ownership of the Java reference.
            global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> unParsedUpdates = Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(native_unParsedUpdates, JniHandleOwnership.DoNotTransfer);
            __this.UpdateChildren(path, updates, onComplete, unParsedUpdates);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='Repo']/method[@name='updateChildren' and count(parameter)=4 and parameter[1][@type='com.google.firebase.database.core.Path'] and parameter[2][@type='com.google.firebase.database.core.CompoundWrite'] and parameter[3][@type='com.google.firebase.database.DatabaseReference.CompletionListener'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
        [Register("updateChildren", "(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/core/CompoundWrite;Lcom/google/firebase/database/DatabaseReference$CompletionListener;Ljava/util/Map;)V", "GetUpdateChildren_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_core_CompoundWrite_Lcom_google_firebase_database_DatabaseReference_CompletionListener_Ljava_util_Map_Handler")]

        public virtual unsafe void UpdateChildren(global::Firebase.Database.Core.Path path, global::Firebase.Database.Core.CompoundWrite updates, global::Firebase.Database.DatabaseReference.ICompletionListener onComplete, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> unParsedUpdates)
        {
            // Here only the last parameter is a Java collection; `updates` is a bound
            // `CompoundWrite` object and passes by its own handle.
            const string __id = "updateChildren.(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/core/CompoundWrite;Lcom/google/firebase/database/DatabaseReference$CompletionListener;Ljava/util/Map;)V";

            // Only the raw update dictionary needs a temporary Java map reference; it is released
            // in `finally`.
            var native_unParsedUpdates = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(unParsedUpdates);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue(path == null ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
                // The compound write passes as its peer handle, or as a null reference if
                // `updates` is null.
                __args [1] = new JniArgumentValue(updates == null ? IntPtr.Zero : ((global::Java.Lang.Object) updates).Handle);
                __args [2] = new JniArgumentValue(onComplete == null ? IntPtr.Zero : ((global::Java.Lang.Object) onComplete).Handle);
                __args [3] = new JniArgumentValue(native_unParsedUpdates);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Deletes the one map reference this method created, then keeps all four managed
                // arguments alive until this point.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_unParsedUpdates);
            GC.KeepAlive (path);
                GC.KeepAlive (updates);
                GC.KeepAlive (onComplete);
                GC.KeepAlive (unParsedUpdates);
            }
        }

        /// <summary>
        /// The single static member table shared by every instance and every member above; it is
        /// built when the type is initialized, binding the Java class name to `Repo`. All field,
        /// method and threshold lookups depend on it.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/core/Repo", typeof (Repo));
    }
}
