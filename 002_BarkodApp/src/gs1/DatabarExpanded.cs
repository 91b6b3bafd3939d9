// Placeholder for the GS1 DataBar helper of issue 7, which replaces this file.
using System;
using System.Drawing;

namespace taldevio_gs1
{
}

namespace sayasis_gs1
{
}

namespace BarkodApp.gs1
{
	public class DatabarExpanded
	{
		public Bitmap barkod_olustur(string data, int barWidthPx, int barHeightPx, int segmentCount, string fontName, int fontSize,
			FontStyle style, bool showText, string symbologyName, string align)
		{
			throw new NotImplementedException();
		}
	}
}
