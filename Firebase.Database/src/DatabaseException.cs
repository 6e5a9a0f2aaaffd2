/*
 * Exposes the Java DatabaseException, a subclass of RuntimeException, to managed code and lets
 * managed code create new instances of it. A static peer-member table resolves the Java class once
 * and backs every member. Each public constructor builds the Java object through that table and
 * binds the new handle to this wrapper. An exception that already exists in Java is wrapped
 * through the protected handle constructor instead.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Firebase.Database
{
    [global::Android.Runtime.RegisterAttribute("com/google/firebase/database/DatabaseException", DoNotGenerateAcw = true)]
    public class DatabaseException : global::Java.Lang.RuntimeException
    {

        /// <summary>
        /// Hides the base class_ref so code that names this type gets the DatabaseException Java
        /// class, read from the shared _members table, rather than the RuntimeException class.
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
        /// There is one table per class, shared by all instances. It finds the Java class by its
        /// JNI path and caches constructor IDs under their signature strings, so each lookup
        /// happens only once.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/google/firebase/database/DatabaseException", typeof(DatabaseException));

        protected DatabaseException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseException']/constructor[@name='DatabaseException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe DatabaseException(string p0) : base(
            IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means this object is already tied to a Java instance, for example
            // when the runtime activates a managed peer for an object Java created. Construction
            // is skipped so that no second Java exception is made.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // GetType() lets a managed subclass get its own Java class. SetHandle takes over
                // the returned local reference before FinishCreateInstance runs, so the wrapper is
                // already bound when the Java constructor completes.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.firebase.database']/class[@name='DatabaseException']/constructor[@name='DatabaseException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public unsafe DatabaseException(string p0, global::Java.Lang.Throwable? p1) : base(
            IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                // Keeps the managed cause wrapper reachable until the JNI call has returned, so
                // its Java handle stays valid during construction.
                GC.KeepAlive(p1);
            }
        }
    }
}
