/*
 * Attribute holding an array of nullability flag bytes, which both constructors fill and nothing
 * changes afterwards.
 */
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
        public readonly byte[] NullableFlags;

        /// <summary>
        /// The single-byte form wraps its value in a one-element array, so readers deal with a
        /// single shape.
        /// </summary>
        public NullableAttribute(byte o) => NullableFlags = new byte[] { o };
        public NullableAttribute(byte[] o) => NullableFlags = o;
    }
}
