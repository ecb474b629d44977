using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using Microsoft.Win32;
using App.Listing;

namespace System.Windows.Forms
{
  [Serializable]
  [ToolboxItem(true)]
  [ToolboxBitmap(typeof(StorableBox), "Icon.png")]
  public partial class StorableBox : UserControl
  {
        private int borderSize;
        private Color borderColor;
        private Color backgroundTint;
        private StorableGroupCollection groups;
        private global::Layout.BannerStyleInfo bannerStyle;
        private StorableGroup selectedGroup;
        private Rendering.GroupMarker classlessHelper;
        private bool isWheelScrolling;
        private bool autoFocusEnabled;

        private ItemEventHandler itemClick;
        private ItemEventHandler itemDoubleClick;
        private ItemEventHandler itemMouseEnter;
        private ItemEventHandler itemMouseLeave;
        private ItemMouseEventHandler itemMouseDown;
        private ItemMouseEventHandler itemMouseMove;
        private ItemMouseEventHandler itemMouseUp;
        private ItemEventHandler itemDragBegin;
        private ItemEventHandler itemDragging;
        private ItemEventHandler itemDragEnd;

    #region Component Designer generated code

    //UserControl overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }
        private IContainer components;

    //NOTE: The following procedure is required by the Component Designer
    //It can be modified using the Component Designer.  
    //Do not modify it using the code editor.
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.dragScrollTimer = new Timer(this.components);
      this.scrollTimer = new Timer(this.components);
      this.doubleClickTimer = new Timer(this.components);
      this.SuspendLayout();
      this.dragScrollTimer.Tick += SyncSelectedGroup;
      this.scrollTimer.Interval = 500;
      this.scrollTimer.Tick += OnScrollTimerTick;
      this.doubleClickTimer.Interval = 500;
      this.doubleClickTimer.Tick += OnDoubleClickTimerTick;
      //
      //StorableBox
      //
      this.AutoScroll = true;
      this.BackColor = SystemColors.Window;
      this.Name = "StorableBox";
      this.Padding = new Padding(1);
      this.ResumeLayout(false);
    }
        private Timer dragScrollTimer;
        private Timer scrollTimer;
        private Timer doubleClickTimer;

    #endregion
    #region Events

    //**************************************************
    //  StorableBox (ItemEventHandler)

    /// <summary>
    /// 當使用者按一下項目時發生。
    /// </summary>
    [Browsable(true), Category("Action")]
    [Description("當使用者按一下項目時發生")]
    public event ItemEventHandler ItemClick
    {
      add { itemClick = (ItemEventHandler)Delegate.Combine(itemClick, value); }
      remove { itemClick = (ItemEventHandler)Delegate.Remove(itemClick, value); }
    }

    //**************************************************
    //  StorableBox (ItemEventHandler)

    /// <summary>
    /// 當使用者按兩下項目時發生。
    /// </summary>
    [Browsable(true), Category("Action")]
    [Description("當使用者按兩下項目時發生")]
    public event ItemEventHandler ItemDoubleClick
    {
      add { itemDoubleClick = (ItemEventHandler)Delegate.Combine(itemDoubleClick, value); }
      remove { itemDoubleClick = (ItemEventHandler)Delegate.Remove(itemDoubleClick, value); }
    }

    //**************************************************
    //  StorableBox (ItemEventHandler)

    /// <summary>
    /// 當游標進入項目時發生。
    /// </summary>
    [Browsable(true), Category("Mouse")]
    [Description("當滑鼠進入項目時發生")]
    public event ItemEventHandler ItemMouseEnter
    {
      add { itemMouseEnter = (ItemEventHandler)Delegate.Combine(itemMouseEnter, value); }
      remove { itemMouseEnter = (ItemEventHandler)Delegate.Remove(itemMouseEnter, value); }
    }

    //**************************************************
    //  StorableBox (ItemEventHandler)

    /// <summary>
    /// 當游標離開項目時發生。
    /// </summary>
    [Browsable(true), Category("Mouse")]
    [Description("當滑鼠離開項目時發生")]
    public event ItemEventHandler ItemMouseLeave
    {
      add { itemMouseLeave = (ItemEventHandler)Delegate.Combine(itemMouseLeave, value); }
      remove { itemMouseLeave = (ItemEventHandler)Delegate.Remove(itemMouseLeave, value); }
    }

    //**************************************************
    //  StorableBox (ItemMouseEventHandler)

    /// <summary>
    /// 當使用者以滑鼠按下項目時發生。
    /// </summary>
    [Browsable(true), Category("Mouse")]
    [Description("當使用者以滑鼠按下項目時發生")]
    public event ItemMouseEventHandler ItemMouseDown
    {
      add { itemMouseDown = (ItemMouseEventHandler)Delegate.Combine(itemMouseDown, value); }
      remove { itemMouseDown = (ItemMouseEventHandler)Delegate.Remove(itemMouseDown, value); }
    }

    //**************************************************
    //  StorableBox (ItemMouseEventHandler)

    /// <summary>
    /// 當游標經過項目時發生。
    /// </summary>
    [Browsable(true), Category("Mouse")]
    [Description("當使用者以滑鼠移動於項目時發生")]
    public event ItemMouseEventHandler ItemMouseMove
    {
      add { itemMouseMove = (ItemMouseEventHandler)Delegate.Combine(itemMouseMove, value); }
      remove { itemMouseMove = (ItemMouseEventHandler)Delegate.Remove(itemMouseMove, value); }
    }

    //**************************************************
    //  StorableBox (ItemMouseEventHandler)

