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
        /// <param name="t">The <see cref="object"/> to convert..</param>
        /// <param name="u">The <see cref="Type"/> to convert the value parameter to.</param> 
        /// <returns>An <see cref="object"/> that represents the converted value.</returns> 
        public override object ConvertTo(ITypeDescriptorContext e, CultureInfo o, object t, Type u)
        { 
            StorableGroup v;

            // Null, any non-StorableGroup value, or any target other than InstanceDescriptor goes
            // to the standard behaviour.
            if (!((v = t as StorableGroup) is object) || u != typeof(InstanceDescriptor))
            {
                return base.ConvertTo(e, o, t, u); 
            } 
            try
            { 
                // These five types must exactly match a public StorableGroup constructor of
                // (Image, string, bool, StorableItem[], object), or GetConstructor returns null.
                var w = new Type[5];
                object[] ac;
                object[] y;
                ConstructorInfo x;

                w[0] = typeof(Image);
                w[1] = typeof(string);
                // Expanded is passed boxed as bool, so the constructor parameter must be bool, not
                // bool?.
                w[2] = typeof(bool);
                w[3] = typeof(StorableItem[]);
                w[4] = typeof(object);
                x = typeof(StorableGroup).GetConstructor(w);
                ac = new object[5];
                ac[0] = v.Image;
                ac[1] = v.Text;
                ac[2] = v.Expanded;
                // Items is copied into an array to fit the StorableItem[] parameter; each element
                // is then saved through its own converter, so an empty group yields an empty
                // array.
                ac[3] = v.Items.ToArray();
                ac[4] = v.Tag;
                y = ac;
                // Passing true means the constructor call alone rebuilds the group, so no separate
                // assignments for these properties are written.
                return new InstanceDescriptor(x, y, true);
            } 
            catch 
            { 
                return base.ConvertTo(e, o, t, u);
            }
        }
    }
}
