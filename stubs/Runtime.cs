// Stand-in for the host, which can't run here: the Android runtime's Java bridge, its Java VM and the
// Java types that a place returns, each printing what it is made with.
using System.Reflection;
using Android.Runtime;

namespace Android.Runtime {
	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership { DoNotTransfer, TransferLocalRef }

	public class RegisterAttribute (string name, string signature, string connector) : Attribute {
		public readonly string Name = name, Signature = signature, Connector = connector;
	}

	public static class JNIEnv {
		record JavaObject (Dictionary<string, Delegate> Methods, Java.Lang.Object Peer);

		static readonly List<object> refs = [null];

		static IntPtr Add (object value) { refs.Add (value); return refs.Count - 1; }

		static T Get<T> (IntPtr handle) => (T) refs [(int) handle];

		internal static Java.Lang.Object GetPeer (IntPtr handle) => Get<JavaObject> (handle).Peer;

		// A Java object: a method for each [Register] getter of the interfaces, found by name and JNI signature.
		static IntPtr Add (Java.Lang.Object peer, Type[] interfaces, Func<RegisterAttribute, Delegate> body) =>
			Add (new JavaObject (interfaces.SelectMany (i => i.GetMethods ()).Select (m => m.GetCustomAttribute<RegisterAttribute> ()).OfType<RegisterAttribute> ().ToDictionary (r => r.Name + r.Signature, body), peer));

		// As a Java library makes it: each method returns the value named after it (a handle, an int or a float).
		public static IntPtr NewJavaObject<T> (object values) =>
			Add (null, [typeof (T)], r => (Func<IntPtr, IntPtr, object>) ((jnienv, self) => values.GetType ().GetProperty (r.Name).GetValue (values)));

		// A managed object's Java side: each body is the delegate that the connector's handler returns.
		internal static IntPtr Register (Java.Lang.Object peer) => Add (peer, peer.GetType ().GetInterfaces (), r => {
			var c = r.Connector.Split (':', 2);
			return (Delegate) (Type.GetType (c [1], true).GetMethod (c [0], BindingFlags.Static | BindingFlags.NonPublic) ?? throw new MissingMethodException (r.Connector)).Invoke (null, null);
		});

		public static IntPtr GetObjectClass (IntPtr jobject) => Add (Get<JavaObject> (jobject).Methods);

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) =>
			Get<Dictionary<string, Delegate>> (kls).TryGetValue (name + signature, out var method) ? Add (method) : throw new MissingMethodException (name + signature);

		static object Call (IntPtr jobject, IntPtr jmethod) => Get<Delegate> (jmethod).DynamicInvoke (IntPtr.Zero, jobject);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => (IntPtr) Call (jobject, jmethod);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Call (jobject, jmethod);
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => (float) Call (jobject, jmethod);

		public static IntPtr NewString (string value) => value == null ? 0 : new Java.Lang.String (value).Handle;

		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => Java.Lang.Object.GetObject<Java.Lang.String> (handle, transfer)?.ToString ();

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value?.Handle ?? 0;
	}

	public class JavaList<T> (IList<T> items) : Java.Lang.Object {
		readonly IList<T> items = items;

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => GetObject<JavaList<T>> (handle, transfer)?.items;

		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? 0 : new JavaList<T> (items).Handle;
	}
}

namespace Java.Lang {
	public class Object : IJavaObject {
		readonly string text;

		public IntPtr Handle { get; }

		public Object () => Handle = JNIEnv.Register (this);

		protected Object (string text) : this () => this.text = text;

		public Object (IntPtr handle, JniHandleOwnership transfer) => Handle = handle;

		public override string ToString () => text ?? base.ToString ();

		// The managed object for a handle, or else the invoker that T's own [Register] names.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			handle == 0 ? null : JNIEnv.GetPeer (handle) as T ?? (T) Activator.CreateInstance (typeof (T).Assembly.GetType (typeof (T).GetCustomAttribute<RegisterAttribute> ().Connector, true), handle, transfer);
	}

	public interface ICharSequence : IJavaObject { }

	public class String (string value) : Object (value), ICharSequence { }

	public class Integer (int value) : Object (value.ToString ()) { }
}

namespace Java.Util {
	public class Locale (string language, string country) : Java.Lang.Object ($"{language}_{country}") { }
}

namespace Android.Net {
	public class Uri (string text) : Java.Lang.Object (text) { }
}

namespace Android.Gms.Maps.Model {
	public class LatLng (double latitude, double longitude) : Java.Lang.Object ($"({latitude},{longitude})") { }

	public class LatLngBounds (LatLng southwest, LatLng northeast) : Java.Lang.Object ($"{southwest}-{northeast}") { }
}

namespace Android.Gms.Common.Data {
	public interface IFreezable : IJavaObject { }
}
