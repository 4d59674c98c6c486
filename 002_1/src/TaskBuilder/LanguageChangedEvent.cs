/*
 * Parameterless void delegate type used as a language-change notification signature.
 */
namespace TaskBuilder
{
    public delegate void languageChangedEvent();
}
