namespace System.Windows.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;

    [
        Serializable,
        TypeConverter(typeof(StorableItemConverters.StorableItemConverter))
    ]
    public partial class StorableItem : ICloneable
    {
        /// <summary>
        /// Entry shown as a tile. It holds an image, text, description, enabled and visible flags
        /// and a free tag, and it can be cloned.
        /// </summary>
        private System.Drawing.Image image;
        private System.Drawing.Size size;
        private ContentAlignment alignment;
        private string text;
        private string description;
        private bool enabled;
        private bool visible;
        private object tag;

        [DefaultValue(typeof(System.Drawing.Image), "")]
        public System.Drawing.Image Image
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.image;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.image = value;
        }

        internal System.Drawing.Size Size
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.size;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.size = value;
        }

        [DefaultValue("")]
        public string Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.text;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.text = value;
        }

        [DefaultValue("")]
        public string Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.description;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.description = value;
        }

        [DefaultValue(true)]
        public bool Enabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.enabled;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.enabled = value;
        }

        [DefaultValue(true)]
        public bool Visible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.visible;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.visible = value;
        }

        /// <summary>
        /// The designer edits Tag as a string, though any object may be stored.
        /// </summary>
        [
            DefaultValue(""),
            Bindable(true),
            TypeConverter(typeof(StringConverter)),
            Localizable(false)
        ]
        public object Tag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this.tag;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => 
                this.tag = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StorableItem() : this(null, string.Empty, string.Empty, null)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StorableItem(string text, string description) : this(null, text, description)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StorableItem(System.Drawing.Image image, string text, string description) : this(image, text, description, null)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StorableItem(System.Drawing.Image image, string text, string description, object tag)
        {
            // The default tile size is 22 by 22 pixels.
            this.Size = new System.Drawing.Size(0x16, 0x16);
            this.alignment = ContentAlignment.MiddleLeft;
            // Empty-string defaults are set first, but the arguments below overwrite them. A null
            // text or description passed in therefore stays null.
            this.text = string.Empty;
            this.description = string.Empty;
            // These match the DefaultValue(true) attributes on Enabled and Visible, so the
            // designer treats a fresh item as unchanged.
            this.enabled = true;
            this.visible = true;
            this.image = null;
            this.image = image;
            this.text = text;
            this.description = description;
            this.tag = tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Clone()
        {
            // The image is cloned, so disposing it on one item leaves the other usable. The
            // strings are immutable and are shared. Tag is not carried over to the copy.
            StorableItem item = new StorableItem();
            // A null image stays null rather than being cloned.
            item.image = this.image == null ? null : (System.Drawing.Image) this.image.Clone();
            item.text = this.text;
            item.description = this.description;
            item.alignment = this.alignment;
            item.enabled = this.enabled;
            item.visible = this.visible;
            return item;
        }
    }
}
