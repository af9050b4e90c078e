/*
 * Two field attributes whose Value text AssistEnum reads by reflection, at most one of each per
 * field since AllowMultiple is false.
 */
using System;

namespace BrabeZa
{
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = false)]
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public sealed class TittleAttribute : Attribute
    {
        public string Value { get; private set; }
        public TittleAttribute(string value)
        {
            Value = value;
        }
    }

    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    [System.Reflection.Obfuscation(Exclude = false, ApplyToMembers = false)]
    public sealed class CommentAttribute : Attribute
    {
        public string Value { get; private set; }
        public CommentAttribute(string value)
        {
            // Stored with a "○ " prefix, so comment text always starts with it.
            Value = "○ " + value;
        }
    }
}
