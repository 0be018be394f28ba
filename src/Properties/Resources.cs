using System.Drawing;

namespace TimerSetup.Properties
{
	/// <summary>
	/// The icons embedded in this assembly (src/Resources, placeholder art)
	/// </summary>
	internal class Resources
	{
		/// <summary>
		/// Shown for a day that is on
		/// </summary>
		internal static Icon Tick
		{
			get { return Load("Tick"); }
		}

		/// <summary>
		/// Shown for a day that is off
		/// </summary>
		internal static Icon Cross
		{
			get { return Load("Cross"); }
		}

		private static Icon Load(string name)
		{
			using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("TimerSetup.Resources." + name + ".ico"))
			{
				return new Icon(stream);
			}
		}
	}
}
