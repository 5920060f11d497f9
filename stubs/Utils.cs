// Stand-in for the QuabeLix host library QuabeLix.Utils: string resources, the user's preferences (kept in memory),
// fonts and the colour picks.
using System.Collections.Generic;
using System.Drawing;
using System.Resources;

namespace QuabeLix.Utils
{
	/// <summary>
	/// Strings from the resources of the instance's own type.
	/// </summary>
	public class RessourceMng
	{
		private ResourceManager resmgr;

		public string getString(string name)
		{
			if (resmgr == null)
			{
				resmgr = new ResourceManager(GetType());
			}
			return resmgr.GetString(name);
		}
	}

	public static class UtilsPref
	{
		private static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

		/// <summary>
		/// The stored value of the key, else the default.
		/// </summary>
		public static object getUserPref(string key, object defaultValue)
		{
			object value;
			return prefs.TryGetValue(key, out value) && value != null ? value : defaultValue;
		}

		public static void setUserPref(string key, object value)
		{
			prefs[key] = value;
		}
	}

	public static class FontUtils
	{
		public static Font GenerateFont(string family, float size, bool bold, bool italic, bool underline)
		{
			return new Font(family, size, (bold ? FontStyle.Bold : 0) | (italic ? FontStyle.Italic : 0)
				| (underline ? FontStyle.Underline : 0));
		}
	}

	/// <summary>
	/// The colour picks that the draw toolboxes offer: a fixed palette.
	/// </summary>
	public static class GlobalPrefs
	{
		private static readonly Color[] colorPicks = {
			Color.Black, Color.White, Color.Red, Color.Blue, Color.Green, Color.Yellow,
			Color.Orange, Color.Purple, Color.Brown, Color.Gray, Color.Pink, Color.Cyan };

		public static int NumOfColorPicks
		{
			get { return colorPicks.Length; }
		}

		public static Color getColor(int index)
		{
			return colorPicks[index];
		}
	}
}
