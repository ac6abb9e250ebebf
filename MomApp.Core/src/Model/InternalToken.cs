/*
 * Token string with its user id and expiry time.
 */
using System;

namespace MomApp.Core.Model
{
    public class InternalToken
    {
        public string Token { get; set; }

        public string UserId { get; set; }

        public DateTime Expires { get; set; }
    }
}
