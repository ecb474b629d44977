/*
 * Item appearance properties (hover, pressed and selected colours, the view style and the selected
 * font) that keep no field of their own: each getter reads the value from the object returned by
 * GetItemHost(), and each setter writes it back there. The hover, pressed and ItemView setters
 * also copy the value onto every ItemListView among the direct child controls and repaint all
 * direct children. The selected colour and font setters update only the host. Every setter ends by
 * invalidating this control, whether or not the value changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using System.Security;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using App.Listing;

namespace System.Windows.Forms
{
    public partial class StorableBox : UserControl
    {
	/// <summary>
	/// These attributes list the property in the designer's Appearance category. Because of
	/// DefaultValue, the designer writes the colour into generated code only when it differs from
	/// GradientInactiveCaption.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("元件列表中選項在滑鼠經過時的背景色彩")]
	[Bindable(true)]
	[EditorBrowsable(EditorBrowsableState.Always)]
	[DefaultValue(typeof(Color), "GradientInactiveCaption")]
	[Category("Appearance")]
	[Browsable(true)]
        public Color ItemMouseOverBackColor
        {
            // NoInlining stops the JIT from folding this accessor into its callers, so it stays a
            // separate call frame.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The host object is where this value lives, so what is read here is whatever was
                // last stored on the host, by this setter or by any other code.
                return this.GetItemHost().ItemMouseOverBackColor;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Color.Equals compares the ARGB value and also whether the colour is a named one.
                // So Color.Red and Color.FromArgb(255, 0, 0) count as different, and switching
                // from one to the other still runs the propagation below.
                if (!this.GetItemHost().ItemMouseOverBackColor.Equals(value))
                {
                    // The host is updated before the loop. The loop walks only direct children in
                    // Controls, so an ItemListView nested inside another child is never reached.
                    this.GetItemHost().ItemMouseOverBackColor = value; foreach (System.Windows.Forms.Control control in this.Controls)
                    {
                        // Children that are not ItemListView skip the assignment but are still
                        // invalidated on the next line.
                        if (control is ItemListView)
                        {
                            ((ItemListView)control).ItemMouseOverBackColor = value;
                        }
                        control.Invalidate();
                    }
                }
                // This sits outside the change check, so assigning the current value still causes
                // a repaint of this control.
                this.Invalidate();
            }
        }
		
	/// <summary>
	/// Same pattern as ItemMouseOverBackColor. The designer default is also
	/// GradientInactiveCaption, so with both defaults the hovered item's text and background have
	/// the same colour.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("元件列表中選項在滑鼠經過時的前景色彩")]
	[Bindable(true)]
	[EditorBrowsable(EditorBrowsableState.Always)]
	[DefaultValue(typeof(Color), "GradientInactiveCaption")]
	[Category("Appearance")]
	[Browsable(true)]
        public Color ItemMouseOverForeColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.GetItemHost().ItemMouseOverForeColor;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Compared with Color.Equals, so an unnamed colour with the same ARGB as the
                // stored named colour still counts as a change.
                if (!this.GetItemHost().ItemMouseOverForeColor.Equals(value))
                {
                    // Updates the host, then pushes the value to direct ItemListView children and
                    // invalidates every direct child.
                    this.GetItemHost().ItemMouseOverForeColor = value; foreach (System.Windows.Forms.Control control in this.Controls)
                    {
                        if (control is ItemListView)
                        {
                            ((ItemListView)control).ItemMouseOverForeColor = value;
                        }
                        control.Invalidate();
                    }
                }
                this.Invalidate();
            }
        }
		
	/// <summary>
	/// Designer default is the system Highlight colour. The setter below follows the same
	/// host-then-children sequence as the hover colours.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("元件列表中選項被滑鼠按下時的背景色彩")]
	[Bindable(true)]
	[EditorBrowsable(EditorBrowsableState.Always)]
	[DefaultValue(typeof(Color), "Highlight")]
	[Category("Appearance")]
	[Browsable(true)]
        public Color ItemMouseDownBackColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.GetItemHost().ItemMouseDownBackColor;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if (!this.GetItemHost().ItemMouseDownBackColor.Equals(value))
                {
                    // Children are updated only when the value differs. A repeated assignment
                    // skips the loop and only repaints this control.
                    this.GetItemHost().ItemMouseDownBackColor = value; foreach (System.Windows.Forms.Control control in this.Controls)
                    {
                        if (control is ItemListView)
                        {
                            ((ItemListView)control).ItemMouseDownBackColor = value;
                        }
                        control.Invalidate();
                    }
                }
                this.Invalidate();
            }
        }
		
	/// <summary>
	/// Pressed text colour, also defaulting to Highlight, the same default as the pressed
	/// background.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("元件列表中選項被滑鼠按下時的前景色彩")]
	[Bindable(true)]
	[EditorBrowsable(EditorBrowsableState.Always)]
	[DefaultValue(typeof(Color), "Highlight")]
	[Category("Appearance")]
	[Browsable(true)]
        public Color ItemMouseDownForeColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.GetItemHost().ItemMouseDownForeColor;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if (!this.GetItemHost().ItemMouseDownForeColor.Equals(value))
                {
                    // Same propagation to direct ItemListView children as the other mouse-state
                    // colours.
                    this.GetItemHost().ItemMouseDownForeColor = value; foreach (System.Windows.Forms.Control control in this.Controls)
                    {
                        if (control is ItemListView)
                        {
                            ((ItemListView)control).ItemMouseDownForeColor = value;
                        }
                        control.Invalidate();
                    }
                }
                this.Invalidate();
            }
        }
		
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("元件列表中選項在被選中時的背景色彩")]
	[Bindable(true)]
	[EditorBrowsable(EditorBrowsableState.Always)]
	[DefaultValue(typeof(Color), "Transparent")]
	[Category("Appearance")]
	[Browsable(true)]
        public Color ItemSelectedBackColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.GetItemHost().ItemSelectedBackColor;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Unlike the hover and pressed colours, the selected colour is stored only on the
                // host. No child control is assigned or invalidated here, only this control.
                if (!this.GetItemHost().ItemSelectedBackColor.Equals(value))
                {
                    this.GetItemHost().ItemSelectedBackColor = value;
                }
                this.Invalidate();
            }
        }
		
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("元件列表中選項在被選中時的前景色彩")]
	[Bindable(true)]
	[EditorBrowsable(EditorBrowsableState.Always)]
	[DefaultValue(typeof(Color), "Transparent")]
	[Category("Appearance")]
	[Browsable(true)]
        public Color ItemSelectedForeColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.GetItemHost().ItemSelectedForeColor;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Stored only on the host, with no child propagation, matching
                // ItemSelectedBackColor.
                if (!this.GetItemHost().ItemSelectedForeColor.Equals(value))
                {
                    this.GetItemHost().ItemSelectedForeColor = value;
                }
                this.Invalidate();
            }
        }
		
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("元件列表中選項的呈現方式")]
	[Bindable(true)]
	[EditorBrowsable(EditorBrowsableState.Always)]
	[DefaultValue(typeof(ItemViewStyle), "List")]
	[Category("Appearance")]
	[Browsable(true)]
        public ItemViewStyle ItemView
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.GetItemHost().ItemView;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // There is no equality check. Every assignment, even of the current style, is
                // pushed to each direct ItemListView child and repaints all direct children.
                this.GetItemHost().ItemView = value; foreach (System.Windows.Forms.Control control in this.Controls)
                {
                    if (control is ItemListView)
                    {
                        ((ItemListView)control).ItemView = value;
                    }
                    control.Invalidate();
                }
                this.Invalidate();
            }
        }
		
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("元件列表中選項在被選中時的字型")]
	[Bindable(true)]
	[EditorBrowsable(EditorBrowsableState.Always)]
	[DefaultValue(typeof(Font), "Transparent")]
	[Category("Appearance")]
	[Browsable(true)]
        public Font ItemSelectedFont
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.GetItemHost().ItemSelectedFont;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Font defines no equality operator, so != compares references. A new Font
                // instance with the same family and size is still treated as a change and stored.
                if (value != this.GetItemHost().ItemSelectedFont)
                {
                    // Only the host receives the font. Children are not updated or invalidated
                    // here.
                    this.GetItemHost().ItemSelectedFont = value;
                }
                // Repaints this control even when the same Font instance was assigned.
                this.Invalidate();
            }
        }
    }
}
