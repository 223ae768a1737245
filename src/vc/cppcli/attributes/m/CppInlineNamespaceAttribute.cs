/*
 * Declares an assembly-level attribute that may be applied more than once; its constructor accepts
 * a string and stores nothing.
 */
using System;

namespace vc.cppcli.attributes.m
{
    [AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(String str)
        {

        }
    }
}
