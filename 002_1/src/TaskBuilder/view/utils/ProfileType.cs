/*
 * Profile origin: ptFactory (0) or ptUser (1).
 */
namespace TaskBuilder.view.utils
{
    public enum ProfileType
    {
        ptFactory,
        ptUser
    }
}
