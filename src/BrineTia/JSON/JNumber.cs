/*
 * JNumber keeps a JSON number as its literal text, so it can be written out and compared exactly
 * as it was read or built. The text comes from one of three places: a public constructor that
 * checks a string against the JSON number grammar with Validate, typed constructors that format a
 * CLR number with invariant culture, or ReadNumber, which scans a literal from a parser's reader
 * with ScanNumber. Every conversion method parses that stored text again on each call and turns
 * parse failures into the library's overflow or format exceptions. ConvertTo picks one of those
 * conversions from a target type during deserialization.
 */
namespace BrineTia.JSON {
    public class JNumber : JToken {
        private string text;
        public JNumber(string numberAsString) {
            // Validate returns null when the text is a complete JSON number and a message
            // otherwise. Any message makes the constructor throw, so an instance built from a
            // string always holds grammatically valid text.
            string error = Validate(numberAsString);
            if (error != null) {
                throw new global::InvalidArgumentException(StringDecoder.btn("EGFyYW1ldGVyICI=") + numberAsString + StringDecoder.btn("YiBpcyBub3QgdmFsaWQgSlNPTiBmb3JtYXQgbnVtYmVyOiA=") + error, StringDecoder.btn("LnVtYmVyQXNTdHJpbmc="));
            }
            text = numberAsString;
        }
        /// <summary>
        /// The int is widened to long and formatted as plain digits. Unlike the float, double and
        /// decimal paths, EnsureDecimalForm is not applied, so new JNumber(5) holds digits only.
        /// </summary>
        public JNumber(int value) {
            text = FormatInt64(value);
        }
        public JNumber(long value) {
            text = FormatInt64(value);
        }
        /// <summary>
        /// NaN and both infinities are rejected before formatting because no JSON number literal
        /// can express them, and the stored text must stay within the grammar.
        /// </summary>
        public JNumber(float value) {
            if (float.IsNaN(value)) {
                throw new global::InvalidArgumentException(StringDecoder.bto("@ExhayJ*$ïÃuû%Æ¨=`Ö`wý­À²Å/G"), StringDecoder.bto("@ExhayJ*$ïÃuû%Æ¨=`Ö`wý­À²Å/G"));
            }
            if (float.IsPositiveInfinity(value)) {
                throw new global::InvalidArgumentException(StringDecoder.bto("@ExhayJ*$ïÃuû%Æ¨=`Ö`wô¥µ­"), StringDecoder.bto("@ExhayJ*$ïÃuû%Æ¨=`Ö`wô¥µ­"));
            }
            if (float.IsNegativeInfinity(value)) {
                throw new global::InvalidArgumentException(StringDecoder.bto("@ExhayJ*$ïÃuû%Æ¨=`Ö`riæ"), StringDecoder.bto("@ExhayJ*$ïÃuû%Æ¨=`Ö`riæ"));
            }
            text = FormatSingle(value);
        }
        public JNumber(double value) {
            if (double.IsNaN(value)) {
                throw new global::InvalidArgumentException(StringDecoder.btp("@ExyPßñj¢Xñæå´½£!¼ÄWÅéÙa¼/]"), StringDecoder.btp("OnVtYmVyQXNEb3VibGU="));
            }
            if (double.IsPositiveInfinity(value)) {
                throw new global::InvalidArgumentException(StringDecoder.btp("@ExyPßñj¢Xñæå´½£!¼ÄWÅéÙa¼Èôã‰V"), StringDecoder.btp("OnVtYmVyQXNEb3VibGU="));
            }
            if (double.IsNegativeInfinity(value)) {
                throw new global::InvalidArgumentException(StringDecoder.btp("@ExyPßñj¢Xñæå´½£!¼ÄWÅéÙa¼Ç×Ž"), StringDecoder.btp("OnVtYmVyQXNEb3VibGU="));
            }
            // FormatDouble does the work only after the three non-finite checks, so it always
            // receives a finite value.
            text = FormatDouble(value);
        }
        public JNumber(decimal value) {
            // Decimal's invariant ToString never uses an exponent and keeps the value's scale. So
            // 5m gives "5", which gets the EnsureDecimalForm suffix, while 5.00m stays "5.00".
            text = EnsureDecimalForm(value.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
        /// <summary>
        /// This constructor is used only by ReadNumber. It skips Validate because ScanNumber has
        /// already checked the grammar, and it lets the parse context normalize the literal.
        /// </summary>
        private JNumber(string literal, global::ParseContext context) {
            text = context.NormalizeLiteral(literal);
        }
        public override string ToString() {
            // ToString surrounds the text with two strings from StringDecoder. WriteTo emits the
            // bare text, so only WriteTo gives the JSON form.
            return StringDecoder.btq("") + text + StringDecoder.btq("iA==");
        }
        /// <summary>
        /// Equality is purely textual, so two numbers with the same value but different spelling,
        /// such as "1" and "1e0", are not equal. GetHashCode uses the same text, which keeps
        /// hashing consistent with Equals.
        /// </summary>
        public override bool Equals(object other) {
            if (other == null) {
                return false;
            }
            if (!(other is JNumber)) {
                return false;
            }
            JNumber number = (JNumber)other;
            return text.Equals(number.AsText());
        }
        public override int GetHashCode() {
            return text.GetHashCode();
        }
        /// <summary>
        /// Each integer conversion parses with the default integer style and invariant culture.
        /// Text with a fraction or exponent, such as "2.0", therefore raises FormatErrorException
        /// even when its value is integral. Text outside the type's range raises
        /// ValueOverflowException carrying the text, a type label and the range bounds as strings.
        /// </summary>
        public long ToInt64() {
            try {
                return long.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            } catch (System.OverflowException) {
                throw new global::ValueOverflowException(text, StringDecoder.btr("\\é/™â9ª|9Ç¨Åó¢W‘ï¢"), string.Empty + long.MinValue, string.Empty + long.MaxValue);
            } catch (System.FormatException) {
                throw new global::FormatErrorException(text, StringDecoder.btr("\\é/™â9ª|9Ç¨Åó¢W‘ï¢"));
            }
        }
        public ulong ToUInt64() {
            try {
                return ulong.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            } catch (System.OverflowException) {
                throw new global::ValueOverflowException(text, StringDecoder.bts("_¼¡·Ý=Ú!=¾·½øò¥A‚êè"), string.Empty + 0ul, string.Empty + ulong.MaxValue);
            } catch (System.FormatException) {
                throw new global::FormatErrorException(text, StringDecoder.bts("_¼¡·Ý=Ú!=¾·½øò¥A‚êè"));
            }
        }
        public int ToInt32() {
            try {
                return int.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            } catch (System.OverflowException) {
                throw new global::ValueOverflowException(text, StringDecoder.btt("nW50"), string.Empty + int.MinValue, string.Empty + int.MaxValue);
            } catch (System.FormatException) {
                throw new global::FormatErrorException(text, StringDecoder.btt("nW50"));
            }
        }
        public uint ToUInt32() {
            try {
                return uint.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            } catch (System.OverflowException) {
                throw new global::ValueOverflowException(text, StringDecoder.btu("uGludA=="), string.Empty + 0u, string.Empty + uint.MaxValue);
            } catch (System.FormatException) {
                throw new global::FormatErrorException(text, StringDecoder.btu("uGludA=="));
            }
        }
        public short ToInt16() {
            try {
                return short.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            } catch (System.OverflowException) {
                throw new global::ValueOverflowException(text, StringDecoder.btv("ùˆ¹»ÿìâü¾º£Æò"), string.Empty + short.MinValue, string.Empty + short.MaxValue);
            } catch (System.FormatException) {
                throw new global::FormatErrorException(text, StringDecoder.btv("ùˆ¹»ÿìâü¾º£Æò"));
            }
        }
        public ushort ToUInt16() {
            try {
                return ushort.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            } catch (System.OverflowException) {
                throw new global::ValueOverflowException(text, StringDecoder.btw("fnNob3J0"), string.Empty + ushort.MinValue, string.Empty + ushort.MaxValue);
            } catch (System.FormatException) {
                throw new global::FormatErrorException(text, StringDecoder.btw("fnNob3J0"));
            }
        }
        /// <summary>
        /// For example, "300" parses as digits but exceeds byte.MaxValue, so it surfaces as
        /// ValueOverflowException with bounds "0" and "255".
        /// </summary>
        public byte ToByte() {
            try {
                return byte.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            } catch (System.OverflowException) {
                throw new global::ValueOverflowException(text, StringDecoder.btx("Cnl0ZQ=="), string.Empty + byte.MinValue, string.Empty + byte.MaxValue);
            } catch (System.FormatException) {
                throw new global::FormatErrorException(text, StringDecoder.btx("Cnl0ZQ=="));
            }
        }
        public sbyte ToSByte() {
            try {
                return sbyte.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            } catch (System.OverflowException) {
                throw new global::ValueOverflowException(text, StringDecoder.bty("tWJ5dGU="), string.Empty + sbyte.MinValue, string.Empty + sbyte.MaxValue);
            } catch (System.FormatException) {
                throw new global::FormatErrorException(text, StringDecoder.bty("tWJ5dGU="));
            }
        }
        /// <summary>
        /// For out-of-range text, double.Parse either throws OverflowException or returns infinity,
        /// depending on the runtime. The infinity check folds the second case into the first, so
        /// text such as "1e400" always ends in ValueOverflowException. FormatException is not
        /// caught here.
        /// </summary>
        public double ToDouble() {
            try {
                double result = double.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
                if (double.IsInfinity(result)) {
                    throw new System.OverflowException();
                }
                return result;
            } catch (System.OverflowException) {
                throw new global::ValueOverflowException(text, StringDecoder.btz("oW91Ymxl"), string.Empty + double.MinValue, string.Empty + double.MaxValue);
            }
        }
        public float ToSingle() {
            try {
                float result = float.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
                if (float.IsInfinity(result)) {
                    throw new System.OverflowException();
                }
                return result;
            } catch (System.OverflowException) {
                throw new global::ValueOverflowException(text, StringDecoder.bua("9JöëÇÿÝäúíðÝ½·à‚ðåå"), string.Empty + float.MinValue, string.Empty + float.MaxValue);
            }
        }
        /// <summary>
        /// NumberStyles.Float lets decimal accept fractions and exponents, so "1e2" yields 100.
        /// Values beyond decimal's range of about 7.9e28, such as "1e30", become
        /// ValueOverflowException.
        /// </summary>
        public decimal ToDecimal() {
            try {
                return decimal.Parse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
            } catch (System.OverflowException) {
                throw new global::ValueOverflowException(text, StringDecoder.bub("Üð±ÕêÕ°ÓîäÍáÁñ³ÀÁ"), string.Empty + decimal.MinValue, string.Empty + decimal.MaxValue);
            } catch (System.FormatException) {
                throw new global::FormatErrorException(text);
            }
        }
        public string AsText() {
            return text;
        }
        internal override void WriteTo(global::IndentWriter writer) {
            writer.Append(AsText());
        }
        /// <summary>
        /// The caller has already consumed the first character and passes it in as first, so the
        /// start offset is one before the reader's position and the slice includes that character.
        /// On failure, the exception message shows the text scanned so far.
        /// </summary>
        internal static JNumber ReadNumber(global::ParseContext context, char first) {
            global::CharReader reader = context.GetReader();
            int start = reader.GetPosition() - 1;
            bool valid = ScanNumber(reader, first);
            if (!valid) {
                throw global::ParseFailureException.CreateNearPosition(StringDecoder.buc("ä‡ÈÄ·¾~òö§­®¡µŽáú½Í»ý") + reader.Slice(start) + StringDecoder.buc("Vw=="), context);
            }
            // Every successful path in ScanNumber has read one character past the literal, which
            // is the terminator. The rewind must therefore come before slicing.
            reader.Rewind();
            string literal = reader.Slice(start);
            return new JNumber(literal, context);
        }
        /// <summary>
        /// ScanNumber is a state machine over characters pulled from the reader. State 4 is integer
        /// digits after a nonzero lead, 5 is just after the point, 6 is fraction digits, 7 is just
        /// after the exponent marker, and 9 is exponent digits. It returns true on the first
        /// character that cannot extend a complete number, and false where the number is left
        /// incomplete. For example, "12.5," goes 4, 4, 5, 6 and returns true on the comma, while
        /// "1.x" fails in state 5.
        /// </summary>
        private static bool ScanNumber(global::CharReader reader, char c) {
            if (c == '-') {
                c = reader.ReadChar();
            }
            int state;
            // A leading zero may be followed only by a point or an exponent. Any other character
            // ends the number right after the "0", so "01" scans as "0" and leaves "1" for the
            // caller.
            if (c == '0') {
                c = reader.ReadChar();
                if (c == '.') {
                    state = 5;
                } else if (c == 'e' || c == 'E') {
                    state = 7;
                } else {
                    return true;
                }
            } else if (c >= '1' && c <= '9') {
                state = 4;
            } else {
                return false;
            }
            while (true) {
                c = reader.ReadChar();
                if (state == 4) {
                    if (c >= '0' && c <= '9') {
                        state = 4;
                    } else if (c == '.') {
                        state = 5;
                    } else if (c == 'e' || c == 'E') {
                        state = 7;
                    } else {
                        return true;
                    }
                } else if (state == 5) {
                    if (c >= '0' && c <= '9') {
                        state = 6;
                    } else {
                        return false;
                    }
                } else if (state == 6) {
                    if (c >= '0' && c <= '9') {
                        state = 6;
                    } else if (c == 'e' || c == 'E') {
                        state = 7;
                    } else {
                        return true;
                    }
                } else if (state == 7) {
                    // The exponent sign is consumed inline and a digit is required right after it,
                    // which stands in for the separate sign state that Validate keeps. So "1e+"
                    // and "1e-x" both fail.
                    if (c == '+' || c == '-') {
                        c = reader.ReadChar();
                        if (c >= '0' && c <= '9') {
                            state = 9;
                        } else {
                            return false;
                        }
                    } else if (c >= '0' && c <= '9') {
                        state = 9;
                    } else {
                        return false;
                    }
                } else if (state == 9) {
                    if (c >= '0' && c <= '9') {
                        state = 9;
                    } else {
                        return true;
                    }
                }
            }
        }
        /// <summary>
        /// Validate walks the whole string. State 1 is the start, 2 is after a minus, 3 is a lone
        /// leading zero, 4 is integer digits, 5 is after the point, 6 is fraction digits, 7 is
        /// after the exponent marker, 8 is after the exponent sign, and 9 is exponent digits. Any
        /// character not allowed in the current state returns a message built around that
        /// character. For example, "-0.5e+3" passes through 1, 2, 3, 5, 6, 7, 8, 9 and is accepted.
        /// </summary>
        private static string Validate(string candidate) {
            int length = candidate.Length;
            int state = 1;
            for (int i = 0; i < length; i++) {
                char c = candidate[i];
                if (state == 1) {
                    if (c == '-') {
                        state = 2;
                    } else if (c == '0') {
                        state = 3;
                    } else if (c >= '1' && c <= '9') {
                        state = 4;
                    } else {
                        return StringDecoder.bud("hNSRåCïíÿæû)0g,Ï¼ýÛÄþ>»î³ 8 ") + c + StringDecoder.bud("c5ô¥f");
                    }
                } else if (state == 2) {
                    if (c == '0') {
                        state = 3;
                    } else if (c >= '1' && c <= '9') {
                        state = 4;
                    } else {
                        return StringDecoder.bud("hNSRåCïíÿæû)0g,Ï¼ýÛÄþ>»î³ 8 ") + c + StringDecoder.bud("c5ô¥f");
                    }
                } else if (state == 3) {
                    if (c == '.') {
                        state = 5;
                    } else if (c == 'e' || c == 'E') {
                        state = 7;
                    } else {
                        return StringDecoder.bud("hNSRåCïíÿæû)0g,Ï¼ýÛÄþ>»î³ 8 ") + c + StringDecoder.bud("c5ô¥f");
                    }
                } else if (state == 4) {
                    if (c == '.') {
                        state = 5;
                    } else if (c == 'e' || c == 'E') {
                        state = 7;
                    } else if (c < '0' || c > '9') {
                        return StringDecoder.bud("hNSRåCïíÿæû)0g,Ï¼ýÛÄþ>»î³ 8 ") + c + StringDecoder.bud("c5ô¥f");
                    }
                } else if (state == 5) {
                    if (c >= '0' && c <= '9') {
                        state = 6;
                    } else {
                        return StringDecoder.bud("hNSRåCïíÿæû)0g,Ï¼ýÛÄþ>»î³ 8 ") + c + StringDecoder.bud("c5ô¥f");
                    }
                } else if (state == 6) {
                    if (c == 'e' || c == 'E') {
                        state = 7;
                    } else if (c < '0' || c > '9') {
                        return StringDecoder.bud("hNSRåCïíÿæû)0g,Ï¼ýÛÄþ>»î³ 8 ") + c + StringDecoder.bud("c5ô¥f");
                    }
                } else if (state == 7) {
                    if (c == '+' || c == '-') {
                        state = 8;
                    } else if (c >= '0' && c <= '9') {
                        state = 9;
                    } else {
                        return StringDecoder.bud("hNSRåCïíÿæû)0g,Ï¼ýÛÄþ>»î³ 8 ") + c + StringDecoder.bud("c5ô¥f");
                    }
                } else if (state == 8) {
                    if (c >= '0' && c <= '9') {
                        state = 9;
                    } else {
                        return StringDecoder.bud("hNSRåCïíÿæû)0g,Ï¼ýÛÄþ>»î³ 8 ") + c + StringDecoder.bud("c5ô¥f");
                    }
                } else if (state == 9) {
                    if (c < '0' || c > '9') {
                        return StringDecoder.bud("hNSRåCïíÿæû)0g,Ï¼ýÛÄþ>»î³ 8 ") + c + StringDecoder.bud("c5ô¥f");
                    }
                }
            }
            // Only states 3, 4, 6 and 9 end a complete number. An empty string stays in state 1,
            // and "-", "1.", "1e" and "1e-" stop in states 2, 5, 7 and 8, so each of these is
            // rejected.
            if (state == 1) {
                return StringDecoder.bud("aIyÃ¶¹©°•óëð¦’º¯Ôåœ");
            }
            if (state == 2) {
                return StringDecoder.bud("aIyÃ¶¹©°•óëð¦’º¯Ôåœ");
            }
            if (state == 5) {
                return StringDecoder.bud("aIyÃ¶¹©°•óëð¦’º¯Ôåœ");
            }
            if (state == 7) {
                return StringDecoder.bud("aIyÃ¶¹©°•óëð¦’º¯Ôåœ");
            }
            if (state == 8) {
                return StringDecoder.bud("aIyÃ¶¹©°•óëð¦’º¯Ôåœ");
            }
            return null;
        }
        /// <summary>
        /// FormatSingle first tries the default invariant text and keeps it if parsing it gives
        /// back exactly the same float. Otherwise it tries a second format string and keeps that
        /// only if it round-trips. When neither does, the default text is returned anyway.
        /// EnsureDecimalForm runs on both candidates before the check, so the suffix is part of
        /// what is tested.
        /// </summary>
        private string FormatSingle(float value) {
            string plain = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            plain = EnsureDecimalForm(plain);
            try {
                float parsed = float.Parse(plain, System.Globalization.CultureInfo.InvariantCulture);
                if (parsed.Equals(value)) {
                    return plain;
                }
            } catch (System.OverflowException) {
            }
            string roundTrip = value.ToString(StringDecoder.bue("bQ=="), System.Globalization.CultureInfo.InvariantCulture);
            roundTrip = EnsureDecimalForm(roundTrip);
            try {
                if (float.Parse(roundTrip, System.Globalization.CultureInfo.InvariantCulture).Equals(value)) {
                    return roundTrip;
                }
            } catch (System.Exception) {
            }
            return plain;
        }
        /// <summary>
        /// FormatDouble uses the same two-step strategy as FormatSingle with double parsing, so the
        /// stored text parses back to the same double whenever either format achieves that.
        /// </summary>
        private string FormatDouble(double value) {
            string plain = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            plain = EnsureDecimalForm(plain);
            try {
                double parsed = double.Parse(plain, System.Globalization.CultureInfo.InvariantCulture);
                if (parsed.Equals(value)) {
                    return plain;
                }
            } catch (System.OverflowException) {
            }
            string roundTrip = value.ToString(StringDecoder.buf("7g=="), System.Globalization.CultureInfo.InvariantCulture);
            roundTrip = EnsureDecimalForm(roundTrip);
            try {
                if (double.Parse(roundTrip, System.Globalization.CultureInfo.InvariantCulture).Equals(value)) {
                    return roundTrip;
                }
            } catch (System.Exception) {
            }
            return plain;
        }
        /// <summary>
        /// The suffix is appended only when the text has no exponent marker and no decimal point.
        /// Text that already has either is left unchanged.
        /// </summary>
        private static string EnsureDecimalForm(string number) {
            if (number.IndexOf('E') == -1 && number.IndexOf('e') == -1 && number.IndexOf('.') == -1) {
                number += StringDecoder.bug("RDA=");
            }
            return number;
        }
        private static string FormatInt64(long value) {
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        private static string FormatUInt64(ulong value) {
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// The target type must match one of these numeric types exactly. Nullable numerics, enums
        /// and any other type fall through to TypeConversionException. Range and format errors come
        /// from the chosen conversion method rather than from here.
        /// </summary>
        internal override object ConvertTo(System.Type type, string path, global::JsonDeserializeOptions options) {
            if (type == typeof(float)) {
                return ToSingle();
            }
            if (type == typeof(double)) {
                return ToDouble();
            }
            if (type == typeof(decimal)) {
                return ToDecimal();
            }
            if (type == typeof(int)) {
                return ToInt32();
            }
            if (type == typeof(long)) {
                return ToInt64();
            }
            if (type == typeof(short)) {
                return ToInt16();
            }
            if (type == typeof(byte)) {
                return ToByte();
            }
            if (type == typeof(uint)) {
                return ToUInt32();
            }
            if (type == typeof(ulong)) {
                return ToUInt64();
            }
            if (type == typeof(ushort)) {
                return ToUInt16();
            }
            if (type == typeof(sbyte)) {
                return ToSByte();
            }
            throw global::TypeConversionException.CreateForCast(this, type, path);
        }
    }
}
