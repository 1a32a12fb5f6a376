// Stand-in for Android's android.os.Build: the platform level of the stand-in host.
package android.os;

public class Build {
    public static class VERSION {
        public static final int SDK_INT = 21;
    }
}
