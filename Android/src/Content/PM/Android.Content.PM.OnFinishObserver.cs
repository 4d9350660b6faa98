using System;
using Android.Runtime;

namespace Android.Content.PM {

	// Metadata.xml XPath interface reference: path="/api/package[@name='android.content.pm']/interface[@name='OnFinishObserver']"
	[global::Android.Runtime.Register ("android/content/pm/OnFinishObserver", "", "Android.Content.PM.IOnFinishObserverInvoker")]
	public interface IOnFinishObserver : global::Android.Runtime.IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='android.content.pm']/interface[@name='OnFinishObserver']/method[@name='packageDeleted' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("packageDeleted", "(Ljava/lang/String;I)V", "GetPackageDeleted_Ljava_lang_String_IHandler:Android.Content.PM.IOnFinishObserverInvoker, CalreRel")]
		void PackageDeleted (string p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='android.content.pm']/interface[@name='OnFinishObserver']/method[@name='packageInstalled' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("packageInstalled", "(Ljava/lang/String;I)V", "GetPackageInstalled_Ljava_lang_String_IHandler:Android.Content.PM.IOnFinishObserverInvoker, CalreRel")]
		void PackageInstalled (string p0, int p1);

	}

}
