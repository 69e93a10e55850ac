/*
 * Keeps one static message string, shared by all code in the process.
 */
namespace ulbempworkplan
{
    public static class Errorlog
    {
        public static string Message;
    }
}
