/*
 * Exposes a Java MutableData object to .NET code through JNI, and lets Java code reach managed
 * overrides of its members. Each Java method appears as a virtual C# property or method. That
 * member packs its arguments into JniArgumentValue slots, invokes the Java method through the
 * shared _members table with a "name.signature" id, and wraps the returned local reference as a
 * managed object or string. Next to each member sit a cached static delegate, a handler factory
 * named in the member's RegisterAttribute, and an n_ callback. The callback finds the managed
 * instance for the Java receiver, runs the C# member and turns its result back into a JNI value.
 * There is no public constructor, so managed code only gets wrappers around Java objects that
 * already exist, such as the one Child returns.
 */
using Android.Runtime;

namespace Firebase.Database;

/// <summary>
/// The attribute ties this type to the Java class name. DoNotGenerateAcw tells the build not to
/// generate a Java callable wrapper for it, because the Java class already exists.
/// </summary>
[global::Android.Runtime.RegisterAttribute("com/google/firebase/database/MutableData", DoNotGenerateAcw = true)]
public class MutableData : global::Java.Lang.Object
{
    /// <summary>
    /// JNI handle of the Java class, read from _members; the new modifier hides the inherited
    /// member of the same name.
    /// </summary>
    internal static new nint class_ref
    {
        get
        {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    /// <summary>
    /// Returns the shared _members table, so calls made through the base type resolve Java methods
    /// against MutableData's class.
    /// </summary>
    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
        get
        {
            return _members;
        }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType give the base type's runtime plumbing the Java class handle
    /// and the managed type these bindings were declared for. Both come from _members, so they
    /// always agree with the member table.
    /// </summary>
    protected override nint ThresholdClass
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
    /// Wraps an existing Java object handle. The ownership value tells the base constructor whether
    /// it adopts and later releases the incoming reference or leaves it with the caller.
    /// </summary>
    protected MutableData(nint i, JniHandleOwnership j)
        : base (i, j)
    {
    }

    /// <summary>
    /// Cached delegate for n_GetChildren, created on the first request by GetGetChildrenHandler;
    /// every cb_ field below follows the same pattern.
    /// </summary>
    static global::System.Delegate? cb_getChildren;

    /// <summary>
    /// Named by the RegisterAttribute on Children, so the runtime asks for it when Java's
    /// getChildren has to be routed to managed code. It builds the wrapped delegate on the first
    /// call and returns the cached one on later calls.
    /// </summary>
    static global::System.Delegate GetGetChildrenHandler()
    {
        if (cb_getChildren is null)
            cb_getChildren = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_L)n_GetChildren);

        return cb_getChildren;
    }

