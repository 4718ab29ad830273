namespace ZenreVia.Controls
{
    /// <summary>
    /// Glyphs of the fontawesome font that XAML shows by name.
    /// </summary>
    public static class FontAwesome
    {
        public const string Trash = "\uf1f8";
        public const string PlusCircle = "\uf055";
    }
}
