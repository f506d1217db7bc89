/// <summary>
/// Wraps a stream with a one-byte pushback slot that ReadByte and Read empty before they read the
/// underlying stream.
/// </summary>
public class PushbackStream : Org.BouncyCastle.Utilities.IO.FilterStream {
    private int pushedBackByte = -1;
    public PushbackStream(System.IO.Stream stream) : base(stream) {
    }
    public override int ReadByte() {
        if (pushedBackByte != -1) {
            var b = pushedBackByte;
            pushedBackByte = -1;
            return b;
        }
        return base.ReadByte();
    }
    public override int Read(byte[] buffer, int offset, int count) {
        // A pending byte is returned alone, so this yields 1 even when count is larger.
        if (pushedBackByte != -1 && count > 0) {
            buffer[offset] = (byte)pushedBackByte;
            pushedBackByte = -1;
            return 1;
        }
        return base.Read(buffer, offset, count);
    }
    public virtual void PushBack(int value) {
        if (pushedBackByte != -1) {
            throw new System.InvalidOperationException(EmbeddedStringLoader.GetString(98678));
        }
        // Masking maps -1 to 255, so end of stream cannot be pushed back.
        pushedBackByte = value & 255;
    }
}
