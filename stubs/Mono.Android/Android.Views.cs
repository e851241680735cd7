// Stand-in for Android's API (Mono.Android): views and the activity's window.
namespace Android.Views
{
    public class View
    {
    }

    public enum WindowFeatures
    {
        NoTitle = 1
    }

    public class Window
    {
        public bool RequestFeature(WindowFeatures featureId) => true;
    }
}
