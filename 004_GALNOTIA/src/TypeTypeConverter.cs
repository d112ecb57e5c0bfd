/*
 * Converts between a System.Type and its full-name string so the designer can show a Type property
 * as text and read it back. Writing uses FullName, and reading resolves the text with
 * Type.GetType; anything else falls through to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace GALNOTIA
{
    /// <summary>
    /// Lets the designer show and edit a System.Type property (a column's value type) as its full name.
    /// </summary>
    public class TypeTypeConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string name = value as string;
            // With throwOnError set, an unknown name throws instead of yielding null; a bare full
            // name resolves only types in the calling assembly or mscorlib.
            return name != null ? Type.GetType(name, true) : base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is Type)
            {
                // For example, typeof(int) becomes "System.Int32".
                return ((Type)value).FullName;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
