/*
 * Declares the managed contract for a Java snapshot node. Each property and method is tied by its
 * Register attribute to a Java method name and JNI signature, and calls on a Java-backed instance
 * go through the invoker type named on the interface. Children are reached either one step at a
 * time by a ChildKey or across several levels by a Path. UpdateChild, UpdateImmediateChild and
 * UpdatePriority return an INode, and that returned node carries the result. The static MaxNode
 * reads a Java static field through the shared _members cache on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Firebase.Database.Snapshot {
	/// <summary>
	/// The third argument names the invoker type that wraps any Java object handed to managed code
	/// as an INode when no more specific managed peer exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/firebase/database/snapshot/Node", "", "Firebase.Database.Snapshot.INodeInvoker")]
	public interface INode : global::Java.Lang.IComparable, global::Java.Lang.IIterable {

		/// <summary>
		/// The true argument marks the peer as an interface, so lookups resolve against the Java
		/// interface Node rather than a class; MaxNode is the member here that reads through it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/database/snapshot/Node", typeof (INode), true);

		int ChildCount {
			[global::Android.Runtime.Register ("getChildCount", "()I", "GetGetChildCountHandler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")] get;
		}

		string Hash {
			[global::Android.Runtime.Register ("getHash", "()Ljava/lang/String;", "GetGetHashHandler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")] get;
		}

		bool IsEmpty {
			// The descriptor ()Z is a JNI boolean return, surfaced as a C# bool.
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")] get;
		}

		bool IsLeafNode {
			[global::Android.Runtime.Register ("isLeafNode", "()Z", "GetIsLeafNodeHandler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")] get;
		}

		INode Priority {
			[global::Android.Runtime.Register ("getPriority", "()Lcom/google/firebase/database/snapshot/Node;", "GetGetPriorityHandler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")] get;
		}

		Java.Lang.Object Value {
			// This is the parameterless getValue; GetValue below takes a boolean and binds to the
			// separate Java signature (Z)Ljava/lang/Object;, so the two never collide.
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")] get;
		}

		[global::Android.Runtime.Register ("MAX_NODE")]
		public static global::Firebase.Database.Snapshot.ChildrenNode MaxNode {
			get {
				// The id joins the Java field name and its type descriptor with a dot; _members
				// caches the field ID under it, so later reads skip the JNI lookup.
				const string __id = "MAX_NODE.Lcom/google/firebase/database/snapshot/ChildrenNode;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the returned wrapper, which then
				// owns deleting it; a zero handle comes back as null.
				return global::Java.Lang.Object.GetObject<global::Firebase.Database.Snapshot.ChildrenNode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GetChild takes a Path, while GetImmediateChild below takes a single ChildKey; the two
		/// bind to different Java methods by their signatures.
		/// </summary>
		[global::Android.Runtime.Register ("getChild", "(Lcom/google/firebase/database/core/Path;)Lcom/google/firebase/database/snapshot/Node;", "GetGetChild_Lcom_google_firebase_database_core_Path_Handler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")]
		INode GetChild (Firebase.Database.Core.Path p0);

		[global::Android.Runtime.Register ("getHashRepresentation", "(Lcom/google/firebase/database/snapshot/Node$HashVersion;)Ljava/lang/String;", "GetGetHashRepresentation_Lcom_google_firebase_database_snapshot_Node_HashVersion_Handler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")]
		string GetHashRepresentation (Firebase.Database.Snapshot.NodeHashVersion p0);

		[global::Android.Runtime.Register ("getImmediateChild", "(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/snapshot/Node;", "GetGetImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Handler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")]
		INode GetImmediateChild (ChildKey p0);

		[global::Android.Runtime.Register ("getPredecessorChildKey", "(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/snapshot/ChildKey;", "GetGetPredecessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_Handler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")]
		ChildKey GetPredecessorChildKey (ChildKey p0);

		[global::Android.Runtime.Register ("getSuccessorChildKey", "(Lcom/google/firebase/database/snapshot/ChildKey;)Lcom/google/firebase/database/snapshot/ChildKey;", "GetGetSuccessorChildKey_Lcom_google_firebase_database_snapshot_ChildKey_Handler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")]
		ChildKey GetSuccessorChildKey (ChildKey p0);

		[global::Android.Runtime.Register ("getValue", "(Z)Ljava/lang/Object;", "GetGetValue_ZHandler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")]
		Java.Lang.Object GetValue (bool p0);

		[global::Android.Runtime.Register ("hasChild", "(Lcom/google/firebase/database/snapshot/ChildKey;)Z", "GetHasChild_Lcom_google_firebase_database_snapshot_ChildKey_Handler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")]
		bool HasChild (ChildKey p0);

		[global::Android.Runtime.Register ("reverseIterator", "()Ljava/util/Iterator;", "GetReverseIteratorHandler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")]
		global::Java.Util.IIterator ReverseIterator ();

		/// <summary>
		/// Unlike IndexedNode.UpdateChild, which takes a ChildKey and returns an IndexedNode, this
		/// one takes a Path and returns an INode, matching the Java Node signature.
		/// </summary>
		[global::Android.Runtime.Register ("updateChild", "(Lcom/google/firebase/database/core/Path;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/Node;", "GetUpdateChild_Lcom_google_firebase_database_core_Path_Lcom_google_firebase_database_snapshot_Node_Handler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")]
		INode UpdateChild (Firebase.Database.Core.Path p0, INode p1);

		[global::Android.Runtime.Register ("updateImmediateChild", "(Lcom/google/firebase/database/snapshot/ChildKey;Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/Node;", "GetUpdateImmediateChild_Lcom_google_firebase_database_snapshot_ChildKey_Lcom_google_firebase_database_snapshot_Node_Handler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")]
		INode UpdateImmediateChild (ChildKey p0, INode p1);

		/// <summary>
		/// The priority is passed as an INode, the same type the Priority getter returns.
		/// </summary>
		[global::Android.Runtime.Register ("updatePriority", "(Lcom/google/firebase/database/snapshot/Node;)Lcom/google/firebase/database/snapshot/Node;", "GetUpdatePriority_Lcom_google_firebase_database_snapshot_Node_Handler:Firebase.Database.Snapshot.INodeInvoker, Xamarin.Firebase.Database")]
		INode UpdatePriority (INode p0);

	}
}
