/*
 * Result codes for a license activation request; None is the zero default, and each other member
 * names a distinct failure kind.
 */
namespace JaldeNia.Licensing
{
    public enum ActivationErrorCode
    {
        None,
        IncorrectRequest,
        IncorrectRequestFormat,
        IncorrectRequestParams,
        DatabaseConnectionError,
        DatabaseSaveError,
        DatabaseRetrievalError,
        LimitReached,
        LicenseNotRegistered
    }
}
