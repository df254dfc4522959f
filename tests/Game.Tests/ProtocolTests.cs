/*
 * Round-trips every type in DTOSerializer's private knownTypes table: Fill sets each ProtoMember
 * property to a value unlike its default through Other, the serializer writes and reads it back,
 * and Same compares the two member by member, collecting paths that differ. WireNumber reads the
 * raw protobuf fields with ProtoReader, so other tests can check which numbers are written and
 * which are left out. Failures are gathered into lists and reported in one assert, so a single run
 * shows every type that breaks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using ProtoCmd;
using Xunit;

// The protocol assembly: every keyed type through the precompiled DTOSerializer and back, and the
// wire rules the game's messages rest on.
public class ProtocolTests
{
    /// <summary>
    /// One shared serializer instance, used by Bytes, Parse and WireNumber.
    /// </summary>
    static readonly DTOSerializer Model = new DTOSerializer();

    static byte[] Bytes(object dto)
    {
        using (var ms = new MemoryStream()) { Model.Serialize(ms, dto); return ms.ToArray(); }
    }

    static object Parse(byte[] data, Type type)
    {
        // Passing null as the existing value makes the serializer build a new instance of type.
        using (var ms = new MemoryStream(data)) return Model.Deserialize(ms, null, type);
    }

    /// <summary>
    /// Only properties marked ProtoMember are filled and compared; fields and unmarked properties
    /// are ignored.
    /// </summary>
    static IEnumerable<PropertyInfo> Members(Type t) =>
        t.GetProperties().Where(p => p.GetCustomAttribute<ProtoMemberAttribute>() != null);

    // A value unlike the one a fresh instance holds, so a field left unwritten shows on the way back.
    static object Other(Type t, object now, int depth)
    {
        // For example, a null string becomes "s" and "" also becomes "s".
        if (t == typeof(string)) return "s" + now;
        if (t == typeof(bool)) return !(bool)now;
        if (t == typeof(byte[])) return new byte[] { 1, 2, 3 };
        // The float and double cases come before IsPrimitive, which is also true for them, so they
        // get a +1.5 step rather than the whole +7 that integers get.
        if (t == typeof(float)) return (float)now + 1.5f;
        if (t == typeof(double)) return (double)now + 1.5;
        if (t.IsEnum)
        {
            // A nonzero member is preferred, because a zero value may be left off the wire; an
            // enum with only one member returns now unchanged.
            foreach (var v in Enum.GetValues(t)) if (!v.Equals(now) && Convert.ToInt64(v) != 0) return v;
            foreach (var v in Enum.GetValues(t)) if (!v.Equals(now)) return v;
            return now;
        }
        // Goes through Int64, so an int or uint at 0 becomes 7.
        if (t.IsPrimitive) return Convert.ChangeType(Convert.ToInt64(now) + 7, t);
        // Nested messages recurse down to depth 3; past that, null tells the caller to leave the
        // property as it is.
        return depth < 3 ? Fill(Activator.CreateInstance(t), depth + 1) : null;
    }

    static object Fill(object dto, int depth)
    {
        foreach (var p in Members(dto.GetType()))
        {
            var t = p.PropertyType;
            // byte[] is left out here because arrays also implement IList. Each list gets two
            // elements, so repeated encoding is tested with more than one entry.
            if (t != typeof(byte[]) && typeof(IList).IsAssignableFrom(t))
            {
                var et = t.GetGenericArguments()[0];
                var list = (IList)p.GetValue(dto);
                object item = Other(et, et.IsValueType ? Activator.CreateInstance(et) : "", depth);
                if (item != null) { list.Add(item); list.Add(Other(et, et.IsValueType ? Activator.CreateInstance(et) : "", depth)); }
            }
            else if (p.CanWrite)
            {
                var v = Other(t, p.GetValue(dto), depth);
                if (v != null) p.SetValue(dto, v);
            }
        }
        return dto;
    }

    static void Same(object a, object b, string path, List<string> diffs)
    {
        // byte[] is checked before IList for the same reason as in Fill; a difference path reads
        // like "ActivityElement.reward[1].value: 0 / 2".
        if (a == null || b == null) { if (a != b) diffs.Add(path + ": " + a + " / " + b); return; }
        var t = a.GetType();
        if (a is byte[] ba) { if (!ba.SequenceEqual((byte[])b)) diffs.Add(path); return; }
        if (a is IList la)
        {
            var lb = (IList)b;
            if (la.Count != lb.Count) { diffs.Add(path + ".Count " + la.Count + " / " + lb.Count); return; }
            for (int i = 0; i < la.Count; i++) Same(la[i], lb[i], path + "[" + i + "]", diffs);
            return;
        }
        if (t.IsPrimitive || t.IsEnum || t == typeof(string)) { if (!a.Equals(b)) diffs.Add(path + ": " + a + " / " + b); return; }
        foreach (var p in Members(t)) Same(p.GetValue(a), p.GetValue(b), path + "." + p.Name, diffs);
    }

    [Fact]
    public void EveryKeyedTypeGoesThroughTheSerializerAndBack()
    {
        var known = Known();
        // The count is fixed, so adding a type to the table or removing one fails the test until
        // this number is changed.
        Assert.Equal(1086, known.Count);
        var failures = new List<string>();
        // Ordering by the table's int values keeps the failure list in a stable order.
        foreach (var type in known.OrderBy(k => k.Value).Select(k => k.Key))
        {
            try
            {
                // Enums are known types too, so a bare enum value is round-tripped as well.
                object sent = type.IsEnum ? Other(type, Activator.CreateInstance(type), 0) : Fill(Activator.CreateInstance(type), 0);
                object back = Parse(Bytes(sent), type);
                var diffs = new List<string>();
                Same(sent, back, type.Name, diffs);
                if (diffs.Count > 0) failures.Add(string.Join("; ", diffs));
            }
            catch (Exception e) { failures.Add(type.Name + ": " + e.GetType().Name + " " + e.Message); }
        }
        Assert.True(failures.Count == 0, failures.Count + " types fail:\n" + string.Join("\n", failures));
    }

    static Dictionary<Type, int> Known() => (Dictionary<Type, int>)typeof(DTOSerializer)
        .GetField("knownTypes", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

    // The number field n carries in data, or null when it is absent.
    static long? WireNumber(byte[] data, int n)
    {
        long? found = null;
        using (var ms = new MemoryStream(data))
        using (var r = new ProtoReader(ms, Model, null))
        {
            int f;
            // ReadFieldHeader returns 0 at the end of data; if field n appears more than once, the
            // last value wins.
            while ((f = r.ReadFieldHeader()) > 0)
                if (f == n) found = r.ReadInt64(); else r.SkipField();
        }
        return found;
    }

    [Fact]
    public void EveryEnumMemberGoesOnTheWireAsItsNumberAndAnUnknownNumberIsRejected()
    {
        var failures = new List<string>();
        foreach (var type in Known().Keys.Where(t => !t.IsEnum))
            foreach (var p in Members(type).Where(p => p.PropertyType.IsEnum && p.CanWrite))
            {
                int n = p.GetCustomAttribute<ProtoMemberAttribute>().Tag;
                var fresh = p.GetValue(Activator.CreateInstance(type));
                foreach (var v in Enum.GetValues(p.PropertyType))
                {
                    var dto = Activator.CreateInstance(type);
                    p.SetValue(dto, v);
                    try
                    {
                        var data = Bytes(dto);
                        long? wire = WireNumber(data, n);
                        // A written value must equal the member's number; a value left out is
                        // accepted only when it equals the fresh instance's default, because only
                        // then does the reader restore it.
                        if (wire != null ? wire != Convert.ToInt64(v) : v.Equals(fresh) == false)
                            failures.Add(type.Name + "." + p.Name + " " + v + " went as " + wire);
                        else if (!v.Equals(p.GetValue(Parse(data, type))))
                            failures.Add(type.Name + "." + p.Name + " " + v + " came back as " + p.GetValue(Parse(data, type)));
                    }
                    catch (Exception e) { failures.Add(type.Name + "." + p.Name + " " + v + ": " + e.Message); }
                }
            }
        // At most the first 100 failures are printed.
        Assert.True(failures.Count == 0, failures.Count + " fail:\n" + string.Join("\n", failures.Take(100)));
        // 39 is a gap in the error numbers: no member stands for it, and reading it fails.
        Assert.False(Enum.IsDefined(typeof(ErrorCode), 39));
        Assert.Throws<ProtoException>(() => Parse(new byte[] { 0x08, 39 }, typeof(RecoverSkillLearnTimeClientCmd)));
    }

    // A number the serializer leaves out is the DTO's own default: else a send of it arrives as the other number.
    // (A DTO whose fresh instance cannot be written, an enum field with no member for 0, is skipped.)
    [Fact]
    public void EachNumberTheSerializerLeavesOutIsTheDtosDefault()
    {
        var bad = new List<string>();
        foreach (var type in Known().Keys.Where(t => !t.IsEnum && t.GetConstructor(Type.EmptyTypes) != null))
            foreach (var p in Members(type).Where(p => p.CanWrite && (p.PropertyType == typeof(uint) || p.PropertyType == typeof(int) || p.PropertyType == typeof(ulong) || p.PropertyType == typeof(long) || p.PropertyType == typeof(float))))
            {
                int n = p.GetCustomAttribute<ProtoMemberAttribute>().Tag;
                var dto = Activator.CreateInstance(type);
                // Tries 0 and 1, skipping whichever equals the default; with a default of 1, for
                // instance, 0 must be written, or else a reader would fill in 1.
                var fresh = Convert.ToDouble(p.GetValue(dto));
                foreach (var v in new double[] { 0, 1 })
                {
                    if (v == fresh) continue;
                    p.SetValue(dto, Convert.ChangeType(v, p.PropertyType));
                    byte[] data;
                    try { data = Bytes(dto); } catch (ProtoException) { continue; }
                    if (WireNumber(data, n) == null) bad.Add(type.Name + "." + p.Name + " holds " + fresh + " and " + v + " is left out");
                }
            }
        Assert.True(bad.Count == 0, string.Join("\n", bad));
    }

    [Fact]
    public void DefaultsAreNotWrittenAndRepeatedSubMessagesAreEach()
    {
        // A fresh ActivityElement writes nothing at all.
        Assert.Empty(Bytes(new ActivityElement()));
        var el = new ActivityElement { activity_id = 5 };
        el.reward.Add(new ActivityRewardData { type = 1 });
        el.reward.Add(new ActivityRewardData { value = 2 });
        // field 1 = 5; field 10 twice, each a length-prefixed sub-message holding its one set field
        Assert.Equal(new byte[] { 0x08, 5, 0x52, 2, 0x08, 1, 0x52, 2, 0x10, 2 }, Bytes(el));
        var back = (ActivityElement)Parse(Bytes(el), typeof(ActivityElement));
        // Each sub-message is read on its own, so the fields it does not carry come back as 0.
        Assert.Equal(new uint[] { 1, 0 }, back.reward.Select(r => r.type));
        Assert.Equal(new uint[] { 0, 2 }, back.reward.Select(r => r.value));
    }

    [Fact]
    public void UnknownFieldsAreKeptThroughTheExtensionData()
    {
        // field 1 = 5, then field 99 (varint 7) that ActivityRewardData does not know
        var data = new byte[] { 0x08, 5, 0x98, 0x06, 7 };
        var back = (ActivityRewardData)Parse(data, typeof(ActivityRewardData));
        Assert.Equal(5u, back.type);
        // Writing the parsed object gives back the exact bytes, so the unknown field is written
        // again after the known one.
        Assert.Equal(data, Bytes(back));
    }

    /// <summary>
    /// A type derived from a known type, but not itself in the table.
    /// </summary>
    class SubReward : ActivityRewardData { }

    [Fact]
    public void WriteRefusesASubclass()
    {
        var el = new ActivityElement();
        el.reward.Add(new SubReward { type = 1 });
        Assert.Throws<InvalidOperationException>(() => Bytes(el));
    }

    [Fact]
    public void AMapPlayersSpeedGoesOnTheWireAndComesBackAsSent()
    {
        var back = (MapPlayer)Parse(Bytes(new MapPlayer { speed = 6.5f }), typeof(MapPlayer));
        // 6.5 is exact in a float, so exact equality holds.
        Assert.Equal(6.5f, back.speed);
    }
}
