// Small working replacement of the bound library's com.keepassdroid.database.PwDatabaseV3: a version
// 3 (.kdb) password database, its keys, its group tree and the flat group and entry lists that the
// file stores.
package com.keepassdroid.database;

import java.io.ByteArrayOutputStream;
import java.io.IOException;
import java.io.InputStream;
import java.io.UnsupportedEncodingException;
import java.security.GeneralSecurityException;
import java.security.MessageDigest;
import java.security.NoSuchAlgorithmException;
import java.security.SecureRandom;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.List;
import javax.crypto.Cipher;
import javax.crypto.spec.SecretKeySpec;

public class PwDatabaseV3 {
    public static final int DEFAULT_ENCRYPTION_ROUNDS = 6000;
    private static final String BACKUP_GROUP_NAME = "Backup";

    public PwEncryptionAlgorithm algorithm = PwEncryptionAlgorithm.Rijndael;
    public byte[] finalKey;
    public PwIconFactory iconFactory = new PwIconFactory();
    public byte[] masterKey;
    public String name = "KeePass database";
    public int numKeyEncRounds = DEFAULT_ENCRYPTION_ROUNDS;
    public PwGroupV3 rootGroup;
    public PwDbHeaderV3 dbHeader;
    public byte[] postHeader;

    private List<PwGroupV3> groups = new ArrayList<>();
    private List<PwEntryV3> entries = new ArrayList<>();

    public PwDatabaseV3() {
        rootGroup = newRootGroup();
    }

    private static PwGroupV3 newRootGroup() {
        PwGroupV3 root = new PwGroupV3();
        root.level = -1;
        return root;
    }

    // Keys

    public void setMasterKey(String key, InputStream keyInputStream) throws IOException {
        masterKey = getMasterKey(key, keyInputStream);
    }

    public byte[] getMasterKey(String key, InputStream keyInputStream) throws IOException {
        boolean hasPassword = key != null && key.length() > 0;
        if (hasPassword && keyInputStream != null) {
            return getCompositeKey(key, keyInputStream);
        } else if (hasPassword) {
            return getPasswordKey(key);
        } else if (keyInputStream != null) {
            return getFileKey(keyInputStream);
        }
        throw new IllegalArgumentException("Key cannot be empty.");
    }

    protected byte[] getCompositeKey(String key, InputStream keyInputStream) throws IOException {
        MessageDigest md = sha256();
        md.update(getPasswordKey(key));
        md.update(getFileKey(keyInputStream));
        return md.digest();
    }

    public byte[] getPasswordKey(String key) throws IOException {
        return getPasswordKey(key, "ISO-8859-1");
    }

    protected byte[] getPasswordKey(String key, String encoding) throws IOException {
        if (key == null || key.length() == 0) {
            throw new IllegalArgumentException("Key cannot be empty.");
        }
        try {
            return sha256().digest(key.getBytes(encoding));
        } catch (UnsupportedEncodingException e) {
            throw new IllegalArgumentException("Unknown encoding " + encoding, e);
        }
    }

    /** A 32-byte file is the key, a 64-character hex file is decoded, any other file is hashed. */
    protected byte[] getFileKey(InputStream keyInputStream) throws IOException {
        ByteArrayOutputStream contents = new ByteArrayOutputStream();
        byte[] buffer = new byte[8192];
        for (int n; (n = keyInputStream.read(buffer)) > 0; ) {
            contents.write(buffer, 0, n);
        }
        byte[] data = contents.toByteArray();
        if (data.length == 32) {
            return data;
        }
        if (data.length == 64) {
            String text = new String(data, "ISO-8859-1");
            if (text.matches("[0-9a-fA-F]{64}")) {
                return hexStringToByteArray(text);
            }
        }
        return sha256().digest(data);
    }

    public static byte[] hexStringToByteArray(String s) {
        byte[] data = new byte[s.length() / 2];
        for (int i = 0; i < data.length; i++) {
            data[i] = (byte) Integer.parseInt(s.substring(2 * i, 2 * i + 2), 16);
        }
        return data;
    }

