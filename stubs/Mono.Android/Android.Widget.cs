// Stand-in for Android's API (Mono.Android): toasts, written to the console.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1
    }

    public class Toast
    {
        private readonly string text;

        private Toast(string text)
        {
            this.text = text;
        }

        /// <summary>
        /// Host side: the texts shown, in order.
        /// </summary>
        public static List<string> Shown { get; } = new List<string>();

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        public void Show()
        {
            Shown.Add(text);
            Console.WriteLine("Toast: " + text);
        }
    }
}
