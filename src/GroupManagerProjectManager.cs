/*
 * Holds the string table that the other classes read literals from. The static constructor takes
 * an embedded resource name stored as Base64, decodes it as UTF-8, and passes the resource stream
 * to MenuItemManagerProjectManager.SplitToolbox to unpack. JoinWindow then reads a length-prefixed
 * UTF-16 string at a given byte offset.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace Zallarex.CommonUtils.Windows;

internal sealed class GroupManagerProjectManager
{
	internal static readonly byte[] namesList;

	internal readonly int nodePosition;

	static GroupManagerProjectManager()
	{
		if (namesList == null)
		{
			string manifestResourceName = "UmVpbmN1YmF0ZS5Db21tb25VdGlscy5XaW5kb3dzJA==";
			byte[] array = Convert.FromBase64String(manifestResourceName);
			manifestResourceName = Encoding.UTF8.GetString(array, 0, array.Length);
			Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(manifestResourceName);
			namesList = MenuItemManagerProjectManager.SplitToolbox(97L, manifestResourceStream);
		}
	}

	/// <summary>
	/// The offset must point at a length prefix. A first byte below 0x80 is itself the length, a
	/// first byte of 10xxxxxx starts a two-byte 14-bit length, and 11xxxxxx starts a four-byte
	/// 30-bit length. The length counts bytes, so the pair 0x80 0x1A means 26 bytes, or 13
	/// characters. A length of zero gives string.Empty, and results are interned so equal strings
	/// share one instance.
	/// </summary>
	internal static string JoinWindow(int a)
	{
		int num = 0;
		if ((namesList[a] & 0x80u) == 0)
		{
			num = namesList[a];
			a++;
		}
		else if ((namesList[a] & 0x40u) == 0)
		{
			num = (namesList[a] & 0x7F) << 8;
			num |= namesList[a + 1];
			a += 2;
		}
		else
		{
			num = (namesList[a] & 0x3F) << 24;
			num |= namesList[a + 1] << 16;
			num |= namesList[a + 2] << 8;
			num |= namesList[a + 3];
			a += 4;
		}
		if (num < 1)
		{
			return string.Empty;
		}
		string @string = Encoding.Unicode.GetString(namesList, a, num);
		return string.Intern(@string);
	}
}
