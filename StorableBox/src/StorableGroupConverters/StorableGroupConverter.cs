using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace StorableGroupConverters
{
    /// <summary>
    /// Converts <see cref="StorableGroup"/> to code.
    /// </summary> 
    [Serializable] internal class StorableGroupConverter : ExpandableObjectConverter 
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
        /// <param name="value">The <see cref="object"/> to convert..</param>
        /// <param name="destinationType">The <see cref="Type"/> to convert the value parameter to.</param> 
        /// <returns>An <see cref="object"/> that represents the converted value.</returns> 
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        { 
            StorableGroup group;

            // Null, any non-StorableGroup value, or any target other than InstanceDescriptor goes
            // to the standard behaviour.
            if (!((group = value as StorableGroup) is object) || destinationType != typeof(InstanceDescriptor))
            {
                return base.ConvertTo(context, culture, value, destinationType); 
            } 
            try
            { 
                // These five types must exactly match a public StorableGroup constructor of
                // (Image, string, bool, StorableItem[], object), or GetConstructor returns null.
                var types = new Type[5];
                object[] arguments;
                ConstructorInfo constructor;

                types[0] = typeof(Image);
                types[1] = typeof(string);
                // Expanded is passed boxed as bool, so the constructor parameter must be bool, not
                // bool?.
                types[2] = typeof(bool);
                types[3] = typeof(StorableItem[]);
                types[4] = typeof(object);
                constructor = typeof(StorableGroup).GetConstructor(types);
                arguments = new object[5];
                arguments[0] = group.Image;
                arguments[1] = group.Text;
                arguments[2] = group.Expanded;
                // Items is copied into an array to fit the StorableItem[] parameter; each element
                // is then saved through its own converter, so an empty group yields an empty
                // array.
                arguments[3] = group.Items.ToArray();
                arguments[4] = group.Tag;
                // Passing true means the constructor call alone rebuilds the group, so no separate
                // assignments for these properties are written.
                return new InstanceDescriptor(constructor, arguments, true);
            } 
            catch 
            { 
                return base.ConvertTo(context, culture, value, destinationType);
            }
        }
    }
}
