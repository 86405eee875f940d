using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Instrumentation.Standard;

namespace MAESTROrmanager
{
	/// <summary>
	/// The main form: a cut-away level, an equipment picture and the ValvoNia displays.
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

			var integer = new SevenSegmentInteger { Location = new Point(550, 20), Size = new Size(160, 40) };
			integer.Value.AsLong = -1234;
			var analog = new SevenSegmentAnalog { Location = new Point(720, 20), Size = new Size(160, 40) };
			analog.Value.AsDouble = 12.34;
			var binary = new SevenSegmentBinary { Location = new Point(550, 70), Size = new Size(160, 40) };
			binary.Value.AsLong = 37;
			var hexadecimal = new SevenSegmentHexadecimal { Location = new Point(720, 70), Size = new Size(160, 40) };
			hexadecimal.Value.AsLong = 0xBEEF;
			var clock = new SevenSegmentClock { Location = new Point(550, 120), Size = new Size(250, 40), AutoUpdate = true };
			var character = new SevenSegmentCharacter { Location = new Point(820, 120), Size = new Size(40, 60) };
			character.Value = ValvoNia.Types.Segment7Character.A;

			Controls.Add(level);
			Controls.Add(picture);
			Controls.Add(displayString);
			Controls.AddRange(new System.Windows.Forms.Control[] { integer, analog, binary, hexadecimal, clock, character });
		}
	}
}
