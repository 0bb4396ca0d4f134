namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Init-only setters need this exact name and namespace; netstandard2.1 lacks it.
    /// </summary>
    public partial class IsExternalInit
    {
    }
}
