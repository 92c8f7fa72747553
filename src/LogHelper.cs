using log4net;

namespace Ber
{
    public static class LogHelper
    {
    }
}
