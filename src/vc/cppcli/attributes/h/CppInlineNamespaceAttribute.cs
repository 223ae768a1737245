/*
 * Declares an assembly attribute that can repeat and ignores its string argument.
 */
namespace vc.cppcli.attributes.h
{
    using System;

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple=true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string value)
        {
        }
    }
}
