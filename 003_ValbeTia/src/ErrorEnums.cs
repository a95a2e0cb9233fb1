/*
 * Declares error severity levels and error categories; neither sets explicit values, so member
 * order fixes the numbers.
 */
namespace ValbeTia
{
    public enum ErrorLevel
    {
        None,
        Intentional,
        SessionExpired,
        Unhandled,
        ActionRequired
    }

    public enum ErrorType
    {
        SessionExpiredException,
        IntentionalException,
        FileAlreadyExistsException,
        dBException,
        NetworkErrorException,
        ServiceClientException,
        CrudActionException,
        Unknown
    }
}
