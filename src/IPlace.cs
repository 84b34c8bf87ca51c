using System;

using Android.Runtime;

namespace Android.Gms.Location.Places {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']"
	[global::Android.Runtime.Register ("com/google/android/gms/location/places/Place", "", "Android.Gms.Location.Places.IPlaceInvoker")]
	public interface IPlace : global::Android.Gms.Common.Data.IFreezable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getAddress' and count(parameter)=0]"
		global::Java.Lang.ICharSequence AddressFormatted {
			// The getter binds to the Java method named in the first argument, and its JNI
			// signature must match that method exactly or the lookup fails at runtime. The third
			// argument names the handler on IPlaceInvoker that the Java side calls back into.
			[Register ("getAddress", "()Ljava/lang/CharSequence;", "GetGetAddressHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getId' and count(parameter)=0]"
		string Id {
			// Unlike the CharSequence members, this one is declared as java.lang.String, so it
			// surfaces as a .NET string.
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
			// Name, address and phone number come back as Java CharSequence objects, matching the
			// "()Ljava/lang/CharSequence;" signatures, so callers must convert them to a .NET
			// string themselves.
			[Register ("getName", "()Ljava/lang/CharSequence;", "GetGetNameHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getPhoneNumber' and count(parameter)=0]"
		global::Java.Lang.ICharSequence PhoneNumberFormatted {
			[Register ("getPhoneNumber", "()Ljava/lang/CharSequence;", "GetGetPhoneNumberHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getPlaceTypes' and count(parameter)=0]"
		global::System.Collections.Generic.IList<global::Java.Lang.Integer> PlaceTypes {
			// The Java method returns a raw java.util.List, per the "()Ljava/util/List;"
			// signature, so the element type here is fixed by the binding and not checked by Java.
			// Items are boxed Java.Lang.Integer values, not C# ints.
			[Register ("getPlaceTypes", "()Ljava/util/List;", "GetGetPlaceTypesHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getPriceLevel' and count(parameter)=0]"
		int PriceLevel {
			// The JNI return type "I" maps to a C# int and "F" for Rating maps to a C# float.
			// Changing either C# type without changing the signature breaks the binding.
			[Register ("getPriceLevel", "()I", "GetGetPriceLevelHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getRating' and count(parameter)=0]"
		float Rating {
			[Register ("getRating", "()F", "GetGetRatingHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getViewport' and count(parameter)=0]"
		global::Android.Gms.Maps.Model.LatLngBounds Viewport {
			// The returned bounds come from the Maps model types, so this interface depends on the
			// Maps binding as well as Location.
			[Register ("getViewport", "()Lcom/google/android/gms/maps/model/LatLngBounds;", "GetGetViewportHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='Place']/method[@name='getWebsiteUri' and count(parameter)=0]"
		global::Android.Net.Uri WebsiteUri {
			[Register ("getWebsiteUri", "()Landroid/net/Uri;", "GetGetWebsiteUriHandler:Android.Gms.Location.Places.IPlaceInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

	}
}
