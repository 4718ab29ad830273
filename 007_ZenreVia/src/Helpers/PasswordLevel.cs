/*
 * Six ordered strength levels, None (0) through VeryStrong (5), so values compare numerically.
 */
namespace ZenreVia.Helpers
{
    public enum PasswordLevel
    {
        None,
        VeryWeak,
        Weak,
        Good,
        Strong,
        VeryStrong
    }
}
