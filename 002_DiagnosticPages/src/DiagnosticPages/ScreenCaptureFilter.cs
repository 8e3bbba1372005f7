using System;
using System.Windows.Forms;

namespace DiagnosticPages
{
    /// <summary>
    /// Message filter that captures the screen when F9 is pressed.
    /// </summary>
    internal class ScreenCaptureFilter:System.Windows.Forms.IMessageFilter
	{
		#region Private Constants
		const int WM_KEYDOWN    = 0x100;
		const int WM_KEYUP	    = 0x101;
		const int WM_MOUSEWHEEL = 0x20A;
		#endregion
		#region Constructors
		public ScreenCaptureFilter()
		{
		}
		#endregion
		#region IMessageFilter Implementation

		/// <summary>
		/// Filters the keypress event.
		/// </summary>
		/// <param name="m"></param>
		/// <returns></returns>
		public bool PreFilterMessage(ref Message m)
		{
			//  Act on WM_KEYDOWN messages.
			if (m.Msg == ScreenCaptureFilter.WM_KEYDOWN) 
			{
				// The low 16 bits of WParam carry the virtual-key code. An exception from the
				// check or the capture lets the message through.
				try
				{
				    //  See if the key was matched.
					if ((((int)m.WParam) & 0xffff) == (int)Keys.F9)
					{
                        string filepath = "";
						
                        Velvirel.WinExtras.CORE.CoreFunctions.CORE_CaptureScreen(ref filepath);

                        // F9 is consumed whether or not the capture succeeded, so the focused
                        // control never receives it.
                        return true;
					}
					//  No.
					return false;
				}
				catch (Exception)
				{
					return false;
				}
			}			
			//  Wasn't a WM_KEYDOWN.
			return false;		
		}
		#endregion
	}	
}
