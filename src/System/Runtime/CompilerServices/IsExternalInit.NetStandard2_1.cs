#if NETSTANDARD2_1
// ReSharper disable once CheckNamespace
namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Reserved to be used by the compiler for tracking metadata.
    /// This class should not be used by developers in source code.
    /// See https://devblogs.microsoft.com/dotnet/c-9-0-on-the-record/
    /// </summary>
    public partial class IsExternalInit
    {
    }
}
#endif
