namespace Ber
{
    public static class EncryptionHelper
    {
    }
}
