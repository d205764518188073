/*
 * Dialog outcomes with explicit integer values; 3 through 5 are left unassigned.
 */
namespace Valdator.Platform;

public enum UserInterfaceDialogResult {
    None = 0,
    OK = 1,
    Cancel = 2,
    Yes = 6,
    No = 7
}
