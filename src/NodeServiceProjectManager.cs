/*
 * Converts times around a 2001-01-01 epoch. LoadWindow subtracts and JoinWindow adds a fixed
 * offset of 978307200 seconds, while the other two methods map between seconds since that epoch
 * and DateTime.
 */
using System;

namespace Zallarex.CommonUtils.Windows;

public static class NodeServiceProjectManager
{
	public static long namesList = 978307200L;

	public static long LoadWindow(long a)
	{
		return a - namesList;
	}

	public static long JoinWindow(long a)
	{
		return a + namesList;
	}

	public static DateTime InsertDrive(double a)
	{
		DateTime epoch = new DateTime(2001, 1, 1, 0, 0, 0, 0);
		return epoch.AddSeconds(a);
	}

	/// <summary>
	/// Floors the seconds, so fractions are dropped and times before the epoch round down: -0.5 s
	/// becomes -1.
	/// </summary>
	public static double FormatDomain(DateTime a)
	{
		DateTime epoch = new DateTime(2001, 1, 1, 0, 0, 0, 0);
		TimeSpan elapsed = a - epoch;
		return Math.Floor(elapsed.TotalSeconds);
	}
}
