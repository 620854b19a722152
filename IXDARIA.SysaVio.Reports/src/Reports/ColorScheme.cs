/*
 * Hands out chart line colors in a fixed round-robin order from a static table, so consecutive
 * calls anywhere in the process get consecutive colors.
 */
using System.Drawing;

namespace IXDARIA.SysaVio.Reports
{
	/// <summary>
	/// Плэйдер цветов графиков.
	/// </summary>
	public static class ColorScheme
	{
		/// <summary>
		/// The order of this array is the order in which colors are handed out; it holds 14
		/// entries.
		/// </summary>
		private static Color[] line_colors = new Color[] {Color.FromArgb(0xFF, 0x00, 0x00), //Red
                                                          Color.FromArgb(0x00, 0x80, 0x00), //Green
	                                                      Color.FromArgb(0x00, 0x00, 0xFF), //Blue
	                                                      Color.FromArgb(0xFF, 0xFF, 0x00), //Yellow
	                                                      Color.FromArgb(0xFF, 0xA5, 0x00), //Orange
	                                                      Color.FromArgb(0xFF, 0x14, 0x93), //DeepPink
	                                                      Color.FromArgb(0x00, 0xFF, 0xFF), //Cyan            
	                                                      Color.FromArgb(0x80, 0x00, 0x80), //Purple           
	                                                      Color.FromArgb(0x00, 0x64, 0x00), //DarkGreen          
	                                                      Color.FromArgb(0xFF, 0x69, 0xB4), //HotPink          
	                                                      Color.FromArgb(0xFF, 0xC0, 0xCB), //Pink          
	                                                      Color.FromArgb(0xFF, 0xD7, 0x00), //Gold
	                                                      Color.FromArgb(0x4B, 0x00, 0x82), //Indigo           
	                                                      Color.FromArgb(0xFF, 0x00, 0xFF)}; //Magenta          
		
		/// <summary>
		/// Position of the next color to return. It is static, so all callers share it, and it only
		/// goes back to 0 by wrapping.
		/// </summary>
		private static int idx;
		
		/// <summary>
		/// Получает следующий цвет из списка.
		/// </summary>
		public static Color NextColor()
		{
			// Returns the color at idx, then advances idx and wraps it to 0 after the last entry.
			// The 14th call returns Magenta and the 15th returns Red again.
			Color result = line_colors[idx];
			
			if (++idx > line_colors.Length - 1)
				idx = 0;
				
			return result;
		}
	}
}
