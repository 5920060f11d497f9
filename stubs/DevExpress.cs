// Stand-in for DevExpress.XtraEditors (not to be had here): only the border style that the toolboxes give their saved-object slots.
namespace DevExpress.XtraEditors.Controls
{
	public enum BorderStyles { Default, Office2003 }
}
