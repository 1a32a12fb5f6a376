// Small working replacement of the bound library's com.keepassdroid.database.save.PwDbOutput: writes
// a database to a stream.
package com.keepassdroid.database.save;

import com.keepassdroid.database.PwDatabaseV3;
import com.keepassdroid.database.PwDbHeader;
import java.io.IOException;
import java.io.OutputStream;
import java.security.SecureRandom;

public abstract class PwDbOutput {
    protected OutputStream mOS;

    protected PwDbOutput(OutputStream os) {
        mOS = os;
    }

    public static PwDbOutput getInstance(PwDatabaseV3 db, OutputStream os) {
        return new PwDbV3Output(db, os);
    }

    /** Fills the header's master seed, encryption IV and transform seed with random bytes. */
    protected SecureRandom setIVs(PwDbHeader header) {
        SecureRandom random = new SecureRandom();
        random.nextBytes(header.masterSeed);
        random.nextBytes(header.encryptionIV);
        random.nextBytes(header.transformSeed);
        return random;
    }

    public abstract void output() throws IOException;

    public abstract PwDbHeader outputHeader(OutputStream os) throws IOException;
}
