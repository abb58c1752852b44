/*
 * Marks a class with a display title that callers can read through reflection.
 */
using System;

namespace CYVELIN.Validations.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ModelCaption : Attribute
    {
        public ModelCaption(string title)
        {
            Title = title;
        }

        public string Title { get; set; }
    }
}
