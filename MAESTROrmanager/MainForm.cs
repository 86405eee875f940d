using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Classes;
using ValvoNia.Instrumentation.Standard;

namespace MAESTROrmanager
{
	/// <summary>
	/// The main form: a cut-away level and an equipment picture beside it.
	/// </summary>
	internal class MainForm : Form
	{
		/// <summary>
		/// Creates the form and its controls.
		/// </summary>
		public MainForm()
		{
			Text = "MAESTROrmanager";
			ClientSize = new Size(900, 650);

			var level = new CutAwayControl.CutAwayControl
			{
				Location = new Point(20, 20),
				Size = new Size(120, 200),
				Color = Color.SteelBlue,
				ForeColor = Color.White,
				Position = 60,
				Value = "60 %"
			};

			var picture = new PictureBox
			{
				Location = new Point(160, 20),
				Size = new Size(200, 200),
				BorderStyle = BorderStyle.FixedSingle,
				SizeMode = PictureBoxSizeMode.Zoom,
				Image = Properties.Resources.tee
			};

			var displayString = new DisplayString { Location = new Point(380, 20), Size = new Size(150, 24) };
			displayString.Value.AsString = "Tank 1";

			var knob = new Knob { Location = new Point(20, 250), Size = new Size(160, 130) };
			knob.Value.AsDouble = 40;

			var gauge = new GaugeAngular { Location = new Point(200, 250), Size = new Size(200, 200) };
			gauge.ScaleRange.AngleMin = 225;
			gauge.ScaleRange.AngleSpan = 270;
			gauge.Value.AsDouble = 65;
			gauge.ColorSections.Add(new ColorSection { Start = 80, Stop = 100, Color = Color.Red });
			gauge.ColorSections.Add(new ColorSection { Start = 60, Stop = 80, Color = Color.Gold });

			Controls.Add(level);
			Controls.Add(picture);
			Controls.Add(displayString);
			Controls.Add(knob);
			Controls.Add(gauge);
		}
	}
}
