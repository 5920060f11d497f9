using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuabeLix.App_Manager;
using QuabeLix.DrawTools.Draw;
using QuabeLix.DrawTools.Draw.EndLine;
using QuabeLix.DrawTools.Draw.Line;
using QuabeLix.DrawTools.Draw.Picture;
using QuabeLix.DrawTools.Enums;
using QuabeLix.ToolBox.Volleyball;
using QuabeLix.ToolBoxLib;
using QuabeLix.ToolBoxLib.ColorBut;
using QuabeLix.ToolBoxLib.LineEndObjBut;
using QuabeLix.ToolBoxLib.LineObjBut;
using QuabeLix.ToolBoxLib.ObjectObjBut;
using QuabeLix.ToolBoxLib.qTextObjBut;
using QuabeLix.ToolBoxLib.SavedObjBut;
using QuabeLix.ToolBoxLib.ToolBoxDisp;
using QuabeLix.Utils;
using Xunit;

/// <summary>
/// One test a job of shared/JOBS.md, through the manager on a Form.
/// </summary>
public class JobTests
{
	[Fact]
	public void EveryStringTheModuleAsksForIsThere()
	{
		var files = new Dictionary<string, Type> {
			{ "ModTB_Control_Drill.cs", typeof(ModTB_Control_Volleyball) },
			{ "LineOptTB_Control_Volleyball.cs", typeof(LineOptTB_Control_Volleyball) },
			{ "LineEndOptTB_Control_Volleyball.cs", typeof(LineEndOptTB_Control_Volleyball) },
			{ "JoueurOptTB_Control_Volleyball.cs", typeof(JoueurOptTB_Control_Volleyball) } };
		int asked = 0;
		foreach (string file in Directory.GetFiles(Src(), "*.cs", SearchOption.AllDirectories))
		{
			Type type;
			ResourceManager own = files.TryGetValue(Path.GetFileName(file), out type) ? new ResourceManager(type) : null;
			foreach (Match call in Regex.Matches(File.ReadAllText(file), @"(resmgr\.GetString|(\w+)\.getStringValue)\(""([^""]+)""\)"))
			{
				string key = call.Groups[3].Value;
				string text = call.Groups[2].Value == "ToolBoxLibRessource" ? ToolBoxLibRessource.getStringValue(key)
					: call.Groups[2].Value == "ToolBoxVolleyballRessource" ? ToolBoxVolleyballRessource.getStringValue(key)
					: own.GetString(key);
				Assert.False(string.IsNullOrEmpty(text), Path.GetFileName(file) + ": " + key);
				asked++;
			}
		}
		Assert.Equal(128, asked);
	}

	static string Src([CallerFilePath] string here = "")
	{
		return Path.Combine(Path.GetDirectoryName(here), "..", "src");
	}
}
