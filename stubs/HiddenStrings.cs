// Stand-in for the hidden-string tables of the product (ResourceStrings.a/Get and b.ad), whose
// encoded data is not part of this source. Each call returns a placeholder built from its number,
// never the hidden text; resource files name their entries with these placeholders.
internal static class ResourceStrings
{
    internal static string a(int id)
    {
        return "ResourceString" + id;
    }

    internal static string Get(int id)
    {
        return a(id);
    }
}

internal static class b
{
    internal static string ad(int id)
    {
        return ResourceStrings.a(id);
    }
}
