using Xamarin.Forms;

// The Android implementations that the Forms app gets through DependencyService.
[assembly: Dependency(typeof(MIRAREN.Droid.DroidTEConfigReader))]
[assembly: Dependency(typeof(MIRAREN.Droid.DroidTECommonReader))]
[assembly: Dependency(typeof(MIRAREN.Droid.DroidTECloseApp))]
[assembly: Dependency(typeof(MIRAREN.Droid.DroidKeyboardHelper))]
[assembly: Dependency(typeof(MIRAREN.Droid.CustomSnapshotView))]
[assembly: Dependency(typeof(MIRAREN.Droid.PrintScreenView))]
[assembly: Dependency(typeof(MIRAREN.Droid.LicenseImplementation))]
