/*
 * Groups KcSubject items by school paragraph. SchoolParagraphGroupList holds several such groups
 * in an ObservableRangeCollection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using XamControls.Helpers;


namespace ZenreVia.Models
{
    public class SchoolParagraphGroup : ObservableCollection<KcSubject>
    {
        public string GroupName { get; set; }
        public int SchoolParagraphId { get; set; }
        public string SchoolParagraphName { get; set; }

        public SchoolParagraphGroup() : base() { }

        /// <summary>
        /// The base constructor copies the items, so later changes to list are not seen, and a null
        /// list throws. GroupName and SchoolParagraphName both get schoolParagraphName.
        /// </summary>
        public SchoolParagraphGroup(int schoolParagraphId, string schoolParagraphName,
          IEnumerable<KcSubject> list) : base(list)
        {
            GroupName = schoolParagraphName;
            SchoolParagraphId = schoolParagraphId;
            SchoolParagraphName = schoolParagraphName;
        }
    }

    public class SchoolParagraphGroupList : ObservableRangeCollection<SchoolParagraphGroup>
    {
        public SchoolParagraphGroupList() : base() { }

    }
}