    /// <summary>
    /// 當使用者於項目上放開按下的滑鼠按鍵時發生。
    /// </summary>
    [Browsable(true), Category("Mouse")]
    [Description("當使用者於項目上放開按下的滑鼠按鍵時發生")]
    public event ItemMouseEventHandler ItemMouseUp
    {
      add { itemMouseUp = (ItemMouseEventHandler)Delegate.Combine(itemMouseUp, value); }
      remove { itemMouseUp = (ItemMouseEventHandler)Delegate.Remove(itemMouseUp, value); }
    }

    //**************************************************
    //  StorableBox (ItemEventHandler)

    /// <summary>
    /// 當使用者開始拖曳項目時發生。
    /// </summary>
    [Browsable(true), Category("DragDrop")]
    [Description("當使用者開始拖曳項目時發生")]
    public event ItemEventHandler ItemDragBegin
    {
      add { itemDragBegin = (ItemEventHandler)Delegate.Combine(itemDragBegin, value); }
      remove { itemDragBegin = (ItemEventHandler)Delegate.Remove(itemDragBegin, value); }
    }

    //**************************************************
    //  StorableBox (ItemEventHandler)

    /// <summary>
    /// 當使用者持續拖曳項目時發生。
    /// </summary>
    [Browsable(true), Category("DragDrop")]
    [Description("當使用者持續拖曳項目時發生")]
    public event ItemEventHandler ItemDragging
    {
      add { itemDragging = (ItemEventHandler)Delegate.Combine(itemDragging, value); }
      remove { itemDragging = (ItemEventHandler)Delegate.Remove(itemDragging, value); }
    }

    //**************************************************
    //  StorableBox (ItemEventHandler)

    /// <summary>
    /// 當使用者停止拖曳項目時發生。
    /// </summary>
    [Browsable(true), Category("DragDrop")]
    [Description("當使用者停止拖曳項目時發生")]
    public event ItemEventHandler ItemDragEnd
    {
      add { itemDragEnd = (ItemEventHandler)Delegate.Combine(itemDragEnd, value); }
      remove { itemDragEnd = (ItemEventHandler)Delegate.Remove(itemDragEnd, value); }
    }

    #endregion
    #region Properties

    //**************************************************
    //  StorableBox BannerFont

    /// <summary>
    /// 取得或設定元件標籤的字型樣式。
    /// </summary>
    [Browsable(true), Category("Appearance")]
    [Description("")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Localizable(true), Bindable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Font BannerFont
    {
      get { return GetHostFont(this.GetItemHost()); }
      set { this.SetHostFont(this.GetItemHost(), value); }
    }

    //
    //  ShouldSerializeBannerFont
    //
    private bool ShouldSerializeBannerFont()
    {
      return !this.BannerFont.Equals(this.GetDefaultFont());
    }

    //**************************************************
    //  StorableBox BorderSize

    /// <summary>
    /// 取得或設定元件的框線大小。
    /// </summary>
    [Browsable(true), Category("Appearance")]
    [Description("元件的框線大小")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DefaultValue(1)]
    [Bindable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int BorderSize
    {
      get { return this.borderSize; }
      set
      {
        this.borderSize = value;
        this.Padding = new Padding(value);
        this.Invalidate();
      }
    }

    //**************************************************
    //  StorableBox BorderColor

    /// <summary>
    /// 取得或設定元件的框線色彩。
    /// </summary>
    [Browsable(true), Category("Appearance")]
    [Description("元件的框線色彩")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DefaultValue(typeof(Color), "InactiveCaption")]
    [Bindable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Color BorderColor
    {
      get { return this.borderColor; }
      set
      {
        this.borderColor = value;
        this.Invalidate();
      }
    }

    //**************************************************
    //  StorableBox BorderStyle
    //
    /// <summary>
    /// 不用此屬性。
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new BorderStyle BorderStyle
    {
      get { return BorderStyle.None; }
      set { }
    }
        //
        //  StorableBoxBackColor

        /// <summary>
        /// 取得或設定元件的背景色彩。
        /// </summary>
        [Browsable(true), Category("Appearance")]
    [Description("元件的背景色彩")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DefaultValue(typeof(Color), "Window")]
    [Bindable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override Color BackColor
    {
      get { return base.BackColor; }
      set {
        base.BackColor = value;
        this.Invalidate();
      }
    }

    //**************************************************
    //  StorableBox BackgroundImage
    //
    /// <summary>
    /// 不用此屬性。
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DefaultValue(typeof(Image), "")]
    [Bindable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override Image BackgroundImage
    {
      get { return base.BackgroundImage; }
      set { }
    }

    //**************************************************
    //  StorableBox BackgroundImageLayout
    //
    /// <summary>
    /// 不用此屬性。
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DefaultValue(typeof(ImageLayout), "Tile")]
    [Bindable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override ImageLayout BackgroundImageLayout
    {
      get { return base.BackgroundImageLayout; }
      set {}
    }

    //**************************************************
    //  StorableBox BannerSize

    /// <summary>
    /// 取得或設定元件標籤的高度。
    /// </summary>
    [Browsable(true), Category("Appearance")]
    [Description("元件標籤的高度")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DefaultValue(24)]
    [Bindable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public int BannerSize
    {
      get { return this.GetHostBannerSize(this.GetItemHost()); }
      set
      {
        if (value >= 2)
        {
          if (value != this.GetHostBannerSize(this.GetItemHost()))
          {
            this.SetHostBannerSize(this.GetItemHost(), value);
            foreach (Control ctl in this.Controls)
            {
              if (ctl is ItemListView)
                this.SetGroupBannerSize((ItemListView)ctl, value);
            }
          }
          this.Invalidate();
        }
      }
    }

    #endregion
  }
}
