/*
 * A read-only list of items paired with a separate total count, covariant in T.
 */
using System.Collections.Generic;

namespace WebApi.WebApi.Common
{
    public interface IPageableCollection<out T>
    {
        IReadOnlyList<T> List { get; }
        int TotalCount { get; }
    }
}
