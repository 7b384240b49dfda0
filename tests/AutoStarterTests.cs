/*
 * Tests the autostart helper against fake phones, each a Context made from a brand and
 * comma-separated "package/activity" entries, checking when the helper reports and opens the
 * brand's screen. One test builds a Companion Java object by hand in two steps. Another checks
 * that TypeManager.Registrations is filled and that LookupTypeMapping matches on the "javaType:"
 * prefix.
 */
using System;
using Android.Content;
using Android.Runtime;
using Com.Obrano.Autostarter;
using Xunit;
using static Com.Obrano.Autostarter.AutoStartPermissionHelper;

// The phone's brand is static, as on Android: every test that makes a phone stays in this class.
public class AutoStarterTests {
	const string Miui = "com.miui.securitycenter/com.miui.permcenter.autostart.AutoStartManagementActivity";

	[Fact]
	public void GetsTheHelperByInstanceAndThroughACompanion ()
	{
		Assert.True (Instance.IsAutoStartPermissionAvailable (new Context ("xiaomi", Miui)));

		var members = new XAPeerMembers ("com/obrano/autostarter/AutoStartPermissionHelper$Companion", typeof (Companion));
		// StartCreateInstance only allocates the Java object; GetObject wraps that reference in a
		// Companion. FinishCreateInstance needs companion.Handle to run the constructor, so it
		// must come after.
		var companion = Java.Lang.Object.GetObject<Companion> (members.InstanceMethods.StartCreateInstance ("()V", null, null).Handle, JniHandleOwnership.TransferLocalRef);
		members.InstanceMethods.FinishCreateInstance ("()V", companion, null);
		Assert.True (companion.Instance.IsAutoStartPermissionAvailable (new Context ("xiaomi", Miui)));
	}

	[Fact]
	public void FindsTheScreenOfTheBrandWithoutCase ()
	{
		// The brand is given as "XiaoMi" but still matches, so the helper must compare brands
		// ignoring case.
		Assert.True (Instance.IsAutoStartPermissionAvailable (new Context ("XiaoMi", Miui)));
	}

	[Fact]
	public void OpensTheScreen ()
	{
		Assert.True (Instance.GetAutoStartPermission (new Context ("xiaomi", Miui)));
	}

	[Fact]
	public void OpensTheMakersSecondScreenWhenOnlyItIsInstalled ()
	{
		// Only the second Huawei-family screen is installed, so the helper must get past the
		// first.
		var phone = new Context ("honor", "com.huawei.systemmanager/com.huawei.systemmanager.optimize.process.ProtectActivity");
		Assert.True (Instance.IsAutoStartPermissionAvailable (phone));
		Assert.True (Instance.GetAutoStartPermission (phone));
	}

	[Fact]
	public void AnswersFalseForABrandWithNoScreenAndForAKnownBrandWithNothingInstalled ()
	{
		// samsung has a Miui screen installed but no listed screen of its own; oppo is known but
		// has nothing installed.
		foreach (var (brand, activities) in new [] { ("samsung", Miui), ("oppo", "") }) {
			var phone = new Context (brand, activities);
			Assert.False (Instance.IsAutoStartPermissionAvailable (phone));
			Assert.False (Instance.GetAutoStartPermission (phone));
		}
	}

	[Fact]
	public void CreatesTheBuildConfigJavaObject ()
	{
		Assert.NotEqual (IntPtr.Zero, new BuildConfig ().Handle);
	}

	[Fact]
	public void RegistersTheTypesWhenTheRuntimeStartsAndLooksUpAMapping ()
	{
		_ = new BuildConfig ();
		Assert.NotEmpty (TypeManager.Registrations);
		var mappings = new [] { "com/obrano/autostarter/BuildConfig:Com.Obrano.Autostarter.BuildConfig" };
		Assert.Equal ("Com.Obrano.Autostarter.BuildConfig", TypeManager.LookupTypeMapping (mappings, "com/obrano/autostarter/BuildConfig"));
		// No entry starts with "Missing:", so the loop ends and the lookup returns null.
		Assert.Null (TypeManager.LookupTypeMapping (mappings, "com/obrano/autostarter/Missing"));
	}
}
