/*
 * Exposes the item appearance and behavior settings of the StorableBox control as designer-visible
 * properties whose values live on the item host object from GetItemHost, except Items, which is
 * backed by the groups field. Each getter reads straight from the host, so no copy is cached in
 * this class. Most setters compare the new value with the host's, write it to the host, and then
 * push it down to existing child controls so current items match. Margin and image size go to each
 * ItemListView among the box's direct children, while the alignment settings go one level deeper
 * into the Nodes.ItemNode controls inside each list. ExclusiveMode, ClasslessMode and ScrollSpeed
 * push nothing into children, though ClasslessMode clears the child collection.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using App.Listing;

namespace System.Windows.Forms
{
    public partial class StorableBox : UserControl
    {
        /// <summary>
        /// DefaultValue of 0,0,0,0 lets the designer leave this property out of generated code
        /// while it equals that padding; the other attributes only shape how it is listed and
        /// bound.
        /// </summary>
        [DefaultValue(typeof(Padding), "0,0,0,0"), Browsable(true), Description("元件列表中選項間的間隔大小"), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("Appearance"), Bindable(true)]
        public Padding ItemMargin
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Getter and setter both go through the host, so the host value is what the
                // designer and callers see.
                return GetHostItemMargin(GetItemHost());
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // PaddingsDiffer is negated here, so unchanged is true when the values match. For
                // example, assigning 0,0,0,0 while the host holds 0,0,0,0 skips the host write and
                // the child loop.
                bool unchanged = !PaddingsDiffer(value, GetHostItemMargin(GetItemHost()));
                if (!unchanged)
                {
                    SetHostItemMargin(GetItemHost(), value);
                    // Walks the direct children of this box. ItemListView children get the margin
                    // applied, and every child, list or not, is repainted.
                    System.Collections.IEnumerator enumerator = GetArrangedEnumerator(GetControlCollection(this));
                    // The try/finally matches what foreach generates: the enumerator is disposed
                    // if it implements IDisposable, even when a setter call throws mid-loop.
                    try
                    {
                        while (MoveNextItem(enumerator))
                        {
                            // The cast throws InvalidCastException if the collection yields
                            // anything that is not a Control.
                            Control control = (Control)GetCurrentItem(enumerator);
                            if (control is ItemListView)
                            {
                                SetListItemMargin(control as ItemListView, value);
                            }

                            InvalidateControlSurface(control);
                        }
                    }
                    finally
                    {
                        IDisposable disposable = enumerator as IDisposable;
                        if (disposable != null)
                        {
                            DisposeObject(disposable);
                        }
                    }
                }

                // Sits outside the if, so every assignment repaints the whole control, including
                // one that changes nothing.
                InvalidateControl(this);
            }
        }

        /// <summary>
        /// The default of 22,22 must match the host's starting value for the designer to omit this
        /// property correctly.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true), Description("元件列表中選項所顯示的影像大小"), DefaultValue(typeof(Size), "22,22"), EditorBrowsable(EditorBrowsableState.Always), Category("Appearance"), Bindable(true)]
        public Size ItemImageSize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return GetHostItemImageSize(GetItemHost());
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // An equal size returns at once. Unlike ItemMargin, this setter never repaints the
                // box itself, only its children.
                if (!SizesDiffer(value, GetHostItemImageSize(GetItemHost())))
                {
                    return;
                }

                // Setting 32,32 while the host holds 22,22 stores 32,32 here, then hands it to
                // each ItemListView child below.
                SetHostItemImageSize(GetItemHost(), value);
                System.Collections.IEnumerator enumerator = GetArrangedEnumerator(GetControlCollection(this));
                try
                {
                    while (MoveNextItem(enumerator))
                    {
                        Control control = (Control)GetCurrentItem(enumerator);
                        if (control is ItemListView)
                        {
                            SetListItemImageSize(control as ItemListView, value);
                        }

                        // Runs for every direct child, not only lists, so every child picks up the
                        // new image size on its next paint.
                        InvalidateControlSurface(control);
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        DisposeObject(disposable);
                    }
                }
            }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Bindable(true), Category("Appearance"), Description("元件列表中選項所顯示的影像對齊方式"), DefaultValue(typeof(ContentAlignment), "MiddleLeft")]
        public ContentAlignment ItemImageAlign
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return GetHostItemImageAlign(GetItemHost());
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Enum values compare directly; an equal alignment leaves host and children
                // untouched.
                if (value == GetHostItemImageAlign(GetItemHost()))
                {
                    return;
                }

                SetHostItemImageAlign(GetItemHost(), value);
                System.Collections.IEnumerator enumerator = GetArrangedEnumerator(GetControlCollection(this));
                try
                {
                    while (MoveNextItem(enumerator))
                    {
                        Control control = (Control)GetCurrentItem(enumerator);
                        // Only lists are handled. Other direct children are neither changed nor
                        // repainted, unlike in the margin and size setters.
                        if (!(control is ItemListView))
                        {
                            continue;
                        }

                        // Second level: enumerates the controls inside the list, where individual
                        // item nodes hold their own alignment.
                        System.Collections.IEnumerator childEnumerator = GetArrangedEnumerator(GetListControls(control as ItemListView));
                        try
                        {
                            while (MoveNextItem(childEnumerator))
                            {
                                Control child = (Control)GetCurrentItem(childEnumerator);
                                // Children that are not Nodes.ItemNode are skipped for the
                                // alignment but still repainted below.
                                if (child is Nodes.ItemNode)
                                {
                                    SetNodeImageAlign(child as Nodes.ItemNode, value);
                                }

                                InvalidateControlSurface(child);
                            }
                        }
                        finally
                        {
                            // The inner finally disposes each list's enumerator before the outer
                            // loop moves on, so it is released even when a node setter throws.
                            IDisposable disposable = childEnumerator as IDisposable;
                            if (disposable != null)
                            {
                                DisposeObject(disposable);
                            }
                        }
                    }
                }
                finally
                {
                    // Disposes the outer enumerator after all lists are done or when an exception
                    // escapes.
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        DisposeObject(disposable);
                    }
                }
            }
        }

        [Bindable(true), Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Always), Browsable(true), Description("元件列表中選項所顯示的文字對齊方式"), DefaultValue(typeof(ContentAlignment), "MiddleLeft")]
        public ContentAlignment TextAlign
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return GetHostTextAlign(GetItemHost());
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Same early-exit rule as ItemImageAlign: an equal value causes no host write and
                // no repaint.
                if (value == GetHostTextAlign(GetItemHost()))
                {
                    return;
                }

                SetHostTextAlign(GetItemHost(), value);
                // Same two-level walk as ItemImageAlign, written with a positive type test instead
                // of continue; non-list direct children are again skipped.
                System.Collections.IEnumerator enumerator = GetArrangedEnumerator(GetControlCollection(this));
                try
                {
                    while (MoveNextItem(enumerator))
                    {
                        Control control = (Control)GetCurrentItem(enumerator);
                        if (control is ItemListView)
                        {
                            System.Collections.IEnumerator childEnumerator = GetArrangedEnumerator(GetListControls(control as ItemListView));
                            try
                            {
                                while (MoveNextItem(childEnumerator))
                                {
                                    Control child = (Control)GetCurrentItem(childEnumerator);
                                    if (child is Nodes.ItemNode)
                                    {
                                        // Only item nodes take the text alignment; other controls
                                        // in a list are just invalidated.
                                        SetNodeTextAlign(child as Nodes.ItemNode, value);
                                    }

                                    InvalidateControlSurface(child);
                                }
                            }
                            finally
                            {
                                IDisposable disposable = childEnumerator as IDisposable;
                                if (disposable != null)
                                {
                                    DisposeObject(disposable);
                                }
                            }
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        DisposeObject(disposable);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true), Bindable(true), EditorBrowsable(EditorBrowsableState.Always), Description("指定元件列表中選項的影像與文字之相對位置"), DefaultValue(typeof(TextImageRelation), "ImageBeforeText"), Category("Appearance")]
        public TextImageRelation TextImageRelation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return GetHostTextImageRelation(GetItemHost());
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // An unchanged relation returns before any work, so reassigning the current value
                // costs one host read.
                if (value == GetHostTextImageRelation(GetItemHost()))
                {
                    return;
                }

                SetHostTextImageRelation(GetItemHost(), value);
                // Walks lists and their nodes exactly like TextAlign, but applies the
                // image-to-text relation.
                System.Collections.IEnumerator enumerator = GetArrangedEnumerator(GetControlCollection(this));
                try
                {
                    while (MoveNextItem(enumerator))
                    {
                        Control control = (Control)GetCurrentItem(enumerator);
                        if (control is ItemListView)
                        {
                            System.Collections.IEnumerator childEnumerator = GetArrangedEnumerator(GetListControls(control as ItemListView));
                            try
                            {
                                while (MoveNextItem(childEnumerator))
                                {
                                    Control child = (Control)GetCurrentItem(childEnumerator);
                                    if (child is Nodes.ItemNode)
                                    {
                                        SetNodeTextImageRelation(child as Nodes.ItemNode, value);
                                    }

                                    // Every control inside a list is repainted so each item lays
                                    // out its image and text again.
                                    InvalidateControlSurface(child);
                                }
                            }
                            finally
                            {
                                IDisposable disposable = childEnumerator as IDisposable;
                                if (disposable != null)
                                {
                                    DisposeObject(disposable);
                                }
                            }
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        DisposeObject(disposable);
                    }
                }
            }
        }

        /// <summary>
        /// The description says true allows only one expanded group at a time; the default of true
        /// is what the designer omits.
        /// </summary>
        [Browsable(true), Category("Behavior"), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), DefaultValue(typeof(bool), "true"), Description("若為 true，則同一時間只會有一個群組被展開；反之則能任意摺疊或展開所有群組"), Bindable(true)]
        public bool ExclusiveMode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return GetHostExclusiveMode(GetItemHost());
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // This setter only stores the flag and repaints; it does not collapse any group
                // that is already expanded.
                if (value == GetHostExclusiveMode(GetItemHost()))
                {
                    return;
                }

                SetHostExclusiveMode(GetItemHost(), value);
                // The repaint lets the box redraw with the new mode; children are not walked.
                InvalidateControl(this);
            }
        }

        /// <summary>
        /// The description says true shows all items at once instead of sorting them into groups.
        /// </summary>
        [Category("Behavior"), Description("若為 true，則不會以群組方式分類選項，而是同時顯示所有選項"), DefaultValue(typeof(bool), "false"), Browsable(true), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Always)]
        public bool ClasslessMode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return GetHostClasslessMode(GetItemHost());
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if (value == GetHostClasslessMode(GetItemHost()))
                {
                    return;
                }

                SetHostClasslessMode(GetItemHost(), value);
                // Every child control is removed on each real change, in either direction, so
                // items must be rebuilt under the new mode.
                ClearControlCollection(GetControlCollection(this));
                // The helper is released only when leaving classless mode. Switching to true keeps
                // any existing helper, and the null test skips the release when none exists.
                if (!value && classlessHelper != null)
                {
                    ReleaseMarker(classlessHelper);
                    // Nulling the field after release means a second switch to false will not
                    // release the same object again.
                    classlessHelper = null;
                }

                InvalidateControl(this);
            }
        }

        [DefaultValue(typeof(int), "10"), Description("決定元件摺疊或展開時的捲動速度"), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Always), Browsable(true), Category("Behavior")]
        public int ScrollSpeed
        {
            // Read from the host like the others; the description ties this value to scrolling
            // while groups collapse or expand.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return GetHostScrollSpeed(GetItemHost());
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // No equality check, range check or repaint: any int, including zero or a negative
                // number, is stored as given and takes effect only when the host next uses it.
                SetHostScrollSpeed(GetItemHost(), value);
            }
        }

        /// <summary>
        /// Content serialization makes the designer write out the groups inside the collection
        /// rather than assigning a new collection to this property.
        /// </summary>
        [Category("Behavior"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Browsable(true), Description("StorableBox 控制項中的群組項目"), Bindable(false), EditorBrowsable(EditorBrowsableState.Always)]
        public StorableGroupCollection Items
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Returns the live collection, so callers edit the box's own groups, not a copy.
                return groups;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Replaces the reference with no null check and no rebuild or repaint of existing
                // child controls.
                groups = value;
            }
        }
    }
}
