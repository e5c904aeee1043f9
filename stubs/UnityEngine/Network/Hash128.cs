// Stand-in for UnityEngine.Hash128: a 128-bit hash (an asset bundle's version in its manifest), parsed from hex.
using System;
using System.Globalization;

namespace UnityEngine
{
    public struct Hash128 : IEquatable<Hash128>
    {
        readonly ulong _hi, _lo;
        public Hash128(ulong hi, ulong lo) { _hi = hi; _lo = lo; }
        public bool isValid => _hi != 0 || _lo != 0;

        public static Hash128 Parse(string hashString)
        {
            var s = (hashString ?? "").Trim().PadLeft(32, '0');
            if (s.Length > 32 || !ulong.TryParse(s.Substring(0, 16), NumberStyles.HexNumber, null, out var hi)
                || !ulong.TryParse(s.Substring(16), NumberStyles.HexNumber, null, out var lo)) return default;
            return new Hash128(hi, lo);
        }

        public override string ToString() => _hi.ToString("x16") + _lo.ToString("x16");
        public bool Equals(Hash128 other) => _hi == other._hi && _lo == other._lo;
        public override bool Equals(object obj) => obj is Hash128 h && Equals(h);
        public override int GetHashCode() => HashCode.Combine(_hi, _lo);
        public static bool operator ==(Hash128 a, Hash128 b) => a.Equals(b);
        public static bool operator !=(Hash128 a, Hash128 b) => !a.Equals(b);
    }
}
