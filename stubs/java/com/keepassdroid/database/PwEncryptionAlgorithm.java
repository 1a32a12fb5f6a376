// Small working replacement of the bound library's com.keepassdroid.database.PwEncryptionAlgorithm.
package com.keepassdroid.database;

public enum PwEncryptionAlgorithm {
    Rijndael,
    Twofish
}
