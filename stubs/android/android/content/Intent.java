// Stand-in for the phone's android.content.Intent: an intent naming the activity to open.
package android.content;

import android.content.pm.PackageManager;

public class Intent {
	private ComponentName component;

	public Intent setComponent(ComponentName component) {
		this.component = component;
		return this;
	}

	public ComponentName getComponent() {
		return component;
	}

	public ComponentName resolveActivity(PackageManager packageManager) {
		return packageManager.resolve(this);
	}
}
