/*
 * Observable entry pairing a GroupInType Lb and a KeyCode with a Title; only Title raises change
 * notifications through SetProperty.
 */
using ZenreVia.Helpers;

namespace ZenreVia.Models
{
    public class ManagerInOrganization : ObservableObject
    {
        #region
        private string? _title;
        #endregion
        public GroupInType Lb { get; set; }
        public string? KeyCode { get; set; }
        public string? Title { get => _title; set => SetProperty(ref _title, value); }
    }
}
