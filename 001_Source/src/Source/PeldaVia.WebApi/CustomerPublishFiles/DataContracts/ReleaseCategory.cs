/*
 * Release channels as plain integers: Alpha 0, Beta 1, Stable 2.
 */
namespace WebApi.WebApi.CustomerPublishFiles.DataContracts
{
    public enum ReleaseCategory
    {
        Alpha,
        Beta,
        Stable
    }
}
