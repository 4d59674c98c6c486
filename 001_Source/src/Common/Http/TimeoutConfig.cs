/*
 * Holds three optional timeout values for an HTTP client.
 */
namespace WebApi.Common.Http
{
    public class TimeoutConfig
    {
        public int? Timeout { get; set; }
        public int? ReadWriteTimeout { get; set; }
        public int? ContinueTimeout { get; set; }
    }
}
