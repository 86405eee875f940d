using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MAESTROrmanager.Tests
{
	/// <summary>
	/// The program's start: the main form with all its parts.
	/// </summary>
	public class MainFormTests
	{
		[Fact]
		public void MainFormBuildsWithAllItsPartsAndShows()
		{
			using (var form = new MainForm())
			{
				form.Show();
				Application.DoEvents();
				Assert.True(form.Visible);
				Assert.NotNull(form.Controls.OfType<PictureBox>().Single().Image);
				Assert.Equal(new[] { "CutAwayControl", "DisplayDouble", "DisplayInteger", "DisplayString", "EditDouble", "EditInteger",
					"EditString", "GaugeAngular", "Knob", "LedBar", "LedSpiral", "ModeComboBox", "Odometer", "PictureBox",
					"SevenSegmentAnalog", "SevenSegmentBinary", "SevenSegmentCharacter", "SevenSegmentClock", "SevenSegmentHexadecimal",
					"SevenSegmentInteger", "Slider", "SwitchPanel", "SwitchSlider", "Thermometer" },
					form.Controls.Cast<Control>().Select(c => c.GetType().Name).OrderBy(n => n, System.StringComparer.Ordinal));
			}
		}
	}
}
