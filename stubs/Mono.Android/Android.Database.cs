// Stand-in for Android's API (Mono.Android): the cursor and observer types of the content providers.
namespace Android.Database
{
    public interface ICursor
    {
    }

    public class ContentObserver
    {
    }
}
