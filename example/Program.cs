// The host's part: Android creates the launcher activity, so the app's own OnCreate runs.
new jalvaRio.Droid.Cdc.MainActivity().PerformCreate(null);
