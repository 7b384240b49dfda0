// Stand-in for the phone's android.content.ComponentName: an activity as "package/class".
package android.content;

public final class ComponentName {
	private final String name;

	private ComponentName(String name) {
		this.name = name;
	}

	public static ComponentName unflattenFromString(String name) {
		return new ComponentName(name);
	}

	public String flattenToString() {
		return name;
	}
}
