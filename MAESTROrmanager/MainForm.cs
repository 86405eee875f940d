/*
 * Builds the main window entirely in its constructor. It fixes a 900 by 650 client area and
 * creates a cut-away level, a zoomed picture and a set of instrument controls at fixed pixel
 * positions. Each control gets a starting value through its Value object (AsString, AsDouble,
 * AsLong or AsInteger) or through its formatting parts. Every control is configured first, and all
 * of them are added to Controls together at the end. No event handlers are attached here, so
 * nothing in this form reacts to the controls after construction.
 */
using System.Drawing;
using System.Windows.Forms;
using ValvoNia.Classes;
using ValvoNia.Instrumentation.Standard;

namespace MAESTROrmanager
{
	/// <summary>
	/// The main form: a cut-away level, an equipment picture and the ValvoNia instrument controls.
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

			// Position 60 and the text "60 %" are set separately, so they agree only because both
			// are written here with matching numbers.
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

			// Location and Size in an object initializer are applied after the control's
			// constructor has run, so they replace any default size that the constructor gave.
			var displayString = new DisplayString { Location = new Point(380, 20), Size = new Size(150, 24) };
			displayString.Value.AsString = "Tank 1";

			var odometer = new Odometer { Location = new Point(650, 250), Size = new Size(140, 24) };
			odometer.Value.AsDouble = 1234.56;
			var displayDouble = new DisplayDouble { Location = new Point(380, 50), Size = new Size(150, 24) };
			displayDouble.TextFormatting.UnitsText = " bar";
			displayDouble.Value.AsDouble = 2.4567;
			var displayInteger = new DisplayInteger { Location = new Point(380, 80), Size = new Size(150, 24) };
			displayInteger.Value.AsLong = 1234;
			var editDouble = new EditDouble { Location = new Point(380, 110), Size = new Size(150, 24) };
			editDouble.TextFormatting.UnitsText = " m3/h";
			editDouble.Value.AsDouble = 12.5;
			var editInteger = new EditInteger { Location = new Point(380, 140), Size = new Size(150, 24) };
			editInteger.TextFormatting.Style = ValvoNia.Types.TextFormatIntegerStyle.Hexadecimal;
			editInteger.Value.AsLong = 255;
			var editString = new EditString { Location = new Point(380, 170), Size = new Size(150, 24) };
			editString.Value.AsString = "Pump A";
			var modeComboBox = new ModeComboBox { Location = new Point(380, 200), Size = new Size(150, 24) };
			// Each item pairs its text with a number; the value 1 set below is the number added
			// with "Automatic".
			modeComboBox.Items.Add("Manual", 0);
			modeComboBox.Items.Add("Automatic", 1);
			modeComboBox.Items.Add("Off", 2);
			modeComboBox.Value.AsDouble = 1;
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
			// No Size is given, so the slider keeps whatever size its own construction gave it.
			var switchSlider = new SwitchSlider { Location = new Point(420, 250) };
			switchSlider.ScaleDisplay.TextActiveForeColor = Color.Red;
			switchSlider.Value.AsInteger = 1;

			var switchPanel = new SwitchPanel { Location = new Point(520, 250), Size = new Size(110, 110) };
			switchPanel.Value.AsInteger = 2;
			var knob = new Knob { Location = new Point(20, 250), Size = new Size(160, 130) };
			knob.Value.AsDouble = 40;

			var gauge = new GaugeAngular { Location = new Point(200, 250), Size = new Size(200, 200) };
			// The scale starts at 225 degrees and sweeps 270, which leaves a 90-degree gap in the
			// circle.
			gauge.ScaleRange.AngleMin = 225;
			gauge.ScaleRange.AngleSpan = 270;
			gauge.Value.AsDouble = 65;
			// GetColor checks sections in insertion order with inclusive ends. So 65 falls only in
			// the 60–80 gold band, while 80, which both bands share, matches red because red is
			// added first.
			gauge.ColorSections.Add(new ColorSection { Start = 80, Stop = 100, Color = Color.Red });
			gauge.ColorSections.Add(new ColorSection { Start = 60, Stop = 80, Color = Color.Gold });
			var slider = new Slider { Location = new Point(20, 460), Size = new Size(80, 180) };
			slider.Value.AsDouble = 40;
			var thermometer = new Thermometer { Location = new Point(120, 460), Size = new Size(70, 180) };
			thermometer.Value.AsDouble = 65;

			var ledBar = new LedBar { Location = new Point(220, 460), Size = new Size(20, 180) };
			// By the same rule, 60 lies in no band here, so GetColor would return its default
			// colour. The shared bound 90 matches yellow, the section added first.
			ledBar.Value.AsDouble = 60;
			ledBar.ColorSections.Add(new ColorSection { Start = 70, Stop = 90, Color = Color.Yellow });
			ledBar.ColorSections.Add(new ColorSection { Start = 90, Stop = 100, Color = Color.Red });
			var ledSpiral = new LedSpiral { Location = new Point(260, 460), Size = new Size(150, 150) };
			ledSpiral.Value.AsDouble = 70;

			// Adding comes after all setup, so each control enters the form with its values and
			// formatting already in place.
			Controls.Add(level);
			Controls.Add(picture);
			Controls.Add(displayString);
			Controls.Add(odometer);
			Controls.AddRange(new Control[] { displayDouble, displayInteger, editDouble, editInteger, editString, modeComboBox });
			Controls.AddRange(new Control[] { integer, analog, binary, hexadecimal, clock, character });
			Controls.Add(switchSlider);
			Controls.Add(switchPanel);
			Controls.Add(knob);
			Controls.Add(gauge);
			Controls.Add(ledBar);
			Controls.Add(ledSpiral);
			Controls.Add(slider);
			Controls.Add(thermometer);
		}
	}
}
