// Stand-in for CodeStage Anti-Cheat Toolkit: a small working replacement. The obscured values hold their value
// under a key of their own and convert both ways; ObscuredPrefs keeps a store of its own, apart from PlayerPrefs.
using System;
using System.Collections.Generic;

namespace CodeStage.AntiCheat.ObscuredTypes
{
    [Serializable]
    public struct ObscuredInt : IEquatable<ObscuredInt>
    {
        static readonly int cryptoKey = new Random().Next();
        int hiddenValue;
        bool inited;

        public static implicit operator ObscuredInt(int value) => new ObscuredInt { hiddenValue = value ^ cryptoKey, inited = true };
        public static implicit operator int(ObscuredInt value) => value.inited ? value.hiddenValue ^ cryptoKey : 0;
        public bool Equals(ObscuredInt other) => (int)this == (int)other;
        public override bool Equals(object obj) => obj is ObscuredInt o && Equals(o);
        public override int GetHashCode() => ((int)this).GetHashCode();
        public override string ToString() => ((int)this).ToString();
        public string ToString(string format) => ((int)this).ToString(format);
    }

    [Serializable]
    public struct ObscuredFloat : IEquatable<ObscuredFloat>
    {
        static readonly int cryptoKey = new Random().Next();
        int hiddenValue;
        bool inited;

        public static implicit operator ObscuredFloat(float value) => new ObscuredFloat { hiddenValue = BitConverter.SingleToInt32Bits(value) ^ cryptoKey, inited = true };
        public static implicit operator float(ObscuredFloat value) => value.inited ? BitConverter.Int32BitsToSingle(value.hiddenValue ^ cryptoKey) : 0;
        public bool Equals(ObscuredFloat other) => ((float)this).Equals((float)other);
        public override bool Equals(object obj) => obj is ObscuredFloat o && Equals(o);
        public override int GetHashCode() => ((float)this).GetHashCode();
        public override string ToString() => ((float)this).ToString();
        public string ToString(string format) => ((float)this).ToString(format);
    }

    /// <summary>Saved values in a store of its own; a missing key, or one saved as the other type, reads 0.</summary>
    public static class ObscuredPrefs
    {
        internal static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();
        public static int GetInt(string key) => prefs.TryGetValue(key, out var v) && v is ObscuredInt i ? i : 0;
        public static float GetFloat(string key) => prefs.TryGetValue(key, out var v) && v is ObscuredFloat f ? f : 0;
        public static void SetInt(string key, int value) => prefs[key] = (ObscuredInt)value;
        public static void SetFloat(string key, float value) => prefs[key] = (ObscuredFloat)value;
    }
}

namespace CodeStage.AntiCheat.Storage { }
