/*
 * Extension method that returns the Description attribute text of an enum member and throws
 * ArgumentException when the member has none.
 */
using System;
using System.ComponentModel;

namespace TorviZa.Helpers
{
    public static class EnumHelper
    {
        public static string GetEnumDescription(this Enum enumValue)
        {
            // The field is looked up by the value's name, so a value that matches no single named
            // member finds no field.
            var attribute = Attribute.GetCustomAttribute(
                enumValue.GetType().GetField(enumValue.ToString()),
                typeof(DescriptionAttribute)) as DescriptionAttribute;

            if (attribute != null)
            {
                return attribute.Description;
            }

            throw new ArgumentException("Item not found.", nameof(enumValue));
        }
    }
}
