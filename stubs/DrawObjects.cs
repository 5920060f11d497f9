// Stand-in for the QuabeLix host library QuabeLix.DrawTools: the drawing objects that the toolboxes offer,
// each storing what it is given. Nothing is drawn: the host's renderer is not rebuilt.
using System.Collections;
using System.Drawing;
using QuabeLix.DrawTools.Enums;

namespace QuabeLix.DrawTools.Draw
{
	public class DrawObject
	{
		public Color LineColor, FillColor;
		public int Width, PassCount, Alpha, Filled, Number;
		public DrawModeEnum Mode;
		public ArrayList Points;
		public DrawObject LineEnd;
		public Font Font;
		public string Text;
		public Point Position;
		public Size Size;

		public DrawObject()
		{
		}

		/// <summary>
		/// A line; the points are copied, since the callers reuse their list.
		/// </summary>
		protected DrawObject(Color color, int width, DrawModeEnum mode, ArrayList points, int passCount, DrawObject lineEnd)
		{
			LineColor = color;
			Width = width;
			Mode = mode;
			Points = new ArrayList(points);
			PassCount = passCount;
			LineEnd = lineEnd;
		}

		/// <summary>
		/// A picture.
		/// </summary>
		protected DrawObject(Color lineColor, Color fillColor, int filled, Font font, string text, int number, Point position)
		{
			LineColor = lineColor;
			FillColor = fillColor;
			Filled = filled;
			Font = font;
			Text = text;
			Number = number;
			Position = position;
		}
	}
}

namespace QuabeLix.DrawTools.Draw.Line
{
	public class DrawLineGDI : DrawObject
	{
		public DrawLineGDI(Color c, int width, DrawModeEnum mode, ArrayList points, int passCount, DrawObject lineEnd)
			: base(c, width, mode, points, passCount, lineEnd) { }
	}

	public class DrawLineArriere : DrawObject
	{
		public DrawLineArriere(Color c, int width, DrawModeEnum mode, ArrayList points, int passCount, DrawObject lineEnd)
			: base(c, width, mode, points, passCount, lineEnd) { }
	}

	public class DrawLineAvantRondelle : DrawObject
	{
		public DrawLineAvantRondelle(Color c, int width, DrawModeEnum mode, ArrayList points, int passCount, DrawObject lineEnd)
			: base(c, width, mode, points, passCount, lineEnd) { }
	}

	public class DrawLineLancer : DrawObject
	{
		public DrawLineLancer(Color c, int width, DrawModeEnum mode, ArrayList points, DrawObject lineEnd)
			: base(c, width, mode, points, 0, lineEnd) { }
	}

	public class DrawLineSideStep : DrawObject
	{
		public DrawLineSideStep(Color c, int width, DrawModeEnum mode, ArrayList points, DrawObject lineEnd)
			: base(c, width, mode, points, 0, lineEnd) { }
	}

	public class DrawLineCourbe : DrawObject
	{
		public DrawLineCourbe(Color c, int width, DrawModeEnum mode, ArrayList points, DrawObject lineEnd)
			: base(c, width, mode, points, 0, lineEnd) { }
	}

	public class DrawLineSurligneur : DrawObject
	{
		public DrawLineSurligneur(Color c, int width, int alpha, ArrayList points)
			: base(c, width, DrawModeEnum.modeCreate, points, 0, null)
		{
			Alpha = alpha;
		}
	}

	public class DrawPolySurligneur : DrawObject
	{
		public DrawPolySurligneur(Color c, int alpha, DrawModeEnum mode, ArrayList points)
			: base(c, 0, mode, points, 0, null)
		{
			Alpha = alpha;
		}
	}

	public class DrawPolyFreeSurligneur : DrawPolySurligneur
	{
		public DrawPolyFreeSurligneur(Color c, int alpha, DrawModeEnum mode, ArrayList points)
			: base(c, alpha, mode, points) { }
	}
}

namespace QuabeLix.DrawTools.Draw.EndLine
{
	public class DrawNoLineEnd : DrawObject { }
	public class DrawTeteFleche : DrawObject { }
	public class DrawTeteFlecheArret : DrawObject { }
	public class DrawPivot : DrawObject { }
	public class DrawPivotFleche : DrawObject { }
	public class DrawPivot_Rev : DrawObject { }
	public class DrawPivot_RevFleche : DrawObject { }
	public class DrawLaisserRondelleNoArrow : DrawObject { }
	public class DrawLaisserRondelle : DrawObject { }
	public class DrawPression : DrawObject { }
}

namespace QuabeLix.DrawTools.Draw.Picture
{
	public class DrawX_Pic : DrawObject
	{
		public DrawX_Pic(Color c, int number, Point position)
			: base(c, Color.Empty, 0, null, null, number, position) { }
	}

	public class DrawCircle : DrawObject
	{
		public DrawCircle(Color lineColor, Color fillColor, int filled, Font font, string text, int number, Point position)
			: base(lineColor, fillColor, filled, font, text, number, position) { }
	}

	public class DrawTriangle : DrawObject
	{
		public DrawTriangle(Color lineColor, Color fillColor, int filled, Font font, string text, int number, Point position)
			: base(lineColor, fillColor, filled, font, text, number, position) { }
	}

	public class DrawText : DrawObject
	{
		public DrawText(Color foreColor, Color backColor, Font font, string text, Point position)
			: base(foreColor, backColor, 0, font, text, 0, position) { }
	}

	public class DrawVolleyball_Ball : DrawObject
	{
		public DrawVolleyball_Ball(Point position)
		{
			Position = position;
		}
	}

	public class DrawVolleyball_BallPile : DrawObject
	{
		public DrawVolleyball_BallPile(Point position)
		{
			Position = position;
		}
	}

	public class DrawCone : DrawObject
	{
		public DrawCone(Point position)
		{
			Position = position;
		}
	}

	public class DrawRectSurligneur : DrawObject
	{
		public DrawRectSurligneur(Color c, int alpha, Point position, Size size, int shape)
			: base(c, Color.Empty, 0, null, null, shape, position)
		{
			Alpha = alpha;
			Size = size;
		}
	}
}
