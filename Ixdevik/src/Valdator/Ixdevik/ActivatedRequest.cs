namespace Valdator.Ixdevik
{
    /// <summary>
    /// Het verzoek om geactiveerd te worden.
    /// </summary>
    public class ActivatedRequest
    {
        /// <summary>
        /// Plain data holder with no validation; both values are null until they are set.
        /// </summary>
        private string activationKey;
        private Device device;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActivatedRequest"/> class.
        /// </summary>
        public ActivatedRequest()
        {
        }

        /// <summary>
        /// Haalt de activatiecode op.
        /// </summary>
        public string ActivationKey
        {
            get { return this.activationKey; }
            set { this.activationKey = value; }
        }

        /// <summary>
        /// Haalt het apparaat op.
        /// </summary>
        public Device Device
        {
            get { return this.device; }
            set { this.device = value; }
        }
    }
}
