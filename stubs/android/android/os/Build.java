// Stand-in for the phone's android.os.Build: the brand, set by the phone's Context.
package android.os;

public class Build {
	public static String BRAND;
}
