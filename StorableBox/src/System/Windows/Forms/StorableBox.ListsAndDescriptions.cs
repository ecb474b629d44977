/*
 * Localizes the control's designer metadata and builds the list views that show each group.
 * LoadComponentDescriptors picks a resource set by UI culture, then ApplyLocalizedValue writes
 * each matching resource string into a private field of an attribute on every property and event
 * descriptor. Group hosts are built by CreateGroupHost, which copies styling from the shared
 * bannerStyle object returned by GetItemHost and then the group's own text, items and image.
 * TakeGroupHost adds a built host to Controls and activates it.
 */
using App.Listing;
using Layout;
using Rendering;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using Utilities;

namespace System.Windows.Forms
{
	public partial class StorableBox : UserControl
	{
		/// <summary>
		/// Overridden only to attach designer attributes; both accessors pass straight through to
		/// the base control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("表示控制項內容大於可見區域時，捲軸是否自動出現")]
		[Category("Layout")]
		[Bindable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[Browsable(true)]
		[DefaultValue(typeof(bool), "true")]
		public override bool AutoScroll
		{
			get
			{
				return base.AutoScroll;
			}
			set
			{
				base.AutoScroll = value;
			}
		}

		[Description("決定當滑鼠通過元件時，是否自動取得輸入焦點")]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Behavior")]
		[Bindable(true)]
		[Browsable(true)]
		[DefaultValue(typeof(bool), "false")]
		public bool AutoFocus
		{
			// The getter and setter only read and write autoFocusEnabled; no focus change or
			// repaint happens here.
			get
			{
				return autoFocusEnabled;
			}
			set
			{
				autoFocusEnabled = value;
			}
		}

		/// <summary>
		/// Hidden from the designer and the property grid, and settable only from inside the class.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public new Padding Padding
		{
			get
			{
				return base.Padding;
			}
			private set
			{
				// Each assignment is followed by an invalidate, so the new padding is redrawn at
				// once.
				base.Padding = value;
				InvalidateControl(this);
			}
		}

		/// <summary>
		/// Creates bannerStyle on the first call and returns that same instance afterwards, so
		/// every host styled through this method reads one shared style object.
		/// </summary>
		internal BannerStyleInfo GetItemHost()
		{
			if (bannerStyle == null)
			{
				bannerStyle = new BannerStyleInfo();
			}
			return bannerStyle;
		}

		/// <summary>
		/// Returns early when the feature check passes; otherwise every property and event of this
		/// instance gets the chance to be relabelled.
		/// </summary>
		private void LoadComponentDescriptors()
		{
			if (FeatureFlags.IsActive(204))
			{
				return;
			}
			ResourceManager resourceManager = GetDefaultResources();
			// Uses the localized resource set only when the UI culture name equals the configured
			// text; any other culture keeps the defaults.
			if (GetCultureName(GetUICulture()) == FeatureFlags.GetText(270))
			{
				resourceManager = GetLocalizedResources();
			}
			foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(this))
			{
				ApplyLocalizedValue(property, resourceManager);
			}
			foreach (EventDescriptor eventDescriptor in TypeDescriptor.GetEvents(this))
			{
				ApplyLocalizedValue(eventDescriptor, resourceManager);
			}
		}

		/// <summary>
		/// Leaves the descriptor unchanged when the resource entry is missing or empty, when the
		/// member lacks the attribute, or when that attribute has no such private field.
		/// </summary>
		private void ApplyLocalizedValue(MemberDescriptor mem, ResourceManager resourceManager)
		{
			if (FeatureFlags.IsActive(208))
			{
				return;
			}
			if (mem == null || resourceManager == null)
			{
				return;
			}
			// A resource that is not a string makes this cast throw instead of being skipped.
			string text = (string)resourceManager.GetObject(mem.Name);
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			Attribute attribute = (Attribute)mem.Attributes[Type.GetTypeFromHandle(GetTypeHandle(16777315))];
			if (attribute == null)
			{
				return;
			}
			FieldInfo field = attribute.GetType().GetField(FeatureFlags.GetText(284), BindingFlags.Instance | BindingFlags.NonPublic);
			if (field != null)
			{
				// Writing the field changes the attribute instance that the descriptor holds, so
				// later reads of that attribute see the localized text.
				field.SetValue(attribute, text);
			}
		}

