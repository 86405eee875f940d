using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValvoNia.Design
{
	/// <summary>
	/// An editor page for a collection (handed as its EditObject, an IList): lists the items, adds
	/// a new item of the type chosen from Types, removes the selected one, and shows beside the
	/// list the page GetClassPlugIn picks for the selected item. The editor's Title is shown over the
	/// list and the page's Title over the page. Adding and removing go through the collection, so
	/// its own add and remove handling runs.
	/// </summary>
	[DesignerCategory("code"), ToolboxItem(false)]
	public abstract class PlugInCollection : PlugInStandard
	{
		readonly Label m_Caption = new Label();
		readonly Label m_PageCaption = new Label();
		readonly ListBox m_Items = new ListBox();
		readonly ComboBox m_NewType = new ComboBox();
		readonly Button m_Add = new Button();
		readonly Button m_Remove = new Button();
		readonly Panel m_Page = new Panel();
		PlugInStandard[] m_PlugInPool;

		protected PlugInCollection()
		{
			m_Caption.SetBounds(4, 4, 150, 16);
			m_PageCaption.SetBounds(160, 4, 236, 16);
			m_PageCaption.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			m_Items.SetBounds(4, 22, 150, 182);
			m_Items.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			m_Items.SelectedIndexChanged += delegate { ShowSelected(); };
			m_NewType.SetBounds(4, 210, 150, 21);
			m_NewType.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			m_NewType.DropDownStyle = ComboBoxStyle.DropDownList;
			m_Add.SetBounds(4, 236, 72, 24);
			m_Add.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			m_Add.Text = "Add";
			m_Add.Click += delegate { AddItem(); };
			m_Remove.SetBounds(82, 236, 72, 24);
			m_Remove.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			m_Remove.Text = "Remove";
			m_Remove.Click += delegate { RemoveItem(); };
			m_Page.SetBounds(160, 22, 236, 238);
			m_Page.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			Size = new Size(400, 264);
			Controls.AddRange(new Control[] { m_Caption, m_PageCaption, m_Items, m_NewType, m_Add, m_Remove, m_Page });
			foreach (Type type in Types)
				m_NewType.Items.Add(type.Name);
			if (m_NewType.Items.Count > 0)
				m_NewType.SelectedIndex = 0;
		}

		/// <summary>
		/// The item types that can be added, in the order of the plug-in pool.
		/// </summary>
		protected abstract Type[] Types { get; }

		/// <summary>
		/// Builds the pages, one per item type.
		/// </summary>
		protected abstract PlugInStandard[] CreatePlugInPool();

		/// <summary>
		/// The page that edits value, or null for none.
		/// </summary>
		protected abstract PlugInStandard GetClassPlugIn(object value);

		/// <summary>
		/// The index in Types of value's type.
		/// </summary>
		protected abstract int GetPlugInIndex(object value);

		/// <summary>
		/// The pages, built once.
		/// </summary>
		protected PlugInStandard[] PlugInPool
		{
			get
			{
				if (m_PlugInPool == null)
					m_PlugInPool = CreatePlugInPool();
				return m_PlugInPool;
			}
		}

		IList Collection
		{
			get { return EditObject as IList; }
		}

		protected override void OnEditObjectChanged()
		{
			m_Caption.Text = Title;
			RefreshItems(-1);
		}

		void RefreshItems(int selected)
		{
			m_Items.Items.Clear();
			if (Collection != null)
				for (int i = 0; i < Collection.Count; i++)
					m_Items.Items.Add(i + ": " + Collection[i].GetType().Name);
			m_Items.SelectedIndex = Math.Min(selected, m_Items.Items.Count - 1);
			ShowSelected();
		}

		void AddItem()
		{
			if (Collection == null || m_NewType.SelectedIndex < 0)
				return;
			Collection.Add(Activator.CreateInstance(Types[m_NewType.SelectedIndex]));
			RefreshItems(Collection.Count - 1);
		}

		void RemoveItem()
		{
			int index = m_Items.SelectedIndex;
			if (Collection == null || index < 0)
				return;
			Collection.RemoveAt(index);
			RefreshItems(index);
		}

		void ShowSelected()
		{
			m_PageCaption.Text = "";
			m_Page.Controls.Clear();
			int index = m_Items.SelectedIndex;
			if (Collection == null || index < 0)
				return;
			object item = Collection[index];
			m_NewType.SelectedIndex = GetPlugInIndex(item);
			PlugInStandard page = GetClassPlugIn(item);
			if (page != null)
			{
				page.EditObject = item;
				page.Dock = DockStyle.Fill;
				m_Page.Controls.Add(page);
				m_PageCaption.Text = page.Title;
			}
		}
	}
}
