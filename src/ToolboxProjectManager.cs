/*
 * Loose helpers for conversion, process launching and per-user folders. Folder paths build on an
 * environment variable named by the string table. EditResource gives the current folder and can
 * create it, AttachAspect gives an older location, and SplitToolbox moves two named files from the
 * old folder to the new one and then deletes the old folder's parent. The launch helpers catch any
 * Process.Start failure and instead pass an InfoCard built from table strings to
 * CommandAttributeProjectManager.LoadWindow.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Zallarex.CommonUtils.Windows;

public static class ToolboxProjectManager
{
	/// <summary>
	/// Parses two hex digits at each even index, so '0aFF' gives {0x0A, 0xFF}. An odd length makes
	/// the last Substring run past the end and throw.
	/// </summary>
	public static byte[] DetachAction(string a)
	{
		return (from x in Enumerable.Range(0, a.Length)
			where x % 2 == 0
			select Convert.ToByte(a.Substring(x, 2), 16)).ToArray();
	}

	/// <summary>
	/// Unboxes a boxed DateTime. A null or any other type throws inside the try and yields
	/// DateTime.MinValue.
	/// </summary>
	public static DateTime LoadWindow(object a)
	{
		try
		{
			return (DateTime)a;
		}
		catch
		{
			return DateTime.MinValue;
		}
	}

	/// <summary>
	/// Reads from the current position to the end in 1024-byte chunks. A null stream gives an empty
	/// array rather than an exception.
	/// </summary>
	public static byte[] JoinWindow(Stream a)
	{
		if (a == null)
		{
			return new byte[0];
		}
		byte[] buffer = new byte[1024];
		MemoryStream memoryStream = new MemoryStream();
		int bytesRead = 0;
		while ((bytesRead = a.Read(buffer, 0, 1024)) > 0)
		{
			memoryStream.Write(buffer, 0, bytesRead);
		}
		return memoryStream.ToArray();
	}

	/// <summary>
	/// True only when a is a strictly higher dotted version than d. Parts compare as integers, so
	/// '1.10' beats '1.9'. When the shared prefix is equal the longer one wins, so '1.2.0' beats
	/// '1.2' while '1.2' against '1.2' is false. A part that is not an int makes int.Parse throw.
	/// </summary>
	public static bool InsertDrive(string a, string d)
	{
		string[] parts = a.Split('.');
		string[] otherParts = d.Split('.');
		for (int i = 0; i < Math.Min(parts.Length, otherParts.Length); i++)
		{
			int part = int.Parse(parts[i]);
			int otherPart = int.Parse(otherParts[i]);
			if (part > otherPart)
			{
				return true;
			}
			if (part < otherPart)
			{
				return false;
			}
		}
		return parts.Length > otherParts.Length;
	}

	/// <summary>
	/// Any exception from Process.Start is swallowed and reported through an InfoCard whose
	/// description includes the target a. FreeOutline does the same without including a.
	/// </summary>
	public static void FormatDomain(string a)
	{
		try
		{
			Process.Start(a);
		}
		catch
		{
			CommandAttributeProjectManager.LoadWindow(OptionsTableProjectManager.BuildVector, new InfoCard
			{
				title = GroupManagerProjectManager.JoinWindow(3053),
				description = string.Concat(GroupManagerProjectManager.JoinWindow(3104), a, GroupManagerProjectManager.JoinWindow(3268), OptionsTableProjectManager.CheckBookmark, GroupManagerProjectManager.JoinWindow(3333))
			});
		}
	}

	public static void FreeOutline(string a)
	{
		try
		{
			Process.Start(a);
		}
		catch
		{
			CommandAttributeProjectManager.LoadWindow(OptionsTableProjectManager.BuildVector, new InfoCard
			{
				title = GroupManagerProjectManager.JoinWindow(3382),
				description = string.Concat(GroupManagerProjectManager.JoinWindow(3423), OptionsTableProjectManager.CheckBookmark, GroupManagerProjectManager.JoinWindow(3333))
			});
		}
	}

	/// <summary>
	/// Returns null when the variable is not set, and Path.Combine in the callers throws on a null
	/// argument.
	/// </summary>
	public static string UncheckMenu()
	{
		return Environment.GetEnvironmentVariable(GroupManagerProjectManager.JoinWindow(3603));
	}

	public static string AttachAspect()
	{
		return Path.Combine(Path.Combine(Path.Combine(ToolboxProjectManager.UncheckMenu(), GroupManagerProjectManager.JoinWindow(3626)), GroupManagerProjectManager.JoinWindow(3645)), OptionsTableProjectManager.UpdateBookmark);
	}

	/// <summary>
	/// Returns the folder path. With a true, it first creates the parent and then d beneath it,
	/// each only when missing.
	/// </summary>
	public static string EditResource(bool a, string d)
	{
		string parentFolder = Path.Combine(ToolboxProjectManager.UncheckMenu(), GroupManagerProjectManager.JoinWindow(3645));
		string folder = Path.Combine(parentFolder, d);
		if (a)
		{
			if (!Directory.Exists(parentFolder))
			{
				Directory.CreateDirectory(parentFolder);
			}
			if (!Directory.Exists(folder))
			{
				Directory.CreateDirectory(folder);
			}
		}
		return folder;
	}

	public static string EditResource(bool a)
	{
		return ToolboxProjectManager.EditResource(a, OptionsTableProjectManager.UpdateBookmark);
	}

	/// <summary>
	/// Moves each of the two table-named files only when it exists in the old folder and not yet in
	/// the new one, so files already in the new folder are never overwritten. The old folder's
	/// parent is then deleted recursively with errors ignored, which also removes any old file that
	/// was not moved.
	/// </summary>
	public static void SplitToolbox()
	{
		string oldFolder = ToolboxProjectManager.AttachAspect();
		string newFolder = ToolboxProjectManager.EditResource(true);
		string oldFirstFile = Path.Combine(oldFolder, GroupManagerProjectManager.JoinWindow(3668));
		string newFirstFile = Path.Combine(newFolder, GroupManagerProjectManager.JoinWindow(3668));
		if (File.Exists(oldFirstFile))
		{
			if (!File.Exists(newFirstFile))
			{
				File.Move(oldFirstFile, Path.Combine(newFolder, GroupManagerProjectManager.JoinWindow(3668)));
			}
		}
		string oldSecondFile = Path.Combine(oldFolder, GroupManagerProjectManager.JoinWindow(3697));
		string newSecondFile = Path.Combine(newFolder, GroupManagerProjectManager.JoinWindow(3697));
		if (File.Exists(oldSecondFile))
		{
			if (!File.Exists(newSecondFile))
			{
				File.Move(oldSecondFile, Path.Combine(newFolder, GroupManagerProjectManager.JoinWindow(3697)));
			}
		}
		string oldParentFolder = Directory.GetParent(oldFolder).ToString();
		try
		{
			Directory.Delete(oldParentFolder, true);
		}
		catch
		{
		}
	}

	/// <summary>
	/// Splits on a single string separator rather than on characters. The second overload caps the
	/// number of returned pieces at e.
	/// </summary>
	public static string[] AllocateDirectory(this string a, string d, StringSplitOptions e = StringSplitOptions.None)
	{
		return a.Split(new string[1] { d }, e);
	}

	public static string[] AllocateDirectory(this string a, string d, int e, StringSplitOptions n = StringSplitOptions.None)
	{
		return a.Split(new string[1] { d }, e, n);
	}
}
