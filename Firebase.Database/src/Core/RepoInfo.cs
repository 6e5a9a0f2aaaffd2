/*
 * Exposes a Java RepoInfo object to managed code. Host, InternalHost and Namespace read and write
 * Java string fields directly, and Secure does the same for a boolean field. The other members
 * call Java instance methods through the shared _members table, keyed by name.JNI-signature
 * strings. String and object results arrive as JNI local references that are converted and
 * released in the same step. Instances come from Java through the internal handle constructor or
 * from the public parameterless constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Database.Core
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='RepoInfo']"
    [Register("com/google/firebase/database/core/RepoInfo", DoNotGenerateAcw = true)]
    public sealed class RepoInfo : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI class handle for com/google/firebase/database/core/RepoInfo, read from the shared
        /// peer-members table; it hides the base member of the same name.
        /// </summary>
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

        /// <summary>
        /// ThresholdClass and ThresholdType report the bound Java class and managed type, so the
        /// Java.Lang.Object base can tell this exact type apart from subclasses.
        /// </summary>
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
        /// Wraps an existing Java reference; transfer says whether this peer takes over that
        /// reference or leaves it with the caller.
        /// </summary>
        internal RepoInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='RepoInfo']/field[@name='host']"
        [Register("host")]
        public string Host
        {
            get
            {
                // GetObjectValue returns a local reference to the Java string. TransferLocalRef
                // lets GetString convert it and release it, so reading the property leaves no
                // local reference behind.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("host.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The setter makes a temporary Java string and stores it in the field. The field
                // holds its own reference to that string, so the local reference can be deleted
                // afterwards.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("host.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    // The delete sits in finally, so the temporary reference is released even when
                    // SetValue throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='RepoInfo']/field[@name='internalHost']"
        [Register("internalHost")]
        public string InternalHost
        {
            get
            {
                // Same get and set pattern as Host, keyed on the internalHost field.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("internalHost.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("internalHost.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='RepoInfo']/field[@name='namespace']"
        [Register("namespace")]
        public string Namespace
        {
            get
            {
                // Same pattern for the namespace field; the key must match the Java field name and
                // its type signature exactly, or the field lookup fails.
                return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("namespace.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("namespace.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='RepoInfo']/field[@name='secure']"
        [Register("secure")]
        public bool Secure
        {
            get
            {
                // Reads the boolean field directly with signature Z; no local reference is
                // involved, so nothing needs releasing. IsSecure below is a separate Java method
                // call, not this field read.
                return _members.InstanceFields.GetBooleanValue("secure.Z", this);
            }
            set
            {
                _members.InstanceFields.SetValue("secure.Z", this, value);
            }
        }

        /// <summary>
        /// Per-type cache of JNI class, field and method lookups, shared by every instance. Each
        /// accessor and call in this class goes through it using its name.signature key.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/firebase/database/core/RepoInfo", typeof(RepoInfo));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='RepoInfo']/constructor[@name='RepoInfo' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe RepoInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be attached before this body runs; in that case the Java object
            // exists and Java construction is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Java construction runs in three ordered steps. Start creates the Java object for the
            // runtime type, SetHandle binds its local reference to this peer and takes ownership,
            // and finish completes construction for that peer. SetHandle must come between the
            // other two so the finish step sees a bound instance.
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='RepoInfo']/method[@name='isCacheableHost' and count(parameter)=0]"
        public unsafe bool IsCacheableHost
        {
            [Register("isCacheableHost", "()Z", "")]
            get
            {
                const string __id = "isCacheableHost.()Z";

                try
                {

                    // Calls the Java isCacheableHost() method on this object and returns its
                    // boolean result unchanged. The following Is* properties use the same pattern
                    // with their own method keys.
                    var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='RepoInfo']/method[@name='isCustomHost' and count(parameter)=0]"
        public unsafe bool IsCustomHost
        {
            [Register("isCustomHost", "()Z", "")]
            get
            {
                const string __id = "isCustomHost.()Z";

                try
                {

                    var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='RepoInfo']/method[@name='isDemoHost' and count(parameter)=0]"
        public unsafe bool IsDemoHost
        {
            [Register("isDemoHost", "()Z", "")]
            get
            {
                const string __id = "isDemoHost.()Z";

                try
                {

                    var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='RepoInfo']/method[@name='isSecure' and count(parameter)=0]"
        public unsafe bool IsSecure
        {
            [Register("isSecure", "()Z", "")]
            get
            {
                const string __id = "isSecure.()Z";

                try
                {

                    var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='RepoInfo']/method[@name='applyEmulatorSettings' and count(parameter)=1 and parameter[1][@type='com.google.firebase.emulators.EmulatedServiceSettings']]"
        [Register("applyEmulatorSettings", "(Lcom/google/firebase/emulators/EmulatedServiceSettings;)V", "")]
        public unsafe void ApplyEmulatorSettings(global::Firebase.Emulators.EmulatedServiceSettings settings)
        {
            const string __id = "applyEmulatorSettings.(Lcom/google/firebase/emulators/EmulatedServiceSettings;)V";
            try
            {
                // One JNI argument slot on the stack. A null settings becomes IntPtr.Zero, which
                // Java receives as null.
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(settings == null ? IntPtr.Zero : ((global::Java.Lang.Object)settings).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the managed settings wrapper alive until the Java call returns, so garbage
                // collection cannot release its handle while Java is still using it.
                GC.KeepAlive(settings);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='RepoInfo']/method[@name='getConnectionURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("getConnectionURL", "(Ljava/lang/String;)Ljava/net/URI;", "")]
        public unsafe global::Java.Net.URI GetConnectionURL(string queryParams)
        {
            const string __id = "getConnectionURL.(Ljava/lang/String;)Ljava/net/URI;";
            // queryParams becomes a Java string local reference before the call and is deleted in
            // finally, whether or not the call succeeds.
            IntPtr native_queryParams = JNIEnv.NewString(queryParams);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_queryParams);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                // The returned URI arrives as a local reference; GetObject wraps it in a
                // Java.Net.URI peer that takes ownership of that reference.
                return global::Java.Lang.Object.GetObject<global::Java.Net.URI>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_queryParams);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database.core']/class[@name='RepoInfo']/method[@name='toDebugString' and count(parameter)=0]"
        [Register("toDebugString", "()Ljava/lang/String;", "")]
        public unsafe string ToDebugString()
        {
            const string __id = "toDebugString.()Ljava/lang/String;";

            try
            {

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // Converts the returned Java string to a .NET string and releases the local
                // reference in one step.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }
    }
}