    /**
     * The master key encrypted numRounds times with AES-256-ECB under transformSeed and hashed, then
     * hashed again behind masterSeed.
     */
    public void makeFinalKey(byte[] masterSeed, byte[] transformSeed, int numRounds) throws IOException {
        if (masterKey == null) {
            throw new IllegalStateException("No master key set.");
        }
        try {
            Cipher cipher = Cipher.getInstance("AES/ECB/NoPadding");
            cipher.init(Cipher.ENCRYPT_MODE, new SecretKeySpec(transformSeed, "AES"));
            byte[] transformed = masterKey.clone();
            for (int i = 0; i < numRounds; i++) {
                cipher.update(transformed, 0, transformed.length, transformed, 0);
            }
            MessageDigest md = sha256();
            md.update(masterSeed);
            md.update(sha256().digest(transformed));
            finalKey = md.digest();
        } catch (GeneralSecurityException e) {
            throw new IOException(e);
        }
    }

    private static MessageDigest sha256() {
        try {
            return MessageDigest.getInstance("SHA-256");
        } catch (NoSuchAlgorithmException e) {
            throw new IllegalStateException(e);
        }
    }

    public long getNumRounds() {
        return numKeyEncRounds;
    }

    public void setNumRounds(long rounds) {
        if (rounds > Integer.MAX_VALUE || rounds < Integer.MIN_VALUE) {
            throw new NumberFormatException("Rounds " + rounds + " out of range.");
        }
        numKeyEncRounds = (int) rounds;
    }

    /** The records that are encrypted under the key: the entries. */
    public int getNumKeyEncRecords() {
        return entries.size();
    }

    public PwEncryptionAlgorithm getEncAlgorithm() {
        return algorithm;
    }

    public boolean appSettingsEnabled() {
        return true;
    }

    public void copyHeader(PwDbHeaderV3 header) {
        dbHeader = header;
    }

    public void copyEncrypted(byte[] buf, int offset, int size) {
        postHeader = Arrays.copyOfRange(buf, offset, offset + size);
    }

    // Flat lists

    public List<PwGroupV3> getGroups() {
        return groups;
    }

    public void setGroups(List<PwGroupV3> groups) {
        this.groups = groups;
    }

    public List<PwEntryV3> getEntries() {
        return entries;
    }

    public int getRootGroupId() {
        return rootGroup.groupId;
    }

    public ArrayList<PwGroupV3> getGrpRoots() {
        ArrayList<PwGroupV3> roots = new ArrayList<>();
        for (PwGroupV3 group : groups) {
            if (group.level == 0) {
                roots.add(group);
            }
        }
        return roots;
    }

    /** The groups one level down that follow the group in the flat list, up to its next sibling. */
    public ArrayList<PwGroupV3> getGrpChildren(PwGroupV3 parent) {
        if (parent == null || parent.level < 0) {
            return getGrpRoots();
        }
        ArrayList<PwGroupV3> children = new ArrayList<>();
        for (int i = groups.indexOf(parent) + 1; i > 0 && i < groups.size(); i++) {
            PwGroupV3 group = groups.get(i);
            if (group.level <= parent.level) {
                break;
            }
            if (group.level == parent.level + 1) {
                children.add(group);
            }
        }
        return children;
    }

    public ArrayList<PwEntryV3> getEntries(PwGroupV3 group) {
        ArrayList<PwEntryV3> found = new ArrayList<>();
        for (PwEntryV3 entry : entries) {
            if (entry.groupId == group.groupId) {
                found.add(entry);
            }
        }
        return found;
    }

    /** Rebuilds children and parents below the group from the flat lists; null rebuilds the whole tree. */
    public void constructTree(PwGroupV3 currentGroup) {
        if (currentGroup == null) {
            rootGroup = newRootGroup();
            currentGroup = rootGroup;
        }
        currentGroup.childGroups = getGrpChildren(currentGroup);
        for (PwGroupV3 child : currentGroup.childGroups) {
            child.setParent(currentGroup);
        }
        currentGroup.childEntries = getEntries(currentGroup);
        for (PwEntryV3 entry : currentGroup.childEntries) {
            entry.setParent(currentGroup);
        }
        for (PwGroupV3 child : currentGroup.childGroups) {
            constructTree(child);
        }
    }

    // Groups

    public PwGroupV3 createGroup() {
        return new PwGroupV3();
    }

    /** A random id that no group uses, never 0 or 0xFFFFFFFF. */
    public PwGroupIdV3 newGroupId() {
        SecureRandom random = new SecureRandom();
        PwGroupIdV3 id;
        do {
            id = new PwGroupIdV3(random.nextInt());
        } while (id.getId() == 0 || id.getId() == -1 || isGroupIdUsed(id));
        return id;
    }

