/*
 * Unsigned support codes: low bits hold a base kind 1 to 5 and high bits are flags, e.g.
 * TreeSoluble = 0x20000000 | 3 = 0x20000003; TreeUser combines two flags with no base kind.
 */
namespace TaskBuilder.view.VelraNixCommon
{
    public enum SupportType : uint
    {
        Advanced = 0x80000000,
        TreeFlag = 0x20000000,
        User = 0x40000000,
        BaseN1 = 0x00000001,
        BaseN2 = 0x00000002,
        Soluble = 0x00000003,
        Optimal = 0x00000004,
        Easy = 0x00000005,
        TreeUser = TreeFlag | User,
        TreeBaseN1 = TreeFlag | BaseN1,
        TreeBaseN2 = TreeFlag | BaseN2,
        TreeSoluble = TreeFlag | Soluble,
        TreeOptimal = TreeFlag | Optimal,
        TreeEasy = TreeFlag | Easy,
    }
}
