namespace ZenreVia.Pages
{
    /// <summary>
    /// The lb argument of CourseBookPage: 0 chooses from the product books into the bag, 1
    /// buys the teachers' books through the cart.
    /// </summary>
    public static class CourseBookDataEntity
    {
        public const int MyCourse = 0;
        public const int AllCourse = 1;
    }

    /// <summary>
    /// The kcLb argument of CourseBookPage: 2 lists the user's books, selected as the local
    /// bag (User_Student_BagAll) holds them.
    /// </summary>
    public static class CourseBookFilterType
    {
        public const int BookDetail = 2;
    }
}
