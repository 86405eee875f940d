/*
 * Drives both pointer collection editors through their Add and Remove buttons. The angular editor
 * edits a gauge's own Pointers collection and is checked through that collection's ObjectAdded and
 * ObjectRemoved events. The linear editor edits a plain ArrayList and is checked through its list
 * box. After each Add, the editor's single panel must host an item editor whose property grid
 * selects the new pointer.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using ValvoNia.Classes;
using ValvoNia.Design;
using ValvoNia.Instrumentation.Standard;
using Xunit;

namespace MAESTROrmanager.Tests
{
	/// <summary>
	/// The pointer collection editors: the angular one on a real gauge's pointers, the linear one on
	/// a list.
	/// </summary>
	public class PointerEditorTests
	{
		[Fact]
		public void EditorAddsShowsAndRemovesTheGaugesPointers()
		{
			using (var gauge = new GaugeAngular())
			using (var editor = new PointerGaugeAngularCollectionEditorPlugIn())
			{
				// The counters show that each click raises exactly one event on the collection.
				int added = 0, removed = 0;
				gauge.Pointers.ObjectAdded += delegate { added++; };
				gauge.Pointers.ObjectRemoved += delegate { removed++; };
				editor.EditObject = gauge.Pointers;
				// The buttons, panel and labels are looked up after EditObject is set, and Single
				// fails if any is missing or doubled.
				Button add = editor.Controls.OfType<Button>().Single(b => b.Text == "Add");
				Button remove = editor.Controls.OfType<Button>().Single(b => b.Text == "Remove");
				Panel page = editor.Controls.OfType<Panel>().Single();

				add.PerformClick();
				// A new gauge already holds one pointer, so one Add gives a count of 2, with the
				// new pointer at index 1.
				Assert.Equal(2, gauge.Pointers.Count);
				Assert.Equal(1, added);
				PointerGaugeAngular pointer = gauge.Pointers[1];
				// The page holds exactly one control, the item editor, and both its EditObject and
				// its grid point to the same new pointer.
				var shown = Assert.IsType<PointerGaugeAngularEditorPlugIn>(page.Controls.Cast<Control>().Single());
				Assert.Same(pointer, shown.EditObject);
				Assert.Same(pointer, shown.Grid.SelectedObject);
				Assert.Equal(new[] { "Pointer Collection Editor", "Pointer" }, editor.Controls.OfType<Label>().Select(l => l.Text));

				// Remove takes out the pointer just added and leaves the gauge's original one.
				remove.PerformClick();
				Assert.Equal(1, gauge.Pointers.Count);
				Assert.Equal(1, removed);
				Assert.DoesNotContain(pointer, gauge.Pointers.Cast<PointerGaugeAngular>());
			}
		}

		[Fact]
		public void LinearEditorAddsShowsAndRemovesPointers()
		{
			using (var editor = new PointerGaugeLinearCollectionEditorPlugIn())
			{
				// The list starts with one pointer, and each list box item reads as its index, a
				// colon and the type name.
				var pointers = new ArrayList { new PointerGaugeLinear() };
				editor.EditObject = pointers;
				ListBox list = editor.Controls.OfType<ListBox>().Single();
				Assert.Equal(new object[] { "0: PointerGaugeLinear" }, list.Items.Cast<object>());
				editor.Controls.OfType<Button>().Single(b => b.Text == "Add").PerformClick();
				Assert.Equal(2, list.Items.Count);
				var shown = Assert.IsType<PointerGaugeLinearEditorPlugIn>(editor.Controls.OfType<Panel>().Single().Controls.Cast<Control>().Single());
				// Add appends to the ArrayList itself, so index 1 of that list is the object the
				// grid shows.
				Assert.Same(pointers[1], shown.Grid.SelectedObject);
				editor.Controls.OfType<Button>().Single(b => b.Text == "Remove").PerformClick();
				// Remove shrinks both the ArrayList and the list box back to one entry.
				Assert.Single(pointers);
				Assert.Single(list.Items);
			}
		}
	}
}
