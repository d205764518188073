namespace Valdator.Ixdevik.Time
{
    /// <summary>
    /// Provides access to the computer's time.
    /// </summary>
    public class SystemDateSource : IDateSource
    {
        /// <summary>
        /// Reads the machine clock directly and can be changed by the user.
        /// </summary>
        public SystemDateSource()
        {
        }

        public System.DateTime UtcNow
        {
            get { return System.DateTime.UtcNow; }
        }
    }
}
