/*
 * Binds the Java PlaceLikelihood interface the same way as Place, reusing IPlaceInvoker's helpers.
 * Call and Get find IPlaceLikelihood's [Register] attributes through this invoker's own
 * interfaces, and Handler builds the delegates that serve Java calls on C# implementations.
 */
using Android.Runtime;

namespace Android.Gms.Location.Places {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='PlaceLikelihood']"
	[global::Android.Runtime.Register ("com/google/android/gms/location/places/PlaceLikelihood", "", "Android.Gms.Location.Places.IPlaceLikelihoodInvoker")]
	public interface IPlaceLikelihood : global::Android.Gms.Common.Data.IFreezable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='PlaceLikelihood']/method[@name='getLikelihood' and count(parameter)=0]"
		float Likelihood {
			[Register ("getLikelihood", "()F", "GetGetLikelihoodHandler:Android.Gms.Location.Places.IPlaceLikelihoodInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.location.places']/interface[@name='PlaceLikelihood']/method[@name='getPlace' and count(parameter)=0]"
		global::Android.Gms.Location.Places.IPlace Place {
			[Register ("getPlace", "()Lcom/google/android/gms/location/places/Place;", "GetGetPlaceHandler:Android.Gms.Location.Places.IPlaceLikelihoodInvoker, Xamarin.GooglePlayServices.Location")] get;
		}

	}

	internal class IPlaceLikelihoodInvoker : global::Java.Lang.Object, IPlaceLikelihood {

		public IPlaceLikelihoodInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Call receives this invoker, so the lookup for "Likelihood" searches IPlaceLikelihood's
		/// getters and resolves getLikelihood with ()F.
		/// </summary>
		public float Likelihood => IPlaceInvoker.Call (this, JNIEnv.CallFloatMethod);
		/// <summary>
		/// The result is wrapped as IPlace, through the invoker type named in that interface's
		/// Register attribute.
		/// </summary>
		public IPlace Place => IPlaceInvoker.Get<IPlace> (this);

		static Delegate GetGetLikelihoodHandler () => IPlaceInvoker.Handler ((IPlaceLikelihood l) => l.Likelihood);
		/// <summary>
		/// The C# Place value is returned to Java as a new local reference.
		/// </summary>
		static Delegate GetGetPlaceHandler () => IPlaceInvoker.Handler ((IPlaceLikelihood l) => JNIEnv.ToLocalJniHandle (l.Place));
	}
}
