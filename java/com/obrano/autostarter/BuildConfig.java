package com.obrano.autostarter;

public final class BuildConfig {
	public BuildConfig() {
	}
}
