// Small working replacement of the bound library's com.keepassdroid.database.save.PwGroupOutputV3:
// writes one group record of a version 3 file.
package com.keepassdroid.database.save;

import com.keepassdroid.database.PwDate;
import com.keepassdroid.database.PwGroupV3;
import java.io.IOException;
import java.io.OutputStream;
import java.nio.charset.StandardCharsets;

public class PwGroupOutputV3 {
    // Field types (2 bytes) and sizes (4 bytes), little-endian.
    public static final byte[] GROUPID_FIELD_TYPE = {1, 0};
    public static final byte[] NAME_FIELD_TYPE = {2, 0};
    public static final byte[] CREATE_FIELD_TYPE = {3, 0};
    public static final byte[] MOD_FIELD_TYPE = {4, 0};
    public static final byte[] ACCESS_FIELD_TYPE = {5, 0};
    public static final byte[] EXPIRE_FIELD_TYPE = {6, 0};
    public static final byte[] IMAGEID_FIELD_TYPE = {7, 0};
    public static final byte[] LEVEL_FIELD_TYPE = {8, 0};
    public static final byte[] FLAGS_FIELD_TYPE = {9, 0};
    public static final byte[] END_FIELD_TYPE = {(byte) 0xFF, (byte) 0xFF};
    public static final byte[] LONG_FOUR = {4, 0, 0, 0};
    public static final byte[] GROUPID_FIELD_SIZE = LONG_FOUR;
    public static final byte[] DATE_FIELD_SIZE = {5, 0, 0, 0};
    public static final byte[] IMAGEID_FIELD_SIZE = LONG_FOUR;
    public static final byte[] LEVEL_FIELD_SIZE = {2, 0, 0, 0};
    public static final byte[] FLAGS_FIELD_SIZE = LONG_FOUR;
    public static final byte[] ZERO_FIELD_SIZE = {0, 0, 0, 0};

    private final PwGroupV3 mGroup;
    private final OutputStream mOS;

    public PwGroupOutputV3(PwGroupV3 group, OutputStream os) {
        mGroup = group;
        mOS = os;
    }

    public void output() throws IOException {
        field(GROUPID_FIELD_TYPE, GROUPID_FIELD_SIZE, intBytes(mGroup.groupId, 4));
        byte[] name = (mGroup.getName() == null ? "" : mGroup.getName()).getBytes(StandardCharsets.UTF_8);
        byte[] nameField = new byte[name.length + 1];
        System.arraycopy(name, 0, nameField, 0, name.length);
        field(NAME_FIELD_TYPE, intBytes(nameField.length, 4), nameField);
        date(CREATE_FIELD_TYPE, mGroup.tCreation);
        date(MOD_FIELD_TYPE, mGroup.tLastMod);
        date(ACCESS_FIELD_TYPE, mGroup.tLastAccess);
        date(EXPIRE_FIELD_TYPE, mGroup.tExpire);
        field(IMAGEID_FIELD_TYPE, IMAGEID_FIELD_SIZE, intBytes(mGroup.getIcon() == null ? 0 : mGroup.getIcon().iconId, 4));
        field(LEVEL_FIELD_TYPE, LEVEL_FIELD_SIZE, intBytes(mGroup.level, 2));
        field(FLAGS_FIELD_TYPE, FLAGS_FIELD_SIZE, intBytes(mGroup.flags, 4));
        field(END_FIELD_TYPE, ZERO_FIELD_SIZE, new byte[0]);
    }

    private void date(byte[] type, PwDate date) throws IOException {
        field(type, DATE_FIELD_SIZE, date.getCData());
    }

    private void field(byte[] type, byte[] size, byte[] data) throws IOException {
        mOS.write(type);
        mOS.write(size);
        mOS.write(data);
    }

    static byte[] intBytes(int value, int length) {
        byte[] data = new byte[length];
        for (int i = 0; i < length; i++) {
            data[i] = (byte) (value >>> (8 * i));
        }
        return data;
    }
}
