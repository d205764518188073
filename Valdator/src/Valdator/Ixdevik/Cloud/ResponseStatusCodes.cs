/*
 * Groups status codes: negative values are client-side problems for a timeout (-1) or an exception
 * (-2), never HTTP codes; the server group names 403 as license not renewed.
 */
namespace Valdator.Ixdevik.Cloud
{
    public class ResponseStatusCodes
    {
        public static class Client
        {
            public static class Problem
            {
                public const int TIMEOUT_WHILE_CONTACTING_SERVER = -1;
                public const int EXCEPTION_WHILE_CONTACTING_SERVER = -2;
            }
        }

        public static class Server
        {
            public static class Problem
            {
                public const int LICENSE_NOT_RENEWED = 403;
            }
        }
    }
}
