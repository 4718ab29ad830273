namespace ZenreVia.Helpers
{
    /// <summary>
    /// The servers the app talks to and the OAuth client it signs in as, read from Settings at
    /// each use.
    /// </summary>
    public class AuthHelper
    {
        public string AuthServer => Settings.AuthServer;

        public string ResourceServer => Settings.ResourceServer;

        public string StoreServer => Settings.StoreServer;

        public string RedirectUrl => Settings.RedirectUrl;

        public string ClientId => Settings.ClientId;

        public string ClientSecret => Settings.ClientSecret;
    }
}
