/*
 * Supplies localized strings for the volleyball toolbox through one shared instance created when
 * the class is first used.
 */
using QuabeLix.Utils;
using System.Resources;

namespace QuabeLix.ToolBox.Volleyball
{
    public class ToolBoxVolleyballRessource : RessourceMng
    {
        static ToolBoxVolleyballRessource instance;

        public ToolBoxVolleyballRessource()
        {
        }

        static ToolBoxVolleyballRessource()
        {
            instance = new ToolBoxVolleyballRessource();
        }

        /// <summary>
        /// Delegates to the inherited getString.
        /// </summary>
        public static string getStringValue(string name)
        {
            return instance.getString(name);
        }

    }
}
