/*
 * Converts monster wave tables to and from Base64 strings for three group kinds: fixed, event and
 * interval. Each encoder uses BitConverter to write a 4-byte count and then, per group, the time
 * as a float followed by int fields. Each decoder base64-decodes into the shared m_temp buffer,
 * resets the m_index cursor, and reads the same fields back in the same order through ReadInt and
 * ReadFloat. The cursor and buffer are static, so one decode must finish before another starts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

/// <summary>
/// 怪物波次控制
/// </summary>

public class MonsterGroupController
{   
    /// <summary>
    /// Decoded bytes of the string being read; replaced on every decode.
    /// </summary>
    static byte[] m_temp;

    //Base64字符串转换为固定刷怪数据
    static int m_index = 0;
    /// <summary>
    /// Returns null for a null string. A fixed record is 12 bytes (time, id, num), so a count of 2
    /// needs 4 + 24 = 28 bytes, which encode to 40 Base64 characters.
    /// </summary>
    public static List<FixedMonsterGroup> ToListInFixed(string str)
    {
        if (str == null)
            return null;
        m_index = 0;
        m_temp = System.Convert.FromBase64String(str);
        int count = ReadInt();
        List<FixedMonsterGroup> monsterList = new List<FixedMonsterGroup>();
        for (int i = 0; i < count; ++i)
        {
            FixedMonsterGroup monster = new FixedMonsterGroup();
            monster.m_time = ReadFloat();
            monster.m_id = ReadInt();
            monster.m_num = ReadInt();
            monsterList.Add(monster);
        }
        return monsterList;
    }

    //固定刷怪数据转换为Base64字符串
    public static string ToStringInFixed(List<FixedMonsterGroup> monsterList)
    {
        List<byte> bytes = new List<byte>();
        // The count comes first so the decoder knows how many records to read.
        bytes.AddRange(BitConverter.GetBytes(monsterList.Count));
        for (int i = 0; i < monsterList.Count; ++i)
        {
            bytes.AddRange(BitConverter.GetBytes(monsterList[i].m_time));
            bytes.AddRange(BitConverter.GetBytes(monsterList[i].m_id));
            bytes.AddRange(BitConverter.GetBytes(monsterList[i].m_num));
        }
        string str = System.Convert.ToBase64String(bytes.ToArray());
        return str;
    }

    //Base64字符串转换为活动刷怪数据
    public static List<EventMonsterGroup> ToListInEvent(string str)
    {
        if (str == null)
            return null;
        m_index = 0;
        m_temp = System.Convert.FromBase64String(str);
        int count = ReadInt();
        List<EventMonsterGroup> monsterList = new List<EventMonsterGroup>();
        for (int i = 0; i < count; ++i)
        {
            EventMonsterGroup monster = new EventMonsterGroup();
            monster.m_time = ReadFloat();
            monster.m_id = ReadInt();
            monster.m_num = ReadInt();
            monsterList.Add(monster);
        }
        return monsterList;
    }

    //活动刷怪数据转换为Base64字符串
    public static string ToStringInEvent(List<EventMonsterGroup> monsterList)
    {
        List<byte> bytes = new List<byte>();
        bytes.AddRange(BitConverter.GetBytes(monsterList.Count));
        for (int i = 0; i < monsterList.Count; ++i)
        {
            bytes.AddRange(BitConverter.GetBytes(monsterList[i].m_time));
            bytes.AddRange(BitConverter.GetBytes(monsterList[i].m_id));
            bytes.AddRange(BitConverter.GetBytes(monsterList[i].m_num));
        }
        string str = System.Convert.ToBase64String(bytes.ToArray());
        return str;
    }

    //Base64字符串转换为区间刷怪数据
    public static List<IntervalMonsterGroup> ToListInInterval(string str)
    {
        if (str == null)
            return null;
        m_index = 0;
        m_temp = System.Convert.FromBase64String(str);
        int count = ReadInt();
        List<IntervalMonsterGroup> monsterList = new List<IntervalMonsterGroup>();
        for (int i = 0; i < count; ++i)
        {
            IntervalMonsterGroup monster = new IntervalMonsterGroup();
            monster.m_time = ReadFloat();
            // Interval records carry m_percent between time and id and take 16 bytes each, so the
            // fixed or event decoders cannot read them.
            monster.m_percent = ReadInt();
            monster.m_id = ReadInt();
            monster.m_num = ReadInt();
            monsterList.Add(monster);
        }
        return monsterList;
    }

    //区间刷怪数据转换为Base64字符串
    public static string ToStringInInterval(List<IntervalMonsterGroup> monsterList)
    {
        List<byte> bytes = new List<byte>();
        bytes.AddRange(BitConverter.GetBytes(monsterList.Count));
        for (int i = 0; i < monsterList.Count; ++i)
        {
            bytes.AddRange(BitConverter.GetBytes(monsterList[i].m_time));
            // Field order here must match ToListInInterval exactly: time, percent, id, num.
            bytes.AddRange(BitConverter.GetBytes(monsterList[i].m_percent));
            bytes.AddRange(BitConverter.GetBytes(monsterList[i].m_id));
            bytes.AddRange(BitConverter.GetBytes(monsterList[i].m_num));
        }
        string str = System.Convert.ToBase64String(bytes.ToArray());
        return str;
    }

    /// <summary>
    /// Reads one byte at the cursor and advances it; reading past the end throws, so a count larger
    /// than the data fails instead of returning a short list.
    /// </summary>
    static int Read()
    {
        int i = (int)m_temp[m_index];
        ++m_index;
        return i;
    }

    static int ReadInt()
    {
        int i1 = Read();
        int i2 = Read();
        int i3 = Read();
        int i4 = Read();
        // Bytes are combined lowest first, so 0x01 0x00 0x00 0x00 gives 1, and the round trip
        // through BitConverter returns that same int.
        int i = (int)(i1 | i2 << 8 | i3 << 16 | i4 << 24);
        byte[] i_bytes = BitConverter.GetBytes(i);
        int r = BitConverter.ToInt32(i_bytes, 0);
        return r;
    }

    static float ReadFloat()
    {
        int i1 = Read();
        int i2 = Read();
        int i3 = Read();
        int i4 = Read();
        // The same four bytes are reinterpreted as a single-precision float, so the float's bits
        // pass through unchanged.
        int i = (int)(i1 | i2 << 8 | i3 << 16 | i4 << 24);
        byte[] i_bytes = BitConverter.GetBytes(i);
        float r = BitConverter.ToSingle(i_bytes, 0);
        return r;
    }

    /// <summary>
    /// Parses a hex string two characters per byte, so "0AFF" gives 0x0A and 0xFF; an odd length
    /// fails on the last pair.
    /// </summary>
    static byte[] StrToByte(string s)
    {
        List<byte> list = new List<byte>();
        for (int i = 0; i < s.Length; i += 2)
        {
            byte b = byte.Parse(s.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
            list.Add(b);
        }
        return list.ToArray();
    }

    /// <summary>
    /// The inverse of StrToByte: two uppercase hex digits per byte, and an empty string for null.
    /// </summary>
    static string ByteToStr(byte[] bytes)
    {
        string s = string.Empty;
        if (bytes != null)
        {
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                builder.Append(bytes[i].ToString("X2"));
            }
            s = builder.ToString();
        }
        return s;
    }
}
