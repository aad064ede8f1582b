/*
 * Shared result: OK/Cancel from windows, Yes/No from questions.
 */
namespace WPF_Dialogs
{
    public enum EDialogResult
    {
        OK,
        Cancel,
        Yes,
        No
    }
}
