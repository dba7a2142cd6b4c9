/*
 * Module-level attribute recording one integer version, fixed at construction; a module may carry
 * only one.
 */
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed class RefSafetyRulesAttribute : Attribute
    {
        public readonly int Version;

        public RefSafetyRulesAttribute(int o) => this.Version = o;
    }
}
