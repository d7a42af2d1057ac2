/*
 * Declares a parameterless marker attribute that can be applied once to a class or struct and is
 * not inherited.
 */
using System;

namespace App.Markers
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false, Inherited = false)]
    internal sealed class TypeMarkerAttribute : Attribute
    {
        public TypeMarkerAttribute()
        {
        }
    }
}
