/*
 * S1Type is 0 and S2Type is 2; no member has value 1.
 */
namespace TaskBuilder.view.AccountManagement.Common
{
    public enum ProfileEdition
    {
        S1Type = 0,

        S2Type = 2
    }
}
