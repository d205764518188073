namespace Valdator.Ixdevik
{
    public class Constants
    {
        // Height van kring met naam
        public const float HeightKringNaam = 25.0f;

        // Scale value for converting millimeters to graphicdevice units (which are assumed to be hundredths of an inch).
        public const float MmToDevice = 3.937008f;

        // Extension of the activation file that FileRegistrationHelper registers (AppBootstrap imports the same file).
        public const string FileExtension = ".c05db4";
    }
}
