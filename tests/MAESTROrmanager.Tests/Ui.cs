using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MAESTROrmanager.Tests
{
	/// <summary>
	/// What the control tests share: rendering a control and calling its protected handlers.
	/// </summary>
	internal static class Ui
	{
		/// <summary>
		/// Renders the control into a new bitmap of its size.
		/// </summary>
		public static Bitmap Render(Control control)
		{
			var bitmap = new Bitmap(control.Width, control.Height);
			control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
			return bitmap;
		}

		/// <summary>
		/// Calls the control's protected handler (OnKeyDown, OnMouseDown...) with args, as Windows
		/// Forms does on input.
		/// </summary>
		public static void Call(Control control, string handler, object args)
		{
			control.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new[] { args });
		}
	}
}
