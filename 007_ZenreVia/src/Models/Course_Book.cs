/*
 * Course_Book is a SQLite-net mapped record of one table-of-contents entry with its course,
 * school-paragraph and price data, and Course_Book_Ext adds a current page and an update time.
 */
using SQLite;
using System;

namespace ZenreVia.Models
{
    public class Course_Book
    {
        /// <summary>
        /// TocId is the table key, so each stored row has a distinct TocId.
        /// </summary>
        [PrimaryKey]
        public int TocId { get; set; }
        public string TocTitle { get; set; }
        public string TocPath { get; set; }
        public int CourseId { get; set; }
        public int TocIndex { get; set; }
        public int SchoolParagraphId { get; set; }
        public string CourseName { get; set; }
        public string SchoolParagraphName { get; set; }
        public decimal Price { get; set; }
        public long ShopId { get; set; }
        public long BuyId { get; set; }
        public long BagId { get; set; }
    }

    public class Course_Book_Ext : Course_Book
    {
        public int CurrentPage { get; set; }
        public DateTime LastUpdateTime { get; set; } 
    }
}
