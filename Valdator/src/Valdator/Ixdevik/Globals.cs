using Valdator.UndoRedo;

namespace Valdator.Ixdevik
{
    /// <summary>
    /// Process-wide values the model and its views read: the one undo engine, the display scale,
    /// the exception handler, and whether the program (not a designer or test) is running.
    /// </summary>
    public static class Globals
    {
        public static IUndoEngine2 UndoEngine => UndoEngineProvider.GetUndoEngine();

        public static float DpiScale => UndoEngineProvider.GetScaleY();

        public static bool IsRuntime { get; set; }

        public static ExceptionHandler ExceptionHandler
        {
            get { return IxdevikGlobals.ExceptionHandler; }
            set { IxdevikGlobals.ExceptionHandler = value; }
        }
    }
}
