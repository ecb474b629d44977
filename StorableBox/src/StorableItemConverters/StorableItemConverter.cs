using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace StorableItemConverters
{
    /// <summary>
    /// Converts <see cref="StorableItem"/> to code.
    /// </summary> 
    [Serializable]
    internal class StorableItemConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// Returns whether this converter can convert an object to the given destination type using the context.
        /// </summary>
        /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="destinationType">A <see cref="Type"/> that represents the type you want to convert to</param>
        /// <returns>Returns true, if this converter can perform the conversion, otherwise false.</returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
			return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Converts the given value object to the specified destination type using the arguments containing formatting context.
        /// </summary>
        /// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="culture">A <see cref="CultureInfo"/>. If null is passed, the current culture is assumed.</param>
        /// <param name="value">The <see cref="object"/> to convert.</param>
        /// <param name="destinationType">The <see cref="Type"/> to convert the value parameter to.</param>
        /// <returns>An <see cref="object"/> that represents the converted value.</returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            StorableItem item;

            // Any target other than InstanceDescriptor, or a value that is not a StorableItem
            // (null included), goes to the standard behaviour.
            if (destinationType != typeof(InstanceDescriptor) || !((item = value as StorableItem) is object))
            {
                return base.ConvertTo(context, culture, value, destinationType);
            }
            try
            {
                // The constructor is found by exact parameter types, so this order must match a
                // public StorableItem constructor of (Image, string, string, object).
                var types = new Type[4];
                object[] arguments;
                ConstructorInfo constructor;

                types[0] = typeof(Image);
                types[1] = typeof(string);
                types[2] = typeof(string);
                types[3] = typeof(object);
                // If no such constructor exists, constructor is null and the InstanceDescriptor constructor
                // throws, which the catch below turns into the standard behaviour.
                constructor = typeof(StorableItem).GetConstructor(types);
                // Arguments follow the same order as the types; swapping Text and Description
                // would compile but save them into each other's places.
                arguments = new object[4];
                arguments[0] = item.Image;
                arguments[1] = item.Text;
                arguments[2] = item.Description;
                arguments[3] = item.Tag;
                // Passing true marks the constructor call as a complete description, so the
                // designer writes no extra property assignments after it.
                return new InstanceDescriptor(constructor, arguments, true);
            }
            catch 
            {
                return base.ConvertTo(context, culture, value, destinationType);
            }
        }
    }
}
