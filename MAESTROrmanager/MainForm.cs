using System.Drawing;
using System.Windows.Forms;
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

			var switchSlider = new SwitchSlider { Location = new Point(420, 250) };
			switchSlider.ScaleDisplay.TextActiveForeColor = Color.Red;
			switchSlider.Value.AsInteger = 1;

			var switchPanel = new SwitchPanel { Location = new Point(520, 250), Size = new Size(110, 110) };
			switchPanel.Value.AsInteger = 2;

			Controls.Add(level);
			Controls.Add(picture);
			Controls.Add(displayString);
			Controls.Add(switchSlider);
			Controls.Add(switchPanel);
		}
	}
}
