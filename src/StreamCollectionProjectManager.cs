/*
 * A Stream wrapper that forwards every read, write, seek, length and position call to the wrapped
 * stream and raises an event when disposed.
 */
using System;
using System.IO;

namespace Zallarex.CommonUtils.Windows;

public sealed class StreamCollectionProjectManager : Stream
{
	private readonly Stream innerStream;

	/// <summary>
	/// The event starts with an empty handler, so Dispose can invoke it without a null check.
	/// Outside code can add or remove only its own handlers.
	/// </summary>
	public event Action nodePosition;

	public StreamCollectionProjectManager(Stream a)
	{
		this.nodePosition = delegate
		{
		};
		innerStream = a;
	}

	public override bool CanRead => innerStream.CanRead;

	public override bool CanSeek => innerStream.CanSeek;

	public override bool CanWrite => innerStream.CanWrite;

	public override long Length => innerStream.Length;

	public override long Position
	{
		get
		{
			return innerStream.Position;
		}
		set
		{
			innerStream.Position = value;
		}
	}

	public override void Flush()
	{
		innerStream.Flush();
	}

	public override long Seek(long offset, SeekOrigin origin)
	{
		return innerStream.Seek(offset, origin);
	}

	public override void SetLength(long value)
	{
		innerStream.SetLength(value);
	}

	public override int Read(byte[] buffer, int offset, int count)
	{
		return innerStream.Read(buffer, offset, count);
	}

	public override void Write(byte[] buffer, int offset, int count)
	{
		innerStream.Write(buffer, offset, count);
	}

	/// <summary>
	/// Disposes the wrapped stream first and raises the event last, so handlers find it already
	/// closed. Each Dispose call repeats all three steps.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		innerStream.Dispose();
		base.Dispose(disposing);
		this.nodePosition();
	}
}
