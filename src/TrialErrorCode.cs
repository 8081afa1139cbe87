/*
 * Trial request result codes, a smaller set than activation's, lacking the parameter, retrieval,
 * limit and registration codes.
 */
namespace JaldeNia.Licensing
{
    public enum TrialErrorCode
    {
        None,
        IncorrectRequest,
        IncorrectRequestFormat,
        DatabaseConnectionError,
        DatabaseSaveError
    }
}
