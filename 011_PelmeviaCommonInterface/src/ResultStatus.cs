/*
 * Outcome of an operation: success, error, both, or move warning; values start at 1, so 0 matches
 * none.
 */
namespace Pelmevia.Common.Interface
{
    public enum ResultStatus
    {
        AllSuccess = 1,
        AllError = 2,
        SuccessWithError = 3,
        MoveWarning = 4
    }
}
