/*
 * Delegate type taking only a sender object, for print list closing.
 */
using TaskBuilder.model;

namespace TaskBuilder.view.utils
{ 
    public delegate void PrintListClosingEventHandler(object sender);
}
