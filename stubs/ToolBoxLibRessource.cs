// Stand-in for the QuabeLix host library QuabeLix.ToolBoxLib: the library's own strings, in ToolBoxLibRessource.resx.
using QuabeLix.Utils;

namespace QuabeLix.ToolBoxLib
{
	public class ToolBoxLibRessource : RessourceMng
	{
		private static readonly ToolBoxLibRessource instance = new ToolBoxLibRessource();

		public static string getStringValue(string name)
		{
			return instance.getString(name);
		}
	}
}
