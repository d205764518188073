/*
 * Carries either a result or a Problem, plus a status code; each constructor rejects null, so
 * exactly one of Result and Problem is set. IsSuccess depends only on Result, not on StatusCode.
 * ServerDidNotRespond is true only for failures with the client codes -1 or -2.
 */
using Valdator.Ixdevik.Cloud.Dto;

namespace Valdator.Ixdevik.Cloud
{
    public class Response<T> where T : class
    {
        public Response(T result, int statusCode)
        {
            T r = result;
            if (result == null)
            {
                throw new System.ArgumentNullException("result");
            }

            Result = r;
            StatusCode = statusCode;
        }

        public Response(Problem problem, int statusCode)
        {
            Problem = problem ?? throw new System.ArgumentNullException("problem");
            StatusCode = statusCode;
        }

        public T Result { get; private set; }
        public Problem Problem { get; private set; }
        public int StatusCode { get; private set; }

        public bool IsSuccess
        {
            get { return Result != null; }
        }

        public bool ServerDidNotRespond
        {
            get { return !IsSuccess && (StatusCode == ResponseStatusCodes.Client.Problem.TIMEOUT_WHILE_CONTACTING_SERVER || StatusCode == ResponseStatusCodes.Client.Problem.EXCEPTION_WHILE_CONTACTING_SERVER); }
        }
    }
}
