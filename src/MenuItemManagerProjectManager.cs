/*
 * Unpacks a resource stream into a byte array. After skipping three bytes it reads one flag byte
 * and inverts it: bit value 2 selects DES decryption and bit value 8 selects Deflate
 * decompression, and when both are set the decrypted bytes are what gets inflated. Both stages
 * write into static MemoryStreams shared across calls, which is why EditResource holds syncRoot
 * around the work. With neither flag set, the rest of the stream is returned as it is.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;

namespace Zallarex.CommonUtils.Windows;

internal sealed class MenuItemManagerProjectManager
{
	private static readonly object syncRoot;

	private static readonly int decryptCapacity;

	private static readonly int inflateCapacity;

	private static readonly MemoryStream decryptBuffer;

	private static readonly MemoryStream inflateBuffer;

	private static readonly byte reserved;

	static MenuItemManagerProjectManager()
	{
		decryptBuffer = null;
		inflateBuffer = null;
		decryptCapacity = int.MaxValue;
		inflateCapacity = int.MinValue;
		decryptBuffer = new MemoryStream(0);
		inflateBuffer = new MemoryStream(0);
		syncRoot = new object();
	}

	/// <summary>
	/// Returns the assembly's simple name, the part of FullName before the first comma.
	/// </summary>
	private static string UncheckMenu(Assembly a)
	{
		string text = a.FullName;
		int num = text.IndexOf(',');
		if (num >= 0)
		{
			text = text.Substring(0, num);
		}
		return text;
	}

	/// <summary>
	/// Reads the 16 hex digits after 'PublicKeyToken=' (checked in both given spellings) and
	/// returns them as 8 bytes. The hex is parsed to a long and BitConverter's bytes are reversed,
	/// which on a little-endian machine restores the printed order. Returns null when the token is
	/// absent, starts with 'n' as in 'null', or any step throws.
	/// </summary>
	private static byte[] AttachAspect(Assembly a)
	{
		try
		{
			string text = a.FullName;
			int num = text.IndexOf("PublicKeyToken=");
			if (num < 0)
			{
				num = text.IndexOf("publickeytoken=");
			}
			if (num < 0)
			{
				return null;
			}
			num += 15;
			if (text[num] == 'n' || text[num] == 'N')
			{
				return null;
			}
			string text2 = text.Substring(num, 16);
			long num2 = long.Parse(text2, NumberStyles.HexNumber);
			byte[] array = BitConverter.GetBytes(num2);
			Array.Reverse(array);
			return array;
		}
		catch
		{
		}
		return null;
	}

	internal static byte[] EditResource(Stream a)
	{
		byte[] result;
		lock (syncRoot)
		{
			result = AllocateDirectory(97L, a);
		}
		return result;
	}

	/// <summary>
	/// If the locked call throws, the unpack runs again on the same stream without taking syncRoot.
	/// </summary>
	internal static byte[] SplitToolbox(long a, Stream d)
	{
		try
		{
			return EditResource(d);
		}
		catch
		{
			return AllocateDirectory(97L, d);
		}
	}

	internal static byte[] AllocateDirectory(long a, object d)
	{
		Stream stream = d as Stream;
		Stream stream2 = stream;
		MemoryStream memoryStream = null;
		for (int i = 1; i < 4; i++)
		{
			// Skips three header bytes, since only the fourth byte carries flags.
			stream.ReadByte();
		}
		ushort num = (ushort)stream.ReadByte();
		// The byte is widened to ushort before inversion, so the high byte becomes all ones and
		// only the low bits are tested. Example: 0xFD inverts to 0xFF02, which sets bit value 2
		// but not 8, so the data is decrypted but not inflated.
		num = (ushort)(~num);
		if ((num & 2) != 0)
		{
			DESCryptoServiceProvider dESCryptoServiceProvider = new DESCryptoServiceProvider();
			byte[] array = new byte[8];
			// The DES key comes from the next 8 bytes, followed by 8 bytes of IV.
			int num2 = stream.Read(array, 0, 8);
			dESCryptoServiceProvider.Key = array;
			byte[] array2 = new byte[8];
			num2 = stream.Read(array2, 0, 8);
			bool flag = true;
			byte[] array3 = array2;
			foreach (byte b in array3)
			{
				if (b != 0)
				{
					flag = false;
					break;
				}
			}
			// An IV made only of zero bytes is replaced by the executing assembly's public key
			// token, which is null for an assembly without one.
			if (flag)
			{
				array2 = AttachAspect(Assembly.GetExecutingAssembly());
			}
			dESCryptoServiceProvider.IV = array2;
			if (decryptBuffer == null)
			{
				if (decryptCapacity == int.MaxValue)
				{
					decryptBuffer.Capacity = (int)stream.Length;
				}
				else
				{
					decryptBuffer.Capacity = decryptCapacity;
				}
			}
			decryptBuffer.Position = 0L;
			ICryptoTransform cryptoTransform = dESCryptoServiceProvider.CreateDecryptor();
			// Decrypts block by block while more than one full block remains. The tail then goes
			// to TransformFinalBlock, which also strips the padding of the provider's default
			// mode.
			int inputBlockSize = cryptoTransform.InputBlockSize;
			byte[] array5 = new byte[cryptoTransform.OutputBlockSize];
			byte[] array6 = new byte[cryptoTransform.InputBlockSize];
			int num3 = (int)stream.Position;
			int num5;
			while (num3 + inputBlockSize < stream.Length)
			{
				stream.Read(array6, 0, inputBlockSize);
				num5 = cryptoTransform.TransformBlock(array6, 0, inputBlockSize, array5, 0);
				decryptBuffer.Write(array5, 0, num5);
				num3 += inputBlockSize;
			}
			num5 = stream.Read(array6, 0, (int)(stream.Length - num3));
			byte[] array7 = cryptoTransform.TransformFinalBlock(array6, 0, (int)(stream.Length - num3));
			decryptBuffer.Write(array7, 0, array7.Length);
			// The rewound decrypted buffer becomes both the input to the inflate stage and the
			// result if no inflation follows.
			stream2 = decryptBuffer;
			stream2.Position = 0L;
			memoryStream = decryptBuffer;
		}
		if ((num & 8) != 0)
		{
			if (inflateBuffer == null)
			{
				if (inflateCapacity == int.MinValue)
				{
					inflateBuffer.Capacity = (int)stream2.Length * 2;
				}
				else
				{
					inflateBuffer.Capacity = inflateCapacity;
				}
			}
			inflateBuffer.Position = 0L;
			// Inflates from stream2, which is the decrypted buffer when decryption ran and the raw
			// stream otherwise, reading 1000 bytes at a time into inflateBuffer.
			DeflateStream deflateStream = new DeflateStream(stream2, CompressionMode.Decompress);
			int num6 = 1000;
			byte[] array9 = new byte[num6];
			int num7;
			do
			{
				num7 = deflateStream.Read(array9, 0, num6);
				if (num7 > 0)
				{
					inflateBuffer.Write(array9, 0, num7);
				}
			}
			while (num7 >= num6);
			memoryStream = inflateBuffer;
		}
		// memoryStream refers to whichever stage ran last, and ToArray copies its whole length.
		if (memoryStream != null)
		{
			return memoryStream.ToArray();
		}
		// With no flags set, returns the rest of the raw stream from its current position using a
		// single Read call.
		byte[] array10 = new byte[stream.Length - stream.Position];
		stream.Read(array10, 0, array10.Length);
		return array10;
	}
}
