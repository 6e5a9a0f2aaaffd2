/*
 * Wraps the Java DatabaseError so managed code can read an error's integer code, message and
 * details, and can turn the error into a DatabaseException. Static methods return a DatabaseError
 * built from a code, from a Throwable, or from one to three status strings. A read goes from a
 * managed getter through the shared _members table to a virtual Java call. The result comes back
 * as a managed string or as a wrapper that owns the returned local reference. The cb_ delegates
 * and n_ callbacks handle calls in the other direction: when Java calls one of these methods on an
 * object backed by a managed subclass, the callback finds the managed wrapper and returns its
 * override's result.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Firebase.Database
{
    [global::Android.Runtime.RegisterAttribute("com/google/firebase/database/DatabaseError", DoNotGenerateAcw = true)]
    public class DatabaseError : global::Java.Lang.Object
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
        /// Shared by every instance and by class_ref. The __id strings below are its cache keys,
        /// and each joins the Java method name to its JNI signature: getCode.()I, for example,
        /// names an int method that takes no parameters.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/google/firebase/database/DatabaseError", typeof(DatabaseError));

        /// <summary>
        /// This is the only constructor, so every instance comes from Java or from the static
        /// methods below. The transfer argument decides whether the wrapper takes over the
        /// reference.
        /// </summary>
        protected DatabaseError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Created on first use by GetGetCodeHandler and reused on later calls. The Register
        /// attribute on Code names that handler, so the runtime can fetch the callback when it
        /// registers a Java override.
        /// </summary>
        static Delegate? cb_getCode;

        static Delegate GetGetCodeHandler()
        {
            if (cb_getCode is null)
                cb_getCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetCode));
            return cb_getCode;
        }

        /// <summary>
        /// Runs when Java calls getCode on an object with a managed peer. It finds that peer
        /// without taking ownership of native__this, which still belongs to the JNI caller, and
        /// returns Code, so Java sees any managed override.
        /// </summary>
        static int n_GetCode(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Firebase.Database.DatabaseError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Code;
        }

        public virtual unsafe int Code
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseError']/method[@name='getCode' and count(parameter)=0]"
            [Register("getCode", "()I", "GetGetCodeHandler")]
            get
            {
                const string __id = "getCode.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        static Delegate? cb_getDetails;

        static Delegate GetGetDetailsHandler()
        {
            if (cb_getDetails is null)
                cb_getDetails = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDetails));
            return cb_getDetails;
        }

        static IntPtr n_GetDetails(IntPtr jnienv, IntPtr native__this)
        {
            // Turns the managed string into a new Java string local reference and hands it back to
            // the JNI caller as the return value. A null string gives a null reference.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Firebase.Database.DatabaseError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Details);
        }

        public virtual unsafe string? Details
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseError']/method[@name='getDetails' and count(parameter)=0]"
            [Register("getDetails", "()Ljava/lang/String;", "GetGetDetailsHandler")]
            get
            {
                const string __id = "getDetails.()Ljava/lang/String;";
                // The Java string arrives as a local reference. TransferLocalRef lets GetString
                // free it after copying the text, and a null Java string comes back as null.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate? cb_getMessage;

        static Delegate GetGetMessageHandler()
        {
            if (cb_getMessage is null)
                cb_getMessage = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetMessage));
            return cb_getMessage;
        }

        static IntPtr n_GetMessage(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Firebase.Database.DatabaseError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Message);
        }

        public virtual unsafe string? Message
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseError']/method[@name='getMessage' and count(parameter)=0]"
            [Register("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
            get
            {
                const string __id = "getMessage.()Ljava/lang/String;";
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseError']/method[@name='fromCode' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("fromCode", "(I)Lcom/google/firebase/database/DatabaseError;", "")]
        public static unsafe Firebase.Database.DatabaseError? FromCode(int p0)
        {
            // FromCode is static, so it goes through StaticMethods and needs no instance. The int
            // is passed by value in a one-slot stack array.
            const string __id = "fromCode.(I)Lcom/google/firebase/database/DatabaseError;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The new wrapper takes over the returned local reference. A null Java result yields
            // null, which matches the nullable return type.
            return Java.Lang.Object.GetObject<Firebase.Database.DatabaseError>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseError']/method[@name='fromException' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
        [Register("fromException", "(Ljava/lang/Throwable;)Lcom/google/firebase/database/DatabaseError;", "")]
        public static unsafe Firebase.Database.DatabaseError? FromException(global::Java.Lang.Throwable? p0)
        {
            try
            {
                const string __id = "fromException.(Ljava/lang/Throwable;)Lcom/google/firebase/database/DatabaseError;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<Firebase.Database.DatabaseError>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the Throwable wrapper alive across the call so its handle stays valid.
                // There is no local reference to delete here because the argument is the caller's
                // own object.
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseError']/method[@name='fromStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("fromStatus", "(Ljava/lang/String;)Lcom/google/firebase/database/DatabaseError;", "")]
        public static unsafe Firebase.Database.DatabaseError? FromStatus(string? p0)
        {
            // The string argument becomes a Java local reference before the call and is deleted in
            // finally whether or not the call throws, so repeated calls do not build up local
            // references.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                const string __id = "fromStatus.(Ljava/lang/String;)Lcom/google/firebase/database/DatabaseError;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<Firebase.Database.DatabaseError>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseError']/method[@name='fromStatus' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register("fromStatus", "(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/database/DatabaseError;", "")]
        public static unsafe Firebase.Database.DatabaseError? FromStatus(string? p0, string? p1)
        {
            // Strings are converted in parameter order, so native_p0 fills slot 0 and native_p1
            // fills slot 1, matching the order in the JNI signature.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                const string __id = "fromStatus.(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/database/DatabaseError;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<Firebase.Database.DatabaseError>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseError']/method[@name='fromStatus' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register("fromStatus", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/database/DatabaseError;", "")]
        public static unsafe Firebase.Database.DatabaseError? FromStatus(string? p0, string? p1, string? p2)
        {
            // Three separate local references are created here, one per string, and all three are
            // released in the finally block below.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            try
            {
                const string __id = "fromStatus.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/database/DatabaseError;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(native_p2);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<Firebase.Database.DatabaseError>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

        static Delegate? cb_toException;

        static Delegate GetToExceptionHandler()
        {
            if (cb_toException is null)
                cb_toException = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToException));
            return cb_toException;
        }

        static IntPtr n_ToException(IntPtr jnienv, IntPtr native__this)
        {
            // The managed result becomes a local reference to its Java peer, because the JNI
            // caller expects an object handle rather than a managed object.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Firebase.Database.DatabaseError>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ToException());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseError']/method[@name='toException' and count(parameter)=0]"
        [Register("toException", "()Lcom/google/firebase/database/DatabaseException;", "GetToExceptionHandler")]
        public virtual unsafe Firebase.Database.DatabaseException ToException()
        {
            const string __id = "toException.()Lcom/google/firebase/database/DatabaseException;";
            // Unlike the static methods, the result is declared non-nullable. The returned local
            // reference is owned by the new DatabaseException wrapper.
            return Java.Lang.Object.GetObject<Firebase.Database.DatabaseException>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

    }
}
