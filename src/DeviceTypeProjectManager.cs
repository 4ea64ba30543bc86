/*
 * String and byte helpers. They pick a free file or directory name by adding or bumping a
 * dash-number suffix, turn text into a shortened form without diacritics, join text, format bytes,
 * and search a byte array for a subsequence. Most literals come from
 * GroupManagerProjectManager.JoinWindow, including regex patterns, format strings and the 22 names
 * compared against, so that table sets their exact text. JoinWindow calls NextCandidateName
 * repeatedly until the file system reports no match, and NextCandidateName relies on GetExtension
 * to split off the extension.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Zallarex.CommonUtils.Windows;

public static class DeviceTypeProjectManager
{
	/// <summary>
	/// The encoding is looked up by a name taken from the string table. The lookup runs in the type
	/// initializer, so an unknown name makes the first use of this class fail.
	/// </summary>
	public static readonly Encoding namesList = Encoding.GetEncoding(GroupManagerProjectManager.JoinWindow(2902));

	/// <summary>
	/// The parameterless UTF8Encoding constructor writes no byte-order mark.
	/// </summary>
	public static readonly Encoding nodePosition = new UTF8Encoding();

	/// <summary>
	/// Loops until the candidate names neither an existing file nor an existing directory. Each
	/// pass derives the next name from the previous one, never from the original.
	/// </summary>
	public static string JoinWindow(string a)
	{
		while (File.Exists(a) || Directory.Exists(a))
		{
			a = NextCandidateName(a);
		}
		return a;
	}

	/// <summary>
	/// Splits off the extension and then picks a suffix. A name ending in '-' gets one table value,
	/// a name without a numeric tail after its last dash gets another, and a numeric tail is
	/// incremented. Example: 'log-7.txt' loses 'txt', the dash is at index 3 and '7' parses, so the
	/// format receives 'log-', 8 and the re-joined extension.
	/// </summary>
	private static string NextCandidateName(string name)
	{
		string extension = GetExtension(name.ToCharArray());
		if (extension == null)
		{
			extension = "";
		}
		int extensionLength = extension.Length;
		if (extensionLength > 0)
		{
			// Removes the extension plus the character before it, the dot, so 'a.txt' becomes 'a'.
			// An empty extension, as in 'a.', leaves the dot in place.
			name = name.Substring(0, name.Length - extensionLength - 1);
			extension = GroupManagerProjectManager.JoinWindow(855) + extension;
		}
		int dashIndex = name.LastIndexOf('-');
		if (dashIndex == name.Length - 1)
		{
			return String.Format(GroupManagerProjectManager.JoinWindow(2608), new object[3]
			{
				name,
				GroupManagerProjectManager.JoinWindow(7),
				extension
			});
		}
		int number = int.MinValue;
		// Covers names with no dash at all and names whose text after the last dash is not an int,
		// such as 'my-file'. A tail too large for int also fails TryParse.
		if (dashIndex == -1 || !int.TryParse(name.Substring(dashIndex + 1), out number))
		{
			return String.Format(GroupManagerProjectManager.JoinWindow(2608), new object[3]
			{
				name,
				GroupManagerProjectManager.JoinWindow(2627),
				extension
			});
		}
		return String.Format(GroupManagerProjectManager.JoinWindow(2608), new object[3]
		{
			name.Substring(0, dashIndex + 1),
			++number,
			extension
		});
	}

	/// <summary>
	/// Strips diacritics and then applies two table-supplied regex passes: the first deletes
	/// matches, the second replaces them and trims. It then cuts to at most d characters (a
	/// 60-character result with the default 50 keeps its first 50), and a negative d makes
	/// Substring throw. If the upper-cased result equals one of the 22 table entries, a table
	/// suffix is appended, so entries must be stored upper-case to ever match.
	/// </summary>
	public static string FormatDomain(string a, int d = 50)
	{
		string fileName = RemoveDiacritics(a);
		fileName = Regex.Replace(fileName, GroupManagerProjectManager.JoinWindow(2632), "");
		fileName = Regex.Replace(fileName, GroupManagerProjectManager.JoinWindow(2665), GroupManagerProjectManager.JoinWindow(127)).Trim();
		int length;
		if (fileName.Length > d)
		{
			length = d;
		}
		else
		{
			length = fileName.Length;
		}
		// Trims again because cutting can leave whitespace exposed at the end.
		fileName = fileName.Substring(0, length).Trim();
		string[] reservedNames = new string[22]
		{
			GroupManagerProjectManager.JoinWindow(2672),
			GroupManagerProjectManager.JoinWindow(2679),
			GroupManagerProjectManager.JoinWindow(2686),
			GroupManagerProjectManager.JoinWindow(2693),
			GroupManagerProjectManager.JoinWindow(2700),
			GroupManagerProjectManager.JoinWindow(2709),
			GroupManagerProjectManager.JoinWindow(2718),
			GroupManagerProjectManager.JoinWindow(2727),
			GroupManagerProjectManager.JoinWindow(2736),
			GroupManagerProjectManager.JoinWindow(2745),
			GroupManagerProjectManager.JoinWindow(2754),
			GroupManagerProjectManager.JoinWindow(2763),
			GroupManagerProjectManager.JoinWindow(2772),
			GroupManagerProjectManager.JoinWindow(2781),
			GroupManagerProjectManager.JoinWindow(2790),
			GroupManagerProjectManager.JoinWindow(2799),
			GroupManagerProjectManager.JoinWindow(2808),
			GroupManagerProjectManager.JoinWindow(2817),
			GroupManagerProjectManager.JoinWindow(2826),
			GroupManagerProjectManager.JoinWindow(2835),
			GroupManagerProjectManager.JoinWindow(2844),
			GroupManagerProjectManager.JoinWindow(2853)
		};
		string upperName = fileName.ToUpperInvariant();
		for (int i = 0; i < reservedNames.Length; i++)
		{
			if (upperName == reservedNames[i])
			{
				fileName = fileName + GroupManagerProjectManager.JoinWindow(2862);
				break;
			}
		}
		return fileName;
	}

	/// <summary>
	/// Decomposing to FormD turns accents into separate NonSpacingMark characters, which are
	/// dropped before recomposing, so 'Café' becomes 'Cafe'. Spacing combining marks are kept.
	/// </summary>
	private static string RemoveDiacritics(string text)
	{
		string decomposed = text.Normalize(NormalizationForm.FormD);
		int length = decomposed.Length;
		StringBuilder stringBuilder = new StringBuilder();
		for (int i = 0; i < length; i++)
		{
			if (CharUnicodeInfo.GetUnicodeCategory(decomposed[i]) != UnicodeCategory.NonSpacingMark)
			{
				stringBuilder.Append(decomposed[i]);
			}
		}
		return stringBuilder.ToString().Normalize(NormalizationForm.FormC);
	}

	/// <summary>
	/// Never returns null: a null object and a ToString that returns null both give an empty
	/// string.
	/// </summary>
	public static string UncheckMenu(object a)
	{
		if (a == null)
		{
			return "";
		}
		string text = a.ToString();
		if (text == null)
		{
			return "";
		}
		return text;
	}

	/// <summary>
	/// Appends every item followed by d and then cuts off the final d. Example: {'a','b'} with ','
	/// builds 'a,b,' and returns its first 3 characters, 'a,b'. An empty array gives '', and a null
	/// item adds nothing but still gets a separator.
	/// </summary>
	public static string AttachAspect(string[] a, string d)
	{
		StringBuilder stringBuilder = new StringBuilder(a.Length * 3);
		if (a.Length == 0)
		{
			return "";
		}
		foreach (string value in a)
		{
			stringBuilder.Append(value).Append(d);
		}
		return stringBuilder.ToString(0, stringBuilder.Length - d.Length);
	}

	/// <summary>
	/// Zero has its own table string. Any other value, negative ones included, goes through a table
	/// format string.
	/// </summary>
	public static string EditResource(long a)
	{
		if (a == 0L)
		{
			return GroupManagerProjectManager.JoinWindow(4);
		}
		return String.Format(GroupManagerProjectManager.JoinWindow(2865), a);
	}

	private static string GetExtension(string path)
	{
		return GetExtension(path.ToCharArray());
	}

	/// <summary>
	/// Returns the text after the last '.'. Returns null when there is no dot or the dot lies
	/// before the last '/' or '\'. "a.tar.gz" gives "gz", "dir.x/file" and "dir.x\file" give
	/// null, and "a." gives "".
	/// </summary>
	private static string GetExtension(char[] path)
	{
		int separatorIndex = Math.Max(Array.LastIndexOf(path, '/'), Array.LastIndexOf(path, '\\'));
		if (separatorIndex == -1)
		{
			separatorIndex = 0;
		}
		int extensionStart = Array.LastIndexOf(path, '.') + 1;
		if (extensionStart == 0 || separatorIndex > extensionStart)
		{
			return null;
		}
		return new string(path).Substring(extensionStart, path.Length - extensionStart);
	}

	/// <summary>
	/// Formats each byte with the same table format and concatenates the results. The capacity of
	/// two characters per byte is only a hint.
	/// </summary>
	public static string AllocateDirectory(byte[] a)
	{
		StringBuilder stringBuilder = new StringBuilder(a.Length * 2);
		foreach (byte value in a)
		{
			stringBuilder.AppendFormat(GroupManagerProjectManager.JoinWindow(2884), value);
		}
		return stringBuilder.ToString();
	}

	/// <summary>
	/// The single-byte overload wraps its argument in a one-element array and formats each byte
	/// with a table format string.
	/// </summary>
	public static string SortAspect(byte a)
	{
		return SortAspect(new byte[1] { a });
	}

	public static string SortAspect(byte[] a)
	{
		StringBuilder stringBuilder = new StringBuilder();
		for (int i = 0; i < a.Length; i++)
		{
			stringBuilder.Append(a[i].ToString(GroupManagerProjectManager.JoinWindow(2897)));
		}
		return stringBuilder.ToString();
	}

	public static int IncreaseRegistry(byte[] a, byte[] d)
	{
		return IncreaseRegistry(a, d, 0);
	}

	/// <summary>
	/// Returns the first index at or after e where the whole pattern d occurs in a, or -1.
	/// Array.IndexOf jumps to the next occurrence of d[0] and the remaining bytes are then
	/// compared, so d must hold at least one byte. Example: a={1,2,3,2,4}, d={2,4}: candidate 1
	/// fails at a[2]=3, the loop moves to 2, IndexOf finds 3 and a[4]=4 matches, so the result is
	/// 3.
	/// </summary>
	public static int IncreaseRegistry(byte[] a, byte[] d, int e)
	{
		for (; e < a.Length; e++)
		{
			e = Array.IndexOf(a, d[0], e);
			// Stops once fewer than d.Length bytes remain from the candidate on, which also keeps
			// a[e + i] in range.
			if (e == -1 || a.Length - e < d.Length)
			{
				return -1;
			}
			bool matches = true;
			for (int i = 1; i < d.Length; i++)
			{
				if (a[e + i] != d[i])
				{
					matches = false;
					break;
				}
			}
			if (matches)
			{
				return e;
			}
		}
		return -1;
	}
}
