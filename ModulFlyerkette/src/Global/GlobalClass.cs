/*
 * Holds two static strings shared by all code; both start null.
 */
namespace Global
{
    public class GlobalClass
    {
        public static string K_Name;
        public static string savePath;
    }       
}
