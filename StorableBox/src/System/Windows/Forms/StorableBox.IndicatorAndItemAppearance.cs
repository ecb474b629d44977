/*
 * Exposes designer-visible appearance properties whose values live on the object returned by
 * GetItemHost rather than in fields of this class. Each getter reads straight from that host. Each
 * setter compares the new value with the host's current one, writes it to the host, copies it to
 * each child ItemListView through the matching SetGroup method, and calls InvalidateControlSurface
 * on every child, list view or not. The item size, border and font setters also call
 * InvalidateControl on this control afterward, even when the value is unchanged, while the two
 * indicator setters return early instead.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using App.Listing;

namespace System.Windows.Forms
{
    public partial class StorableBox : UserControl
    {
		/// <summary>
		/// 取得或設定元件為展開中的圖示影像
		/// </summary>
		[Browsable(true) , Bindable(true) , Category("Appearance") , Description("用來指示元件為展開中的圖示影像") , DefaultValue(typeof(Image) , "") , DesignerSerializationVisibility(DesignerSerializationVisibility.Visible) , EditorBrowsable(EditorBrowsableState.Always) ]
		public Image ExpandIndicatorImage
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return GetHostExpandImage(this.GetItemHost()); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				// Image defines no equality operator, so this is a reference comparison: assigning
				// the same Image instance again returns without touching the host or children,
				// while a different instance with identical pixels still propagates.
				if(value == GetHostExpandImage(this.GetItemHost())) return;
				SetHostExpandImage(this.GetItemHost(), value);
				foreach(Control Control in this.Controls)
				{
					// Only ItemListView children receive the image, but the next line invalidates
					// every child, so each one repaints.
					if(Control is ItemListView) SetGroupExpandImage(Control as ItemListView, value);
					InvalidateControlSurface(Control);
				}
			}
		}
		/// <summary>
		/// 取得或設定元件為展開中的圖示影像的大小
		/// </summary>
		[Browsable(true) , Bindable(true) , Category("Appearance") , Description("取得或設定指示圖示影像的大小") , DefaultValue(typeof(Size) , "9,9") , DesignerSerializationVisibility(DesignerSerializationVisibility.Visible) , EditorBrowsable(EditorBrowsableState.Always) ]
		public Size IndicatorImageSize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return GetHostIndicatorSize(this.GetItemHost()); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				// Size compares Width and Height, so setting (9,9) when the host already holds
				// (9,9) returns here and skips both propagation and invalidation.
				if(value == GetHostIndicatorSize(this.GetItemHost())) return;
				SetHostIndicatorSize(this.GetItemHost(), value);
				foreach(Control Control in this.Controls)
				{
					if(Control is ItemListView) SetGroupIndicatorSize(Control as ItemListView, value);
					InvalidateControlSurface(Control);
				}
			}
		}
		/// <summary>
		/// 取得或設定元件列表中的選項大小
		/// </summary>
		[Browsable(true) , Bindable(true) , Category("Appearance") , Description("元件列表中的選項大小") , DefaultValue(typeof(Size) , "24,24") , DesignerSerializationVisibility(DesignerSerializationVisibility.Visible) , EditorBrowsable(EditorBrowsableState.Always) ]
		public Size ItemSize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return GetHostItemSize(this.GetItemHost()); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				// Unlike the indicator setters, an unchanged value only skips the host update and
				// the child loop, and the InvalidateControl call below still runs.
				if(value != GetHostItemSize(this.GetItemHost()))
				{
					SetHostItemSize(this.GetItemHost(), value);
					foreach(Control Control in this.Controls)
					{
						if(Control is ItemListView) SetGroupItemSize(Control as ItemListView, value);
						InvalidateControlSurface(Control);
					}
				}
				// Runs on every assignment, so reassigning the same size still repaints this
				// control.
				InvalidateControl(this);
			}
		}
		/// <summary>
		/// 取得或設定元件列表中選項的框線大小
		/// </summary>
		[Browsable(true) , Bindable(true) , Category("Appearance") , Description("元件列表中選項的框線大小") , DefaultValue(typeof(int) , "0") , DesignerSerializationVisibility(DesignerSerializationVisibility.Visible) , EditorBrowsable(EditorBrowsableState.Always) ]
		public int ItemBorderSize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return GetHostBorderSize(this.GetItemHost()); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				if(value != GetHostBorderSize(this.GetItemHost()))
				{
					SetHostBorderSize(this.GetItemHost(), value);
					foreach(Control Control in this.Controls)
					{
						if(Control is ItemListView) SetGroupBorderSize(Control as ItemListView, value);
						InvalidateControlSurface(Control);
					}
				}
				InvalidateControl(this);
			}
		}
		/// <summary>
		/// 取得或設定元件列表中選項的框線色彩
		/// </summary>
		[Browsable(true) , Bindable(true) , Category("Appearance") , Description("元件列表中選項的框線色彩") , DefaultValue(typeof(Color) , "ActiveBorder") , DesignerSerializationVisibility(DesignerSerializationVisibility.Visible) , EditorBrowsable(EditorBrowsableState.Always) ]
		public Color ItemBorderColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return GetHostBorderColor(this.GetItemHost()); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{
				// Color equality also compares how the color was created, so a named color and an
				// ARGB color with the same channels count as different here and trigger
				// propagation.
				if(value != GetHostBorderColor(this.GetItemHost()))
				{
					SetHostBorderColor(this.GetItemHost(), value);
					foreach(Control Control in this.Controls)
					{
						if(Control is ItemListView) SetGroupBorderColor(Control as ItemListView, value);
						InvalidateControlSurface(Control);
					}
				}
				InvalidateControl(this);
			}
		}
		/// <summary>
		/// 取得或設定元件列表中選項被滑鼠按下時的字型
		/// </summary>
		[Browsable(true) , Bindable(true) , Category("Appearance") , Description("元件列表中選項被滑鼠按下時的字型") , DefaultValue(typeof(Font) , "Highlight") , DesignerSerializationVisibility(DesignerSerializationVisibility.Visible) , EditorBrowsable(EditorBrowsableState.Always) ]
		public Font ItemMouseDownFont
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return GetHostMouseDownFont(this.GetItemHost()); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ 
				// Font defines no equality operator, so this compares references, and a new Font
				// with the same family and size is treated as a change.
				if(value != GetHostMouseDownFont(this.GetItemHost()))
				{
					SetHostMouseDownFont(this.GetItemHost(), value);
					foreach(Control Control in this.Controls)
					{
						if(Control is ItemListView) SetGroupMouseDownFont(Control as ItemListView, value);
						InvalidateControlSurface(Control);
					}
				}
				InvalidateControl(this);
			}
		}
		/// <summary>
		/// 取得或設定元件列表中選項在滑鼠經過時的字型
		/// </summary>
		[Browsable(true) , Bindable(true) , Category("Appearance") , Description("元件列表中選項在滑鼠經過時的字型") , DefaultValue(typeof(Font) , "GradientInactiveCaption") , DesignerSerializationVisibility(DesignerSerializationVisibility.Visible) , EditorBrowsable(EditorBrowsableState.Always) ]
		public Font ItemMouseOverFont
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get{ return GetHostMouseOverFont(this.GetItemHost()); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set{ 
				// Same reference comparison as the mouse-down font, with the host, then the
				// children, then this control updated in that order.
				if(value != GetHostMouseOverFont(this.GetItemHost()))
				{
					SetHostMouseOverFont(this.GetItemHost(), value);
					foreach(Control Control in this.Controls)
					{
						if(Control is ItemListView) SetGroupMouseOverFont(Control as ItemListView, value);
						InvalidateControlSurface(Control);
					}
				}
				InvalidateControl(this);
			}
		}
    }
}
