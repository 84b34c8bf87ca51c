/*
 * Binds the Java Place interface to C# in both directions. IPlaceInvoker wraps a Java object
 * handle, and each of its getters goes through Call. Call uses the calling property's name to find
 * that property's [Register] attribute, resolves the Java method by the attribute's name and
 * signature, and invokes it, and Get then wraps object results. For the other direction, the
 * static Get…Handler methods named in the attributes build delegates through Handler, so that Java
 * calls on a C# IPlace implementation read its properties and return JNI values.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Android.Gms.Location.Places {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']"
	[global::Android.Runtime.Register ("com/google/android/gms/location/places/Place", "", "Android.Gms.Location.Places.IPlaceInvoker")]
	public interface IPlace : global::Android.Gms.Common.Data.IFreezable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getAddress' and count(parameter)=0]"
		global::Java.Lang.ICharSequence AddressFormatted {
			// Each Register gives the Java getter name, its JNI signature and a connector naming a
			// handler method, the invoker type and the assembly; IPlaceInvoker.Call reads only the
			// first two, and the runtime uses the connector when Java invokes the getter on a C#
			// implementation.
			[Register ("getAddress", "()Ljava/lang/CharSequence;", "GetGetAddressHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getId' and count(parameter)=0]"
		string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getLatLng' and count(parameter)=0]"
		global::Android.Gms.Maps.Model.LatLng LatLng {
			[Register ("getLatLng", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetLatLngHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getLocale' and count(parameter)=0]"
		global::Java.Util.Locale Locale {
			[Register ("getLocale", "()Ljava/util/Locale;", "GetGetLocaleHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getName' and count(parameter)=0]"
		global::Java.Lang.ICharSequence NameFormatted {
			[Register ("getName", "()Ljava/lang/CharSequence;", "GetGetNameHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getPhoneNumber' and count(parameter)=0]"
		global::Java.Lang.ICharSequence PhoneNumberFormatted {
			[Register ("getPhoneNumber", "()Ljava/lang/CharSequence;", "GetGetPhoneNumberHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getPlaceTypes' and count(parameter)=0]"
		global::System.Collections.Generic.IList<global::Java.Lang.Integer> PlaceTypes {
			[Register ("getPlaceTypes", "()Ljava/util/List;", "GetGetPlaceTypesHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getPriceLevel' and count(parameter)=0]"
		int PriceLevel {
			[Register ("getPriceLevel", "()I", "GetGetPriceLevelHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getRating' and count(parameter)=0]"
		float Rating {
			[Register ("getRating", "()F", "GetGetRatingHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getViewport' and count(parameter)=0]"
		global::Android.Gms.Maps.Model.LatLngBounds Viewport {
			[Register ("getViewport", "()Lcom/google/android/gms/maps/model/LatLngBounds;", "GetGetViewportHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getWebsiteUri' and count(parameter)=0]"
		global::Android.Net.Uri WebsiteUri {
			[Register ("getWebsiteUri", "()Landroid/net/Uri;", "GetGetWebsiteUriHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

	}

	/// <summary>
	/// Wraps a Java object that implements Place; every property read goes to Java again, with no
	/// cached method IDs or values.
	/// </summary>
	internal class IPlaceInvoker : global::Java.Lang.Object, IPlace {

		public IPlaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		// Calls the Java method that the getter's [Register] names, with exactly that JNI signature.
		internal static T Call<T> (IJavaObject self, Func<IntPtr, IntPtr, T> call, [CallerMemberName] string getter = null)
		{
			// Searches the runtime type's interfaces for a property named like the caller and
			// takes the first whose getter has a RegisterAttribute; interfaces lacking that
			// property or attribute yield null and are skipped, and First throws
			// InvalidOperationException if none match. Example: called from Rating, getter is
			// "Rating" and the attribute found is getRating with ()F.
			var java = self.GetType ().GetInterfaces ().Select (i => i.GetProperty (getter)?.GetMethod.GetCustomAttribute<RegisterAttribute> ()).First (r => r != null);
			// The method ID is resolved on the object's own Java class on every call; for Rating
			// this runs CallFloatMethod(handle, id) and returns the float.
			return call (self.Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (self.Handle), java.Name, java.Signature));
		}

		/// <summary>
		/// Get forwards getter explicitly, because otherwise CallerMemberName would supply "Get"
		/// and no property would match; the returned local reference goes to GetObject&lt;T&gt;
		/// with TransferLocalRef, so the wrapper takes it over.
		/// </summary>
		internal static T Get<T> (IJavaObject self, [CallerMemberName] string getter = null) where T : class, IJavaObject =>
			GetObject<T> (Call (self, JNIEnv.CallObjectMethod, getter), JniHandleOwnership.TransferLocalRef);

		// A Java method's native body on a C# object: the getter's value, as Java sees it.
		internal static Delegate Handler<TThis, T> (Func<TThis, T> get) where TThis : class, IJavaObject =>
			new Func<IntPtr, IntPtr, T> ((jnienv, native__this) => get (GetObject<TThis> (native__this, JniHandleOwnership.DoNotTransfer)));

		/// <summary>
		/// Object-typed getters share Get, which takes the property name, here AddressFormatted,
		/// from the caller and wraps the result as the requested type.
		/// </summary>
		public global::Java.Lang.ICharSequence AddressFormatted => Get<global::Java.Lang.ICharSequence> (this);
		/// <summary>
		/// Id calls Call directly, so the caller name is "Id"; GetString turns the returned
		/// java.lang.String reference into a C# string and, under TransferLocalRef, releases that
		/// local reference.
		/// </summary>
		public string Id => JNIEnv.GetString (Call (this, JNIEnv.CallObjectMethod), JniHandleOwnership.TransferLocalRef);
		public global::Android.Gms.Maps.Model.LatLng LatLng => Get<global::Android.Gms.Maps.Model.LatLng> (this);
		public global::Java.Util.Locale Locale => Get<global::Java.Util.Locale> (this);
		public global::Java.Lang.ICharSequence NameFormatted => Get<global::Java.Lang.ICharSequence> (this);
		public global::Java.Lang.ICharSequence PhoneNumberFormatted => Get<global::Java.Lang.ICharSequence> (this);
		/// <summary>
		/// The java.util.List reference is handed to JavaList&lt;Integer&gt;.FromJniHandle, which
		/// takes over the local reference.
		/// </summary>
		public IList<global::Java.Lang.Integer> PlaceTypes => JavaList<global::Java.Lang.Integer>.FromJniHandle (Call (this, JNIEnv.CallObjectMethod), JniHandleOwnership.TransferLocalRef);
		/// <summary>
		/// Primitive results need no wrapping: CallIntMethod yields the Java int as a C# int, and
		/// Rating does the same with CallFloatMethod.
		/// </summary>
		public int PriceLevel => Call (this, JNIEnv.CallIntMethod);
		public float Rating => Call (this, JNIEnv.CallFloatMethod);
		public global::Android.Gms.Maps.Model.LatLngBounds Viewport => Get<global::Android.Gms.Maps.Model.LatLngBounds> (this);
		public global::Android.Net.Uri WebsiteUri => Get<global::Android.Net.Uri> (this);

		/// <summary>
		/// Each handler wraps Java's this with DoNotTransfer, since that reference belongs to the
		/// calling JNI frame, then reads the C# property and turns object results into new local
		/// references for Java to receive; the JNIEnv pointer is unused.
		/// </summary>
		static Delegate GetGetAddressHandler () => Handler ((IPlace p) => JNIEnv.ToLocalJniHandle (p.AddressFormatted));
		/// <summary>
		/// NewString creates a java.lang.String from the C# value.
		/// </summary>
		static Delegate GetGetIdHandler () => Handler ((IPlace p) => JNIEnv.NewString (p.Id));
		static Delegate GetGetLatLngHandler () => Handler ((IPlace p) => JNIEnv.ToLocalJniHandle (p.LatLng));
		static Delegate GetGetLocaleHandler () => Handler ((IPlace p) => JNIEnv.ToLocalJniHandle (p.Locale));
		static Delegate GetGetNameHandler () => Handler ((IPlace p) => JNIEnv.ToLocalJniHandle (p.NameFormatted));
		static Delegate GetGetPhoneNumberHandler () => Handler ((IPlace p) => JNIEnv.ToLocalJniHandle (p.PhoneNumberFormatted));
		static Delegate GetGetPlaceTypesHandler () => Handler ((IPlace p) => JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p.PlaceTypes));
		static Delegate GetGetPriceLevelHandler () => Handler ((IPlace p) => p.PriceLevel);
		static Delegate GetGetRatingHandler () => Handler ((IPlace p) => p.Rating);
		static Delegate GetGetViewportHandler () => Handler ((IPlace p) => JNIEnv.ToLocalJniHandle (p.Viewport));
		static Delegate GetGetWebsiteUriHandler () => Handler ((IPlace p) => JNIEnv.ToLocalJniHandle (p.WebsiteUri));
	}
}
