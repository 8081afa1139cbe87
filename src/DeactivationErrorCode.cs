/*
 * Result codes for deactivation: the activation set without LimitReached and LicenseNotRegistered,
 * plus NotActivated.
 */
namespace JaldeNia.Licensing
{
    public enum DeactivationErrorCode
    {
        None,
        IncorrectRequest,
        IncorrectRequestFormat,
        IncorrectRequestParams,
        DatabaseConnectionError,
        DatabaseSaveError,
        DatabaseRetrievalError,
        NotActivated
    }
}
