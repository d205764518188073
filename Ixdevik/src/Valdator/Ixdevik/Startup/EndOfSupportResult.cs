/*
 * Pairs an end-of-support status with dialog information in plain settable properties; both hold
 * their type defaults until assigned.
 */
namespace Valdator.Ixdevik.Startup
{
    public class EndOfSupportResult
    {
        public EndOfSupportResult()
        {
        }

        public EndOfSupportStatus Status { get => _status; set => _status = value; }
        public DialogInfo DialogInfo { get => _dialogInfo; set => _dialogInfo = value; }

        private EndOfSupportStatus _status;
        private DialogInfo _dialogInfo;
    }
}
