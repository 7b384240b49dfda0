// Stand-in for the phone's android.content.pm.PackageManager: resolves an intent among the
// installed activities.
package android.content.pm;

import android.content.ComponentName;
import android.content.Intent;
import java.util.List;

public class PackageManager {
	private final List<String> activities;

	public PackageManager(List<String> activities) {
		this.activities = activities;
	}

	public ComponentName resolve(Intent intent) {
		return activities.contains(intent.getComponent().flattenToString()) ? intent.getComponent() : null;
	}
}
