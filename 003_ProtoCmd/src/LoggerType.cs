/// <summary>
/// Which side a log line is about: the client's own state, or a request to or answer from the
/// game service.
/// </summary>
public enum LoggerType
{
    LOG_CLIENT,
    LOG_SERVICE,
}
