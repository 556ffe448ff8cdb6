namespace Zalvario.Meep.Connector
{
    /// <summary>
    /// The host's session, set when the integration starts; AcomConnector sends it with each
    /// request.
    /// </summary>
    public static class ConcurrencyController
    {
        public static string SessionId { get; set; }
    }
}
