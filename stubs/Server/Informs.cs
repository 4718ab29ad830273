// Stands in for the app servers' Informs calls.
namespace Server
{
    public static class Informs
    {
        public static void Map(Api api)
        {
        }
    }
}
