/*
 * Wraps the outcome of a server call as either a result of type T or a Problem, together with a
 * status code. Each constructor throws on a null payload, so exactly one of Result and Problem is
 * set. IsSuccess tests only Result.
 */
using System;
using Valdator.Ixdevik.Cloud.Dto;


namespace Valdator.Ixdevik.Cloud
{
    public class Response<T> where T: class
    {
        private T _result;
        private Problem _problem;

        // Http statuscode.
        private int _statusCode;

        public Response(T result, int statusCode)
        {
            var r = result ?? throw new ArgumentNullException(nameof(result));
            SetResult(r);
            SetStatusCode(statusCode);
        }

        public Response(Problem problem, int statusCode)
        {
            SetProblem(problem ?? throw new ArgumentNullException(nameof(problem)));
            SetStatusCode(statusCode);
        }

        public T Result
        {
            get { return _result; }
        }

        private void SetResult(T value)
        {
            _result = value;
        }

        public Problem Problem
        {
            get { return _problem; }
        }

        private void SetProblem(Problem value)
        {
            _problem = value;
        }

        public int StatusCode
        {
            get { return _statusCode; }
        }

        private void SetStatusCode(int value)
        {
            _statusCode = value;
        }

        public bool IsSuccess
        {
            get { return Result != null; }
        }

        /// <summary>
        /// True only when there is no result and the code is one of the two client-side codes. A
        /// Problem with TIMEOUT_WHILE_CONTACTING_SERVER gives true, but a result carrying that same
        /// code gives false.
        /// </summary>
        public bool ServerDidNotRespond
        {
            get
            {
                return
                    !IsSuccess &&
                    (StatusCode == ResponseStatusCodes.Client.Problem.TIMEOUT_WHILE_CONTACTING_SERVER ||
                     StatusCode == ResponseStatusCodes.Client.Problem.EXCEPTION_WHILE_CONTACTING_SERVER);
            }
        }
    }
}
