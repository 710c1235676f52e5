// Stand-in for a Modbus device (power meter, PFR or relay): reads the register file a user writes, which is the
// device's input. One file gives one slave address and its holding-register table:
//   address <n>                   slave (unit) address, default 1
//   <reg> <value> [<value> ...]   values fill registers reg, reg+1, ...: 123 / 0x1F / -5 (one register),
//                                 "AB12" (two characters per register, high byte first, odd length padded with 0),
//                                 123456:u32 / -5:i32 / 1.5:f32 (two registers, high word first)
// '#' outside a quoted string starts a comment; blank lines are ignored; registers not named are 0.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace ModbusDevice
{
    public static class RegisterFile
    {
        /// <summary>Reads one register file: its slave address and its register table (0..highest register named).</summary>
        public static ushort[] Read(TextReader reader, out byte address)
        {
            address = 1;
            var values = new Dictionary<int, ushort>();
            int size = 0;
            int lineNo = 0;
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                lineNo++;
                List<string> tokens = Tokenize(line, lineNo);
                if (tokens.Count == 0)
                    continue;
                try
                {
                    if (tokens[0].Equals("address", StringComparison.OrdinalIgnoreCase))
                    {
                        if (tokens.Count != 2)
                            throw new FormatException("'address' takes one number");
                        long a = ParseInteger(tokens[1]);
                        if (a < 0 || a > 255)
                            throw new FormatException("address out of range 0..255");
                        address = (byte)a;
                        continue;
                    }

                    long reg = ParseInteger(tokens[0]);
                    if (reg < 0 || reg > 0xFFFF)
                        throw new FormatException("register number out of range 0..65535");
                    if (tokens.Count < 2)
                        throw new FormatException("register " + reg + " has no value");
                    int next = (int)reg;
                    for (int i = 1; i < tokens.Count; i++)
                    {
                        foreach (ushort word in ParseValue(tokens[i]))
                        {
                            if (next > 0xFFFF)
                                throw new FormatException("values run past register 65535");
                            values[next++] = word;
                        }
                    }
                    if (next > size)
                        size = next;
                }
                catch (FormatException e)
                {
                    throw new FormatException("register file line " + lineNo + ": " + e.Message, e);
                }
                catch (OverflowException e)
                {
                    throw new FormatException("register file line " + lineNo + ": " + e.Message, e);
                }
            }

            var table = new ushort[size];
            foreach (KeyValuePair<int, ushort> kv in values)
                table[kv.Key] = kv.Value;
            return table;
        }

        // Splits a line into tokens; a quoted string (quotes kept) is one token; '#' outside quotes ends the line.
        private static List<string> Tokenize(string line, int lineNo)
        {
            var tokens = new List<string>();
            int i = 0;
            while (i < line.Length)
            {
                char c = line[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '#') break;
                int start = i;
                if (c == '"')
                {
                    int end = line.IndexOf('"', i + 1);
                    if (end < 0)
                        throw new FormatException("register file line " + lineNo + ": unterminated string");
                    i = end + 1;
                }
                else
                {
                    while (i < line.Length && !char.IsWhiteSpace(line[i]) && line[i] != '#')
                        i++;
                }
                tokens.Add(line.Substring(start, i - start));
            }
            return tokens;
        }

        private static IEnumerable<ushort> ParseValue(string token)
        {
            if (token.StartsWith("\"", StringComparison.Ordinal))
            {
                byte[] chars = Encoding.ASCII.GetBytes(token.Substring(1, token.Length - 2));
                var words = new List<ushort>();
                for (int i = 0; i < chars.Length; i += 2)
                    words.Add((ushort)((chars[i] << 8) | (i + 1 < chars.Length ? chars[i + 1] : 0)));
                return words;
            }

            int colon = token.IndexOf(':');
            if (colon < 0)
            {
                long v = ParseInteger(token);
                if (v < short.MinValue || v > ushort.MaxValue)
                    throw new FormatException("value " + token + " does not fit in 16 bits");
                return new[] { (ushort)(v & 0xFFFF) };
            }

            string number = token.Substring(0, colon);
            string type = token.Substring(colon + 1).ToLowerInvariant();
            uint bits;
            switch (type)
            {
                case "u32":
                {
                    long v = ParseInteger(number);
                    if (v < 0 || v > uint.MaxValue)
                        throw new FormatException("value " + token + " does not fit in u32");
                    bits = (uint)v;
                    break;
                }
                case "i32":
                {
                    long v = ParseInteger(number);
                    if (v < int.MinValue || v > int.MaxValue)
                        throw new FormatException("value " + token + " does not fit in i32");
                    bits = unchecked((uint)(int)v);
                    break;
                }
                case "f32":
                    bits = BitConverter.ToUInt32(BitConverter.GetBytes(
                        float.Parse(number, NumberStyles.Float, CultureInfo.InvariantCulture)), 0);
                    break;
                default:
                    throw new FormatException("unknown value type ':" + type + "'");
            }
            return new[] { (ushort)(bits >> 16), (ushort)(bits & 0xFFFF) };
        }

        // Decimal (optionally negative) or 0x hex.
        private static long ParseInteger(string s)
        {
            bool negative = s.StartsWith("-", StringComparison.Ordinal);
            string body = negative ? s.Substring(1) : s;
            long v = 0;
            bool ok = body.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? body.Length <= 10 && long.TryParse(body.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out v)
                : long.TryParse(body, NumberStyles.None, CultureInfo.InvariantCulture, out v);
            if (!ok)
                throw new FormatException("'" + s + "' is not a number");
            return negative ? -v : v;
        }
    }
}
