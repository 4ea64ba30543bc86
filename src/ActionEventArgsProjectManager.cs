/*
 * Copies one stream into another in 128 KiB chunks until a read returns zero. The path overload
 * opens or creates the file and truncates it first, so no old bytes remain after a shorter input.
 */
using System.IO;

namespace Zallarex.CommonUtils.Windows;

public static class ActionEventArgsProjectManager
{
	private static int reserved;

	public static void LoadWindow(Stream a, Stream d)
	{
		byte[] buffer = new byte[131072];
		int bytesRead = 0;
		while ((bytesRead = a.Read(buffer, 0, buffer.Length)) > 0)
		{
			d.Write(buffer, 0, bytesRead);
		}
	}

	public static void JoinWindow(Stream a, string d)
	{
		FileStream fileStream = File.Open(d, FileMode.OpenOrCreate, FileAccess.ReadWrite);
		try
		{
			fileStream.SetLength(0L);
			LoadWindow(a, fileStream);
		}
		finally
		{
			fileStream?.Dispose();
		}
	}
}
