using System;
using Android.Runtime;
using Com.Obrano.Autostarter;
using Xunit;

// The phone's brand is static, as on Android: every test that makes a phone stays in this class.
public class AutoStarterTests {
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
		Assert.Null (TypeManager.LookupTypeMapping (mappings, "com/obrano/autostarter/Missing"));
	}
}
