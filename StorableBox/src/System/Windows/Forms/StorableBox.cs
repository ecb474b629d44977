/*
 * Seven banner appearance properties of a collapsible box control, each kept on the object
 * returned by GetItemHost rather than in a field of this control. Every getter reads the value
 * back from that host. Every setter first compares the new value with the host's current value and
 * stops if they match. Otherwise it stores the value on the host, copies it to each ItemListView
 * among the direct children, and invalidates every direct child so the change is redrawn.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Security;
using System.Windows.Forms.Design;
using App.Listing;

namespace System.Windows.Forms {
	/// <summary>
	/// 可收折玻璃元件盒。
	/// </summary>
	public partial class StorableBox : UserControl {

		/// <summary>
		/// 取得或設定元件標籤的背景色彩。
		/// </summary>
		[Description("元件標籤的背景色彩"),Category("Appearance"),DefaultValue(typeof(Drawing.Color),"ActiveBorder"),Browsable(true),Bindable(true),EditorBrowsable(EditorBrowsableState.Always),DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Drawing.Color BannerBackColor {
			get {
				// Reading from the host means this property reports what the host holds, not
				// anything cached by this control.
				return GetHostBannerBackColor(GetItemHost());
			}
			set {
				// Color equality compares the ARGB value and the name, so an equal assignment
				// skips both the host update and the repaint of every child.
				if(value==GetHostBannerBackColor(GetItemHost()))
					return;
				SetHostBannerBackColor(GetItemHost(),value);
				// Controls lists only direct children, so list views nested inside another child
				// container are neither updated nor repainted here.
				foreach(Control C in this.Controls) {
					if(C is ItemListView)
						SetGroupBannerBackColor(C as ItemListView,value);
					// This runs for every child, including those that are not ItemListView, so the
					// whole box repaints.
					InvalidateControlSurface(C);
				}
			}
		}

		/// <summary>
		/// 取得或設定元件標籤的文字色彩。
		/// </summary>
		[Description("用來顯示文字之元件標籤的前景色彩"),Category("Appearance"),DefaultValue(typeof(Drawing.Color),"ControlText"),Browsable(true),Bindable(true),EditorBrowsable(EditorBrowsableState.Always),DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Drawing.Color BannerForeColor {
			get {
				return GetHostBannerForeColor(GetItemHost());
			}
			set {
				// The same early return as BannerBackColor applies to the text color.
				if(value==GetHostBannerForeColor(GetItemHost()))
					return;
				SetHostBannerForeColor(GetItemHost(),value);
				foreach(Control C in this.Controls) {
					// Only ItemListView children receive the new text color; other children are
					// just invalidated below.
					if(C is ItemListView)
						SetGroupBannerForeColor(C as ItemListView,value);
					InvalidateControlSurface(C);
				}
			}
		}

		/// <summary>
		/// 取得或設定元件標籤的背景影像。
		/// </summary>
		[Description("元件標籤的背景影像"),Category("Appearance"),DefaultValue(typeof(Drawing.Image),""),Browsable(true),Bindable(true),EditorBrowsable(EditorBrowsableState.Always),DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Drawing.Image BannerImage {
			get {
				return GetHostImage(GetItemHost());
			}
			set {
				// Image has no equality operator, so this compares references. Assigning a
				// different Image instance with identical pixels still counts as a change.
				if(value==GetHostImage(GetItemHost()))
					return;
				SetHostImage(GetItemHost(),value);
				foreach(Control C in this.Controls) {
					if(C is ItemListView)
						SetGroupImage(C as ItemListView,value);
					InvalidateControlSurface(C);
				}
			}
		}

		/// <summary>
		/// 取得或設定元件標籤的背景影像配置。
		/// </summary>
		[Description("元件標籤的背景影像配置"),Category("Appearance"),DefaultValue(typeof(ImageLayout),"Tile"),Browsable(true),Bindable(true),EditorBrowsable(EditorBrowsableState.Always),DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public ImageLayout BannerImageLayout {
			get {
				return GetHostImageLayout(GetItemHost());
			}
			set {
				// ImageLayout is an enum, so this is a plain value comparison.
				if(value==GetHostImageLayout(GetItemHost()))
					return;
				SetHostImageLayout(GetItemHost(),value);
				foreach(Control C in this.Controls) {
					if(C is ItemListView)
						SetGroupImageLayout(C as ItemListView,value);
					InvalidateControlSurface(C);
				}
			}
		}

		/// <summary>
		/// 取得或設定元件標籤的圖示影像大小。
		/// </summary>
		[Description("元件標籤的圖示影像大小"),Category("Appearance"),DefaultValue(typeof(Drawing.Size),"22,22"),Browsable(true),Bindable(true),EditorBrowsable(EditorBrowsableState.Never),DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Drawing.Size BannerIconImageSize {
			get {
				return GetHostBannerIconSize(GetItemHost());
			}
			set {
				// Size equality compares Width and Height, so assigning 22,22 when the host
				// already holds 22,22 returns here with no repaint.
				if(value==GetHostBannerIconSize(GetItemHost()))
					return;
				SetHostBannerIconSize(GetItemHost(),value);
				foreach(Control C in this.Controls) {
					// List views get the new icon size directly, so their banners match the host's
					// stored size.
					if(C is ItemListView)
						SetGroupBannerIconSize(C as ItemListView,value);
					InvalidateControlSurface(C);
				}
			}
		}

		/// <summary>
		/// 取得或設定元件標籤的背景色彩漸層方式。
		/// </summary>
		[Description("元件標籤的背景色彩漸層方式"),Category("Appearance"),DefaultValue(typeof(GradientModes),"Vertical"),Browsable(true),Bindable(true),EditorBrowsable(EditorBrowsableState.Always),DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public GradientModes BannerGradientMode {
			get {
				return GetHostGradientMode(GetItemHost());
			}
			set {
				// GradientModes is compared by value; a mode equal to the current one causes no
				// repaint.
				if(value==GetHostGradientMode(GetItemHost()))
					return;
				SetHostGradientMode(GetItemHost(),value);
				foreach(Control C in this.Controls) {
					if(C is ItemListView)
						SetGroupGradientMode(C as ItemListView,value);
					InvalidateControlSurface(C);
				}
			}
		}

		/// <summary>
		/// 收折中的圖示影像。
		/// </summary>
		[Description("用來指示元件為摺疊中的圖示影像"),Category("Appearance"),DefaultValue(typeof(Drawing.Image),""),Browsable(true),Bindable(true),EditorBrowsable(EditorBrowsableState.Always),DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Drawing.Image CollapseIndicatorImage {
			get {
				return GetHostCollapseImage(GetItemHost());
			}
			set {
				// This compares references, as in BannerImage.
				if(value==GetHostCollapseImage(GetItemHost()))
					return;
				SetHostCollapseImage(GetItemHost(),value);
				foreach(Control C in this.Controls) {
					// As in the other setters, only ItemListView children get the image, but every
					// child is invalidated below.
					if(C is ItemListView)
						SetGroupCollapseImage(C as ItemListView,value);
					InvalidateControlSurface(C);
				}
			}
		}

	}
}