    protected boolean isGroupIdUsed(PwGroupIdV3 id) {
        for (PwGroupV3 group : groups) {
            if (group.groupId == id.getId()) {
                return true;
            }
        }
        return false;
    }

    public void super_addGroupTo(PwGroupV3 newGroup, PwGroupV3 parent) {
        if (parent == null) {
            parent = rootGroup;
        }
        parent.childGroups.add(newGroup);
        newGroup.setParent(parent);
        newGroup.level = parent.level + 1;
        parent.touch(true, false);
    }

    /** The flat list stays in tree order: the group follows the last group below its parent. */
    public void addGroupTo(PwGroupV3 newGroup, PwGroupV3 parent) {
        super_addGroupTo(newGroup, parent);
        int at = groups.indexOf(newGroup.getParent()) + 1;
        if (at == 0) {
            at = groups.size();
        }
        while (at < groups.size() && groups.get(at).level >= newGroup.level) {
            at++;
        }
        groups.add(at, newGroup);
    }

    public void super_removeGroupFrom(PwGroupV3 remove, PwGroupV3 parent) {
        if (parent == null) {
            parent = rootGroup;
        }
        parent.childGroups.remove(remove);
        remove.setParent(null);
        parent.touch(true, false);
    }

    public void removeGroupFrom(PwGroupV3 remove, PwGroupV3 parent) {
        super_removeGroupFrom(remove, parent);
        groups.remove(remove);
    }

    // Entries

    public void super_addEntryTo(PwEntryV3 newEntry, PwGroupV3 parent) {
        if (parent == null) {
            parent = rootGroup;
        }
        parent.childEntries.add(newEntry);
        newEntry.setParent(parent);
        parent.touch(true, false);
    }

    public void addEntryTo(PwEntryV3 newEntry, PwGroupV3 parent) {
        super_addEntryTo(newEntry, parent);
        entries.add(newEntry);
    }

    public void super_removeEntryFrom(PwEntryV3 remove, PwGroupV3 parent) {
        if (parent == null) {
            parent = rootGroup;
        }
        parent.childEntries.remove(remove);
        remove.setParent(null);
        parent.touch(true, false);
    }

    public void removeEntryFrom(PwEntryV3 remove, PwGroupV3 parent) {
        super_removeEntryFrom(remove, parent);
        entries.remove(remove);
    }

    public void deleteEntry(PwEntryV3 entry) {
        removeEntryFrom(entry, entry.getParent());
    }

    public void undoDeleteEntry(PwEntryV3 entry, PwGroupV3 origParent) {
        addEntryTo(entry, origParent);
    }

    // Backup group and recycle bin

    /** A top-level group named Backup, and everything inside it. */
    public boolean isBackup(PwGroupV3 group) {
        for (PwGroupV3 cur = group; cur != null; cur = cur.getParent()) {
            if (cur.level == 0 && BACKUP_GROUP_NAME.equalsIgnoreCase(cur.getName())) {
                return true;
            }
        }
        return false;
    }

    public boolean super_isGroupSearchable(PwGroupV3 group, boolean omitBackup) {
        return group != null;
    }

    public boolean isGroupSearchable(PwGroupV3 group, boolean omitBackup) {
        return super_isGroupSearchable(group, omitBackup) && !(omitBackup && isBackup(group));
    }

    public PwGroupV3 getRecycleBin() {
        for (PwGroupV3 group : getGrpRoots()) {
            if (BACKUP_GROUP_NAME.equalsIgnoreCase(group.getName())) {
                return group;
            }
        }
        return null;
    }

    public boolean canRecycle(PwEntryV3 entry) {
        PwGroupV3 bin = getRecycleBin();
        return bin != null && (entry.getParent() == null || !entry.getParent().isContainedIn(bin));
    }

    public boolean canRecycle(PwGroupV3 group) {
        PwGroupV3 bin = getRecycleBin();
        return bin != null && !group.isContainedIn(bin);
    }

    public void recycle(PwEntryV3 entry) {
        PwGroupV3 bin = getRecycleBin();
        if (bin == null) {
            throw new IllegalStateException("There is no recycle bin.");
        }
        removeEntryFrom(entry, entry.getParent());
        addEntryTo(entry, bin);
    }

    public void undoRecycle(PwEntryV3 entry, PwGroupV3 origParent) {
        removeEntryFrom(entry, entry.getParent());
        addEntryTo(entry, origParent);
    }
}
