/*
 * Attribute holding one nullability flag byte for a type, method or delegate, fixed by its
 * constructor; each target may carry only one.
 */
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableContextAttribute: Attribute
    {
        public readonly byte Flag;

        public NullableContextAttribute(byte o) => Flag = o;
    }
}
