// Stand-in for the Windows Runtime namespace Windows.Foundation (only what CalteTra calls).
// The asynchronous WinRT operations are returned as Task<T> by the other stand-in files, so
// no IAsyncOperation<T> is needed here.
namespace Windows.Foundation
{
    /// <summary>
    /// Event handler of every WinRT event the program subscribes to.
    /// </summary>
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}
