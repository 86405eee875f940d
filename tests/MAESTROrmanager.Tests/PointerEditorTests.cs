using System.Linq;
using System.Windows.Forms;
using ValvoNia.Classes;
using ValvoNia.Design;
using ValvoNia.Instrumentation.Standard;
using Xunit;

namespace MAESTROrmanager.Tests
{
	/// <summary>
	/// The angular pointer collection editor working on a real gauge's pointers.
	/// </summary>
	public class PointerEditorTests
	{
		[Fact]
		public void EditorAddsShowsAndRemovesTheGaugesPointers()
		{
			using (var gauge = new GaugeAngular())
			using (var editor = new PointerGaugeAngularCollectionEditorPlugIn())
			{
				int added = 0, removed = 0;
				gauge.Pointers.ObjectAdded += delegate { added++; };
				gauge.Pointers.ObjectRemoved += delegate { removed++; };
				editor.EditObject = gauge.Pointers;
				Button add = editor.Controls.OfType<Button>().Single(b => b.Text == "Add");
				Button remove = editor.Controls.OfType<Button>().Single(b => b.Text == "Remove");
				Panel page = editor.Controls.OfType<Panel>().Single();

				add.PerformClick();
				Assert.Equal(2, gauge.Pointers.Count);
				Assert.Equal(1, added);
				PointerGaugeAngular pointer = gauge.Pointers[1];
				var shown = Assert.IsType<PointerGaugeAngularEditorPlugIn>(page.Controls.Cast<Control>().Single());
				Assert.Same(pointer, shown.EditObject);
				Assert.Same(pointer, shown.Grid.SelectedObject);

				remove.PerformClick();
				Assert.Equal(1, gauge.Pointers.Count);
				Assert.Equal(1, removed);
				Assert.DoesNotContain(pointer, gauge.Pointers.Cast<PointerGaugeAngular>());
			}
		}
	}
}
