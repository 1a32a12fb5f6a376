// Stand-in (Java side of the Android runtime stand-in): a java.io.InputStream over a managed
// System.IO.Stream; the native methods are registered from C# (Android.Runtime.InputStreamAdapter).
package android.runtime;

import java.io.IOException;
import java.io.InputStream;

public class InputStreamAdapter extends InputStream {
    private long stream;

    public InputStreamAdapter(long stream) {
        this.stream = stream;
    }

    private static native int n_read(long stream, byte[] b, int off, int len);

    private static native void n_close(long stream);

    @Override
    public int read() throws IOException {
        byte[] one = new byte[1];
        return read(one, 0, 1) < 0 ? -1 : one[0] & 0xff;
    }

    @Override
    public int read(byte[] b, int off, int len) throws IOException {
        if (stream == 0) {
            throw new IOException("Stream closed");
        }
        return len == 0 ? 0 : n_read(stream, b, off, len);
    }

    @Override
    public void close() throws IOException {
        if (stream != 0) {
            long closing = stream;
            stream = 0;
            n_close(closing);
        }
    }
}
