/// <summary>
/// A stream that passes reads and writes to the stream it wraps (BouncyCastle's FilterStream).
/// </summary>
public class WrappedStream : Org.BouncyCastle.Utilities.IO.FilterStream {
	public WrappedStream(System.IO.Stream stream) : base(stream) {
	}
}
