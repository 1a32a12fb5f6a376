// Small working replacement of the bound library's
// com.keepassdroid.database.save.PwDbHeaderOutputV3: writes the 124-byte header of a version 3 file.
package com.keepassdroid.database.save;

import com.keepassdroid.database.PwDbHeaderV3;
import java.io.IOException;
import java.io.OutputStream;
import java.nio.ByteBuffer;
import java.nio.ByteOrder;

public class PwDbHeaderOutputV3 {
    private final PwDbHeaderV3 mHeader;
    private final OutputStream mOS;

    public PwDbHeaderOutputV3(PwDbHeaderV3 header, OutputStream os) {
        mHeader = header;
        mOS = os;
    }

    public void output() throws IOException {
        ByteBuffer buf = ByteBuffer.allocate(PwDbHeaderV3.BUF_SIZE).order(ByteOrder.LITTLE_ENDIAN);
        buf.putInt(mHeader.signature1);
        buf.putInt(mHeader.signature2);
        buf.putInt(mHeader.flags);
        buf.putInt(mHeader.version);
        buf.put(mHeader.masterSeed);
        buf.put(mHeader.encryptionIV);
        buf.putInt(mHeader.numGroups);
        buf.putInt(mHeader.numEntries);
        buf.put(mHeader.contentsHash);
        buf.put(mHeader.transformSeed);
        buf.putInt(mHeader.numKeyEncRounds);
        mOS.write(buf.array());
    }

    public void close() throws IOException {
        mOS.close();
    }
}
