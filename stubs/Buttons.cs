// Stand-in for the QuabeLix host library QuabeLix.ToolBoxLib: the toolbox buttons, each a WinForms button that holds
// what it is given and shows its tooltip; the current-object display; blank placeholder images.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using QuabeLix.DrawTools.Draw;
using QuabeLix.ToolBoxLib.Enum;
using QuabeLix.ToolBoxLib.ToolBoxDisp;

namespace QuabeLix.ToolBoxLib
{
	public class ToolBox_But : Button
	{
		public ToolBox_Disp owner;
		public DrawObject drawObj;
		public int number;
		protected ToolTip toolTip;

		/// <summary>
		/// A small font, so that the short captions fit the small buttons under Mono.
		/// </summary>
		public ToolBox_But()
		{
			Font = new Font(FontFamily.GenericSansSerif, 6f);
			Padding = Padding.Empty;
		}

		public ToolBox_But(Point location, Size size, ToolTip tt, string tip, ToolBox_Disp owner, DrawObject obj, int number)
			: this()
		{
			Location = location;
			Size = size;
			toolTip = tt;
			this.owner = owner;
			drawObj = obj;
			this.number = number;
			tt.SetToolTip(this, tip);
		}
	}

	public static class ImageListToolBox
	{
		public static Image getCommonImgList(ImageIndexDD index)
		{
			return new Bitmap(16, 16);
		}
	}
}

namespace QuabeLix.ToolBoxLib.Enum
{
	public enum ImageIndexDD { multiLineMode, dualLineMode, closeBut }
}

namespace QuabeLix.ToolBoxLib.ObjectObjDisp
{
	/// <summary>
	/// Shows the current drawing object.
	/// </summary>
	public class ObjectObj_Disp : Panel
	{
		public event EventHandler CurrentDrawObjTextChanged;
	}
}

namespace QuabeLix.ToolBoxLib.LineObjBut
{
	public class lineObj_But : ToolBox_But
	{
		public lineObj_But(Point location, Size size, DrawObject obj, ToolTip tt, string tip, ToolBox_Disp owner)
			: base(location, size, tt, tip, owner, obj, 0) { }
	}
}

namespace QuabeLix.ToolBoxLib.LineEndObjBut
{
	public class lineEnObj_But : ToolBox_But
	{
		public lineEnObj_But(Point location, Size size, DrawObject obj, ToolTip tt, string tip, ToolBox_Disp owner)
			: base(location, size, tt, tip, owner, obj, 0) { }
	}
}

namespace QuabeLix.ToolBoxLib.ObjectObjBut
{
	public class ObjectObj_But : ToolBox_But
	{
		public ObjectObj_But(Point location, Size size, DrawObject obj, ToolTip tt, string tip, ToolBox_Disp owner)
			: base(location, size, tt, tip, owner, obj, 0) { }
	}
}

namespace QuabeLix.ToolBoxLib.ColorBut
{
	public class Color_But : ToolBox_But
	{
		public Color_But(Point location, Size size, Color color, ToolTip tt, string tip, ToolBox_Disp owner)
			: base(location, size, tt, tip, owner, null, 0)
		{
			BackColor = color;
		}
	}
}

namespace QuabeLix.ToolBoxLib.ExtraObjBut
{
	public class ExtraObj_But : ToolBox_But
	{
		public ExtraObj_But(Point location, Size size, int number, DrawObject obj, ToolTip tt, string tip, ToolBox_Disp owner)
			: base(location, size, tt, tip, owner, obj, number) { }

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			DrawTB_Control draw = owner as DrawTB_Control;
			if (draw != null)
			{
				draw.ExtraObj_Click(number);
			}
		}
	}
}

namespace QuabeLix.ToolBoxLib.qTextObjBut
{
	public class qTextObj_But : ToolBox_But
	{
		public qTextObj_But()
		{
		}

		public qTextObj_But(Point location, Size size, string text, ToolTip tt, string tip, ToolBox_Disp owner)
			: base(location, size, tt, tip, owner, null, 0)
		{
			Text = text;
		}

		public string ButChar
		{
			get { return Text; }
			set { Text = value; }
		}
	}
}

namespace QuabeLix.ToolBoxLib.SavedObjBut
{
	public class savedObj_But : ToolBox_But
	{
		public BorderStyles BorderStyle;

		public savedObj_But(Point location, Size size, ToolTip tt, int number)
			: base(location, size, tt, null, null, null, number) { }

		public string TTipText
		{
			get { return toolTip.GetToolTip(this); }
			set { toolTip.SetToolTip(this, value); }
		}
	}
}

namespace QuabeLix.ToolBoxLib.DeleteBut
{
	public class Delete_But : ToolBox_But
	{
		public Delete_But(Point location, Size size, ToolTip tt, string tip, ToolBox_Disp owner, int number)
			: base(location, size, tt, tip, owner, null, number) { }
	}
}

namespace QuabeLix.ToolBoxLib.SmoothLineBut
{
	public class SmoothLine_But : ToolBox_But
	{
		public SmoothLine_But(Point location, Size size, ToolTip tt, string tip, ToolBox_Disp owner, int number)
			: base(location, size, tt, tip, owner, null, number) { }
	}
}
