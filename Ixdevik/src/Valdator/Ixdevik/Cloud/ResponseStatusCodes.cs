/*
 * Named status codes: the negative client-side values mark a server call that got no answer, and
 * the server values are HTTP status codes such as 403.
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
