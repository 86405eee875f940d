/*
 * Gives each control its own designer type, an empty subclass of the Windows Forms
 * ControlDesigner, so each control gets only the standard design-time behaviour. Renaming a type
 * here also means changing the [Designer] attribute that names it.
 */
using System.Windows.Forms.Design;

namespace ValvoNia.Design
{
	// The form designer's designers of the controls, named in their [Designer] attributes; each
	// is the standard control designer.
	public class DisplayDoubleDesigner : ControlDesigner { }
	public class DisplayIntegerDesigner : ControlDesigner { }
	public class DisplayStringDesigner : ControlDesigner { }
	public class EditDoubleDesigner : ControlDesigner { }
	public class EditIntegerDesigner : ControlDesigner { }
	public class EditStringDesigner : ControlDesigner { }
	public class GaugeAngularDesigner : ControlDesigner { }
	public class KnobDesigner : ControlDesigner { }
	public class LedBarDesigner : ControlDesigner { }
	public class LedSpiralDesigner : ControlDesigner { }
	public class ModeComboBoxDesigner : ControlDesigner { }
	public class OdometerDesigner : ControlDesigner { }
	/// <summary>
	/// Each seven-segment variant gets its own designer type too, though none of them adds anything
	/// to ControlDesigner.
	/// </summary>
	public class SevenSegmentAnalogDesigner : ControlDesigner { }
	public class SevenSegmentBinaryDesigner : ControlDesigner { }
	public class SevenSegmentCharacterDesigner : ControlDesigner { }
	public class SevenSegmentClockDesigner : ControlDesigner { }
	public class SevenSegmentHexadecimalDesigner : ControlDesigner { }
	public class SevenSegmentIntegerDesigner : ControlDesigner { }
	public class SliderDesigner : ControlDesigner { }
	public class SwitchPanelDesigner : ControlDesigner { }
	public class SwitchSliderDesigner : ControlDesigner { }
	public class ThermometerDesigner : ControlDesigner { }
}
