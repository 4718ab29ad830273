/*
 * SQLite-mapped row for a Toc entry with course, school paragraph, price and shop, buy and bag
 * ids. Course_Book_Ext adds CurrentPage and LastUpdateTime.
 */
using System;
using SQLite;

namespace ZenreVia.Models
{
    public class Course_Book
    {
        /// <summary>
        /// PrimaryKey makes TocId the row key, so two stored rows cannot share a TocId.
        /// </summary>
        [PrimaryKey]
        public int TocId { set; get; }
        public string TocTitle { set; get; }
        public string TocPath { set; get; }
        public int CourseId { set; get; }
        public int TocIndex { set; get; }
        public int SchoolParagraphId { set; get; }
        public string CourseName { set; get; }
        public string SchoolParagraphName { set; get; }
        public decimal Price { set; get; }
        public long ShopId { set; get; }
        public long BuyId { set; get; }
        public long BagId { set; get; }
    }
    public class Course_Book_Ext:Course_Book
    {
        public int CurrentPage { set; get; }
        public DateTime LastUpdateTime { set; get; }
    }
}
