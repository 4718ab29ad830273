// Stands in for the app servers' Circle calls.
namespace Server
{
    public static class Circle
    {
        public static void Map(Api api)
        {
        }
    }
}
