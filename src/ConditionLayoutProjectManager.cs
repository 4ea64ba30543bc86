/*
 * Parses a non-empty byte array as XML and returns the root element. The resolver is set to null,
 * so no external resources are fetched while loading.
 */
using System;
using System.IO;
using System.Xml;

namespace Zallarex.CommonUtils.Windows;

public static class ConditionLayoutProjectManager
{
	public static XmlNode DetachAction(byte[] a)
	{
		if (a == null || a.Length == 0)
		{
			throw new ArgumentException(GroupManagerProjectManager.JoinWindow(2986));
		}
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.XmlResolver = null;
		try
		{
			xmlDocument.Load(new MemoryStream(a));
		}
		catch (XmlException ex)
		{
			// A parse failure is rethrown as a plain Exception with the XmlException kept as the
			// inner exception. The appended text comes from the array's ToString, which gives its
			// type name, not its bytes.
			throw new Exception(string.Concat(ex.Message, GroupManagerProjectManager.JoinWindow(3041), (a != null) ? a.ToString() : null, GroupManagerProjectManager.JoinWindow(3050)), ex);
		}
		return xmlDocument.DocumentElement;
	}
}
