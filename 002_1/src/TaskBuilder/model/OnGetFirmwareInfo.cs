/*
 * Parameterless void delegate type raised for firmware info notifications.
 */
namespace TaskBuilder.model
{
    public delegate void OnGetFirmwareInfo();
}
