// Stand-in for Android's API (Mono.Android): Android.Net.Uri, split into its parts as Android does.
using System.Text.RegularExpressions;

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        private Uri(string scheme, string authority, string path, string query, string fragment)
        {
            Scheme = scheme;
            Authority = authority;
            Path = path;
            Query = query;
            Fragment = fragment;
            Match hostPort = Regex.Match(authority ?? "", @"^(?:[^@]*@)?(.*?)(?::(\d+))?$");
            Host = authority == null ? null : hostPort.Groups[1].Value;
            Port = hostPort.Groups[2].Success ? int.Parse(hostPort.Groups[2].Value) : -1;
        }

        public string Scheme { get; }
        public string Authority { get; }
        public string Host { get; }
        public int Port { get; }
        /// <summary>
        /// Keeps any percent escapes as written, where Android's path getter decodes them.
        /// </summary>
        public string Path { get; }
        public string Query { get; }
        public string Fragment { get; }

        public static Uri Parse(string uriString)
        {
            Match parts = Regex.Match(uriString, @"^(?:([^:/?#]+):)?(?://([^/?#]*))?([^?#]*)(?:\?([^#]*))?(?:#(.*))?$");
            string Part(int group) => parts.Groups[group].Success ? parts.Groups[group].Value : null;
            return new Uri(Part(1), Part(2), Part(3), Part(4), Part(5));
        }

        public static Uri FromFile(Java.IO.File file)
        {
            return new Uri("file", "", file.AbsolutePath, null, null);
        }

        public override string ToString()
        {
            return (Scheme == null ? "" : Scheme + ":") + (Authority == null ? "" : "//" + Authority) + Path
                + (Query == null ? "" : "?" + Query) + (Fragment == null ? "" : "#" + Fragment);
        }

        public class Builder
        {
            private string scheme, authority, path = "", query, fragment;

            /// <summary>
            /// These setters return nothing, where Android's Builder returns itself for chaining.
            /// </summary>
            public void Scheme(string scheme) => this.scheme = scheme;
            public void Authority(string authority) => this.authority = authority;
            public void Path(string path) => this.path = path;
            public void Query(string query) => this.query = query;
            public void Fragment(string fragment) => this.fragment = fragment;
            public Uri Build() => new Uri(scheme, authority, path, query, fragment);
        }
    }
}