    /// <summary>
    /// Called from Java with the JNI environment and the receiver handle. The receiver is looked up
    /// with DoNotTransfer because that reference belongs to the Java caller. The result is handed
    /// back as a new local reference, which Java then owns.
    /// </summary>
    static nint n_GetChildren(nint jnienv, nint native__this)
    {
        global::Java.Lang.IIterable? __result;
        __result = global::Java.Lang.Object.GetObject<global::Firebase.Database.MutableData>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Children;
        return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__result);
    }

    /// <summary>
    /// Reads getChildren on the Java object. The returned local reference is adopted by the wrapper
    /// through TransferLocalRef, so no separate delete is needed, and a zero handle comes back as
    /// null.
    /// </summary>
    public unsafe virtual global::Java.Lang.IIterable? Children
    {
        [global::Android.Runtime.RegisterAttribute("getChildren", "()Ljava/lang/Iterable;", "GetGetChildrenHandler")]
        get
        {
            const string __id = "getChildren.()Ljava/lang/Iterable;";
            return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }

    static global::System.Delegate? cb_getChildrenCount;

    static global::System.Delegate GetGetChildrenCountHandler()
    {
        if (cb_getChildrenCount is null)
            cb_getChildrenCount = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_J)n_GetChildrenCount);

        return cb_getChildrenCount;
    }

    /// <summary>
    /// The Java long from getChildrenCount maps straight onto a C# long, so no conversion or
    /// reference handling is needed in either direction.
    /// </summary>
    static long n_GetChildrenCount(nint jnienv, nint native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.MutableData>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        var __result = __this.ChildrenCount;
        return __result;
    }

    /// <summary>
    /// getChildrenCount takes no arguments, so null is passed instead of an argument array; the
    /// HasChildren, Key, Value and Priority getters do the same.
    /// </summary>
    public unsafe virtual long ChildrenCount
    {
        [global::Android.Runtime.RegisterAttribute("getChildrenCount", "()J", "GetGetChildrenCountHandler")]
        get
        {
            const string __id = "getChildrenCount.()J";
            var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
            return __rm;
        }
    }

    static global::System.Delegate? cb_hasChildren;

    static global::System.Delegate GetHasChildrenHandler()
    {
        if (cb_hasChildren is null)
            cb_hasChildren = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_Z)n_HasChildren);

        return cb_hasChildren;
    }

    static bool n_HasChildren(nint jnienv, nint native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.MutableData>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        var __result = __this.HasChildren;
        return __result;
    }

    /// <summary>
    /// hasChildren returns a JNI boolean, which is read with InvokeVirtualBooleanMethod and needs
    /// no reference cleanup.
    /// </summary>
    public unsafe virtual bool HasChildren
    {
        [global::Android.Runtime.RegisterAttribute("hasChildren", "()Z", "GetHasChildrenHandler")]
        get
        {
            const string __id = "hasChildren.()Z";
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            return __rm;
        }
    }

    static global::System.Delegate? cb_getKey;

    static global::System.Delegate GetGetKeyHandler()
    {
        if (cb_getKey is null)
            cb_getKey = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_L)n_GetKey);

        return cb_getKey;
    }

    /// <summary>
    /// Turns the managed Key string into a fresh Java string local reference for the Java caller.
    /// </summary>
    static nint n_GetKey(nint jnienv, nint native__this)
    {
        string? __result;
        __result = global::Java.Lang.Object.GetObject<global::Firebase.Database.MutableData>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Key;
        return global::Android.Runtime.JNIEnv.NewString(__result);
    }

    public unsafe virtual string? Key
    {
        [global::Android.Runtime.RegisterAttribute("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
        get
        {
            const string __id = "getKey.()Ljava/lang/String;";
            // The Java string returned by getKey is copied into a .NET string. Because
            // TransferLocalRef is used, its local reference is released in the same call.
            return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }

    static global::System.Delegate? cb_getPriority;

    static global::System.Delegate GetGetPriorityHandler()
    {
        if (cb_getPriority is null)
            cb_getPriority = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_L)n_GetPriority);

        return cb_getPriority;
    }

    static nint n_GetPriority(nint jnienv, nint native__this)
    {
        global::Java.Lang.Object? __result;
        __result = global::Java.Lang.Object.GetObject<global::Firebase.Database.MutableData>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Priority;
        return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__result);
    }

    static global::System.Delegate? cb_setPriority_Ljava_lang_Object_;

    static global::System.Delegate GetSetPriority_Ljava_lang_Object_Handler()
    {
        if (cb_setPriority_Ljava_lang_Object_ is null)
            cb_setPriority_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_V)n_SetPriority_Ljava_lang_Object_);

        return cb_setPriority_Ljava_lang_Object_;
    }

    /// <summary>
    /// Routes a Java setPriority call to the managed setter. Both handles are borrowed with
    /// DoNotTransfer, so neither wrapper lookup takes ownership of the caller's references.
    /// </summary>
    static void n_SetPriority_Ljava_lang_Object_(nint jnienv, nint native__this, nint native_priority)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.MutableData>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        var priority = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_priority, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        __this.Priority = priority;
    }

    /// <summary>
    /// Maps the Java getter and setter pair onto one property. Each accessor carries its own
    /// RegisterAttribute and handler, so the getter and setter can be overridden and called back
    /// separately.
    /// </summary>
    public unsafe virtual global::Java.Lang.Object? Priority
    {
        [global::Android.Runtime.RegisterAttribute("getPriority", "()Ljava/lang/Object;", "GetGetPriorityHandler")]
        get
        {
            const string __id = "getPriority.()Ljava/lang/Object;";
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.RegisterAttribute("setPriority", "(Ljava/lang/Object;)V", "GetSetPriority_Ljava_lang_Object_Handler")]
        set
        {
            // One argument slot lives on the stack only for this call, so there is no heap
            // allocation and nothing to free afterwards.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null value is sent as a zero handle, which Java receives as null.
            __args[0] = new global::Java.Interop.JniArgumentValue((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod("setPriority.(Ljava/lang/Object;)V", this, __args);
            } finally {
                // __args holds only the raw handle, so KeepAlive keeps the managed wrapper
                // reachable until the JNI call returns. Without it, the wrapper could be collected
                // mid-call and its Java reference released while Java is still using it.
                global::System.GC.KeepAlive(value);
            }
        }
    }

    static global::System.Delegate? cb_getValue;

    static global::System.Delegate GetGetValueHandler()
    {
        if (cb_getValue is null)
            cb_getValue = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PP_L)n_GetValue);

        return cb_getValue;
    }

    static nint n_GetValue(nint jnienv, nint native__this)
    {
        global::Java.Lang.Object? __result;
        __result = global::Java.Lang.Object.GetObject<global::Firebase.Database.MutableData>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Value;
        return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__result);
    }

    static global::System.Delegate? cb_setValue_Ljava_lang_Object_;

    static global::System.Delegate GetSetValue_Ljava_lang_Object_Handler()
    {
        if (cb_setValue_Ljava_lang_Object_ is null)
            cb_setValue_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_V)n_SetValue_Ljava_lang_Object_);

        return cb_setValue_Ljava_lang_Object_;
    }

    /// <summary>
    /// Same borrowed-handle flow as n_SetPriority_Ljava_lang_Object_, ending in the Value setter.
    /// </summary>
    static void n_SetValue_Ljava_lang_Object_(nint jnienv, nint native__this, nint native_value)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.MutableData>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        __this.Value = value;
    }

    /// <summary>
    /// Reads and writes the node's raw Java object through getValue and setValue. The setter
    /// follows the same null-to-zero and KeepAlive steps as Priority. This parameterless getValue
    /// id differs from the two GetValue overloads below only in its signature part, which is how
    /// the three Java methods with the same name are told apart.
    /// </summary>
    public unsafe virtual global::Java.Lang.Object? Value
    {
        [global::Android.Runtime.RegisterAttribute("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
        get
        {
            const string __id = "getValue.()Ljava/lang/Object;";
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.RegisterAttribute("setValue", "(Ljava/lang/Object;)V", "GetSetValue_Ljava_lang_Object_Handler")]
        set
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod("setValue.(Ljava/lang/Object;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive(value);
            }
        }
    }

    static global::System.Delegate? cb_child_Ljava_lang_String_;

    static global::System.Delegate GetChild_Ljava_lang_String_Handler()
    {
        if (cb_child_Ljava_lang_String_ is null)
            cb_child_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_L)n_Child_Ljava_lang_String_);

        return cb_child_Ljava_lang_String_;
    }

    /// <summary>
    /// Copies the borrowed path string into a .NET string before calling Child, then passes the
    /// returned MutableData wrapper back as a new local reference.
    /// </summary>
    static nint n_Child_Ljava_lang_String_(nint jnienv, nint native__this, nint native_path)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.MutableData>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        var path = global::Android.Runtime.JNIEnv.GetString(native_path, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        global::Firebase.Database.MutableData? __result;
        __result = __this.Child(path);
        return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__result);
    }

    /// <summary>
    /// Sends path to Java as a Java string and wraps the child node that comes back as a
    /// MutableData.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("child", "(Ljava/lang/String;)Lcom/google/firebase/database/MutableData;", "GetChild_Ljava_lang_String_Handler")]
    public unsafe virtual global::Firebase.Database.MutableData? Child(string? path)
    {
        const string __id = "child.(Ljava/lang/String;)Lcom/google/firebase/database/MutableData;";
        // NewString creates a local reference that this method owns, which is why the finally
        // block deletes it.
        nint native_path = global::Android.Runtime.JNIEnv.NewString(path);
        try
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(native_path);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // Adopts the returned local reference with TransferLocalRef while wrapping it; a zero
            // handle gives null.
            return global::Java.Lang.Object.GetObject<global::Firebase.Database.MutableData>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Deleting in finally frees the path string even when the Java call throws, so
            // repeated calls do not pile up local references in the current JNI frame.
            global::Android.Runtime.JNIEnv.DeleteLocalRef(native_path);
        }
    }

    static global::System.Delegate? cb_getValue_Lcom_google_firebase_database_GenericTypeIndicator_;

    static global::System.Delegate GetGetValue_Lcom_google_firebase_database_GenericTypeIndicator_Handler()
    {
        if (cb_getValue_Lcom_google_firebase_database_GenericTypeIndicator_ is null)
            cb_getValue_Lcom_google_firebase_database_GenericTypeIndicator_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_L)n_GetValue_Lcom_google_firebase_database_GenericTypeIndicator_);

        return cb_getValue_Lcom_google_firebase_database_GenericTypeIndicator_;
    }

    /// <summary>
    /// Borrows both the receiver and the type indicator, calls the managed GetValue overload, and
    /// returns its result as a new local reference.
    /// </summary>
    static nint n_GetValue_Lcom_google_firebase_database_GenericTypeIndicator_(nint jnienv, nint native__this, nint native_t)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.MutableData>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        var t = global::Java.Lang.Object.GetObject<global::Firebase.Database.GenericTypeIndicator>(native_t, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        global::Java.Lang.Object? __result;
        __result = __this.GetValue(t);
        return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__result);
    }

    /// <summary>
    /// JavaTypeParameters records that the Java method is generic in T. The C# signature reduces T
    /// to Java.Lang.Object, so callers cast the result themselves. t is passed as a handle, null
    /// becoming zero, and KeepAlive in finally keeps it valid through the call.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("getValue", "(Lcom/google/firebase/database/GenericTypeIndicator;)Ljava/lang/Object;", "GetGetValue_Lcom_google_firebase_database_GenericTypeIndicator_Handler")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
    public unsafe virtual global::Java.Lang.Object? GetValue(global::Firebase.Database.GenericTypeIndicator? t)
    {
        const string __id = "getValue.(Lcom/google/firebase/database/GenericTypeIndicator;)Ljava/lang/Object;";
        try
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue((t == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)t).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            global::System.GC.KeepAlive(t);
        }
    }

    static global::System.Delegate? cb_getValue_Ljava_lang_Class_;

    static global::System.Delegate GetGetValue_Ljava_lang_Class_Handler()
    {
        if (cb_getValue_Ljava_lang_Class_ is null)
            cb_getValue_Ljava_lang_Class_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_L)n_GetValue_Ljava_lang_Class_);

        return cb_getValue_Ljava_lang_Class_;
    }

    static nint n_GetValue_Ljava_lang_Class_(nint jnienv, nint native__this, nint native_valueType)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.MutableData>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        var valueType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(native_valueType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        global::Java.Lang.Object? __result;
        __result = __this.GetValue(valueType);
        return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__result);
    }

    /// <summary>
    /// Same flow as the GenericTypeIndicator overload, except that the target type is given as a
    /// Java Class object. Both overloads share the Java name getValue and differ only in the
    /// signature part of __id.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("getValue", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetValue_Ljava_lang_Class_Handler")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
    public unsafe virtual global::Java.Lang.Object? GetValue(global::Java.Lang.Class? valueType)
    {
        const string __id = "getValue.(Ljava/lang/Class;)Ljava/lang/Object;";
        try
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue((valueType == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)valueType).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            global::System.GC.KeepAlive(valueType);
        }
    }

    static global::System.Delegate? cb_hasChild_Ljava_lang_String_;

    static global::System.Delegate GetHasChild_Ljava_lang_String_Handler()
    {
        if (cb_hasChild_Ljava_lang_String_ is null)
            cb_hasChild_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_Z)n_HasChild_Ljava_lang_String_);

        return cb_hasChild_Ljava_lang_String_;
    }

    /// <summary>
    /// Handles the receiver and path the same way as n_Child_Ljava_lang_String_. The boolean result
    /// is returned directly because it is not a reference.
    /// </summary>
    static bool n_HasChild_Ljava_lang_String_(nint jnienv, nint native__this, nint native_path)
    {
        var __this = global::Java.Lang.Object.GetObject<global::Firebase.Database.MutableData>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        var path = global::Android.Runtime.JNIEnv.GetString(native_path, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        bool __result;
        __result = __this.HasChild(path);
        return __result;
    }

    /// <summary>
    /// Follows the same string lifetime rule as Child: the Java path string is created here and
    /// deleted in finally, and only a boolean comes back.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("hasChild", "(Ljava/lang/String;)Z", "GetHasChild_Ljava_lang_String_Handler")]
    public unsafe virtual bool HasChild(string? path)
    {
        const string __id = "hasChild.(Ljava/lang/String;)Z";
        nint native_path = global::Android.Runtime.JNIEnv.NewString(path);
        try
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(native_path);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            return __rm;
        }
        finally
        {
            global::Android.Runtime.JNIEnv.DeleteLocalRef(native_path);
        }
    }

    /// <summary>
    /// Binds the Java class name to this managed type. Every member above finds its Java method
    /// through this object by its __id string. As a static readonly field it is initialized before
    /// its first read.
    /// </summary>
    static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/firebase/database/MutableData", typeof(global::Firebase.Database.MutableData));
}
