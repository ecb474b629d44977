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
        /// <param name="e">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="o">A <see cref="Type"/> that represents the type you want to convert to</param>
        /// <returns>Returns true, if this converter can perform the conversion, otherwise false.</returns>
        public override bool CanConvertTo(ITypeDescriptorContext e, Type o)
        {
			return o == typeof(InstanceDescriptor) || base.CanConvertTo(e, o);
        }

        /// <summary>
        /// Converts the given value object to the specified destination type using the arguments containing formatting context.
        /// </summary>
        /// <param name="e">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="o">A <see cref="CultureInfo"/>. If null is passed, the current culture is assumed.</param>
        /// <param name="t">The <see cref="object"/> to convert.</param>
        /// <param name="u">The <see cref="Type"/> to convert the value parameter to.</param>
        /// <returns>An <see cref="object"/> that represents the converted value.</returns>
        public override object ConvertTo(ITypeDescriptorContext e, CultureInfo o, object t, Type u)
        {
            StorableItem v;

            // Any target other than InstanceDescriptor, or a value that is not a StorableItem
            // (null included), goes to the standard behaviour.
            if (u != typeof(InstanceDescriptor) || !((v = t as StorableItem) is object))
            {
                return base.ConvertTo(e, o, t, u);
            }
            try
            {
                // The constructor is found by exact parameter types, so this order must match a
                // public StorableItem constructor of (Image, string, string, object).
                var w = new Type[4];
                object[] x;
                ConstructorInfo y;

                w[0] = typeof(Image);
                w[1] = typeof(string);
                w[2] = typeof(string);
                w[3] = typeof(object);
                // If no such constructor exists, y is null and the InstanceDescriptor constructor
                // throws, which the catch below turns into the standard behaviour.
                y = typeof(StorableItem).GetConstructor(w);
                // Arguments follow the same order as the types in w; swapping Text and Description
                // would compile but save them into each other's places.
                x = new object[4];
                x[0] = v.Image;
                x[1] = v.Text;
                x[2] = v.Description;
                x[3] = v.Tag;
                // Passing true marks the constructor call as a complete description, so the
                // designer writes no extra property assignments after it.
                return new InstanceDescriptor(y, x, true);
            }
            catch 
            {
                return base.ConvertTo(e, o, t, u);
            }
        }
    }
}
