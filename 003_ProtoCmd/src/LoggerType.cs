/// <summary>
/// Where a log line comes from: the client's own code or the service (network) traffic.
/// </summary>
public enum LoggerType
{
    LOG_CLIENT,
    LOG_SERVICE,
}
