namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// A synthesized attribute that is emitted when nullable reference type modifiers are
    /// generated in metadata, either in a method signature, or on a synthesized type.
    ///
    /// A bit is used for each reference type in an instance of the attribute in metadata.
    /// The bit is set if that reference type was annotated nullable with "?" in source.
    ///
    /// Dynamic types are treated as object types in nullable attribute.
    ///   NOTE: Roslyn emits nullable attributes in metadata, but the runtime currently
    ///   ignores them, so object? and dynamic (or dynamic?) (or any other combinations
    ///   of object/dynamic) are emitted identically.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class |
        AttributeTargets.Event |
        AttributeTargets.Field |
        AttributeTargets.GenericParameter |
        AttributeTargets.Parameter |
        AttributeTargets.Property |
        AttributeTargets.ReturnValue,
        AllowMultiple = false,
        Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
        /// <summary>
        /// One flag per reference type in the annotated signature, in order; a single element
        /// applies to all of them.
        /// </summary>
        public readonly byte[] NullableFlags;

        /// <summary>
        /// Single-flag form, covering every reference type in the annotation.
        /// </summary>
        public NullableAttribute(byte value) => NullableFlags = new[] { value };

        /// <summary>
        /// Per-type form; the array is stored as given, not copied.
        /// </summary>
        public NullableAttribute(byte[] value) => NullableFlags = value;
    }
}
