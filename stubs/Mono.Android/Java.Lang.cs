// Stand-in for Android's API (Mono.Android): Java.Lang.Object, the base of the Java-side classes.
namespace Java.Lang
{
    public class Object
    {
        private Object[] array;

        /// <summary>
        /// Wraps an array, as Xamarin does where an array is handed to a Java object parameter.
        /// </summary>
        public static implicit operator Object(Object[] array)
        {
            return new Object { array = array };
        }

        /// <summary>
        /// Host side: the array that an object wraps.
        /// </summary>
        public static explicit operator Object[](Object value)
        {
            return value?.array;
        }
    }
}
