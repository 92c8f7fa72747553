namespace Ber
{
    /// <summary>
    /// A cégek közös paraméterei (kulcs-érték párok).
    /// </summary>
    public static class KozosParameter
    {
    }
}
