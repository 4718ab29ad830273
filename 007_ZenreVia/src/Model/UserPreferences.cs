/*
 * Holds the signed-in user's identity and token data and saves it as the single UserPreferences
 * row through DataAccessLayer.Current. Save needs a DataAccessLayer to have been constructed
 * first; Clone and IsEqual let callers snapshot the settings and compare them field by field.
 */
using System;
using System.Threading.Tasks;
using ZenreVia.Common;
using ZenreVia.Data;
using SQLite.Net.Attributes;

namespace ZenreVia.Model
{
    public class UserPreferences : BindableBase
    {
        [PrimaryKey]
        public int UserID { get; set; }

        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }

        public string UserName { get; set; }

        public String Name { get; set; }

        public string Password { get; set; }
        public DateTime LastRefreshTime { get; set; }

        public int ExpiresIn { get; set; }
        public String TokenType { get; set; }

        public UserPreferences()
        {
            // An unsaved instance is recognisable by UserID -1, with empty strings rather than
            // nulls.
            UserID = -1;
            AccessToken = "";
            RefreshToken = "";
            UserName = "";
            Name = "";
            Password = "";
            LastRefreshTime = DateTime.Now;
            TokenType = "";

            ExpiresIn = 0;
        }

        public async Task Save()
        {
            // Any exception, including one raised when DataAccessLayer.Current is not set yet, is
            // caught and ignored.
            try
            {
                await DataAccessLayer.Current.SetUserPreferencesAsync(this);
            }
            catch (Exception)
            {
            }
        }

        public UserPreferences Clone()
        {
            return new UserPreferences
            {
                UserID = UserID,
                AccessToken = AccessToken,
                RefreshToken = RefreshToken,
                UserName = UserName,
                Name = Name,
                Password = Password,
                LastRefreshTime = LastRefreshTime,
                TokenType = TokenType,
                ExpiresIn = ExpiresIn,
            };
        }

        public bool IsEqual(UserPreferences other)
        {
            if (other == null)
            {
                return false;
            }

            // LastRefreshTime is compared exactly, so two fresh instances created at different
            // instants are unequal even though all other fields match.
            return UserID == other.UserID && AccessToken == other.AccessToken && RefreshToken == other.RefreshToken &&
                UserName == other.UserName && Name == other.Name && Password == other.Password &&
                LastRefreshTime == other.LastRefreshTime &&
                TokenType == other.TokenType && ExpiresIn == other.ExpiresIn;
        }
    }
}
