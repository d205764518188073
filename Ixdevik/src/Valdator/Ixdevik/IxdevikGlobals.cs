/*
 * Holds one process-wide exception handler, null until a caller assigns it.
 */
namespace Valdator.Ixdevik
{
	public static class IxdevikGlobals
	{
		private static ExceptionHandler exceptionHandler;

		public static ExceptionHandler ExceptionHandler
		{
			get { return exceptionHandler; }
			set { exceptionHandler = value; }
		}
	}
}