		/// <summary>
		/// Scans the groups in order and returns the first one whose items contain the item;
		/// returns null for a null item or when no group matches.
		/// </summary>
		private StorableGroup FindGroupOf(StorableItem item)
		{
			if (item == null)
			{
				return null;
			}
			foreach (StorableGroup group in groups)
			{
				if (ContainsItem(GetGroupItems(group), item))
				{
					return group;
				}
			}
			return null;
		}

		/// <summary>
		/// Scans the child controls and returns the first ItemListView whose linked group equals
		/// the argument by ==; returns null when there is none.
		/// </summary>
		private ItemListView FindHostForGroup(StorableGroup group)
		{
			foreach (Control control in Controls)
			{
				if (control is ItemListView && GetHostGroup(control) == group)
				{
					return control as ItemListView;
				}
			}
			return null;
		}

		private GroupMarker CreateLayoutItem()
		{
			// A new marker always starts expanded and is registered with the shared style only
			// when NeedsRegistration says so.
			GroupMarker marker = null;
			if (!FeatureFlags.IsActive(212))
			{
				marker = new GroupMarker(ref bannerStyle);
				SetGroupExpanded(marker, true);
				if (NeedsRegistration(marker))
				{
					RegisterHost(GetItemHost(), marker);
				}
				SetGroupForeColor(marker, GetHostForeColor(GetItemHost()));
				SetGroupBannerSize(marker, GetHostBannerSize(GetItemHost()));
				SetGroupFont(marker, GetHostFont(GetItemHost()));
				SetGroupBannerBackColor(marker, GetHostBannerBackColor(GetItemHost()));
				SetGroupBannerForeColor(marker, GetHostBannerForeColor(GetItemHost()));
			}
			SetGroupGradientMode(marker, GetHostGradientMode(GetItemHost()));
			SetGroupImage(marker, GetHostImage(GetItemHost()));
			SetGroupImageLayout(marker, GetHostImageLayout(GetItemHost()));
			SetGroupCollapseImage(marker, GetHostCollapseImage(GetItemHost()));
			SetGroupExpandImage(marker, GetHostExpandImage(GetItemHost()));
			SetGroupFont(marker, GetHostFont(GetItemHost()));
			SetGroupBannerIconSize(marker, GetHostBannerIconSize(GetItemHost()));
			return marker;
		}

		private ItemListView CreateGroupHost(StorableGroup group)
		{
			ItemListView host = null;
			if (!FeatureFlags.IsActive(216))
			{
				// A null group yields no host and no exception.
				if (group == null)
				{
					return null;
				}
				host = new ItemListView(ref bannerStyle);
				// The new host starts expanded or collapsed to match the group.
				SetGroupExpanded(host, IsGroupExpanded(group));
				if (NeedsRegistration(host))
				{
					RegisterHost(GetItemHost(), host);
				}
				SetGroupForeColor(host, GetHostForeColor(GetItemHost()));
				SetGroupBannerSize(host, GetHostBannerSize(GetItemHost()));
				SetGroupFont(host, GetHostFont(GetItemHost()));
				SetGroupBannerBackColor(host, GetHostBannerBackColor(GetItemHost()));
				SetGroupBannerForeColor(host, GetHostBannerForeColor(GetItemHost()));
				SetGroupGradientMode(host, GetHostGradientMode(GetItemHost()));
			}
			SetGroupImage(host, GetHostImage(GetItemHost()));
			SetGroupImageLayout(host, GetHostImageLayout(GetItemHost()));
			SetGroupCollapseImage(host, GetHostCollapseImage(GetItemHost()));
			SetGroupExpandImage(host, GetHostExpandImage(GetItemHost()));
			SetGroupFont(host, GetHostFont(GetItemHost()));
			SetGroupBannerIconSize(host, GetHostBannerIconSize(GetItemHost()));
			// The group's text serves as both the host's name and its list text.
			SetHostName(host, GetGroupText(group));
			SetListText(host, GetGroupText(group));
			SetListItems(host, GetGroupItems(group));
			SetListImage(host, GetGroupImage(group));
			SetHostGroup(host, group);
			// Expanding or collapsing the host runs SyncGroupExpansion, so the group's expanded
			// state follows the view.
			AddExpandedChangedHandler(host, new EventHandler(SyncGroupExpansion));
			return host;
		}

		/// <summary>
		/// Adds and activates the host only when one was built; otherwise returns null, so callers
		/// must check the result.
		/// </summary>
		private ItemListView TakeGroupHost(StorableGroup group)
		{
			ItemListView host = CreateGroupHost(group);
			if (host != null)
			{
				Controls.Add(host);
				ActivateHost(host);
			}
			return host;
		}
	}
}
