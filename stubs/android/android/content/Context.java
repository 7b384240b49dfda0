// Stand-in for the phone's android.content.Context: a phone of one brand with the activities
// "package/class", comma-separated, that are installed on it.
package android.content;

import android.content.pm.PackageManager;
import android.os.Build;
import java.util.Arrays;

public class Context {
	private final PackageManager packageManager;

	public Context(String brand, String activities) {
		Build.BRAND = brand;
		packageManager = new PackageManager(Arrays.asList(activities.split(",")));
	}

	public PackageManager getPackageManager() {
		return packageManager;
	}

	public void startActivity(Intent intent) {
		String name = intent.getComponent().flattenToString();
		if (intent.resolveActivity(packageManager) == null)
			throw new RuntimeException("No activity found to handle " + name);
		System.out.println("Opened " + name);
	}
}
