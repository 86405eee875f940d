/*
 * Binds a drop-down list to a double value: each item pairs a display text with a number, and the
 * selected entry follows whichever item's number equals the value. Changes come from two
 * directions. When code sets Value, its Changing and Changed events are forwarded as
 * ValueBeforeChange and ValueChanged, and Changed also moves the selection to the matching item.
 * When the user picks an entry, that item's number is written back to Value inside a
 * BeginUserUpdate/EndUserUpdate bracket. The visible list is rebuilt from Items after loading and
 * whenever an item or the collection reports a property change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Classes;
using ValvoNia.Delegates;
using ValvoNia.Design;
namespace ValvoNia.Instrumentation.Standard
{
	[ToolboxBitmap(typeof(ToolboxBitmaps.Access), "ModeComboBox.bmp"), Designer(typeof(ModeComboBoxDesigner)), ToolboxItem(true), DefaultEvent("ValueChanged"), DesignerCategory("code"), Description("ModeComboBox")]
	public class ModeComboBox : ComboBoxBase
	{
		[Category("ValvoNia")]
		public event ValueDoubleEventHandler ValueChanged;

		[Category("ValvoNia")]
		public event ValueDoubleEventHandler ValueBeforeChange;

		private ValueDouble m_Value;
		private ModeComboBoxItemCollection m_Items;
		protected override string GetPlugInTitle()
		{
			return "Mode ComboBox";
		}
		protected override string GetPlugInClassName()
		{
			return "ValvoNia.Design.ModeComboBoxEditorPlugIn";
		}
		public ModeComboBox()
		{
			// LicenseManager.Validate throws a LicenseException when no valid license is granted,
			// so construction stops before DoCreate.
			this.m_License = LicenseManager.Validate(typeof(ModeComboBox), this);
			this.DoCreate();
		}
		~ModeComboBox()
		{
			this.Dispose(false);
		}
		protected override void CreateObjects()
		{
			this.m_Value = new ValueDouble();
			this.AddSubClass(this.Value);
			// Items is created after Value and receives this control as its owner.
			this.m_Items = new ModeComboBoxItemCollection(this);
			this.Value.Changing += new ValueDoubleEventHandler(this.OnValueBeforeChange);
			this.Value.Changed += new ValueDoubleEventHandler(this.OnValueChanged);
		}
		protected override void SetDefaults()
		{
			base.SetDefaults();
			// DropDownList limits input to the listed entries, so every selection maps to an
			// item's number rather than to typed text.
			this.DropDownStyle = ComboBoxStyle.DropDownList;
		}
		protected override void Loaded()
		{
			base.Loaded();
			this.RegenerateList();
		}
		protected override Size GetDefaultSize()
		{
			return new Size(121, 21);
		}
		protected override void PropertyChangedHook(object sender, string propertyName)
		{
			if (sender is ModeComboBoxItem)
			{
				this.ItemPropertyChange();
			}
			if (sender is ModeComboBoxItemCollection)
			{
				this.ItemPropertyChange();
			}
			base.PropertyChangedHook(sender, propertyName);
		}
		private bool ShouldSerializeValue()
		{
			return this.Value.ShouldSerialize();
		}
		private void ResetValue()
		{
			this.Value.ResetToDefault();
		}
		[Category("ValvoNia"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), RefreshProperties(RefreshProperties.All), Description("")]
		public ValueDouble Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				// Only the number is copied; the existing ValueDouble stays in place, so the
				// handlers attached in CreateObjects keep working.
				this.m_Value.AsDouble = value.AsDouble;
			}
		}


		[Category("ValvoNia"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("")]
		public double ValueDataBind
		{
			get
			{
				return this.Value.AsDouble;
			}
			set
			{
				this.Value.AsDouble = value;
			}
		}
		private bool ShouldSerializeItems()
		{
			// The designer writes Items only when it has entries, and ResetItems empties it.
			return this.Items.Count != 0;
		}
		private void ResetItems()
		{
			this.Items.Clear();
		}
		[Category("ValvoNia"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("")]
		public ModeComboBoxItemCollection Items
		{
			get
			{
				return this.m_Items;
			}
		}
		private void OnValueChanged(object sender, ValueDoubleEventArgs e)
		{
			// The selection is updated before ValueChanged is raised, so handlers already see the
			// list matching the new value.
			base.SelectedIndex = this.Items.IndexOf(e.ValueNew);
			if (this.ValueChanged != null)
			{
				this.ValueChanged(this, e);
			}
		}
		private void OnValueBeforeChange(object sender, ValueDoubleEventArgs e)
		{
			if (this.ValueBeforeChange != null)
			{
				this.ValueBeforeChange(this, e);
			}
		}
		protected override void InternalOnSelectionChangeCommitted(EventArgs e)
		{
			this.Value.BeginUserUpdate();
			// SelectedIndex is -1 when nothing is selected; Value then keeps its number, while the
			// user-update bracket still closes.
			if (base.SelectedIndex != -1)
			{
				this.Value.AsDouble = this.Items[base.SelectedIndex].Value;
			}
			this.Value.EndUserUpdate();
		}
		protected override void InternalOnSelectedIndexChanged(EventArgs e)
		{
			this.Value.BeginUserUpdate();
			if (base.SelectedIndex != -1)
			{
				this.Value.AsDouble = this.Items[base.SelectedIndex].Value;
			}
			this.Value.EndUserUpdate();
		}
		private void RegenerateList()
		{
			// The base list holds only texts, in the same order as Items, which lets SelectedIndex
			// index Items directly.
			base.Items.Clear();
			foreach(ModeComboBoxItem item in this.Items)
			{
				base.Items.Add(item.Text);
			}
			base.SelectedIndex = this.Items.IndexOf(this.Value.AsDouble);
		}
		private void ItemPropertyChange()
		{
			this.RegenerateList();
		}
	}
}
