/*
 * Tests check the place bindings in both directions. JavaPlace copies a managed place's values
 * into a Java-only object, which GetObject then reads back through an invoker, and the result is
 * compared with the original property by property. The last test wraps invokers around managed
 * implementations' own handles, so that each Java getter calls back into C#.
 */
using Android.Gms.Location.Places;
using Android.Gms.Maps.Model;
using Android.Runtime;
using Java.Lang;
using Xunit;

public class PlacesTests {
	/// <summary>
	/// Each reference-typed value is made once per instance and not on every read, because
	/// Assert.Equal compares these objects by reference, and a fresh object on each read would
	/// never match.
	/// </summary>
	class CSharpPlace : Java.Lang.Object, IPlace {
		public ICharSequence AddressFormatted { get; } = new Java.Lang.String ("1 High Street");
		public string Id => "p1";
		public LatLng LatLng { get; } = new (1, 2);
		public Java.Util.Locale Locale { get; } = new ("en", "GB");
		public ICharSequence NameFormatted { get; } = new Java.Lang.String ("Cafe");
		public ICharSequence PhoneNumberFormatted => null;
		public IList<Integer> PlaceTypes { get; } = [new Integer (15)];
		public int PriceLevel => 3;
		public float Rating => 4.5f;
		public LatLngBounds Viewport { get; } = new (new (0, 0), new (1, 1));
		public Android.Net.Uri WebsiteUri => null;
	}

	class CSharpLikelihood : Java.Lang.Object, IPlaceLikelihood {
		public float Likelihood => 0.75f;
		public IPlace Place { get; } = new CSharpPlace ();
	}

	/// <summary>
	/// Each anonymous property must be named after a Java getter in IPlace's [Register] attributes,
	/// because NewJavaObject finds the value by that name. Passing the existing objects' handles
	/// lets a read map back to those same managed objects.
	/// </summary>
	static IntPtr JavaPlace (IPlace p) => JNIEnv.NewJavaObject<IPlace> (new {
		getAddress = p.AddressFormatted.Handle,
		getId = JNIEnv.NewString (p.Id),
		getLatLng = p.LatLng.Handle,
		getLocale = p.Locale.Handle,
		getName = p.NameFormatted.Handle,
		getPhoneNumber = IntPtr.Zero,
		getPlaceTypes = JavaList<Integer>.ToLocalJniHandle (p.PlaceTypes),
		getPriceLevel = p.PriceLevel,
		getRating = p.Rating,
		getViewport = p.Viewport.Handle,
		getWebsiteUri = IntPtr.Zero });

	/// <summary>
	/// Only properties that T itself declares are read. The inherited IJavaObject.Handle is left
	/// out, which matters because the Java copy has a handle of its own.
	/// </summary>
	static void AssertSameValues<T> (T expected, T actual)
	{
		foreach (var getter in typeof (T).GetProperties ())
			Assert.Equal (getter.GetValue (expected), getter.GetValue (actual));
	}

	[Fact]
	public void ReadsJavaPlace ()
	{
		var expected = new CSharpPlace ();
		// This passes only if the invoker turns each returned handle into the managed object that
		// owns it.
		AssertSameValues<IPlace> (expected, Java.Lang.Object.GetObject<IPlace> (JavaPlace (expected), JniHandleOwnership.TransferLocalRef));
	}

	[Fact]
	public void ReadsJavaPlaceLikelihood ()
	{
		// getPlace returns the handle of a second Java-only object, so reading Place goes through
		// two invokers.
		var java = JNIEnv.NewJavaObject<IPlaceLikelihood> (new { getLikelihood = 0.75f, getPlace = JavaPlace (new CSharpPlace ()) });
		var likelihood = Java.Lang.Object.GetObject<IPlaceLikelihood> (java, JniHandleOwnership.TransferLocalRef);
		Assert.Equal (0.75f, likelihood.Likelihood);
		Assert.Equal ("p1", likelihood.Place.Id);
	}

	[Fact]
	public void JavaCallsCSharpImplementations ()
	{
		var likelihood = new CSharpLikelihood ();
		// The Java methods behind these handles come from IPlace's connectors and call the C#
		// properties.
		AssertSameValues<IPlaceLikelihood> (likelihood, new IPlaceLikelihoodInvoker (likelihood.Handle, JniHandleOwnership.DoNotTransfer));
		AssertSameValues<IPlace> (likelihood.Place, new IPlaceInvoker (likelihood.Place.Handle, JniHandleOwnership.DoNotTransfer));
	}
}
