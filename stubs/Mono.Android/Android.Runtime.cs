// Stand-in for Android's API (Mono.Android): the resource ids keep the values that Resource.designer.cs gives.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
