// Stands in for Microsoft.AppCenter (package Microsoft.AppCenter, not served here): a plain stand-in
// whose Start connects nothing.
using System;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services)
        {
        }
    }
}
