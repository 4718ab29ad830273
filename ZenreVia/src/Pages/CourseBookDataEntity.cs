namespace ZenreVia.Pages
{
    /// <summary>
    /// The lb argument of CourseBookPage: 0 chooses books into the bag, 1 buys books through the
    /// cart (StudentBagViewModel passes the same numbers).
    /// </summary>
    public static class CourseBookDataEntity
    {
        public const int MyCourse = 0;
        public const int AllCourse = 1;
    }

    /// <summary>
    /// The kcLb argument of CourseBookPage: 0 lists the books that have opened courses.
    /// </summary>
    public static class CourseBookFilterType
    {
        public const int BookDetail = 0;
    }
}
