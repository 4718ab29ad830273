/*
 * Observable view of a chat group. It joins the group row with the owner name, member count, and
 * the city, county and school keys and names, and adds display fields.
 */
using System;
using ZenreVia.Helpers;

namespace ZenreVia.Models
{
    public class View_Chat_Group : ObservableObject
    {
        //GroupId,JiguangGroupId, GroupName, Description, Lb, OwnKey, UserId, CreateDate, 
        //OwnName, MemberCount, CityKey, CityName, CountyKey, CountyName, SchoolKey, SchoolName
        public long GroupId { get; set; }
        public long JiguangGroupId { get; set; }
        public string? GroupName { get; set; }
        public string? Description { get; set; }
        public int Lb { get; set; }
        public string? OwnKey { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string? OwnName { get; set; }
        public int MemberCount { get; set; }
        public string? CityKey { get; set; }
        public string? CityName { get; set; }
        public string? CountyKey { get; set; }
        public string? CountyName { get; set; }
        public string? SchoolKey { get; set; }
        public string? SchoolName { get; set; }
        #region
        /// <summary>
        /// Only these three display fields have backing fields and are set through SetProperty. The
        /// group columns above are plain auto-properties, so changing them after binding updates no
        /// view.
        /// </summary>
        private string? _title;
        private string? _headUrl;
        private string? _resIconGlyph;
        #endregion
        public string? Title { get => _title; set => SetProperty(ref _title, value); }
        public string? HeadUrl { get => _headUrl; set => SetProperty(ref _headUrl, value); }
        /// <summary>
        /// OnPropertyChanged follows SetProperty on each set, so a ResIconGlyph notification is
        /// requested even for an unchanged value.
        /// </summary>
        public string? ResIconGlyph { get { return _resIconGlyph; } set { SetProperty( ref _resIconGlyph, value ); OnPropertyChanged( "ResIconGlyph" ); } }
    }
}
