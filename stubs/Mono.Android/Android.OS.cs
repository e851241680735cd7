// Stand-in for Android's API (Mono.Android): bundles, the storage folder names and StrictMode.
namespace Android.OS
{
    public class Bundle
    {
    }

    public static class Environment
    {
        public const string DirectoryDownloads = "Download";
        public const string DirectoryPictures = "Pictures";
    }

    public static class StrictMode
    {
        public static void SetVmPolicy(VmPolicy policy)
        {
        }

        public class VmPolicy
        {
            public class Builder
            {
                public VmPolicy Build() => new VmPolicy();
            }
        }
    }
}
