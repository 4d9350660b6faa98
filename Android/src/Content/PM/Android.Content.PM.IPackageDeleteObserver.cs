using System;
using Android.Runtime;

namespace Android.Content.PM {

	// Metadata.xml XPath interface reference: path="/api/package[@name='android.content.pm']/interface[@name='IPackageDeleteObserver']"
	[global::Android.Runtime.Register ("android/content/pm/IPackageDeleteObserver", "", "Android.Content.PM.IPackageDeleteObserverInvoker")]
	public interface IPackageDeleteObserver : global::Android.OS.IInterface
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='android.content.pm']/interface[@name='IPackageDeleteObserver']/method[@name='packageDeleted' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("packageDeleted", "(Ljava/lang/String;I)V", "GetPackageDeleted_Ljava_lang_String_IHandler:Android.Content.PM.IPackageDeleteObserverInvoker, CalreRel")]
		void PackageDeleted (string p0, int p1);

	}

}
