/*
 * Checks that a pushed-back byte is read before the wrapped stream's remaining bytes, and that a
 * second pending push-back throws.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class PushbackStreamTests
{
	[Fact]
	public void ReadsThePushedBackByteFirstAndRefusesASecond()
	{
		PushbackStream stream = new PushbackStream(new MemoryStream(new byte[] { 1, 2, 3 }));
		Assert.Equal(1, stream.ReadByte());
		stream.PushBack(9);
		Assert.Throws<InvalidOperationException>(() => stream.PushBack(8));
		byte[] buffer = new byte[3];
		// A count of 1 of the 3 asked for: the pushed byte is returned alone.
		Assert.Equal(1, stream.Read(buffer, 0, 3));
		Assert.Equal(9, buffer[0]);
		Assert.Equal(2, stream.Read(buffer, 0, 3));
		Assert.Equal(new byte[] { 2, 3 }, buffer.Take(2));
	}
}
