// Small working replacement of the bound library's com.keepassdroid.database.save.PwDbV3Output:
// writes a version 3 (.kdb) file, the header and then the group and entry records encrypted with
// AES-256-CBC under the final key.
package com.keepassdroid.database.save;

import com.keepassdroid.database.PwDatabaseV3;
import com.keepassdroid.database.PwDate;
import com.keepassdroid.database.PwDbHeader;
import com.keepassdroid.database.PwDbHeaderV3;
import com.keepassdroid.database.PwEncryptionAlgorithm;
import com.keepassdroid.database.PwEntryV3;
import com.keepassdroid.database.PwGroupV3;
import java.io.ByteArrayOutputStream;
import java.io.IOException;
import java.io.OutputStream;
import java.nio.charset.StandardCharsets;
import java.security.GeneralSecurityException;
import java.security.MessageDigest;
import java.util.ArrayList;
import java.util.List;
import javax.crypto.Cipher;
import javax.crypto.spec.IvParameterSpec;
import javax.crypto.spec.SecretKeySpec;

public class PwDbV3Output extends PwDbOutput {
    private final PwDatabaseV3 mDb;

    public PwDbV3Output(PwDatabaseV3 db, OutputStream os) {
        super(os);
        mDb = db;
    }

    public byte[] getFinalKey(PwDbHeader header) throws IOException {
        PwDbHeaderV3 h3 = (PwDbHeaderV3) header;
        mDb.makeFinalKey(h3.masterSeed, h3.transformSeed, h3.numKeyEncRounds);
        return mDb.finalKey;
    }

    @Override
    public void output() throws IOException {
        if (mDb.masterKey == null) {
            throw new IllegalStateException("No master key set.");
        }
        if (mDb.algorithm != PwEncryptionAlgorithm.Rijndael) {
            throw new IOException("Only AES encryption is supported.");
        }
        ByteArrayOutputStream plain = new ByteArrayOutputStream();
        outputPlanGroupAndEntries(plain);
        PwDbHeader header = outputHeader(mOS);
        try {
            Cipher cipher = Cipher.getInstance("AES/CBC/PKCS5Padding");
            cipher.init(Cipher.ENCRYPT_MODE, new SecretKeySpec(getFinalKey(header), "AES"),
                    new IvParameterSpec(header.encryptionIV));
            mOS.write(cipher.doFinal(plain.toByteArray()));
        } catch (GeneralSecurityException e) {
            throw new IOException(e);
        }
        mOS.flush();
    }

    @Override
    public PwDbHeader outputHeader(OutputStream os) throws IOException {
        PwDbHeaderV3 header = new PwDbHeaderV3();
        header.flags = PwDbHeaderV3.FLAG_SHA2
                | (mDb.algorithm == PwEncryptionAlgorithm.Twofish ? PwDbHeaderV3.FLAG_TWOFISH : PwDbHeaderV3.FLAG_RIJNDAEL);
        List<PwGroupV3> groups = groupsInTreeOrder();
        header.numGroups = groups.size();
        header.numEntries = entriesOf(groups).size();
        header.numKeyEncRounds = (int) mDb.getNumRounds();
        setIVs(header);
        ByteArrayOutputStream plain = new ByteArrayOutputStream();
        outputPlanGroupAndEntries(plain);
        try {
            header.contentsHash = MessageDigest.getInstance("SHA-256").digest(plain.toByteArray());
        } catch (GeneralSecurityException e) {
            throw new IOException(e);
        }
        new PwDbHeaderOutputV3(header, os).output();
        return header;
    }

    /** Every group record in tree order, then every entry record, unencrypted. */
    public void outputPlanGroupAndEntries(OutputStream os) throws IOException {
        List<PwGroupV3> groups = groupsInTreeOrder();
        for (PwGroupV3 group : groups) {
            group.populateBlankFields(mDb);
            new PwGroupOutputV3(group, os).output();
        }
        for (PwEntryV3 entry : entriesOf(groups)) {
            outputEntry(entry, os);
        }
    }

    private List<PwGroupV3> groupsInTreeOrder() {
        List<PwGroupV3> groups = new ArrayList<>();
        addSubtree(mDb.rootGroup, groups);
        return groups;
    }

    private static void addSubtree(PwGroupV3 parent, List<PwGroupV3> groups) {
        for (PwGroupV3 child : parent.childGroups) {
            groups.add(child);
            addSubtree(child, groups);
        }
    }

    private static List<PwEntryV3> entriesOf(List<PwGroupV3> groups) {
        List<PwEntryV3> entries = new ArrayList<>();
        for (PwGroupV3 group : groups) {
            entries.addAll(group.childEntries);
        }
        return entries;
    }

    private static void outputEntry(PwEntryV3 entry, OutputStream os) throws IOException {
        field(os, 1, entry.uuid);
        field(os, 2, PwGroupOutputV3.intBytes(entry.groupId, 4));
        field(os, 3, PwGroupOutputV3.intBytes(entry.imageId, 4));
        text(os, 4, entry.title);
        text(os, 5, entry.url);
        text(os, 6, entry.username);
        text(os, 7, entry.password);
        text(os, 8, entry.additional);
        date(os, 9, entry.tCreation);
        date(os, 10, entry.tLastMod);
        date(os, 11, entry.tLastAccess);
        date(os, 12, entry.tExpire);
        text(os, 13, entry.binaryDesc);
        field(os, 14, entry.binaryData);
        field(os, 0xFFFF, new byte[0]);
    }

    private static void date(OutputStream os, int type, PwDate date) throws IOException {
        field(os, type, date.getCData());
    }

    private static void text(OutputStream os, int type, String value) throws IOException {
        byte[] bytes = value.getBytes(StandardCharsets.UTF_8);
        byte[] data = new byte[bytes.length + 1];
        System.arraycopy(bytes, 0, data, 0, bytes.length);
        field(os, type, data);
    }

    private static void field(OutputStream os, int type, byte[] data) throws IOException {
        os.write(PwGroupOutputV3.intBytes(type, 2));
        os.write(PwGroupOutputV3.intBytes(data.length, 4));
        os.write(data);
    }
}
