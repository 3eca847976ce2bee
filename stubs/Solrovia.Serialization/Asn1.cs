/*
 * Stand-in for the maker's ASN.1 serializer, which no package registry serves. It holds only what
 * the card access library uses: the Asn1Class and Asn1Ignore attributes and the Set member of
 * UniversalType. It has no encoder, since nothing in the library calls one.
 */
using System;

namespace Solrovia.Serialization.Formatters.Asn1
{
    /// <summary>
    /// The ASN.1 universal type that a class is encoded as.
    /// </summary>
    public enum UniversalType
    {
        /// <summary>
        /// An ASN.1 SET.
        /// </summary>
        Set = 17
    }

    /// <summary>
    /// Marks a class as encoded with the given ASN.1 universal type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class Asn1ClassAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Asn1ClassAttribute"/> class.
        /// </summary>
        /// <param name="type">The universal type of the class.</param>
        public Asn1ClassAttribute(UniversalType type)
        { }
    }

    /// <summary>
    /// Marks a property that the ASN.1 encoding leaves out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class Asn1IgnoreAttribute : Attribute
    { }
}
