using System;
using Android.Runtime;

namespace Android.Content.PM {

	// Metadata.xml XPath interface reference: path="/api/package[@name='android.content.pm']/interface[@name='IPackageInstallObserver']"
	[global::Android.Runtime.Register ("android/content/pm/IPackageInstallObserver", "", "Android.Content.PM.IPackageInstallObserverInvoker")]
	public interface IPackageInstallObserver : global::Android.OS.IInterface
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='android.content.pm']/interface[@name='IPackageInstallObserver']/method[@name='packageInstalled' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("packageInstalled", "(Ljava/lang/String;I)V", "GetPackageInstalled_Ljava_lang_String_IHandler:Android.Content.PM.IPackageInstallObserverInvoker, CalreRel")]
		void PackageInstalled (string p0, int p1);

	}

}
