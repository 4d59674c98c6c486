using System.Reflection;

namespace TaskBuilder.Tests
{
    // The program's controls keep their parts in private fields; the tests reach them as the program's handlers do.
    static class Private
    {
        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }
}
