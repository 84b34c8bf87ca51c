// Makes two Java-side place likelihoods, as the places service would, and reads them as an app.
using Android.Gms.Location.Places;
using Android.Gms.Maps.Model;
using Android.Runtime;

// Each handle is a Java-side object with no managed peer, as if the service had returned it,
// reporting likelihood 0.75 or 0.25.
foreach (var handle in new[] { Likelihood (0.75f, "Cafe", true), Likelihood (0.25f, "Library", false) }) {
	// No managed peer stands behind the handle, so GetObject builds the invoker type named by the
	// connector of IPlaceLikelihood's [Register] attribute.
	var likelihood = Java.Lang.Object.GetObject<IPlaceLikelihood> (handle, JniHandleOwnership.TransferLocalRef);
	var p = likelihood.Place;
	// Each Java value prints its own text, so the locale prints as en_GB and the types as 15 34.
	// Null values print as empty text.
	Console.WriteLine ($"{likelihood.Likelihood}: {p.Id}, {p.NameFormatted}, {p.AddressFormatted}, phone {p.PhoneNumberFormatted}, {p.LatLng}, viewport {p.Viewport}, {p.Locale}, types {string.Join (' ', p.PlaceTypes)}, price {p.PriceLevel}, rating {p.Rating}, {p.WebsiteUri}");
}

// Without full details, the phone number, viewport and website are null.
static IntPtr Likelihood (float likelihood, string name, bool full) => JNIEnv.NewJavaObject<IPlaceLikelihood> (new {
	getLikelihood = likelihood,
	getPlace = JNIEnv.NewJavaObject<IPlace> (new {
		getId = JNIEnv.NewString (name.ToLower ()),
		getName = JNIEnv.NewString (name),
		getAddress = JNIEnv.NewString ("1 High Street"),
		getPhoneNumber = JNIEnv.NewString (full ? "+44 20 7946 0000" : null),
		getLatLng = new LatLng (51.5, -0.1).Handle,
		getViewport = full ? new LatLngBounds (new (51, -1), new (52, 0)).Handle : 0,
		getLocale = new Java.Util.Locale ("en", "GB").Handle,
		getPlaceTypes = JavaList<Java.Lang.Integer>.ToLocalJniHandle ([new (15), new (34)]),
		getPriceLevel = 2,
		getRating = 4.5f,
		getWebsiteUri = full ? new Android.Net.Uri ("https://example.org").Handle : 0 }) });
