// Replacement for the Small Basic library's Primitive: a text value that is also a number or an array.
// Written from how the programs in this repository use it (see ../../README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Microsoft.SmallBasic.Library
{
    /// <summary>Text value; numbers use the invariant culture; arrays are "key=value;" text with value semantics.</summary>
    public struct Primitive
    {
        private string _text;
        private ArrayData _array;

        public Primitive(string text) { _text = text ?? ""; _array = null; }
        public Primitive(int n) : this(FromNumber(n)) { }
        public Primitive(double n) : this(FromNumber((decimal)SafeDecimal(n))) { }
        public Primitive(decimal n) : this(FromNumber(n)) { }
        private Primitive(ArrayData array) { _text = null; _array = array; }

        private static decimal SafeDecimal(double d)
        {
            if (double.IsNaN(d) || double.IsInfinity(d)) return 0m;
            if (d > 7.9e28) return decimal.MaxValue;
            if (d < -7.9e28) return decimal.MinValue;
            return (decimal)d;
        }

        private static string FromNumber(decimal n) => (n / 1.0000000000000000000000000000m).ToString(CultureInfo.InvariantCulture);

        private string Text => _text ?? (_array != null ? _array.Serialized : "");

        public bool IsEmpty => Text.Length == 0;

        public bool IsNumber => TryNumber(Text, out _);

        internal static bool TryNumber(string s, out decimal d)
        {
            d = 0m;
            if (string.IsNullOrEmpty(s)) return false;
            const NumberStyles style = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent;
            if (decimal.TryParse(s, style, CultureInfo.InvariantCulture, out d)) return true;
            if (double.TryParse(s, style, CultureInfo.InvariantCulture, out double dd)
                && !double.IsNaN(dd) && !double.IsInfinity(dd)) { d = SafeDecimal(dd); return true; }
            return false;
        }

        internal decimal Number => TryNumber(Text, out decimal d) ? d : 0m;

        // ---- conversions ----
        public static implicit operator Primitive(string s) => new Primitive(s);
        public static implicit operator Primitive(int n) => new Primitive(n);
        public static implicit operator Primitive(long n) => new Primitive((decimal)n);
        public static implicit operator Primitive(double n) => new Primitive(n);
        public static implicit operator Primitive(decimal n) => new Primitive(n);
        public static implicit operator Primitive(bool b) => new Primitive(b ? "True" : "False");

        public static explicit operator string(Primitive p) => p.Text;
        public static explicit operator double(Primitive p) => (double)p.Number;
        public static explicit operator int(Primitive p) => (int)p.Number;
        public static explicit operator bool(Primitive p) => ConvertToBoolean(p);

        public override string ToString() => Text;

        public static bool ConvertToBoolean(Primitive p) => string.Equals(p.Text, "true", StringComparison.OrdinalIgnoreCase);
        public static decimal GetNumber(Primitive p) => p.Number;

        // ---- arithmetic ----
        public static Primitive operator +(Primitive a, Primitive b)
        {
            if (TryNumber(a.Text, out decimal x) && TryNumber(b.Text, out decimal y)) return Num(() => x + y, (double)x + (double)y);
            if (a.IsEmpty && TryNumber(b.Text, out y)) return new Primitive(y);
            if (b.IsEmpty && TryNumber(a.Text, out x)) return new Primitive(x);
            return new Primitive(a.Text + b.Text);
        }
        public static Primitive operator -(Primitive a, Primitive b) => Num(() => a.Number - b.Number, (double)a.Number - (double)b.Number);
        public static Primitive operator *(Primitive a, Primitive b) => Num(() => a.Number * b.Number, (double)a.Number * (double)b.Number);
        public static Primitive operator /(Primitive a, Primitive b)
        {
            if (b.Number == 0m) return new Primitive(0);
            return Num(() => a.Number / b.Number, (double)a.Number / (double)b.Number);
        }
        public static Primitive operator -(Primitive a) => new Primitive(-a.Number);

        private static Primitive Num(Func<decimal> exact, double approx)
        {
            try { return new Primitive(exact()); }
            catch (OverflowException) { return new Primitive(approx); }
        }

        // ---- comparison ----
        private static int Compare(Primitive a, Primitive b) => a.Number.CompareTo(b.Number);
        public static Primitive operator <(Primitive a, Primitive b) => Compare(a, b) < 0;
        public static Primitive operator >(Primitive a, Primitive b) => Compare(a, b) > 0;
        public static Primitive operator <=(Primitive a, Primitive b) => Compare(a, b) <= 0;
        public static Primitive operator >=(Primitive a, Primitive b) => Compare(a, b) >= 0;
        public static Primitive operator ==(Primitive a, Primitive b) => TextEquals(a, b);
        public static Primitive operator !=(Primitive a, Primitive b) => !TextEquals(a, b);
        public static bool operator true(Primitive p) => ConvertToBoolean(p);
        public static bool operator false(Primitive p) => !ConvertToBoolean(p);
        public static Primitive operator !(Primitive p) => !ConvertToBoolean(p);
        public static Primitive operator &(Primitive a, Primitive b) => op_And(a, b);
        public static Primitive operator |(Primitive a, Primitive b) => op_Or(a, b);

        private static bool TextEquals(Primitive a, Primitive b)
        {
            if (TryNumber(a.Text, out decimal x) && TryNumber(b.Text, out decimal y)) return x == y;
            return string.Equals(a.Text, b.Text, StringComparison.OrdinalIgnoreCase);
        }

        public static Primitive op_And(Primitive a, Primitive b) => ConvertToBoolean(a) && ConvertToBoolean(b);
        public static Primitive op_Or(Primitive a, Primitive b) => ConvertToBoolean(a) || ConvertToBoolean(b);

        public override bool Equals(object obj) => obj is Primitive p && TextEquals(this, p);
        public override int GetHashCode() => Text.ToLowerInvariant().GetHashCode();

        // ---- arrays ----
        internal ArrayData GetArray()
        {
            if (_array != null) return _array;
            return ArrayData.Parse(_text ?? "");
        }

        public Primitive this[Primitive index]
        {
            get => GetArrayValue(this, index);
            set => this = SetArrayValue(value, this, index);
        }

        public static Primitive GetArrayValue(Primitive array, Primitive index)
        {
            var data = array.GetArray();
            return data.TryGet(ArrayData.Key(index.Text), out string v) ? new Primitive(v) : new Primitive("");
        }

        public static Primitive SetArrayValue(Primitive value, Primitive array, Primitive index)
        {
            return new Primitive(array.GetArray().With(ArrayData.Key(index.Text), value.Text));
        }

        internal static Primitive FromArray(ArrayData data) => new Primitive(data);

        internal IList<string> Keys => GetArray().Keys;

        internal int Count => GetArray().Count;
    }

    /// <summary>Immutable ordered key/value list behind an array Primitive.</summary>
    internal sealed class ArrayData
    {
        public static readonly ArrayData Empty = new ArrayData(new List<string>(), new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase));
        private static readonly Dictionary<string, ArrayData> cache = new Dictionary<string, ArrayData>();
        private readonly List<string> keys;
        private readonly Dictionary<string, string> values;
        private string serialized;

        public ArrayData(List<string> keys, Dictionary<string, string> values) { this.keys = keys; this.values = values; }

        public IList<string> Keys => keys.AsReadOnly();
        public int Count => keys.Count;

        public static string Key(string index)
        {
            if (Primitive.TryNumber(index, out decimal d)) return new Primitive(d).ToString();
            return index ?? "";
        }

        public bool TryGet(string key, out string v) => values.TryGetValue(key, out v);

        public ArrayData With(string key, string value)
        {
            var k = new List<string>(keys);
            var v = new Dictionary<string, string>(values, StringComparer.OrdinalIgnoreCase);
            if (string.IsNullOrEmpty(value))
            {
                if (v.Remove(key)) k.RemoveAll(x => string.Equals(x, key, StringComparison.OrdinalIgnoreCase));
            }
            else
            {
                if (!v.ContainsKey(key)) k.Add(key);
                v[key] = value;
            }
            return new ArrayData(k, v);
        }

        public string Serialized
        {
            get
            {
                if (serialized != null) return serialized;
                var sb = new StringBuilder();
                foreach (var key in keys)
                    sb.Append(Escape(key)).Append('=').Append(Escape(values[key])).Append(';');
                return serialized = sb.ToString();
            }
        }

        private static string Escape(string s)
        {
            if (s.IndexOfAny(new[] { '\\', '=', ';' }) < 0) return s;
            var sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c == '\\' || c == '=' || c == ';') sb.Append('\\');
                sb.Append(c);
            }
            return sb.ToString();
        }

        public static ArrayData Parse(string text)
        {
            if (text.Length == 0 || text.IndexOf('=') < 0) return Empty;
            lock (cache)
            {
                if (cache.TryGetValue(text, out var hit)) return hit;
            }
            var keys = new List<string>();
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var cur = new StringBuilder();
            string key = null;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\\' && i + 1 < text.Length) { cur.Append(text[++i]); continue; }
                if (c == '=' && key == null) { key = cur.ToString(); cur.Clear(); continue; }
                if (c == ';')
                {
                    if (key != null)
                    {
                        string k = Key(key);
                        if (!values.ContainsKey(k)) keys.Add(k);
                        values[k] = cur.ToString();
                    }
                    key = null; cur.Clear(); continue;
                }
                cur.Append(c);
            }
            var result = new ArrayData(keys, values) { serialized = text };
            lock (cache)
            {
                if (cache.Count > 20000) cache.Clear();
                cache[text] = result;
            }
            return result;
        }
    }
}
