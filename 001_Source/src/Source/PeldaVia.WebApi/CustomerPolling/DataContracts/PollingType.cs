/*
 * Plain enum of three polling kinds: Text 0, Single 1, Several 2.
 */
namespace WebApi.WebApi.CustomerPolling.DataContracts
{
    public enum PollingType
    {
        Text,
        Single,
        Several
    }
}
