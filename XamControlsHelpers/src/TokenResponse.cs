/*
 * Holds an access token, its lifetime in expires_in, its type and a refresh token, under
 * snake_case property names.
 */
using System;

namespace XamControls.Helpers
{
    public class TokenResponse
    {
        public string access_token { get; set; }

        public Int32 expires_in { get; set; }

        public String token_type { get; set; }

        public String refresh_token { get; set; }
    }
}
