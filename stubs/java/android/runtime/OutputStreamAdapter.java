// Stand-in (Java side of the Android runtime stand-in): a java.io.OutputStream over a managed
// System.IO.Stream; the native methods are registered from C# (Android.Runtime.OutputStreamAdapter).
package android.runtime;

import java.io.IOException;
import java.io.OutputStream;

public class OutputStreamAdapter extends OutputStream {
    private long stream;

    public OutputStreamAdapter(long stream) {
        this.stream = stream;
    }

    private static native void n_write(long stream, byte[] b, int off, int len);

    private static native void n_flush(long stream);

    private static native void n_close(long stream);

    private long stream() throws IOException {
        if (stream == 0) {
            throw new IOException("Stream closed");
        }
        return stream;
    }

    @Override
    public void write(int b) throws IOException {
        write(new byte[] {(byte) b}, 0, 1);
    }

    @Override
    public void write(byte[] b, int off, int len) throws IOException {
        n_write(stream(), b, off, len);
    }

    @Override
    public void flush() throws IOException {
        n_flush(stream());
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
