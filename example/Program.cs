// An app's part: a phone of the brand and comma-separated "package/activity" given on the command
// line, then the helper's calls.
using System;
using Android.Content;
using Com.Obrano.Autostarter;

var context = new Context (args [0], args.Length > 1 ? args [1] : "");
Console.WriteLine ("IsAutoStartPermissionAvailable: " + AutoStartPermissionHelper.Instance.IsAutoStartPermissionAvailable (context));
Console.WriteLine ("GetAutoStartPermission: " + AutoStartPermissionHelper.Instance.GetAutoStartPermission (context));
