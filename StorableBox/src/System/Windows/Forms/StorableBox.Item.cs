/*
 * Event argument types that identify an item by its group index and its item index within a
 * StorableBox. The mouse variant passes both indices to the base constructor and forwards each
 * mouse property to the MouseEventArgs it wraps. Both types are marked Serializable.
 */
using System;

namespace System.Windows.Forms {
    partial class StorableBox {
        #region
        [Serializable]
        public class ItemEventArgs : EventArgs {
            /// <summary>
            /// The group index comes first in the parameter list, though it is assigned second;
            /// both fields are always set here.
            /// </summary>
            public ItemEventArgs( int groupIndex, int itemIndex ) {
                this.itemIndex = itemIndex;
                this.groupIndex = groupIndex;
            }

            /// <summary>
            /// The -1 default is overwritten by the only constructor, so it shows only if a caller
            /// passes -1.
            /// </summary>
            private int groupIndex = -1;// Index of the StorableGroup in the StorableGroupCollection
            public int GroupIndex {
                get { return this.groupIndex; }
            }

            private int itemIndex = -1;// Index of the StorableItem in the StorableGroup
            public int ItemIndex {
                get { return this.itemIndex; }
            }
        }

        [Serializable]
        public class ItemMouseEventArgs : StorableBox.ItemEventArgs {
            private MouseEventArgs mouseArgs;
            public ItemMouseEventArgs( int groupIndex, int itemIndex, MouseEventArgs e )
                : base( groupIndex, itemIndex ) {
                // The wrapped arguments are kept by reference, not copied. If e is null, every
                // mouse property getter below throws a NullReferenceException.
                this.mouseArgs = e;
            }
            public MouseButtons Button { get { return this.mouseArgs.Button; } }
            public int Clicks { get { return this.mouseArgs.Clicks; } }
            public int Delta { get { return this.mouseArgs.Delta; } }
            public System.Drawing.Point Location { get { return this.mouseArgs.Location; } }
            public int X { get { return this.mouseArgs.X; } }
            public int Y { get { return this.mouseArgs.Y; } }
        }
        #endregion
    }
}
