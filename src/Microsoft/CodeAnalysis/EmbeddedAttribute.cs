/*
 * Empty marker attribute that carries no data; only its presence counts.
 */
namespace Microsoft.CodeAnalysis;

internal sealed class EmbeddedAttribute: System.Attribute
{
    public EmbeddedAttribute() { }
}
