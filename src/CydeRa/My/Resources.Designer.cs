using System.Drawing;
using System.Resources;

namespace CydeRa.My.Resources
{
	/// <summary>
	/// The pictures of CydeRa.Resources (Resources.resx).
	/// </summary>
	internal static class Resources
	{
		private static readonly ResourceManager resourceMan = new ResourceManager("CydeRa.Resources", typeof(Resources).Assembly);

		internal static Bitmap SS1
		{
			get
			{
				return (Bitmap)resourceMan.GetObject("SS1");
			}
		}

		internal static Bitmap SS2
		{
			get
			{
				return (Bitmap)resourceMan.GetObject("SS2");
			}
		}

		internal static Bitmap SS3
		{
			get
			{
				return (Bitmap)resourceMan.GetObject("SS3");
			}
		}

		internal static Bitmap SS4
		{
			get
			{
				return (Bitmap)resourceMan.GetObject("SS4");
			}
		}
	}
}
