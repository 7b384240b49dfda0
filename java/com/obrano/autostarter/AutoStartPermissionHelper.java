package com.obrano.autostarter;

import android.content.ComponentName;
import android.content.Context;
import android.content.Intent;
import android.os.Build;
import java.util.Locale;

/** Opens the screen where the phone's maker lets the user allow an app to start by itself. */
public final class AutoStartPermissionHelper {
	private static final AutoStartPermissionHelper INSTANCE = new AutoStartPermissionHelper();

	private AutoStartPermissionHelper() {
	}

	public static AutoStartPermissionHelper getInstance() {
		return INSTANCE;
	}

	/** Kotlin-style companion: its getInstance() gives the same helper. */
	public static final class Companion {
		private Companion() {
		}

		public AutoStartPermissionHelper getInstance() {
			return INSTANCE;
		}
	}

	public boolean isAutoStartPermissionAvailable(Context context) {
		for (String screen : screens())
			if (intent(screen).resolveActivity(context.getPackageManager()) != null)
				return true;
		return false;
	}

	public boolean getAutoStartPermission(Context context) {
		for (String screen : screens()) {
			try {
				context.startActivity(intent(screen));
				return true;
			} catch (RuntimeException notInstalledOrRefused) {
			}
		}
		return false;
	}

	private static Intent intent(String screen) {
		return new Intent().setComponent(ComponentName.unflattenFromString(screen));
	}

	/** The auto-start screens of the phone's brand, as "package/activity", in the order to try. */
	private static String[] screens() {
		switch (Build.BRAND.toLowerCase(Locale.ROOT)) {
		case "xiaomi":
		case "redmi":
		case "poco":
			return new String[] {"com.miui.securitycenter/com.miui.permcenter.autostart.AutoStartManagementActivity"};
		case "huawei":
		case "honor":
			return new String[] {"com.huawei.systemmanager/com.huawei.systemmanager.startupmgr.ui.StartupNormalAppListActivity",
				"com.huawei.systemmanager/com.huawei.systemmanager.optimize.process.ProtectActivity"};
		case "oppo":
			return new String[] {"com.coloros.safecenter/com.coloros.safecenter.permission.startup.StartupAppListActivity",
				"com.oppo.safe/com.oppo.safe.permission.startup.StartupAppListActivity"};
		case "vivo":
			return new String[] {"com.vivo.permissionmanager/com.vivo.permissionmanager.activity.BgStartUpManagerActivity",
				"com.iqoo.secure/com.iqoo.secure.ui.phoneoptimize.AddWhiteListActivity"};
		case "letv":
			return new String[] {"com.letv.android.letvsafe/com.letv.android.letvsafe.AutobootManageActivity"};
		case "asus":
			return new String[] {"com.asus.mobilemanager/com.asus.mobilemanager.entry.FunctionActivity"};
		default:
			return new String[0];
		}
	}
}
