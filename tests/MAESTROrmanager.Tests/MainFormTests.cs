/*
 * Builds the main form and checks that it shows with exactly the expected set of child controls.
 * It then creates one of each control type in the instrumentation namespace without disposing any
 * of them. Once the garbage collector has finalized them all, no Disposed event may have fired.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;

namespace MAESTROrmanager.Tests
{
	/// <summary>
	/// The program's start: the main form with all its parts, and the end of a control that was
	/// never disposed.
	/// </summary>
	public class MainFormTests
	{
		/// <summary>
		/// NoInlining keeps the control confined to this frame, so that after the call only the
		/// weak reference points to it; inlined into the caller, the local could keep it alive
		/// through GC.Collect.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static WeakReference Undisposed(Type type, EventHandler disposed)
		{
			// CreateInstance needs a public parameterless constructor on every type passed in.
			var control = (Control)Activator.CreateInstance(type);
			control.Disposed += disposed;
			return new WeakReference(control);
		}

		[Fact]
		public void MainFormBuildsWithAllItsPartsAndShows()
		{
			using (var form = new MainForm())
			{
				form.Show();
				Application.DoEvents();
				Assert.True(form.Visible);
				// Single fails unless there is exactly one PictureBox, and its Image must have
				// been loaded.
				Assert.NotNull(form.Controls.OfType<PictureBox>().Single().Image);
				// The expected names are in ordinal order to match the OrderBy below, so a
				// missing, extra or duplicated control type fails the comparison.
				Assert.Equal(new[] { "CutAwayControl", "DisplayDouble", "DisplayInteger", "DisplayString", "EditDouble", "EditInteger",
					"EditString", "GaugeAngular", "Knob", "LedBar", "LedSpiral", "ModeComboBox", "Odometer", "PictureBox",
					"SevenSegmentAnalog", "SevenSegmentBinary", "SevenSegmentCharacter", "SevenSegmentClock", "SevenSegmentHexadecimal",
					"SevenSegmentInteger", "Slider", "SwitchPanel", "SwitchSlider", "Thermometer" },
					form.Controls.Cast<Control>().Select(c => c.GetType().Name).OrderBy(n => n, System.StringComparer.Ordinal));
			}
		}

		[Fact]
		public void TheFinalizerOfAnUndisposedControlLeavesItsManagedDisposeAlone()
		{
			// A concurrent bag is used because finalizers run on the finalizer thread, not the
			// test thread.
			var raised = new System.Collections.Concurrent.ConcurrentBag<string>();
			var controls = typeof(ValvoNia.Classes.ControlBase).Assembly.GetTypes()
				.Where(t => t.Namespace == "ValvoNia.Instrumentation.Standard" && typeof(Control).IsAssignableFrom(t))
				.Select(t => Undisposed(t, (s, e) => raised.Add(s.GetType().Name))).ToList();
			// The exact count makes the test fail if the namespace filter stops matching the
			// control types.
			Assert.Equal(22, controls.Count);
			// Collect followed by WaitForPendingFinalizers ensures every finalizer has run before
			// IsAlive and the bag are checked.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			Assert.DoesNotContain(controls, c => c.IsAlive);
			Assert.Empty(raised);
		}
	}
}
