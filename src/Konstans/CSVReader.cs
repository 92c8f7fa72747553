namespace Ber.Konstans
{
    public static class CSVReader
    {
    }
}
