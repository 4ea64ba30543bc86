/*
 * Extension methods that format a DateTime or a nullable DateTime with a table-supplied format.
 * The plain overload forwards to the nullable one, and a missing value returns a separate table
 * string.
 */
using System;

namespace Zallarex.CommonUtils.Windows;

public static class EmulatorTypeProjectManager
{
	public static string DetachAction(this DateTime a)
	{
		return ((DateTime?)a).DetachAction();
	}

	public static string DetachAction(this DateTime? a)
	{
		if (!a.HasValue)
		{
			return GroupManagerProjectManager.JoinWindow(1700);
		}
		return a.Value.ToString(GroupManagerProjectManager.JoinWindow(2923));
	}
}
