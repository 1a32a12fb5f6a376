// Small working replacement of the bound library's com.keepassdroid.database.PwDate: a point in
// time, and its 5-byte form in a version 3 file.
package com.keepassdroid.database;

import java.util.Calendar;
import java.util.Date;

public class PwDate {
    public static final int DATE_SIZE = 5;

    private final long time;

    public PwDate(Date date) {
        time = date.getTime();
    }

    public Date getJDate() {
        return new Date(time);
    }

    /** 40 bits, most significant first: 2 unused, year, month 1-12, day, hour, minute, second. */
    public byte[] getCData() {
        Calendar cal = Calendar.getInstance();
        cal.setTimeInMillis(time);
        long packed = (long) cal.get(Calendar.YEAR) << 26
                | (long) (cal.get(Calendar.MONTH) + 1) << 22
                | (long) cal.get(Calendar.DAY_OF_MONTH) << 17
                | (long) cal.get(Calendar.HOUR_OF_DAY) << 12
                | (long) cal.get(Calendar.MINUTE) << 6
                | cal.get(Calendar.SECOND);
        byte[] data = new byte[DATE_SIZE];
        for (int i = 0; i < DATE_SIZE; i++) {
            data[i] = (byte) (packed >>> (8 * (DATE_SIZE - 1 - i)));
        }
        return data;
    }
}
